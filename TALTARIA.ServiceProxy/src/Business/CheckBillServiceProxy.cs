/*
 * Forwards check-bill operations to a remote WCF service. Each public method passes its arguments
 * unchanged, in declared order, to the channel that ClientBase opens, and returns whatever the
 * service returns. The constructor builds the endpoint once, from a configuration entry named
 * after the service and an address formed from the client's RemoteAddress setting. That same
 * channel then serves every later call made on the instance. No method here calls an access check
 * before going to the channel.
 */
using System;
using TALTARIA.Common.Config;
using TALTARIA.IServices;
using TALTARIA.IServices.Business;
using TALTARIA.IServices.DTO;
using TALTARIA.IServices.DTO.Business;
using System.ServiceModel;


namespace TALTARIA.ServiceProxy.Business
{
    /// <summary>
    /// 检测事宜单服务
    /// </summary>
    public class CheckBillServiceProxy :ClientBase<ICheckBillService>,  ICheckBillService
    {
        /// <summary>
        /// Used twice: as the endpoint configuration name that ClientBase looks up in the client
        /// config, and as the suffix of the remote address. Renaming it therefore changes both at
        /// once and needs a matching config entry.
        /// </summary>
        private const string serviceName = "CheckBillService";

        /// <summary>
        /// The address is a plain string concatenation with no separator added, so RemoteAddress
        /// must already end the way the service path needs. Reading Channel here makes ClientBase
        /// create the channel so that its Faulted event can be hooked. Once a WCF channel has
        /// faulted it rejects further calls, so the caller has to build a new proxy.
        /// </summary>
        public CheckBillServiceProxy()
            : base(serviceName, ClientConfig.Instance().RemoteAddress + serviceName)
        {
            (Channel as ICommunicationObject).Faulted += Proxy_Faulted;
        }

        private void Proxy_Faulted(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 查询检测事宜单
        /// </summary>
        /// <param name="findRequest"></param>
        /// <returns></returns>
        public DataResponse<CheckBillInfo> FindCheckBill(CheckBillFindRequest findRequest)
        {
            return Channel.FindCheckBill(findRequest);
        }

        /// <summary>
        /// 按ID查询
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public CheckBillInfo FindByID(int id)
        {
            return Channel.FindByID(id);
        }

        /// <summary>
        /// 根据事宜单编号CheckBillNo查询
        /// </summary>
        /// <param name="CheckBillNo"></param>
        /// <returns></returns>
        public CheckBillInfo FindByNo(string CheckBillNo)
        {
            return Channel.FindByNo(CheckBillNo);
        }

        #region 新版微信查询借口

        /// <summary>
        /// 质检完成后提交明细
        /// </summary>
        /// <param name="checkBillInfo"></param>
        /// <param name="dtoStatementInfo">体检单检测异常表</param>
        /// <returns></returns>
        public string SaveCheck(CheckBillInfo checkBillInfo, StatementInfo dtoStatementInfo)
        {
            return Channel.SaveCheck(checkBillInfo, dtoStatementInfo);
        }

        /// <summary>
        /// 事宜单信息
        /// </summary>
        /// <param name="id"></param>
        /// <param name="ToLogisticsCompany"></param>
        /// <param name="ToLogisticsNo"></param>
        /// <returns></returns>
        public string Save(int id, string ToLogisticsCompany, string ToLogisticsNo)
        {
            return Channel.Save(id, ToLogisticsCompany, ToLogisticsNo);
        }

        /// <summary>
        /// 扫描devicesn生成信检单
        /// </summary>
        /// <param name="checkBillInfo"></param>
        /// <returns></returns>
        public string SaveAccept(CheckBillInfo checkBillInfo)
        {
            return Channel.SaveAccept(checkBillInfo);
        }

        public string SaveGo(CheckBillInfo checkBillInfo)
        {
            return Channel.SaveGo(checkBillInfo);
        }

        public string Pay(CheckBillInfo checkBillInfo, string wxNo)
        {
            return Channel.Pay(checkBillInfo, wxNo);
        }

        /// <summary>
        /// The parameters are an int, a string, then another int. Passing the grade and the ID in
        /// each other's places still compiles, so callers must keep the order CheckBillID,
        /// CheckEvaluate, CheckeGrade.
        /// </summary>
        public string SetGradeCheckBill(int CheckBillID, string CheckEvaluate, int CheckeGrade)
        {
            return Channel.SetGradeCheckBill(CheckBillID, CheckEvaluate, CheckeGrade);
        }

        public string UpdateCheckBill(int CheckBillID, bool IsRepair, string LogisticsCompany, string LogisticsNo,
            string NodeName, string Note, int NodeID, int[] CheckBillDetailIDs)
        {
            // The eight arguments, including the array of detail IDs, are handed over by position.
            // LogisticsCompany, LogisticsNo, NodeName and Note are four adjacent strings, so a
            // call that misorders them compiles and sends the values to the wrong parameters.
            return Channel.UpdateCheckBill(CheckBillID, IsRepair, LogisticsCompany, LogisticsNo, NodeName, Note,
                NodeID, CheckBillDetailIDs);
        }

        public string AddCheckBill(string Filler, int DealerID, bool IsRepair, string LogisticsCompany,
            string LogisticsNo, string NodeName, string Note, int NodeID, int[] CheckBillDetailIDs)
        {
            // Takes the same arguments as UpdateCheckBill, except that Filler and DealerID take
            // the place of CheckBillID. The run of string parameters needs the same care about
            // order.
            return Channel.AddCheckBill(Filler, DealerID, IsRepair, LogisticsCompany, LogisticsNo, NodeName, Note,
                NodeID, CheckBillDetailIDs);
        }



        #endregion
    }
}
