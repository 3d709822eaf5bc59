/*
 * Retail records are handled through this WCF proxy, which forwards each call unchanged to the
 * same-named remote operation and returns its result. Create, approve, stock-out and cancel first
 * run a local access check on the Retail resource with the matching action and hand back the
 * resulting RetailInfo; a refused check stops the call before it is sent. Edits such as
 * UpdateRetail, the IMEI and VIP fee updates, the lookups and the Kingdee calls reach the channel
 * without a check.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using TALTARIA.Common.Config;
using TALTARIA.Common.Permissions;
using TALTARIA.IServices.Business;
using TALTARIA.IServices.DTO;


namespace TALTARIA.ServiceProxy.Business
{
    public class RetailServiceProxy : ClientBase<IRetailService>, IRetailService
    {
        /// <summary>
        /// Endpoint configuration name and remote address suffix in one value.
        /// </summary>
        private const string serviceName = "RetailService";
        /// <summary>
        /// The remote address is RemoteAddress followed directly by the name, so RemoteAddress must
        /// carry its own trailing separator.
        /// </summary>
        public RetailServiceProxy()
            : base(serviceName, ClientConfig.Instance().RemoteAddress + serviceName)
        {
            ((ICommunicationObject)Channel).Faulted += new EventHandler(Proxy_Faulted);
        }

        void Proxy_Faulted(object sender, EventArgs e)
        {
            
        }

        public RetailInfo Create(TALTARIA.IServices.DTO.RetailPackInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("Retail", "Create");
            return Channel.Create(dto);
        }

        public void UpdateRetail(TALTARIA.IServices.DTO.RetailPackInfo dto)
        {
            Channel.UpdateRetail(dto);
        }

        /// <summary>
        /// Sends the detail rows together with the retail ID in one call, with no access check.
        /// </summary>
        public void UpdateRetailIMEI(IEnumerable<TALTARIA.IServices.DTO.RetailDetailInfo> detailInfo, int id)
        {
            Channel.UpdateRetailIMEI(detailInfo, id);
        }

        public RetailInfo Approve(TALTARIA.IServices.DTO.RetailPackInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("Retail", "Approve");
            return Channel.Approve(dto);
        }

        public RetailInfo OutStock(TALTARIA.IServices.DTO.RetailPackInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("Retail", "OutStock");
            return Channel.OutStock(dto);
        }

        public RetailInfo Cancel(int id)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("Retail", "Cancel");
            return Channel.Cancel(id);
        }

        public RetailPackInfo GetRetailPackInfo(int id, int nodeID)
        {
            return Channel.GetRetailPackInfo(id, nodeID);
        }

        public TALTARIA.IServices.DTO.RetailPrintInfo GetRetailPringInfo(int id)
        {
            return Channel.GetRetailPringInfo(id);
        }

        public TALTARIA.IServices.DataResponse<TALTARIA.IServices.DTO.RetailInfo> FindRetail(TALTARIA.IServices.DTO.RetailFindRequest findRequest)
        {
            return Channel.FindRetail(findRequest);
        }

        /// <summary>
        /// Same request type as FindRetail, but the result comes back as a raw byte array whose
        /// format is set by the service.
        /// </summary>
        public byte[] FindRetailAsBytes(TALTARIA.IServices.DTO.RetailFindRequest findRequest)
        {
            return Channel.FindRetailAsBytes(findRequest);
        }

        public void UpdateVipFeeInfo(int id, decimal vipFee, string vipType)
        {
            Channel.UpdateVipFeeInfo(id, vipFee, vipType);
        }

        public TALTARIA.IServices.DTO.RetailInfo GetRetailInfoBySerialNo(string serialNo)
        {
            return Channel.GetRetailInfoBySerialNo(serialNo);
        }

        #region PDA/Mobile API


        /// <summary>
        /// Returns the service's string result for the receivable request; all six arguments are
        /// forwarded in order with no local check.
        /// </summary>
        public string CreateKingdeeReceivable(int retailId,int employeeId, decimal ReceivablePrice, string PurchaseNum, string settleInfo, string ARCreator)
        {
            return Channel.CreateKingdeeReceivable(retailId,employeeId, ReceivablePrice, PurchaseNum, settleInfo, ARCreator);
        }

        #endregion

        /// <summary>
        /// 获取金蝶系统配置信息
        /// </summary>
        public TALTARIA.IServices.DTO.kingdeeBaseInfo GetKingdeeBaseInfo(int NodeId)
        {
            return Channel.GetKingdeeBaseInfo(NodeId);
        }
    }
}
