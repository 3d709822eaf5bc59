/*
 * Settlement slip calls go through this WCF proxy unchanged to the same-named remote operation,
 * with each result returned as given. No method runs a local access check, so create, update and
 * approve reach the channel directly.
 */
using System;
using System.ServiceModel;
using TALTARIA.Common.Config;
using TALTARIA.IServices.Business;
using TALTARIA.IServices.DTO;

namespace TALTARIA.ServiceProxy.Business
{
    public class SettlementSlipServiceProxy : ClientBase<ISettlementSlipService>, ISettlementSlipService
    {
        /// <summary>
        /// Endpoint configuration name and remote address suffix in one value.
        /// </summary>
        private const string serviceName = "SettlementSlipService";
        /// <summary>
        /// RemoteAddress and the name are concatenated with no separator added.
        /// </summary>
        public SettlementSlipServiceProxy()
            : base(serviceName, ClientConfig.Instance().RemoteAddress + serviceName)
        {
            ((ICommunicationObject)Channel).Faulted += new EventHandler(Proxy_Faulted);
        }

        void Proxy_Faulted(object sender, EventArgs e)
        {
            
        }

        public TALTARIA.IServices.DTO.SettlementSlipInfo FindById(int id)
        {
            return Channel.FindById(id);
        }

        public TALTARIA.IServices.DTO.SettlementSlipInfo Create(SettlementSlipInfo dto)
        {
            return Channel.Create(dto);
        }

        public void Update(SettlementSlipInfo dto)
        {
           Channel.Update(dto);
        }

        public SettlementSlipInfo Approve(SettlementSlipInfo dto)
        {
            return Channel.Approve(dto);
        }

        public TALTARIA.IServices.DataResponse<TALTARIA.IServices.DTO.SettlementSlipViewInfo> FindSettlementSlip(TALTARIA.IServices.DTO.SettlementSlipFindRequest findRequest)
        {
            return Channel.FindSettlementSlip(findRequest);
        }

        /// <summary>
        /// Same request type as FindSettlementSlip, but the response holds SettlementSlipInfo rows
        /// instead of view rows.
        /// </summary>
        public TALTARIA.IServices.DataResponse<TALTARIA.IServices.DTO.SettlementSlipInfo> FindSettlementSlipList(TALTARIA.IServices.DTO.SettlementSlipFindRequest findRequest)
        {
            return Channel.FindSettlementSlipList(findRequest);
        }
    }
}
