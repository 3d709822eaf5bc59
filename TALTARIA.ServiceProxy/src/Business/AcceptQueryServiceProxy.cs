/*
 * Client-side WCF proxy for accept queries. Each member passes its arguments straight to the
 * same-named channel operation and returns what the service sends back, with no ACL checks,
 * caching or mapping in between. The endpoint address is ClientConfig's RemoteAddress followed by
 * the service name, which also names the endpoint configuration entry. FindAcceptAsBytes is the
 * only call that changes a channel setting: it raises the operation timeout on the inner channel
 * before sending its request.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Transactions;
using System.ServiceModel;
using TALTARIA.Common;
using TALTARIA.Common.Config;
using TALTARIA.Common.Permissions;

using TALTARIA.IServices;
using TALTARIA.IServices.DTO;
using TALTARIA.IServices.Business;
using TALTARIA.IServices.DTO.ESB;
using TALTARIA.IServices.DTO.GSXRestAPI;

namespace TALTARIA.ServiceProxy.Business
{
    public class AcceptQueryServiceProxy : ClientBase<IAcceptQueryService>, IAcceptQueryService
    {
        /// <summary>
        /// Used twice by the base constructor: as the endpoint configuration name and appended
        /// directly to RemoteAddress with no separator.
        /// </summary>
        const string serviceName = "AcceptQueryService";
        public AcceptQueryServiceProxy()
            :base(serviceName, ClientConfig.Instance().RemoteAddress + serviceName)
        {
            (this.Channel as System.ServiceModel.ICommunicationObject).Faulted += new EventHandler(Proxy_Faulted);
        }

        void Proxy_Faulted(object sender, EventArgs e)
        {
        }

        #region 接机接口
        //3.6.1 获取本地数据库苹果机器档案接口
        public AppleAcceptPackInfo GetAppleAcceptPackInfo(string IMEI, string MSN, int nodeID)
        { 
            return Channel.GetAppleAcceptPackInfo(IMEI, MSN,nodeID);
        }
        //3.6.2 获取接机详细
        public AcceptPackInfo GetAcceptPackInfo(int id, int nodeID)
        {
            return Channel.GetAcceptPackInfo(id, nodeID);
        }

        public AcceptPackInfo GetAcceptPackInfo_Web(int id, int nodeID)
        {
            // A separate service operation with the same parameters as GetAcceptPackInfo; the
            // proxy does not pick between the two, the caller does.
            return Channel.GetAcceptPackInfo_Web(id, nodeID);
        }

        //3.6.3 获取苹果返修单接口

        public AppleRepairPackInfo GetAppleRepairPackInfo(int acceptID)
        {
            return Channel.GetAppleRepairPackInfo(acceptID);
        }
        //3.6.4 获取本网点接机单接口
        public IEnumerable<AcceptPrintInfo> GetAcceptPrintInfoList(IList<int> IDList)
        {
            // The whole ID list goes to the service in one round trip rather than one call per
            // accept.
            return Channel.GetAcceptPrintInfoList(IDList);
        }
        //3.6.6 获取本网点接机单查询接口（web）
        public AcceptPrintInfo GetAcceptPrintInfo(int id)
        {
            return Channel.GetAcceptPrintInfo(id);
        }
        //3.6.7 获取本网点接机列表接口
        public DataResponse<AcceptInfo> FindAccept(AcceptFindRequest findRequest)
        {
            return Channel.FindAccept(findRequest);
        }
        //3.6.8 获取本网点接机单历史记录接口
        public DataResponse<AcceptInfo> FindAcceptHistory(AcceptFindRequest findRequest)
        {
            return Channel.FindAcceptHistory(findRequest);
        }
        //3.6.9 获取本网点接机数据，用文件形式返回
        public byte[] FindAcceptAsBytes(AcceptFindRequest findRequest)
        {
            // TimeSpan(1, 0, 240) is 1 hour, 0 minutes and 240 seconds, which is 1 h 4 min.
            // Because the value is set on InnerChannel, it stays in effect for every later call
            // made through this proxy instance, not only this one.
            InnerChannel.OperationTimeout = new TimeSpan(1,0,240);
            return Channel.FindAcceptAsBytes(findRequest);
        }
        //3.6.10 添加打印记录接口
        public PrintRecordInfo1 AddPrintRecord(int acceptID, string printer)
        {
            return Channel.AddPrintRecord(acceptID, printer);
        }
        //3.6.11 打印记录查询接口
        public IEnumerable<PrintRecordInfo> FindPrintRecord(int acceptID)
        {
            return Channel.FindPrintRecord(acceptID);
        }
        //3.6.12 获取接机备注
        public string GetNoteBookContent(int acceptID)
        {
            return Channel.GetNoteBookContent(acceptID);
        }
        #endregion

        #region 离线专
        public OfflinePackInfo GetOfflinePackInfo(int nodeID) { return Channel.GetOfflinePackInfo(nodeID); }
        /// <summary>
        /// The AsBytes variants return a raw byte array that the proxy passes through without
        /// decoding.
        /// </summary>
        public byte[] GetOfflinePackInfoAsBytes(int nodeID){ return Channel.GetOfflinePackInfoAsBytes(nodeID); }
        /// <summary>
        /// lastLoginTime is forwarded unchanged together with the node ID; no conversion of the
        /// DateTime is done here.
        /// </summary>
        public byte[] GetOfflinePackProductInfoAsBytes(int nodeID,DateTime lastLoginTime) { return Channel.GetOfflinePackProductInfoAsBytes(nodeID, lastLoginTime); }

        public AcceptProductPackInfo GetTop1ProductByAccepter(string accepter,int nodeID) { return Channel.GetTop1ProductByAccepter(accepter,nodeID); }
        /// <summary>
        /// topN is forwarded without validation, so a zero or negative value reaches the service
        /// unchanged.
        /// </summary>
        public IEnumerable<ProductInfo> GetTopNProductByAccepter(string accepter,int topN, int nodeID) { return Channel.GetTopNProductByAccepter(accepter,topN,nodeID); }

	    public AcceptProductPackInfo GetAcceptProductPackInfo(ProductInfo productInfo)
        {
            return Channel.GetAcceptProductPackInfo(productInfo);
        }
         #endregion

        public IEnumerable<HandoverInfo> GetHandover(int acceptID) { return Channel.GetHandover(acceptID); }

        #region web查询接机单
        public IEnumerable<AcceptInfo> WebSearchAcceptList(string imei, string cutomerName, string serialNo, string pressno, string phoneNo)
        {
            // All five search fields are passed even when empty; the proxy does not drop blank
            // criteria.
            return Channel.WebSearchAcceptList(imei, cutomerName, serialNo, pressno, phoneNo);
        }
        #endregion 

        public int CheckReturnProperty(int id, string newIMEI)
        {
            return Channel.CheckReturnProperty(id, newIMEI);
        }

        public object[] GetInsureCardTraceInfo(string IMEI)
        {
            // Returns an untyped object array, so callers must know which element types the
            // service puts in it.
            return Channel.GetInsureCardTraceInfo(IMEI);
        }

        public DataResponse<ESBAcceptUploadInfo> GetESBAcceptUploadInfo(ESBAcceptUploadFindRequest findRequest)
        {
            return Channel.GetESBAcceptUploadInfo(findRequest);
        }

        public DataResponse<AcceptInfo> FindForWardAccept(AcceptFindRequest findRequest)
        {
            return Channel.FindForWardAccept(findRequest);
        }

        public DataResponse<AcceptInfo> FindNotNodeAccept(AcceptFindRequest findRequest) {
            // Takes the same AcceptFindRequest as FindAccept but calls a separate operation; the
            // request object is not altered here.
            return Channel.FindNotNodeAccept(findRequest);
        }


        public void PrintFetchBill(int acceptID, int EmployeeID)
        {
            Channel.PrintFetchBill(acceptID, EmployeeID);
        }

        public IList<GSXRestAPI_ComponentIssuesInfo> GetSXRestAPI_ComponentIssuesInfos(string EEECode, string DeviceType)
        {
            // Both codes are passed through unchanged and the list comes back exactly as the
            // service built it.
            return Channel.GetSXRestAPI_ComponentIssuesInfos(EEECode, DeviceType);
        }

        public IList<GSXRestAPI_PartLookupPartnerResponseInfo> GetGSXRestAPI_PartLookupPartnerResponseInfos(string EEECode)
        {
            return Channel.GetGSXRestAPI_PartLookupPartnerResponseInfos(EEECode);
        } 
                
        //通过id，和nodeID 获取接机对象
        public AcceptPackInfo GetAcceptPackInfo_GSXRestAPI(int id, int nodeID) {
           return Channel.GetAcceptPackInfo_GSXRestAPI(id, nodeID); 
        }

        public AcceptPackInfo GetAcceptPackInfoByGNumber(string GNumber)
        { 
           return Channel.GetAcceptPackInfoByGNumber(GNumber);
        }
        public string getRepairType(int acceptID)
        {
            return Channel.getRepairType(acceptID);
        }
    }
}
