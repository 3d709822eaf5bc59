/*
 * Client proxy for the GSX query service. Every public method forwards its arguments, unchanged
 * and in declared order, through a WCF channel and returns the service's reply. Its address is
 * AppleGSXRemoteAddress with the service name appended, not the RemoteAddress that the other
 * proxies use. GetSession returns the AppleSessonInfo that every other method here takes as its
 * first argument. Callers therefore obtain a session first and pass that object through to each
 * lookup. The class holds no state of its own beyond the channel.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using TALTARIA.Common.Config;
using TALTARIA.IServices.Business;
using TALTARIA.IServices.DTO.AppleGSX;
using TALTARIA.IServices.DTO.GSXRestAPI;

namespace TALTARIA.ServiceProxy.Business
{
    /// <summary>
    /// 查询数据
    /// </summary>
    public class GSXRestAPI_QueryServiceProxy : ClientBase<IGSXRestAPI_QueryService>
            , IGSXRestAPI_QueryService
    {
        /// <summary>
        /// Serves as both the endpoint configuration name and the address suffix, so the client
        /// config needs an endpoint with exactly this name.
        /// </summary>
        private const string serviceName = "GSXRestAPI_QueryService";
        
        /// <summary>
        /// Concatenates without a separator, so AppleGSXRemoteAddress must end the way the service
        /// path requires. Touching Channel here creates the channel so the Faulted handler can be
        /// attached; after a fault, a new proxy is needed.
        /// </summary>
        public GSXRestAPI_QueryServiceProxy()
            : base(serviceName, ClientConfig.Instance().AppleGSXRemoteAddress + serviceName)
        {
            (Channel as ICommunicationObject).Faulted += Proxy_Faulted;
        }

        private void Proxy_Faulted(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Session
        /// </summary>
        /// <returns></returns>
        public AppleSessonInfo GetSession(int EmployeeID, bool beUseOldSesson)
        {
            return Channel.GetSession(EmployeeID, beUseOldSesson);

        }

        /// <summary>
        /// 正式与GSX交互前，先检查权限
        /// </summary>
        /// <returns></returns>
        public string AuthenticateCheck(AppleSessonInfo _AppleSessonInfo)
        {
            return Channel.AuthenticateCheck(_AppleSessonInfo);

        }

        /// <summary>
        /// 注销
        /// </summary>
        /// <returns></returns>
        public string AuthenticateEndSession(AppleSessonInfo _AppleSessonInfo)
        {
            return Channel.AuthenticateEndSession(_AppleSessonInfo);

        }

        #region Information API

        /// <summary>
        /// IsUnitControlledInventory	对于在Inventory/ InventoryExtractInfo accessory中移动设备时，检查器需要显示的数据;
        /// IsInventoryBlockedFromIP	检查器需要显示此属性。如果为true，则检查器需要向dispatcher发出警告，并告知他们不能在IP本身的Device位置并排列出此设备;
        /// 
        /// </summary>
        /// <param name="_AppleSessonInfo"></param>
        /// <param name="unitID"></param>
        /// <param name="repairType"></param>
        /// <returns></returns>
        public GSXRestAPI_DeviceDetailInfo FetchUnitDetails(AppleSessonInfo _AppleSessonInfo, bool activationDetails, string unitID, string DeviceType)
        {
            return Channel.FetchUnitDetails(_AppleSessonInfo, activationDetails, unitID, DeviceType);

        }

        /// <summary>
        /// 查询维修信息
        /// </summary>
        /// <param name="_ReqParam_repairDetail"></param>
        /// <returns></returns>
        public GSXRestAPI_RepairDetailReponseInfo RepairDetailsLookup(AppleSessonInfo _AppleSessonInfo, string repairId, bool beUpdateRepairDetail, int acceptID)
        {
            return Channel.RepairDetailsLookup(_AppleSessonInfo, repairId, beUpdateRepairDetail, acceptID);

        }


        /// <summary>
        /// Takes only the session and a repair ID string.
        /// </summary>
        public GSXRestAPI_RepairAuditPartnerResponse RepairAuditLookup(AppleSessonInfo _AppleSessonInfo, string repairId)
        {
            return Channel.RepairAuditLookup(_AppleSessonInfo, repairId);

        }


        /// <summary>
        /// Serializer Products Lookup,序享产品查询,获取受理单产品信息
        /// </summary>
        /// <param name="_ReqParam_repairDetail"></param>
        /// <returns></returns>
        public GSXRestAPI_ProductSerializerLookupDetails SerializerProductLookup(AppleSessonInfo _AppleSessonInfo, string deviceId)
        {
            return Channel.SerializerProductLookup(_AppleSessonInfo, deviceId);

        }

        public GSXRestAPI_FetchQuestionsResponseInfo QuestionsLookup(AppleSessonInfo _AppleSessonInfo, GSXRestAPI_RepairQuestionsRequestInfo repairQuestionsRequestInfo)
        {
            return Channel.QuestionsLookup(_AppleSessonInfo, repairQuestionsRequestInfo);

        }


        /// <summary>
        /// 查询组件问题
        /// </summary>
        /// <param name="_ReqParam_repairDetail"></param>
        /// <returns></returns>
        public GSXRestAPI_ComponentIssueLookupResponseInfo ComponentIssueLookup(AppleSessonInfo _AppleSessonInfo, string componentCode, string deviceId, string EEECode, string DeviceType)
        {
            return Channel.ComponentIssueLookup(_AppleSessonInfo, componentCode, deviceId, EEECode, DeviceType);

        }
        #endregion

        #region Diagnostic API
        /// <summary>
        /// 获取诊断套件,对比 Diagnostic Lookup
        /// </summary>
        /// <param name="_ReqParam_repairDetail"></param>
        /// <returns></returns>
        public GSXRestAPI_DiagnosticSuitesResponseInfo FetchDiagnosticSuites(AppleSessonInfo _AppleSessonInfo, string deviceId)
        {
            return Channel.FetchDiagnosticSuites(_AppleSessonInfo, deviceId);

        }


        /// <summary>
        /// Takes a whole request object, whereas FetchDiagnosticSuites takes a bare deviceId, and
        /// it returns a history lookup response type.
        /// </summary>
        public GSXRestAPI_DiagnosticHistoryLookupResponseInfo FetchDiagnosticDetails(AppleSessonInfo _AppleSessonInfo, GSXRestAPI_DiagnosticsLookupRequestInfo diagnosticsLookupRequestInfo)
        {
            return Channel.FetchDiagnosticDetails(_AppleSessonInfo, diagnosticsLookupRequestInfo);

        }

        /// <summary>
        /// Returns a plain string keyed by an event number, not a response object.
        /// </summary>
        public string FetchDiagnosticCustomerReportURL(AppleSessonInfo _AppleSessonInfo, string eventNumber)
        {
            return Channel.FetchDiagnosticCustomerReportURL(_AppleSessonInfo, eventNumber);

        }

        /// <summary>
        /// Keyed by the same deviceId string that FetchDiagnosticSuites uses.
        /// </summary>
        public GSXRestAPI_DiagnosticStatusResponseInfo DiagnosticTestStatus(AppleSessonInfo _AppleSessonInfo, string deviceId)
        {
            return Channel.DiagnosticTestStatus(_AppleSessonInfo, deviceId);

        }


        #endregion

        #region Consignment Stock Lockup API

        /// <summary>
        /// Consignment Decrease Order Lookup,查询已提交订单,这里应该是需要传入CO
        /// </summary>
        /// <param name="_ReqParam_repairDetail"></param>
        /// <returns></returns>
        public GSXRestAPI_ConsignedOrderLookUpPartnerResponseInfo ConsignmentOrderlookup(AppleSessonInfo _AppleSessonInfo, GSXRestAPI_ConsignmentOrderLookupInfo consignmentOrderLookupInfo)
        {
            return Channel.ConsignmentOrderlookup(_AppleSessonInfo, consignmentOrderLookupInfo);

        }
        /// <summary>
        /// Consignment Delivery Lookup,查询受理单订单信息
        /// </summary>
        /// <param name="_ReqParam_repairDetail"></param>
        /// <returns></returns>
        public GSXRestAPI_ConsignedDeliveryLookupPartnerResponseInfo ConsignmentDeliveryLookup(AppleSessonInfo _AppleSessonInfo, GSXRestAPI_ConsignmentDeliveryLookupInfo consignmentDeliveryLookupInfo)
        {
            return Channel.ConsignmentDeliveryLookup(_AppleSessonInfo, consignmentDeliveryLookupInfo);

        }
        #endregion

        #region Part Lockup API

        /// <summary>
        /// 查询配件报价
        /// </summary>
        /// <param name="_ReqParam_GSXRestAPI_Repair"></param>
        /// <returns></returns>
        public IList<GSXRestAPI_PartLookupPartnerResponseInfo> PartLookupWithDeviceID(AppleSessonInfo _AppleSessonInfo, string DeviceID, bool BeUpdateGSXRestAPI_Partner, string repairType, string coverageOption, IList<GSXRestAPI_RepairComponentIssue> _RepairComponIssues)
        {
            return Channel.PartLookupWithDeviceID(_AppleSessonInfo, DeviceID, BeUpdateGSXRestAPI_Partner, repairType, coverageOption, _RepairComponIssues);
        }


        /// <summary>
        /// 查询正在维修PART的信息
        /// </summary>
        /// <param name="_ReqParam_GSXRestAPI_Repair"></param>
        /// <returns></returns>
        public IList<GSXRestAPI_RepairSummaryReponseInfo> RepairSummaryLookup(AppleSessonInfo _AppleSessonInfo, string DeviceID)
        {
            return Channel.RepairSummaryLookup(_AppleSessonInfo, DeviceID);
        }
        #endregion

        #region Parts Return API
        /// <summary>
        /// 记录升级信息
        /// </summary>
        /// <param name="_Repair_Escalate"></param>
        /// <param name="_GSXRestAPI_Parts_Return"></param>
        public void EscalationUpdate(AppleSessonInfo _AppleSessonInfo)
        {
            Channel.EscalationUpdate(_AppleSessonInfo);
        }

        /// <summary>
        /// 获取升级信息
        /// </summary>
        /// <param name="repairId"></param>
        /// <param name="GSXRestAPI_Parts_Return"></param>
        public GSXRestAPI_EscalationDetailsPartnerInfo EscalationDetailsLookup(AppleSessonInfo _AppleSessonInfo, string escalationId)
        {
            return Channel.EscalationDetailsLookup(_AppleSessonInfo, escalationId);
        }


        /// <summary>
        /// 查询已退配件
        /// </summary>
        /// <param name="repairId"></param>
        /// <param name="GSXRestAPI_Parts_Return"></param>
        public IList<GSXRestAPI_PartsPendingInfo> ReturnsLookup(AppleSessonInfo _AppleSessonInfo, string repairType)
        {
            return Channel.ReturnsLookup(_AppleSessonInfo, repairType);
        }
        /// <summary>
        /// 查询已退配件
        /// </summary>
        /// <param name="repairId"></param>
        /// <param name="GSXRestAPI_Parts_Return"></param>
        public IList<GSXRestAPI_PartsPendingInfo> ReturnsLookupNew(AppleSessonInfo _AppleSessonInfo,
            string repairType, string returnStatusType, string repairId, string bulkReturnId, string shipTo)
        {
            return Channel.ReturnsLookupNew(_AppleSessonInfo, repairType, returnStatusType,
                repairId, bulkReturnId, shipTo);
        }

        #endregion

        #region Time slots Reservation API
        /// <summary>
        /// 查询预约时间
        /// </summary>
        /// <param name="repairId"></param>
        /// <param name="GSXRestAPI_Parts_Return"></param>
        public IList<AppleReservationSlotInfo> FetchAvailableSlots(AppleSessonInfo _AppleSessonInfo, string productCode)
        {
            return Channel.FetchAvailableSlots(_AppleSessonInfo, productCode);
        }
        #endregion

        #region PIPL

        /// <summary>
        /// PIPLRequestAPI takes only the session, while PIPLResultAPI below adds a consentId
        /// string.
        /// </summary>
        public GSXRestAPI_PIPLRequestInfo PIPLRequestAPI(AppleSessonInfo _AppleSessonInfo)
        {
            return Channel.PIPLRequestAPI(_AppleSessonInfo);
        }

        public GSXRestAPI_PIPLResultInfo PIPLResultAPI(AppleSessonInfo _AppleSessonInfo, string consentId)
        {
            return Channel.PIPLResultAPI(_AppleSessonInfo, consentId);
        }

        #endregion
    }
}
