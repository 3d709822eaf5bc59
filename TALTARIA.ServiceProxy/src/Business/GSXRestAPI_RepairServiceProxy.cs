/*
 * Client proxy for the GSX repair service. Each method forwards its arguments, unchanged and in
 * order, through a WCF channel and returns the service's reply, or nothing for the void calls. The
 * address is AppleGSXRemoteAddress with the service name appended, and the client config must hold
 * an endpoint of that name. Every method takes an AppleSessonInfo first and passes it through
 * without reading it, so the caller has to supply a session obtained elsewhere. The class keeps no
 * state beyond the channel.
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
    /// 维修操作
    /// </summary>
    public class GSXRestAPI_RepairServiceProxy : ClientBase<IGSXRestAPI_RepairService>
            , IGSXRestAPI_RepairService
    {
        /// <summary>
        /// Used both as the endpoint configuration name and as the address suffix.
        /// </summary>
        private const string serviceName = "GSXRestAPI_RepairService";

        /// <summary>
        /// Plain concatenation with no separator. Reading Channel creates the channel so Faulted
        /// can be hooked, and after a fault a new proxy must be built.
        /// </summary>
        public GSXRestAPI_RepairServiceProxy()
            : base(serviceName, ClientConfig.Instance().AppleGSXRemoteAddress + serviceName)
        {
            (Channel as ICommunicationObject).Faulted += Proxy_Faulted;
        }

        private void Proxy_Faulted(object sender, EventArgs e)
        {
        }

        #region Repair API


        /// <summary>
        /// Takes a single request object, so eligibility inputs travel inside
        /// GSXRestAPI_EligibilityRequestInfo rather than as separate parameters.
        /// </summary>
        public GSXRestAPI_EligibilityResponseInfo FetchRepairEligibility(AppleSessonInfo _AppleSessonInfo, GSXRestAPI_EligibilityRequestInfo requestInfo)
        {

            return Channel.FetchRepairEligibility(_AppleSessonInfo, requestInfo);
        }

        /// <summary>
        /// The parameter has the same name as its own type. C# allows this, and here the name is
        /// only used as a value passed to the channel.
        /// </summary>
        public GSXRestAPI_ProductSerializerResponseInfo Serializer(AppleSessonInfo _AppleSessonInfo, GSXRestAPI_RepairProductSerializerInfo GSXRestAPI_RepairProductSerializerInfo)
        {
            return Channel.Serializer(_AppleSessonInfo, GSXRestAPI_RepairProductSerializerInfo);

        }
        public GSXRestAPI_LoanerReturnPartnerResponse LoanerReturn(AppleSessonInfo _AppleSessonInfo, GSXRestAPI_RepairLoanerReturnRequstInfo repairLoanerReturnRequstInfo)
        {
            return Channel.LoanerReturn(_AppleSessonInfo, repairLoanerReturnRequstInfo);

        }
        /// <summary>
        /// 维修创建
        /// </summary>
        /// <returns></returns>
        public GSXRestAPI_CreateRepairPartnerResponseInfo CreateRepair(AppleSessonInfo _AppleSessonInfo, GSXRestAPI_RepairCreateRequestInfo repairCreateRequestInfo)
        {
            return Channel.CreateRepair(_AppleSessonInfo, repairCreateRequestInfo);

        }

        /// <summary>
        /// Reports its outcome as a bool, unlike the surrounding calls, which return response
        /// objects.
        /// </summary>
        public bool RunDiagnosticTest(AppleSessonInfo _AppleSessonInfo, GSXRestAPI_DiagnosticsInitiatetestInfo diagnosticsInitiatetestInfo)
        {
            return Channel.RunDiagnosticTest(_AppleSessonInfo, diagnosticsInitiatetestInfo);

        }

        #endregion

        #region Consigned Stock API
        /// <summary>
        /// 发件校验，Consignment Validate,对配件是否能在可用库存中
        /// </summary>
        /// <param name="_ReqParam_Serializer"></param>
        /// <param name="_ReqParam_Deviceid"></param>
        /// <returns></returns>
        public GSXRestAPI_ConsignedStockAvailabilityPartnerResponseInfo ValidateFromConsignedStock(AppleSessonInfo _AppleSessonInfo, GSXRestAPI_ConsignmentValidateInfo consignmentValidateInfo)
        {
            return Channel.ValidateFromConsignedStock(_AppleSessonInfo, consignmentValidateInfo);

        }
        /// <summary>
        /// Acknowledgement of Consigned Deliveries,,收件后提交
        /// </summary>
        /// <param name="_Consigned_deliveries_ack"></param>
        public GSXRestAPI_AcknowledgeConsignedDeliveryPartnerResponseInfo AcknowledgementConsignedDelivery(AppleSessonInfo _AppleSessonInfo, GSXRestAPI_ConsignmentDeliveryAcknowledgeInfo consignmentDeliveryAcknowledgeInfo)
        {
            return Channel.AcknowledgementConsignedDelivery(_AppleSessonInfo, consignmentDeliveryAcknowledgeInfo);

        }
        /// <summary>
        /// Consignment Decrease Order Shipment
        /// </summary>
        /// <param name="_Serializer"></param>
        public GSXRestAPI_ReturnOrderShipmentPartnerResponseInfo ConsignmentDecreaseOrderShipment(AppleSessonInfo _AppleSessonInfo, GSXRestAPI_ConsignmentOrderShipmentInfo consignmentOrderShipmentInfo)
        {
            return Channel.ConsignmentDecreaseOrderShipment(_AppleSessonInfo, consignmentOrderShipmentInfo);
        }

        /// <summary>
        /// Submit Consignment Decrease Order
        /// </summary>
        /// <param name="_Serializer"></param>
        public GSXRestAPI_SubmitConsignedOrderPartnerResponseInfo SubmitConsignmentDecreaseOrder(AppleSessonInfo _AppleSessonInfo, GSXRestAPI_ConsignmentOrderSubmitInfo consignmentOrderSubmitInfo)
        {
            return Channel.SubmitConsignmentDecreaseOrder(_AppleSessonInfo, consignmentOrderSubmitInfo);

        }
        #endregion

        #region Repair Update API

        /// <summary>
        /// 修改KGB序列号
        /// </summary>
        /// <param name="_ReqParam_GSXRestAPI_Repair"></param>
        /// <returns></returns>
        public GSXRestAPI_UpdateRepairPartnerResponse UpdateKGBSerial(AppleSessonInfo _AppleSessonInfo, string RepairID, string PartNum, int sequenceNumber, string KGBSerial, string KBBSerial, bool CancelFromConsignedStock)
        {
            return Channel.UpdateKGBSerial(_AppleSessonInfo, RepairID, PartNum, sequenceNumber, KGBSerial, KBBSerial, CancelFromConsignedStock);

        }


        /// <summary>
        /// 更新维修信息
        /// </summary>
        /// <param name="_ReqParam_GSXRestAPI_Repair"></param>
        /// <returns></returns>
        public GSXRestAPI_UpdateRepairPartnerResponse MarkGSXRestAPI_Repair(AppleSessonInfo _AppleSessonInfo, string RepairID, bool markComplete, int acceptID)
        {
            return Channel.MarkGSXRestAPI_Repair(_AppleSessonInfo, RepairID, markComplete, acceptID);
        }
        #endregion

        #region File upload API

        /// <summary>
        /// 上传维修图片
        /// </summary>
        /// <param name="_AppleSessonInfo"></param>
        /// <param name="DeviceID"></param>
        /// <param name="fileData1"></param>
        /// <param name="fileData2"></param>
        /// <param name="fileName1"></param>
        /// <param name="fileName2"></param>
        /// <param name="module"></param>
        /// <returns></returns>
        public IList<GSXRestAPI_BaseAttachment> UploadRepairFiles(AppleSessonInfo _AppleSessonInfo, string DeviceID, byte[] fileData1, byte[] fileData2, string fileName1, string fileName2, string module)
        {
            return Channel.UploadRepairFiles(_AppleSessonInfo, DeviceID, fileData1, fileData2, fileName1, fileName2, module);
        }

        /// <summary>
        /// Extends the same layout to five arrays, then five names, then module: thirteen arguments
        /// by position. Ten of them fall in two runs of the same type, so any reordering inside a
        /// run compiles.
        /// </summary>
        public IList<GSXRestAPI_BaseAttachment> UploadGSXFiles(AppleSessonInfo _AppleSessonInfo, string DeviceID, byte[] fileData1, byte[] fileData2, byte[] fileData3, byte[] fileData4, byte[] fileData5, string fileName1, string fileName2, string fileName3, string fileName4, string fileName5, string module)
        {

            return Channel.UploadGSXFiles(_AppleSessonInfo, DeviceID, fileData1, fileData2, fileData3, fileData4, fileData5, fileName1, fileName2, fileName3, fileName4, fileName5, module);

        }
        #endregion

        #region Parts Return API

        /// <summary>
        /// 更新配件升级,GSXRestAPI_EscalationUpdateRequestInfo参考KKLookup escalations 获取
        /// </summary>
        /// <param name="_ReqParam_GSXRestAPI_Repair"></param>
        /// <returns></returns>
        public string UpdateEscalation(AppleSessonInfo _AppleSessonInfo, GSXRestAPI_EscalationUpdateRequestInfo _EscalationUpdateRequestInfo)
        {
            return Channel.UpdateEscalation(_AppleSessonInfo, _EscalationUpdateRequestInfo);
        }


        /// <summary>
        /// 创建升级案件
        /// </summary>
        /// <param name="_ReqParam_GSXRestAPI_Repair"></param>
        /// <returns></returns>
        public string CreateEscalation(AppleSessonInfo _AppleSessonInfo, GSXRestAPI_EscalationCreateRequestInfo _EscalationCreateRequestInfo)
        {
            return Channel.CreateEscalation(_AppleSessonInfo, _EscalationCreateRequestInfo);
        }

        /// <summary>
        /// 退配件操作
        /// </summary>
        /// <param name="requestInfo"></param>
        /// <returns></returns>
        public Tuple<bool, string> ManageReturns(AppleSessonInfo _AppleSessonInfo, GSXRestAPI_ReturnsManageInfo _ReturnsManageInfo)
        {
            return Channel.ManageReturns(_AppleSessonInfo, _ReturnsManageInfo);
        }


        /// <summary>
        /// 获取配件退回物流单
        /// </summary>
        /// <returns></returns>
        public byte[] GetReturnLabel(AppleSessonInfo _AppleSessonInfo, IList<GSXRestAPI_ReturnLabelIdentifier> _ReturnLabelIdentifiers)
        {
            return Channel.GetReturnLabel(_AppleSessonInfo, _ReturnLabelIdentifiers);
        }

        /// <summary>
        /// 确认运商
        /// </summary>
        /// <param name="_AppleSessonInfo"></param>
        /// <param name="_Repair_shipment"></param>
        public string ConfirmShipment(AppleSessonInfo _AppleSessonInfo, GSXRestAPI_ReturnsManageInfo _ReturnsManageInfo, IList<KBBShiptoGSXData> KBBShiptoGSXDatas)
        {
            return Channel.ConfirmShipment(_AppleSessonInfo, _ReturnsManageInfo, KBBShiptoGSXDatas);
        }

        #endregion

        #region Time slots Reservation API

        /// <summary>
        /// 创建预约
        /// </summary>
        /// <param name="_ReqParam_GSXRestAPI_Repair_SlotReservation"></param>
        /// <returns></returns>
        public string CreateAppleReservation(AppleSessonInfo _AppleSessonInfo, CreateAppleReservationInfo createAppleReservationInfo)
        {
            return Channel.CreateAppleReservation(_AppleSessonInfo, createAppleReservationInfo);
        }

        /// <summary>
        /// Arrived,如果抵达,Arrived
        /// </summary>
        /// <param name="_ReqParam_GSXRestAPI_Repair"></param>
        /// <param name="dispatchId"></param>
        /// <param name="Modifier"></param>
        /// <param name="ArriveNote"></param>
        public void AppleReservationArrived(AppleSessonInfo _AppleSessonInfo, AppleReservationInfo _AppleReservationInfo, string dispatchId, string Modifier, string ArriveNote)
        {
            Channel.AppleReservationArrived(_AppleSessonInfo, _AppleReservationInfo, dispatchId, Modifier, ArriveNote);
        }

        /// <summary>
        /// No Show
        /// </summary>
        /// <param name="_ReqParam_GSXRestAPI_Repair"></param>
        public void AppleReservationNoShow(AppleSessonInfo _AppleSessonInfo, AppleReservationInfo _AppleReservationInfo)
        {
            Channel.AppleReservationNoShow(_AppleSessonInfo, _AppleReservationInfo);
        }

        /// <summary>
        /// Delayed
        /// </summary>
        /// <param name="_ReqParam_GSXRestAPI_Repair"></param>
        public void AppleReservationDelay(AppleSessonInfo _AppleSessonInfo, AppleReservationInfo _AppleReservationInfo)
        {
            Channel.AppleReservationDelay(_AppleSessonInfo, _AppleReservationInfo);
        }

        /// <summary>
        /// Cancelledx
        /// </summary>
        /// <param name="_ReqParam_GSXRestAPI_Repair"></param>
        /// <param name="cancelReason"></param>
        public void AppleReservationCancelled(AppleSessonInfo _AppleSessonInfo, AppleReservationInfo _AppleReservationInfo, string cancelReason)
        {
            Channel.AppleReservationCancelled(_AppleSessonInfo, _AppleReservationInfo, cancelReason);
        }
        #endregion
    }
}
