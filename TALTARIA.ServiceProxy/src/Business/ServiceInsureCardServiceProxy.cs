/*
 * Service insurance card calls go through this WCF proxy unchanged to the same-named remote
 * operation, and each result is returned as given. No local access check runs, so updates,
 * cancellations, underwriter imports and batch additions go to the channel directly.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using TALTARIA.Common.Config;
using TALTARIA.IServices.Business;
using TALTARIA.IServices.DTO;

namespace TALTARIA.ServiceProxy.Business
{
    public class ServiceInsureCardServiceProxy : ClientBase<IServiceInsureCardService>, IServiceInsureCardService
    {
        /// <summary>
        /// Endpoint configuration name and remote address suffix in one value.
        /// </summary>
        private const string serviceName = "ServiceInsureCardService";
        /// <summary>
        /// RemoteAddress and the name are joined with no separator added.
        /// </summary>
        public ServiceInsureCardServiceProxy()
            : base(serviceName, ClientConfig.Instance().RemoteAddress + serviceName)
        {
            ((ICommunicationObject)Channel).Faulted += new EventHandler(Proxy_Faulted);
        }

        void Proxy_Faulted(object sender, EventArgs e)
        {
            
        }

        public ServiceInsureCardPackInfo GetServiceInsureCardPackInfo(int id)
        {
            return Channel.GetServiceInsureCardPackInfo(id);
        }

        public TALTARIA.IServices.DataResponse<TALTARIA.IServices.DTO.ServiceInsureCardInfo> FindServiceInsureCard(TALTARIA.IServices.DTO.ServiceInsureCardFindRequest findRequest)
        {
            return Channel.FindServiceInsureCard(findRequest);
        }

        public void UpdateServiceInsureCard(TALTARIA.IServices.DTO.ServiceInsureCardInfo dto)
        {
            Channel.UpdateServiceInsureCard(dto);
        }

        public void CancelServiceInsureCard(TALTARIA.IServices.DTO.ServiceInsureCardInfo dto)
        {
            Channel.CancelServiceInsureCard(dto);
        }

        /// <summary>
        /// The updater string is sent once for the whole list.
        /// </summary>
        public void ImportUnderwriter(IList<TALTARIA.IServices.DTO.ServiceInsureCardInfo> ServiceInsureCardInfos, string updater)
        {
            Channel.ImportUnderwriter(ServiceInsureCardInfos,updater);
        }

        /// <summary>
        /// Returns the service's string result for the whole list sent in one call.
        /// </summary>
        public string BatchAdd(IList<TALTARIA.IServices.DTO.ServiceInsureCardInfo> list)
        {
            return Channel.BatchAdd(list);
        }
    }
}
