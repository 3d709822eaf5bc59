/*
 * Client for the remote CheckOffer service. Find passes straight through to Channel. Delete,
 * Create and Edit each first make an access controller and check the matching "CheckOffer" right,
 * so a call whose check throws never reaches the service. Results and exceptions from the service
 * reach the caller unchanged.
 */
using System;
using System.ServiceModel;
using TALTARIA.Common.Config;
using TALTARIA.Common.Permissions;
using TALTARIA.IServices.BaseData;
using TALTARIA.IServices.DTO.BaseData;

namespace TALTARIA.ServiceProxy.BaseData
{
    public class CheckOfferServiceProxy : ClientBase<ICheckOfferService>, ICheckOfferService
    {
        private const string serviceName = "CheckOfferService";

        public CheckOfferServiceProxy()
            : base(serviceName, ClientConfig.Instance().RemoteAddress + serviceName)
        {
            ((ICommunicationObject)Channel).Faulted += Proxy_Faulted;
        }

        private void Proxy_Faulted(object sender, EventArgs e)
        {
        }

        #region ICheckOfferService 成员

        public IServices.DataResponse<CheckOfferInfo> FindCheckOffer(CheckOfferFindRequest findRequest)
        {
            return Channel.FindCheckOffer(findRequest);
        }

        public string Delete(int id)
        {
            // The "Delete" right is checked before the id is sent. If that check throws, nothing
            // is removed.
            AccessControllerFactory.CreateAccessController().CheckAcl("CheckOffer", "Delete");
            return Channel.Delete(id);
        }

        public string Create(CheckOfferInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("CheckOffer", "Add");
            return Channel.Create(dto);
        }

        public string Edit(CheckOfferInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("CheckOffer", "Update");
            return Channel.Edit(dto);
        }

        #endregion
    }
}
