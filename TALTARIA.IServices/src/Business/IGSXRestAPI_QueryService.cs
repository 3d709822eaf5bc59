using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace TALTARIA.IServices.Business
{
    /// <summary>
    /// Service contract for read-only queries to the vendor system. Almost every operation takes
    /// the session object returned by GetSession.
    /// </summary>
    [ServiceContract]
    public interface IGSXRestAPI_QueryService
    {
        #region Authenticate
        /// <summary>
        /// 登录包装方法，返回有效的Sesson
        /// </summary>
        /// <param name="EmployeeID"></param>
        /// <param name="beUseOldSesson">false强制登出创建新Sesson</param>
        /// <returns></returns>
        [OperationContract]
        DTO.AppleGSX.AppleSessonInfo GetSession(int EmployeeID, bool beUseOldSesson);

        /// <summary>
        /// 验证session是否有效自动登录
        /// </summary>
        /// <param name="_AppleSessonInfo"></param>
        /// <returns>null-系统异常，FALSE-验证无效，TRUE-验证有效</returns>
        [OperationContract]
        string AuthenticateCheck(DTO.AppleGSX.AppleSessonInfo _AppleSessonInfo);

        /// <summary>
        /// Rest结束会话
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        string AuthenticateEndSession(DTO.AppleGSX.AppleSessonInfo _AppleSessonInfo);


        /// <summary>
        /// WebServcie调用 FetchUnitDetails
        /// </summary>
        /// <param name="_AppleSessonInfo"></param>
        /// <param name="unitID"></param>
        /// <returns></returns>
        [OperationContract]
        DTO.GSXRestAPI.GSXRestAPI_DeviceDetailInfo FetchUnitDetails(DTO.AppleGSX.AppleSessonInfo _AppleSessonInfo, Boolean activationDetails, String unitID, string DeviceType);

        #endregion

        #region RepairDetailsLookup
        /// <summary>
        /// RepairDetailsLookup
        /// </summary>
        /// <param name="_AppleSessonInfo"></param>
        /// <param name="repairId"></param>
        /// <param name="beUpdateRepairDetail">是否自动更新检测信息</param>
        /// <returns></returns>
        [OperationContract]
        DTO.GSXRestAPI.GSXRestAPI_RepairDetailReponseInfo RepairDetailsLookup(DTO.AppleGSX.AppleSessonInfo _AppleSessonInfo, String repairId, Boolean beUpdateRepairDetail, int acceptID);

        /// <summary>
        /// RepairAuditLookup
        /// </summary>
        /// <param name="_AppleSessonInfo"></param>
        /// <param name="repairId"></param>
        /// <returns></returns>
        [OperationContract]
        DTO.GSXRestAPI.GSXRestAPI_RepairAuditPartnerResponse RepairAuditLookup(DTO.AppleGSX.AppleSessonInfo _AppleSessonInfo, String repairId);

        /// <summary>
        /// 序列号自动匹配零件信息
        /// </summary>
        /// <param name="_AppleSessonInfo"></param>
        /// <param name="deviceId"></param>
        /// <returns></returns>
        [OperationContract]
        DTO.GSXRestAPI.GSXRestAPI_ProductSerializerLookupDetails SerializerProductLookup(DTO.AppleGSX.AppleSessonInfo _AppleSessonInfo, String deviceId);

        /// <summary>
        /// k9工单故障代码检索
        /// </summary>
        /// <param name="_AppleSessonInfo"></param>
        /// <param name="repairQuestionsRequestInfo"></param>
        /// <returns></returns>
        [OperationContract]
        DTO.GSXRestAPI.GSXRestAPI_FetchQuestionsResponseInfo QuestionsLookup(DTO.AppleGSX.AppleSessonInfo _AppleSessonInfo, DTO.GSXRestAPI.GSXRestAPI_RepairQuestionsRequestInfo repairQuestionsRequestInfo);

        /// <summary>
        /// K9工单子零件故障代码检索
        /// </summary>
        /// <param name="_AppleSessonInfo"></param>
        /// <param name="componentCode"></param>
        /// <param name="deviceId"></param>
        /// <param name="EEECode"></param>
        /// <param name="DeviceType"></param>
        /// <returns></returns>
        [OperationContract]
        DTO.GSXRestAPI.GSXRestAPI_ComponentIssueLookupResponseInfo ComponentIssueLookup(DTO.AppleGSX.AppleSessonInfo _AppleSessonInfo, String componentCode, string deviceId, string EEECode, string DeviceType);
        #endregion

        #region QueryDiagnosticDetails
        /// <summary>
        /// 查询诊断能力
        /// </summary>
        /// <param name="_AppleSessonInfo"></param>
        /// <param name="deviceId"></param>
        /// <returns></returns>
        [OperationContract]
        DTO.GSXRestAPI.GSXRestAPI_DiagnosticSuitesResponseInfo FetchDiagnosticSuites(DTO.AppleGSX.AppleSessonInfo _AppleSessonInfo, string deviceId);

        /// <summary>
        /// 查询最后一次诊断详情
        /// </summary>
        /// <param name="_AppleSessonInfo"></param>
        /// <param name="diagnosticsLookupRequestInfo"></param>
        /// <returns></returns>
        [OperationContract]
        DTO.GSXRestAPI.GSXRestAPI_DiagnosticHistoryLookupResponseInfo FetchDiagnosticDetails(DTO.AppleGSX.AppleSessonInfo _AppleSessonInfo, DTO.GSXRestAPI.GSXRestAPI_DiagnosticsLookupRequestInfo diagnosticsLookupRequestInfo);

        /// <summary>
        /// 查询故障报告URL
        /// </summary>
        /// <param name="_AppleSessonInfo"></param>
        /// <param name="eventNumber"></param>
        /// <returns></returns>
        [OperationContract]
        string FetchDiagnosticCustomerReportURL(DTO.AppleGSX.AppleSessonInfo _AppleSessonInfo, string eventNumber);

        /// <summary>
        /// 查询诊断信息
        /// </summary>
        /// <param name="_AppleSessonInfo"></param>
        /// <param name="deviceId"></param>
        /// <returns></returns>
        [OperationContract]
        DTO.GSXRestAPI.GSXRestAPI_DiagnosticStatusResponseInfo DiagnosticTestStatus(DTO.AppleGSX.AppleSessonInfo _AppleSessonInfo, string deviceId);
        #endregion

        #region ShiptoConsignmentLookup
        /// <summary>
        /// FromConsigned消耗部件查询
        /// </summary>
        /// <param name="_AppleSessonInfo"></param>
        /// <param name="consignmentOrderLookupInfo"></param>
        /// <returns></returns>
        [OperationContract]
        DTO.GSXRestAPI.GSXRestAPI_ConsignedOrderLookUpPartnerResponseInfo ConsignmentOrderlookup(DTO.AppleGSX.AppleSessonInfo _AppleSessonInfo, DTO.GSXRestAPI.GSXRestAPI_ConsignmentOrderLookupInfo consignmentOrderLookupInfo);

        /// <summary>
        /// FromConsigned消耗部件查询
        /// </summary>
        /// <param name="_AppleSessonInfo"></param>
        /// <param name="consignmentDeliveryLookupInfo"></param>
        /// <returns></returns>
        [OperationContract]
        DTO.GSXRestAPI.GSXRestAPI_ConsignedDeliveryLookupPartnerResponseInfo ConsignmentDeliveryLookup(DTO.AppleGSX.AppleSessonInfo _AppleSessonInfo, DTO.GSXRestAPI.GSXRestAPI_ConsignmentDeliveryLookupInfo consignmentDeliveryLookupInfo);

        /// <summary>
        /// PartLookup
        /// </summary>
        /// <param name="_AppleSessonInfo"></param>
        /// <param name="DeviceID"></param>
        /// <param name="BeUpdateGSXRestAPI_Partner">删除零件，重查零件</param>
        /// <param name="repairType">ZPCR</param>
        /// <param name="coverageOption">HW</param>
        /// <param name="_RepairComponIssues"></param>
        /// <returns></returns>
        [OperationContract]
        System.Collections.Generic.IList<DTO.GSXRestAPI.GSXRestAPI_PartLookupPartnerResponseInfo> PartLookupWithDeviceID(DTO.AppleGSX.AppleSessonInfo _AppleSessonInfo, String DeviceID, bool BeUpdateGSXRestAPI_Partner, string repairType, string coverageOption, System.Collections.Generic.IList<DTO.GSXRestAPI.GSXRestAPI_RepairComponentIssue> _RepairComponIssues);

        /// <summary>
        /// 工单累计信息
        /// </summary>
        /// <param name="_AppleSessonInfo"></param>
        /// <param name="DeviceID"></param>
        /// <returns></returns>
        [OperationContract]
        System.Collections.Generic.IList<DTO.GSXRestAPI.GSXRestAPI_RepairSummaryReponseInfo> RepairSummaryLookup(DTO.AppleGSX.AppleSessonInfo _AppleSessonInfo, string DeviceID);

        /// <summary>
        /// EscalationUpdate
        /// </summary>
        /// <param name="_AppleSessonInfo"></param>
        [OperationContract]
        void EscalationUpdate(DTO.AppleGSX.AppleSessonInfo _AppleSessonInfo);

        /// <summary>
        /// EscalationDetailsLookup
        /// </summary>
        /// <param name="_AppleSessonInfo"></param>
        /// <param name="escalationId"></param>
        /// <returns></returns>
        [OperationContract]
        DTO.GSXRestAPI.GSXRestAPI_EscalationDetailsPartnerInfo EscalationDetailsLookup(DTO.AppleGSX.AppleSessonInfo _AppleSessonInfo, String escalationId);

        /// <summary>
        /// ReturnslookupV2 查询待退数据 
        /// </summary>
        /// <param name="_AppleSessonInfo"></param>
        /// <param name="repairType"></param>
        /// <returns></returns>
        [OperationContract]
        System.Collections.Generic.IList<DTO.GSXRestAPI.GSXRestAPI_PartsPendingInfo> ReturnsLookup(DTO.AppleGSX.AppleSessonInfo _AppleSessonInfo,string repairType);

        /// <summary>
        /// ReturnslookupV3退件查询（多条件模式）
        /// </summary>
        /// <param name="_AppleSessonInfo"></param>
        /// <param name="repairType">ZPCR</param>
        /// <param name="returnStatusType"></param>
        /// <param name="repairId"></param>
        /// <param name="bulkReturnId"></param>
        /// <param name="shipTo">2025部件中心</param>
        /// <returns></returns>
        [OperationContract]
        System.Collections.Generic.IList<DTO.GSXRestAPI.GSXRestAPI_PartsPendingInfo> ReturnsLookupNew(DTO.AppleGSX.AppleSessonInfo _AppleSessonInfo, string repairType, string returnStatusType, string repairId, string bulkReturnId, string shipTo);

        /// <summary>
        /// FetchAvailableSlots
        /// </summary>
        /// <param name="_AppleSessonInfo"></param>
        /// <param name="productCode"></param>
        /// <returns></returns>
        [OperationContract]
        IList<DTO.AppleGSX.AppleReservationSlotInfo> FetchAvailableSlots(DTO.AppleGSX.AppleSessonInfo _AppleSessonInfo, string productCode);

        /// <summary>
        /// PIPL请求
        /// </summary>
        /// <param name="_AppleSessonInfo"></param>
        /// <returns></returns>
        [OperationContract]
        DTO.GSXRestAPI.GSXRestAPI_PIPLRequestInfo PIPLRequestAPI(DTO.AppleGSX.AppleSessonInfo _AppleSessonInfo);

        /// <summary>
        /// 3.2 PIPL出参Result
        /// </summary>
        /// <param name="_AppleSessonInfo"></param>
        /// <param name="consentId"></param>
        [OperationContract]
        DTO.GSXRestAPI.GSXRestAPI_PIPLResultInfo PIPLResultAPI(DTO.AppleGSX.AppleSessonInfo _AppleSessonInfo, string consentId);
        #endregion
    }
}
