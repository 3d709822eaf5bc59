/*
 * Client-side WCF proxy for the material service. The finds, the price limit, the IMEI lookup and
 * the per-accept material list forward directly to the remote channel. Sending out, deleting and
 * changing IMEI first check a right under "Material" through a newly built access controller. The
 * collection operations are checked once per call, not once per item. The endpoint is derived from
 * serviceName in the constructor.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using TALTARIA.IServices;
using TALTARIA.IServices.DTO;
using TALTARIA.Common.Config;
using TALTARIA.IServices.Stocks;
using TALTARIA.Common.Permissions;

namespace TALTARIA.ServiceProxy.Stocks
{
    public class MaterialServiceProxy : ClientBase<TALTARIA.IServices.Stocks.IMaterialService>, TALTARIA.IServices.Stocks.IMaterialService
    {

        private const string serviceName = "MaterialService";
        public MaterialServiceProxy()
            : base(serviceName, ClientConfig.Instance().RemoteAddress + serviceName)
        {
            (this.Channel as ICommunicationObject).Faulted += new EventHandler(Proxy_Faulted);
        }
        private void Proxy_Faulted(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Both finds take the same MaterialFindRequest type but call different channel operations,
        /// so the proxy does not decide which materials qualify.
        /// </summary>
        public DataResponse<MaterialViewInfo> FindMaterial(MaterialFindRequest findRequest)
        {
            return Channel.FindMaterial(findRequest);
        }

        public DataResponse<MaterialViewInfo> FindMaterialForRefund(MaterialFindRequest findRequest)
        {
            return Channel.FindMaterialForRefund(findRequest);
        }

        /// <summary>
        /// Returns the channel's decimal unchanged; the proxy does no caching, so each call is a
        /// remote round trip.
        /// </summary>
        public decimal getMaterialPriceLimit()
        {
            return Channel.getMaterialPriceLimit();
        }

        #region IMaterialService 成员

        /// <summary>
        /// A single "SendOut" check covers the whole collection, which is then sent in one channel
        /// call.
        /// </summary>
        public void SendOut(IEnumerable<MaterialInfo> materialInfos)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("Material", "SendOut");

            Channel.SendOut(materialInfos);
        }

        #endregion

        #region IMaterialService 成员


        /// <summary>
        /// As with SendOut, one "Delete" check gates the entire batch.
        /// </summary>
        public void Delete(IEnumerable<MaterialInfo> materialInfos)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("Material", "Delete");

            Channel.Delete(materialInfos);
        }

        #endregion

        #region IMaterialService 成员


        /// <summary>
        /// The new IMEI and new MSN travel together in one call after the "UpdateIMEI" check.
        /// </summary>
        public void UpdateIMEI(int id, string newIMEI, string newMSN)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("Material", "UpdateIMEI");
            Channel.UpdateIMEI(id, newIMEI, newMSN);
        }

        #endregion

        #region IMaterialService 成员


        public StockIMEIInfo FindByIMEI(string imei)
        {
            return Channel.FindByIMEI(imei);
        }

        #endregion

        #region IMaterialService 成员


        /// <summary>
        /// Forwards the accept id directly and returns the channel's list.
        /// </summary>
        public IList<MaterialInfo> getMaterialInfosByAcceptID(int AcceptID)
        {
            return Channel.getMaterialInfosByAcceptID(AcceptID);
        }

        #endregion
    }
}
