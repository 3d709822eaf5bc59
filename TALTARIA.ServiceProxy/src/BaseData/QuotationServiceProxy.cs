/*
 * Client for quotations over WCF. Writes take QuotationViewInfo, but the read by id returns
 * QuotationInfo, and the search also returns QuotationViewInfo rows. Each write first checks the
 * matching "Quotation" right through a new access controller, while reads go straight to the
 * service.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using TALTARIA.Common.Config;
using TALTARIA.Common.Permissions;
using TALTARIA.IServices.BaseData;
using TALTARIA.IServices.DTO.BaseData;

namespace TALTARIA.ServiceProxy.BaseData
{
    public class QuotationServiceProxy : ClientBase<IQuotationService>, IQuotationService
    {
        private const string serviceName = "QuotationService";

        /// <summary>
        /// serviceName picks the endpoint configuration and, appended to RemoteAddress, forms the
        /// address.
        /// </summary>
        public QuotationServiceProxy()
            : base(serviceName, ClientConfig.Instance().RemoteAddress + serviceName)
        {
            ((ICommunicationObject)Channel).Faulted += Proxy_Faulted;
        }

        private void Proxy_Faulted(object sender, EventArgs e)
        {
        }

        #region IQuotationService 成员

        public void CreateQuotation(QuotationViewInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("Quotation", "Add");
            Channel.CreateQuotation(dto);
        }

        public void CreateQuotationList(IList<QuotationViewInfo> infolist)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("Quotation", "Add");
            // A single Add check covers the whole list, which is then sent to the service in one
            // call.
            Channel.CreateQuotationList(infolist);
        }

        public void DeleteQuotation(int id)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("Quotation", "Delete");
            // Runs only if the Delete check returns. If it throws, no request is sent.
            Channel.DeleteQuotation(id);
        }

        public void UpdateQuotation(QuotationViewInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("Quotation", "Update");
            Channel.UpdateQuotation(dto);
        }

        /// <summary>
        /// Returns QuotationInfo, not the QuotationViewInfo accepted by the write methods, so the
        /// result cannot be passed to UpdateQuotation as is.
        /// </summary>
        public QuotationInfo GetQuotationInfo(int id)
        {
            return Channel.GetQuotationInfo(id);
        }

        public IServices.DataResponse<QuotationViewInfo> FindQuotation(QuotationFindRequest findRequest)
        {
            return Channel.FindQuotation(findRequest);
        }

        #endregion
    }
}
