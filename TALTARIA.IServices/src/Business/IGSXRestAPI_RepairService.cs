using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace TALTARIA.IServices.Business
{
    /// <summary>
    /// Service contract for repair, consignment, returns and reservation calls to the vendor
    /// system. Every operation takes a session from GetSession.
    /// </summary>
    [ServiceContract]
    public interface IGSXRestAPI_RepairService
    {
        #region CreateRepairProcess
        /// <summary>
        /// 资格查询
        /// </summary>
        /// <param name="_AppleSessonInfo"></param>
        /// <param name="requestInfo"></param>
        /// <returns></returns>
        [OperationContract]
        DTO.GSXRestAPI.GSXRestAPI_EligibilityResponseInfo FetchRepairEligibility(DTO.AppleGSX.AppleSessonInfo _AppleSessonInfo, DTO.GSXRestAPI.GSXRestAPI_EligibilityRequestInfo requestInfo);

        /// <summary>
        /// 序列化调用
        /// </summary>
        /// <param name="_AppleSessonInfo"></param>
        /// <param name="GSXRestAPI_RepairProductSerializerInfo"></param>
        /// <returns></returns>
        [OperationContract]
        DTO.GSXRestAPI.GSXRestAPI_ProductSerializerResponseInfo Serializer(DTO.AppleGSX.AppleSessonInfo _AppleSessonInfo, DTO.GSXRestAPI.GSXRestAPI_RepairProductSerializerInfo GSXRestAPI_RepairProductSerializerInfo);
        #endregion

        #region CreateRepair3
        /// <summary>
        /// 以旧换新
        /// </summary>
        /// <param name="_AppleSessonInfo"></param>
        /// <param name="repairLoanerReturnRequstInfo"></param>
        /// <returns></returns>
        [OperationContract]
        DTO.GSXRestAPI.GSXRestAPI_LoanerReturnPartnerResponse LoanerReturn(DTO.AppleGSX.AppleSessonInfo _AppleSessonInfo,DTO.GSXRestAPI.GSXRestAPI_RepairLoanerReturnRequstInfo repairLoanerReturnRequstInfo);

         /// <summary>
        /// 上线
        /// </summary>
        /// <param name="_AppleSessonInfo"></param>
        /// <param name="repairCreateRequestInfo"></param>
        /// <returns></returns>
        [OperationContract]
        DTO.GSXRestAPI.GSXRestAPI_CreateRepairPartnerResponseInfo CreateRepair(DTO.AppleGSX.AppleSessonInfo _AppleSessonInfo, DTO.GSXRestAPI.GSXRestAPI_RepairCreateRequestInfo repairCreateRequestInfo);

        /// <summary>
        /// 启动自动化测试
        /// </summary>
        /// <param name="_AppleSessonInfo"></param>
        /// <param name="diagnosticsInitiatetestInfo"></param>
        /// <returns></returns>
        [OperationContract]
        bool RunDiagnosticTest(DTO.AppleGSX.AppleSessonInfo _AppleSessonInfo, DTO.GSXRestAPI.GSXRestAPI_DiagnosticsInitiatetestInfo diagnosticsInitiatetestInfo);

        /// <summary>
        /// ValidateFromConsignedStock
        /// </summary>
        /// <param name="_AppleSessonInfo"></param>
        /// <param name="consignmentValidateInfo"></param>
        /// <returns></returns>
        [OperationContract]
        DTO.GSXRestAPI.GSXRestAPI_ConsignedStockAvailabilityPartnerResponseInfo ValidateFromConsignedStock(DTO.AppleGSX.AppleSessonInfo _AppleSessonInfo, DTO.GSXRestAPI.GSXRestAPI_ConsignmentValidateInfo consignmentValidateInfo);

        /// <summary>
        /// 确认部件送达
        /// </summary>
        /// <param name="_AppleSessonInfo"></param>
        /// <param name="consignmentDeliveryAcknowledgeInfo"></param>
        /// <returns></returns>
        [OperationContract]
        DTO.GSXRestAPI.GSXRestAPI_AcknowledgeConsignedDeliveryPartnerResponseInfo AcknowledgementConsignedDelivery(DTO.AppleGSX.AppleSessonInfo _AppleSessonInfo, DTO.GSXRestAPI.GSXRestAPI_ConsignmentDeliveryAcknowledgeInfo consignmentDeliveryAcknowledgeInfo);

        /// <summary>
        /// FromConsignedOrderShipment
        /// </summary>
        /// <param name="_AppleSessonInfo"></param>
        /// <param name="consignmentOrderShipmentInfo"></param>
        /// <returns></returns>
        [OperationContract]
        DTO.GSXRestAPI.GSXRestAPI_ReturnOrderShipmentPartnerResponseInfo ConsignmentDecreaseOrderShipment(DTO.AppleGSX.AppleSessonInfo _AppleSessonInfo, DTO.GSXRestAPI.GSXRestAPI_ConsignmentOrderShipmentInfo consignmentOrderShipmentInfo);

        /// <summary>
        /// FromConsigned小批量订单
        /// </summary>
        /// <param name="_AppleSessonInfo"></param>
        /// <param name="consignmentOrderSubmitInfo"></param>
        /// <returns></returns>
        [OperationContract]
        DTO.GSXRestAPI.GSXRestAPI_SubmitConsignedOrderPartnerResponseInfo SubmitConsignmentDecreaseOrder(DTO.AppleGSX.AppleSessonInfo _AppleSessonInfo, DTO.GSXRestAPI.GSXRestAPI_ConsignmentOrderSubmitInfo consignmentOrderSubmitInfo);
        #endregion

        #region CompleteRepair
        /// <summary>
        /// RepairUpdate
        /// </summary>
        /// <param name="_AppleSessonInfo"></param>
        /// <param name="RepairID"></param>
        /// <param name="PartNum"></param>
        /// <param name="sequenceNumber">初始0</param>
        /// <param name="KGBSerial">替换KGBSerial</param>
        /// <param name="KBBSerial">替换KBBSerial</param>
        /// <param name="CancelFromConsignedStock"></param>
        /// <returns></returns>
        [OperationContract]
        DTO.GSXRestAPI.GSXRestAPI_UpdateRepairPartnerResponse UpdateKGBSerial(DTO.AppleGSX.AppleSessonInfo _AppleSessonInfo, String RepairID, String PartNum,
            int sequenceNumber, String KGBSerial, String KBBSerial, bool CancelFromConsignedStock);

        /// <summary>
        /// 完成送修
        /// </summary>
        /// <param name="_AppleSessonInfo"></param>
        /// <param name="RepairID"></param>
        /// <param name="markComplete"></param>
        /// <returns></returns>
        [OperationContract]
        DTO.GSXRestAPI.GSXRestAPI_UpdateRepairPartnerResponse MarkGSXRestAPI_Repair(DTO.AppleGSX.AppleSessonInfo _AppleSessonInfo, string RepairID, Boolean markComplete, int acceptID);

        /// <summary>
        ///  上传文件
        /// </summary>
        /// <param name="_AppleSessonInfo"></param>
        /// <param name="DeviceID"></param>
        /// <param name="fileData1"></param>
        /// <param name="fileData2"></param>
        /// <param name="fileName1"></param>
        /// <param name="fileName2"></param>
        /// <param name="module"></param>
        /// <returns></returns>
        [OperationContract]
        IList<DTO.GSXRestAPI.GSXRestAPI_BaseAttachment> UploadRepairFiles(DTO.AppleGSX.AppleSessonInfo _AppleSessonInfo,
            String DeviceID, byte[] fileData1, byte[] fileData2, String fileName1, String fileName2, String module);


        /// <summary>
        ///  上传文件
        /// </summary>
        /// <param name="_AppleSessonInfo"></param>
        /// <param name="DeviceID"></param>
        /// <param name="fileData1"></param>
        /// <param name="fileData2"></param>
        /// <param name="fileData3"></param>
        /// <param name="fileData4"></param>
        /// <param name="fileData5"></param>
        /// <param name="fileName1"></param>
        /// <param name="fileName2"></param>
        /// <param name="fileName3"></param>
        /// <param name="fileName4"></param>
        /// <param name="fileName5"></param>
        /// <param name="module"></param>
        /// <returns></returns>
        [OperationContract]
        IList<DTO.GSXRestAPI.GSXRestAPI_BaseAttachment> UploadGSXFiles(DTO.AppleGSX.AppleSessonInfo _AppleSessonInfo,
            String DeviceID, byte[] fileData1, byte[] fileData2, byte[] fileData3, byte[] fileData4, byte[] fileData5, String fileName1, String fileName2, String fileName3, String fileName4, String fileName5, String module);

        /// <summary>
        /// 更新升级
        /// </summary>
        /// <param name="_AppleSessonInfo"></param>
        /// <param name="_EscalationUpdateRequestInfo"></param>
        /// <returns></returns>
        [OperationContract]
        string UpdateEscalation(DTO.AppleGSX.AppleSessonInfo _AppleSessonInfo, DTO.GSXRestAPI.GSXRestAPI_EscalationUpdateRequestInfo _EscalationUpdateRequestInfo);

        /// <summary>
        /// 创建升级
        /// </summary>
        /// <param name="_AppleSessonInfo"></param>
        /// <param name="_EscalationCreateRequestInfo"></param>
        /// <returns></returns>
        [OperationContract]
        string CreateEscalation(DTO.AppleGSX.AppleSessonInfo _AppleSessonInfo, DTO.GSXRestAPI.GSXRestAPI_EscalationCreateRequestInfo _EscalationCreateRequestInfo);


        /// <summary>
        /// WebServcie调用ManageReturns
        /// </summary>
        /// <param name="_AppleSessonInfo"></param>
        /// <param name="_ReturnsManageInfo"></param>
        /// <returns></returns>
        [OperationContract]
        System.Tuple<bool, string> ManageReturns(DTO.AppleGSX.AppleSessonInfo _AppleSessonInfo, DTO.GSXRestAPI.GSXRestAPI_ReturnsManageInfo _ReturnsManageInfo);

        /// <summary>
        /// 确认退运
        /// </summary>
        /// <param name="_AppleSessonInfo"></param>
        /// <param name="_ReturnsManageInfo"></param>
        /// <param name="KBBShiptoGSXDatas">剔除KBB不要的退件数据</param>
        /// <returns></returns>
        [OperationContract]
        string ConfirmShipment(DTO.AppleGSX.AppleSessonInfo _AppleSessonInfo, DTO.GSXRestAPI.GSXRestAPI_ReturnsManageInfo _ReturnsManageInfo, IList<DTO.AppleGSX.KBBShiptoGSXData> KBBShiptoGSXDatas);

        /// <summary>
        /// 退运物流码获取
        /// </summary>
        /// <param name="_AppleSessonInfo"></param>
        /// <param name="_ReturnLabelIdentifier"></param>
        /// <returns></returns>
        [OperationContract]
        System.Byte[] GetReturnLabel(DTO.AppleGSX.AppleSessonInfo _AppleSessonInfo, IList<DTO.GSXRestAPI.GSXRestAPI_ReturnLabelIdentifier> _ReturnLabelIdentifier);
        #endregion

        #region Reservation

        /// <summary>
        /// 创建预约
        /// </summary>
        /// <param name="_AppleSessonInfo"></param>
        /// <param name="createAppleReservationInfo"></param>
        /// <returns></returns>
        [OperationContract]
        string CreateAppleReservation(DTO.AppleGSX.AppleSessonInfo _AppleSessonInfo, DTO.AppleGSX.CreateAppleReservationInfo createAppleReservationInfo);

        /// <summary>
        /// 网点到店
        /// </summary>
        /// <param name="_AppleSessonInfo"></param>
        /// <param name="_AppleReservationInfo"></param>
        /// <param name="dispatchId"></param>
        /// <param name="Modifier"></param>
        /// <param name="ArriveNote"></param>
        [OperationContract]
        void AppleReservationArrived(DTO.AppleGSX.AppleSessonInfo _AppleSessonInfo, DTO.AppleGSX.AppleReservationInfo _AppleReservationInfo, string dispatchId, string Modifier, string ArriveNote);

        /// <summary>
        /// 预约未到店
        /// </summary>
        /// <param name="_AppleSessonInfo"></param>
        /// <param name="_AppleReservationInfo"></param>
        [OperationContract]
        void AppleReservationNoShow(DTO.AppleGSX.AppleSessonInfo _AppleSessonInfo, DTO.AppleGSX.AppleReservationInfo _AppleReservationInfo);

        /// <summary>
        /// 预约延误
        /// </summary>
        /// <param name="_AppleSessonInfo"></param>
        /// <param name="_AppleReservationInfo"></param>
        [OperationContract]
        void AppleReservationDelay(DTO.AppleGSX.AppleSessonInfo _AppleSessonInfo, DTO.AppleGSX.AppleReservationInfo _AppleReservationInfo);

        /// <summary>
        /// Unlike the other reservation operations here, cancel also needs a reason string. The
        /// modifier is not passed at this level.
        /// </summary>
        [OperationContract]
        void AppleReservationCancelled(DTO.AppleGSX.AppleSessonInfo _AppleSessonInfo, DTO.AppleGSX.AppleReservationInfo _AppleReservationInfo, string cancelReason);
        #endregion
    }
}
