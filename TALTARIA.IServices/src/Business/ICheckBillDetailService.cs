using TALTARIA.IServices.DTO.Business;
using System.Collections.Generic;
using System.ServiceModel;

namespace TALTARIA.IServices.Business
{
    /// <summary>
    /// Service contract for purchase inspection bill details. Most operations return a string
    /// result instead of throwing a typed fault.
    /// </summary>
    [ServiceContract]
    public interface ICheckBillDetailService
    {

        /// <summary>
        /// 获取采购单验货单
        /// </summary>
        /// <param name="findRequest"></param>
        /// <returns></returns>
        [OperationContract]
        DataResponse<CheckBillDetailInfo> FindCheckBillDetail(CheckBillDetailFindRequest findRequest);

        /// <summary>
        /// 打开
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        [OperationContract]
        CheckBillDetailInfo GetCheckBillDetailInfo(int id);

        /// <summary>
        /// 打印查询用
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        [OperationContract]
        CheckBillDetailPrintInfo GetCheckBillDetailPrintInfo(int id);

        /// <summary>
        /// 提交检测结果
        /// </summary>
        /// <param name="resultList"></param>
        /// <param name="billDetail"></param>
        /// <returns></returns>
        [OperationContract]
        string SubmitCheck(List<CheckBillResultDetailInfo> resultList, CheckBillDetailInfo billDetail);

        /// <summary>
        /// 报告评价
        /// </summary>
        /// <param name="CheckBillDetailID"></param>
        /// <param name="CheckEvaluate"></param>
        /// <returns></returns>
        [OperationContract]
        string SetCheckEvaluateTo(int CheckBillDetailID, string CheckEvaluate);

        /// <summary>
        /// 删除采购验收单
        /// </summary>
        /// <param name="CheckBillDetailIDs"></param>
        /// <returns></returns>
        [OperationContract]
        string DeleteCheckBillDetail(int[] CheckBillDetailIDs);

        /// <summary>
        /// 添加验收单明细
        /// </summary>
        /// <param name="Filler">创建人</param>
        /// <param name="Channel">终端渠道</param>
        /// <param name="CheckDeviceID">设备配置ID</param>
        /// <param name="DeviceType">固定资产类型</param>
        /// <param name="BrandName">品牌</param>
        /// <param name="Note">备注</param>
        /// <param name="DeviceDataList">设备附属信息</param>
        /// <param name="IsCheckNull">是否需要检验设备型号为空</param>
        /// <returns></returns>
        [OperationContract]
        string AddCheckDetail(string Filler,int DealerID, string Channel, int CheckDeviceID, string DeviceType, string BrandName, string Note, Dictionary<string, string> DeviceDataList, bool IsCheckNull = true);

        /// <summary>
        /// 修改明细
        /// </summary>
        /// <param name="CheckDeviceID"></param>
        /// <param name="CheckMoney"></param>
        /// <param name="DeviceType"></param>
        /// <param name="BrandName"></param>
        /// <param name="Note"></param>
        /// <param name="DeviceDataList"></param>
        /// <param name="CheckBillDetailID"></param>
        /// <returns></returns>
        [OperationContract]
        string UpdateCheckDetail(int CheckDeviceID, decimal CheckMoney, string DeviceType, string BrandName, string Note, Dictionary<string, string> DeviceDataList, int CheckBillDetailID);


        /// <summary>
        /// Sets a single attribute on a detail, chosen by its type and content strings.
        /// </summary>
        [OperationContract]
        string UpdateDeviceContent(int CheckBillDetailID,string AttributeType,string AttributeContent);

        /// <summary>
        /// 插入附加项
        /// </summary>
        [OperationContract]
        void SetAddOut();
    }
}
