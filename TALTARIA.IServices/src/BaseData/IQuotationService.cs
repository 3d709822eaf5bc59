/*
 * WCF contract for quotations. Create, list create and update all take QuotationViewInfo, but
 * fetching by id returns QuotationInfo, so a read does not hand back the same type that was
 * written.
 */
using System.Collections.Generic;
using System.ServiceModel;
using TALTARIA.IServices.DTO.BaseData;

namespace TALTARIA.IServices.BaseData
{
    [ServiceContract]
    public interface IQuotationService
    {
        [OperationContract]
        void CreateQuotation(QuotationViewInfo dto);

        [OperationContract]
        void CreateQuotationList(IList<QuotationViewInfo> infolist);

        [OperationContract]
        void DeleteQuotation(int id);

        [OperationContract]
        void UpdateQuotation(QuotationViewInfo dto);

        [OperationContract]
        QuotationInfo GetQuotationInfo(int id);

        /// <summary>
        /// Search results come back as view records.
        /// </summary>
        [OperationContract]
        DataResponse<QuotationViewInfo> FindQuotation(QuotationFindRequest findRequest);
    }
}
