/*
 * Client-side WCF proxy for the material-refund service. Creating and updating refunds first check
 * a right under "MaterialRefund" through a newly built access controller. Every other operation
 * forwards straight to the remote channel. Create takes the full pack while update takes only the
 * header info, so callers use different DTO shapes for the two. The endpoint is derived from
 * serviceName in the constructor.
 */
using System;
using System.ServiceModel;
using TALTARIA.IServices;
using TALTARIA.IServices.DTO;
using TALTARIA.Common.Config;
using TALTARIA.IServices.Stocks;
using TALTARIA.Common.Permissions;

namespace TALTARIA.ServiceProxy.Stocks
{
    public class MaterialRefundServiceProxy : ClientBase<TALTARIA.IServices.Stocks.IMaterialRefundService>, TALTARIA.IServices.Stocks.IMaterialRefundService
    {

        private const string serviceName = "MaterialRefundService";
        public MaterialRefundServiceProxy()
            : base(serviceName, ClientConfig.Instance().RemoteAddress + serviceName)
        {
            (this.Channel as ICommunicationObject).Faulted += new EventHandler(Proxy_Faulted);
        }
        private void Proxy_Faulted(object sender, EventArgs e)
        {
        }

        #region IMaterialRefundService Members

        /// <summary>
        /// The whole pack is sent in one call; only the "Create" right is checked beforehand.
        /// </summary>
        public void CreateMaterialRefund(MaterialRefundPackInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("MaterialRefund", "Create");

            Channel.CreateMaterialRefund(dto);
        }
        /// <summary>
        /// Forwards the id directly to the channel.
        /// </summary>
        public void DeleteMaterialRefund(int id)
        {
            Channel.DeleteMaterialRefund(id);
        }

        public void UpdateMaterialRefund(MaterialRefundInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("MaterialRefund", "Update");

            Channel.UpdateMaterialRefund(dto);
        }

        public MaterialRefundPackInfo GetMaterialRefundPackInfo(int id, int nodeID)
        {
            return Channel.GetMaterialRefundPackInfo(id, nodeID);
        }

        public DataResponse<MaterialRefundInfo> FindMaterialRefund(MaterialRefundFindRequest findRequest)
        {
            return Channel.FindMaterialRefund(findRequest);
        }

        /// <summary>
        /// The channel's byte array is returned as is; this proxy does not read or convert its
        /// contents.
        /// </summary>
        public byte[] FindMaterialRefundAsBytes(MaterialRefundFindRequest findRequest)
        {
            return Channel.FindMaterialRefundAsBytes(findRequest);
        }



        #endregion

    }
}
