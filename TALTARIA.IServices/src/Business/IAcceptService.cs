/*
 * Declares the WCF service contract for accept records: creating them singly or in lists, the
 * detect, process, take, rollback and cancel steps, and side updates such as materials, VIP fees,
 * notes, factory system data, signatures and return tracking numbers. Records are passed as whole
 * AcceptInfo, AcceptPackInfo or AcceptPackInfo1 objects, or picked out by an int id or a serial
 * number with the changed fields as separate arguments. No OperationContract here sets IsOneWay,
 * so even void operations are request-reply and the client waits for completion or a fault.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using TALTARIA.IServices.DTO;

namespace TALTARIA.IServices.Business
{
    [ServiceContract]
    public interface IAcceptService
    {
        /// <summary>
        /// Save and Create take the same AcceptInfo and both hand back an AcceptPackInfo, so the
        /// caller receives a pack object rather than only a status.
        /// </summary>
        [OperationContract]
        AcceptPackInfo Save(AcceptInfo dto);

        [OperationContract]
        AcceptPackInfo Create(AcceptInfo dto);

        /// <summary>
        /// Both list operations take the whole batch in one call and return nothing, so a client
        /// learns of a failure only through a fault on the call.
        /// </summary>
        [OperationContract]
        void CreateAcceptList(IList<AcceptInfo> acceptInfos);

        [OperationContract]
        void CreateOfflineAcceptList(IList<AcceptInfo> acceptInfos);

        [OperationContract]
        void UpdateDetectInfo(AcceptPackInfo dto);

        /// <summary>
        /// Unlike the detect step, the process step uses AcceptPackInfo1 and takes the modifier as
        /// a separate string, here and in Process below.
        /// </summary>
        [OperationContract]
        void UpdateProcessInfo(AcceptPackInfo1 dto, String modifier);

        /// <summary>
        /// Detect returns an AcceptPackInfo, while UpdateDetectInfo takes the same input type and
        /// returns nothing.
        /// </summary>
        [OperationContract]
        AcceptPackInfo Detect(AcceptPackInfo dto);

        [OperationContract]
        AcceptPackInfo Process(AcceptPackInfo1 dto, String modifier);

        [OperationContract]
        AcceptPackInfo Take(AcceptInfo dto);

        /// <summary>
        /// Rollback takes a modifier string alongside the id, while Cancel takes the id alone.
        /// </summary>
        [OperationContract]
        AcceptPackInfo Rollback(int id, string modifier);

        [OperationContract]
        AcceptPackInfo Cancel(int id);

        [OperationContract]
        void UpdateMaterialInfo(IEnumerable<MaterialInfo> materialInfos);

        [OperationContract]
        void UpdateVipFeeInfo(int id, decimal vipFee, string vipType);

        [OperationContract]
        void AddNoteBook(int acceptID, string filler, string content);

        [OperationContract]
        void Receive(int acceptID, string receiver, string roleName);

        /// <summary>
        /// UpdateFactorySystemInfo and UpdateFactorySystemInfoByAPI share one parameter list; WCF
        /// needs each operation name in a contract to be unique, so they could not be overloads.
        /// WCF uses parameter names such as factorySytemFillTime as message element names, so
        /// renaming one breaks existing clients.
        /// </summary>
        [OperationContract]
        void UpdateFactorySystemInfo(int id, string factorySystemNo, string factorySystemFiller, DateTime factorySytemFillTime, string customerAppraise);

        [OperationContract]
        void UpdateFactorySystemInfoByAPI(int id, string factorySystemNo, string factorySystemFiller, DateTime factorySytemFillTime, string customerAppraise);

        /// <summary>
        /// The field to change is named by strings (display name, field name, value) rather than a
        /// typed member, and isSuperUser arrives from the caller as an argument.
        /// </summary>
        [OperationContract]
        void ChangeData(int id, string fieldDisplayName, string fieldName, string fieldValue, string modifier, bool isSuperUser);

        [OperationContract]
        void UploadAcceptStartByAccept(int id);

        [OperationContract]
        void UploadAcceptCompleteByAccept(int id);

        [OperationContract]
        void UpdateAppleRepair(AppleRepairInfo _AppleRepairInfo);

        [OperationContract]
        bool BeOutServerHOLDRate(int NodeId);

        [OperationContract]
        string CheckRepeatFields(int acceptID, string IMEI, string InvoiceNo, string CustomerMobile, string CustomerEmail);

        [OperationContract]
        AcceptInfo GetAcceptBySerialNo(string serialNo);

        [OperationContract]
        void UpdateWeChatOpenID(string serialNo, string openid);

        [OperationContract]
        void SubmitSignature(int AcceptId, int NodeId, string SerialNo, string SignatureType, string Employee);
       
        #region Pad API methods
        /// <summary>
        /// 获取维修单信息
        /// </summary>
        /// <param name="bookingacceptid">bookingacceptid</param>
        /// <returns></returns>
        [OperationContract]
        AcceptInfo FindByBookingAcceptID(int bookingacceptid);
        #endregion

        [OperationContract]
        kingdeeBaseInfo GetKingdeeBaseInfo(int NodeId);

        [OperationContract]
        string CreateKingdeeReceivable(int AcceptId, string PurchaseNum, string settleInfo, string ARCreator);

        /// <summary>
        /// isPass selects between two outcomes of the unlock for the given AcceptInfo, and an
        /// AcceptPackInfo comes back.
        /// </summary>
        [OperationContract]
        AcceptPackInfo RTSUnLock(AcceptInfo dto, bool isPass);

        /// <summary>
        /// Despite the Update prefix this returns an AcceptPackInfo; NodeID and HeadCheckType are
        /// passed alongside the acceptID and content.
        /// </summary>
        [OperationContract]
        AcceptPackInfo UpdateNoCarryInReason(int acceptID, int NodeID, string HeadCheckType, string content);

        /// <summary>
        /// 院校维修表寄回单号订单
        /// </summary>
        /// <param name="id"></param>
        /// <param name="ReturnTrackingNumber"></param>
        [OperationContract]
        void UpdateReturnTrackingNumber(int id, string ReturnTrackingNumber);
        /// <summary>
        /// ReturnAsp takes a record id and tracking number pair like UpdateReturnTrackingNumber
        /// above, but returns a string result.
        /// </summary>
        [OperationContract]
        string ReturnAsp(int acceptID, string ReturnTrackingNumber);
    }
}
