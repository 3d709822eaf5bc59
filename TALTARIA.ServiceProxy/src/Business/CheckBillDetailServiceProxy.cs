/*
 * Client proxy for the function-check bill detail service. Every method passes its arguments
 * unchanged over a WCF channel addressed at the configured base address plus the service name, and
 * returns what the service sends back. No method here runs a permission check. Six operations
 * return a string from the service instead of a DTO.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using TALTARIA.Common.Config;
using TALTARIA.IServices.Business;
using TALTARIA.IServices.DTO.Business;
using TALTARIA.IServices.DTO;
using System.Collections.Generic;

using Infrastructure;


namespace TALTARIA.ServiceProxy.Business
{
    /// <summary>
    /// The CheckBillDetailService service client.
    /// </summary>
    public class CheckBillDetailServiceProxy : ClientBase<ICheckBillDetailService>, ICheckBillDetailService
    {
        /// <summary>
        /// Used as endpoint configuration name and address suffix.
        /// </summary>
        private const string serviceName = "CheckBillDetailService";
    #region ctor


        public CheckBillDetailServiceProxy()
            : base(serviceName, ClientConfig.Instance().RemoteAddress + serviceName)
        {
            // Hook up the Faulted event
            ((ICommunicationObject)this.Channel).Faulted += new EventHandler(Proxy_Faulted);
        }



    #endregion
        #region void Proxy_Faulted(object sender, EventArgs e)

		/// <summary>
		/// Handles the Faulted event of the channel.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
        private void Proxy_Faulted(object sender, EventArgs e)
        {
        }



        #endregion
        #region void Proxy_method
                                



                        
                /// <summary>
        /// 查找功能检测申请明细单
        /// </summary>
        /// <param name="findRequest">查找条件</param>
        public TALTARIA.IServices.DataResponse<TALTARIA.IServices.DTO.Business.CheckBillDetailInfo> FindCheckBillDetail(TALTARIA.IServices.DTO.Business.CheckBillDetailFindRequest findRequest)
        {
            // Forwards the find request and returns the DataResponse unchanged.
            return this.Channel.FindCheckBillDetail(findRequest);
        }
        

                
        /// <summary>
        /// 获取功能检测申请明细单
        /// </summary>
        /// <param name="id">主键</param>
        public TALTARIA.IServices.DTO.Business.CheckBillDetailInfo GetCheckBillDetailInfo(int id)
        {
            return this.Channel.GetCheckBillDetailInfo(id);
        }
        

        /// <summary>
        /// 获取功能检测明细打印
        /// </summary>
        /// <param name="id">主键</param>
        public TALTARIA.IServices.DTO.Business.CheckBillDetailPrintInfo GetCheckBillDetailPrintInfo(int id)
        {
            // Returns a print-specific DTO for the id, separate from GetCheckBillDetailInfo.
            return this.Channel.GetCheckBillDetailPrintInfo(id);
        }
        

                
        /// <summary>
        /// 提交测试结果
        /// </summary>
        /// <param name="resultList">检测项目与结果集</param>
        /// <param name="billDetail">检测项目单必要参数</param>
        public string SubmitCheck(System.Collections.Generic.List<TALTARIA.IServices.DTO.Business.CheckBillResultDetailInfo> resultList, TALTARIA.IServices.DTO.Business.CheckBillDetailInfo billDetail)
        {
            // The result list and the bill detail travel together in one request.
            return this.Channel.SubmitCheck(resultList, billDetail);
        }
        

                
        /// <summary>
        /// 设置评测结果
        /// </summary>
        /// <param name="CheckBillDetailID">检测项目ID</param>
        /// <param name="CheckEvaluate">评测结果</param>
        public string SetCheckEvaluateTo(int CheckBillDetailID, string CheckEvaluate)
        {
            // The evaluation text is sent as given; allowed values are not checked here.
            return this.Channel.SetCheckEvaluateTo(CheckBillDetailID, CheckEvaluate);
        }
        

                
        /// <summary>
        /// 删除功能检测申请明细记录
        /// </summary>
        /// <param name="CheckBillDetailIDs">功能检测申请明细记录ID集合</param>
        public string DeleteCheckBillDetail(int[] CheckBillDetailIDs)
        {
            // The whole id array is sent in one request; it is not checked for being empty.
            return this.Channel.DeleteCheckBillDetail(CheckBillDetailIDs);
        }
        

                
        /// <summary>
        /// The string parameter named Channel hides the ClientBase Channel property inside this
        /// method, so the call must go through this.Channel while the bare Channel argument is the
        /// string. The IsCheckNull default of true applies only to calls made through this class;
        /// calls through the interface take the interface's own default.
        /// </summary>
        public string AddCheckDetail(string Filler, int DealerID, string Channel, int CheckDeviceID, string DeviceType, string BrandName, string Note, System.Collections.Generic.Dictionary<string, string> DeviceDataList, bool IsCheckNull = true)
        {
            // Sends IsCheckNull as the caller passes it.
            return this.Channel.AddCheckDetail(Filler, DealerID, Channel, CheckDeviceID, DeviceType, BrandName, Note, DeviceDataList, IsCheckNull);
        }
        

                
        /// <summary>
        /// CheckBillDetailID comes last in the argument list, and the device data dictionary is
        /// sent whole.
        /// </summary>
        public string UpdateCheckDetail(int CheckDeviceID, decimal CheckMoney, string DeviceType, string BrandName, string Note, System.Collections.Generic.Dictionary<string, string> DeviceDataList, int CheckBillDetailID)
        {
            return this.Channel.UpdateCheckDetail(CheckDeviceID, CheckMoney, DeviceType, BrandName, Note, DeviceDataList, CheckBillDetailID);
        }
        

                
        /// <summary>
        /// 修改检测设置
        /// </summary>
        /// <param name="CheckDeviceID"></param>
        /// <param name="AttributeType"></param>
        /// <param name="AttributeContent"></param>
        public string UpdateDeviceContent(int CheckDeviceID, string AttributeType, string AttributeContent)
        {
            // Forwards the device id, attribute type and content and returns the service's string.
            return this.Channel.UpdateDeviceContent(CheckDeviceID, AttributeType, AttributeContent);
        }
        

                
        /// <summary>
        /// Takes no arguments and returns nothing; it is a bare remote call.
        /// </summary>
        public void SetAddOut()
        {
            this.Channel.SetAddOut();
        }
        

        #endregion
    }
}
