/*
 * WCF contract for reading acceptance records. Lookups run by id, by IMEI and MSN, by accepter or
 * by GNumber, and most take a node id. It also serves print data and print records, offline
 * packages, product suggestions, handovers, ESB upload data and GSX REST lookups by EEE code. A
 * few calls write as well: AddPrintRecord, PrintFetchBill and CheckReturnProperty.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using TALTARIA.IServices.DTO;
using TALTARIA.IServices.DTO.ESB;
using TALTARIA.IServices.DTO.GSXRestAPI;

namespace TALTARIA.IServices.Business
{
    [ServiceContract]
    public interface IAcceptQueryService
    {
        [OperationContract]
        AppleAcceptPackInfo GetAppleAcceptPackInfo(string IMEI, string MSN, int nodeID);

        /// <summary>
        /// Three variants share this signature: this one, _Web and _GSXRestAPI. Each takes an id
        /// and a node id, so the caller picks one by method name.
        /// </summary>
        [OperationContract]
        AcceptPackInfo GetAcceptPackInfo(int id, int nodeID);

        [OperationContract]
        AcceptPackInfo GetAcceptPackInfo_Web(int id, int nodeID);

        [OperationContract]
        AppleRepairPackInfo GetAppleRepairPackInfo(int acceptID);

        /// <summary>
        /// Takes a list of ids and returns one print info per matched record.
        /// </summary>
        [OperationContract]
        IEnumerable<AcceptPrintInfo> GetAcceptPrintInfoList(IList<int> IDList);

        [OperationContract]
        AcceptPrintInfo GetAcceptPrintInfo(int id);

        [OperationContract]
        DataResponse<AcceptInfo> FindAccept(AcceptFindRequest findRequest);

        [OperationContract]
        DataResponse<AcceptInfo> FindAcceptHistory(AcceptFindRequest findRequest);

        /// <summary>
        /// Takes the same request as FindAccept but returns raw bytes instead of a typed
        /// DataResponse.
        /// </summary>
        [OperationContract]
        byte[] FindAcceptAsBytes(AcceptFindRequest findRequest);

        /// <summary>
        /// Takes the accepter record and a printer string and returns a PrintRecordInfo1.
        /// </summary>
        [OperationContract]
        PrintRecordInfo1 AddPrintRecord(int acceptID, string printer);

        [OperationContract]
        IEnumerable<PrintRecordInfo> FindPrintRecord(int acceptID);

        [OperationContract]
        string GetNoteBookContent(int acceptID);

        [OperationContract]
        OfflinePackInfo GetOfflinePackInfo(int nodeID);

        /// <summary>
        /// Takes the same node id as GetOfflinePackInfo but returns bytes.
        /// </summary>
        [OperationContract]
        byte[] GetOfflinePackInfoAsBytes(int nodeID);

        /// <summary>
        /// Also takes lastLoginTime, so the product bytes depend on that time as well as the node.
        /// </summary>
        [OperationContract]
        byte[] GetOfflinePackProductInfoAsBytes(int nodeID,DateTime lastLoginTime);

        [OperationContract]
        AcceptProductPackInfo GetTop1ProductByAccepter(string accepter,int nodeID);

        /// <summary>
        /// The caller sets how many products come back through topN.
        /// </summary>
        [OperationContract]
        IEnumerable<ProductInfo> GetTopNProductByAccepter(string accepter,int topN, int nodeID);

        [OperationContract]
        AcceptProductPackInfo GetAcceptProductPackInfo(ProductInfo productInfo);

        [OperationContract]
        IEnumerable<HandoverInfo> GetHandover(int acceptID);

        /// <summary>
        /// Takes five strings: IMEI, customer name, serial number, press number and phone number.
        /// </summary>
        [OperationContract]
        IEnumerable<AcceptInfo> WebSearchAcceptList(string imei, string cutomerName, string serialNo, string pressno, string phoneNo);

        /// <summary>
        /// Returns an int for the record id and the new IMEI it is given.
        /// </summary>
        [OperationContract]
        int CheckReturnProperty(int id, string newIMEI);

        /// <summary>
        /// Returns an untyped object array, so callers must know each element's type and position.
        /// </summary>
        [OperationContract]
        object[] GetInsureCardTraceInfo(string IMEI);

        [OperationContract]
        DataResponse<ESBAcceptUploadInfo> GetESBAcceptUploadInfo(ESBAcceptUploadFindRequest findRequest);

        [OperationContract]
        DataResponse<AcceptInfo> FindForWardAccept(AcceptFindRequest findRequest);

        [OperationContract]
        DataResponse<AcceptInfo> FindNotNodeAccept(AcceptFindRequest findRequest);

        [OperationContract]
        void PrintFetchBill(int acceptID, int EmployeeID);

        /// <summary>
        /// Matches on an EEE code and a device type; the parts lookup below takes the EEE code
        /// only.
        /// </summary>
        [OperationContract]
        IList<GSXRestAPI_ComponentIssuesInfo> GetSXRestAPI_ComponentIssuesInfos(string EEECode, string DeviceType);

        [OperationContract]
        IList<GSXRestAPI_PartLookupPartnerResponseInfo> GetGSXRestAPI_PartLookupPartnerResponseInfos(string EEECode);

        [OperationContract]
        AcceptPackInfo GetAcceptPackInfo_GSXRestAPI(int id, int nodeID);

        [OperationContract]
        AcceptPackInfo GetAcceptPackInfoByGNumber(string GNumber);

        [OperationContract]
        string getRepairType(int acceptID);
    }
}
