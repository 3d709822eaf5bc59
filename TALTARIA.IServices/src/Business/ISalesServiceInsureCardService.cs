/*
 * Defines the WCF contract for sales service insure cards. It covers paged search, lookup by ID,
 * and Create, which returns the saved DTO. Edit, UpdateProgress and Submit each answer with a
 * string.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using TALTARIA.IServices.DTO.Business;
using TALTARIA.IServices.DTO;

namespace TALTARIA.IServices.Business {
    [ServiceContract]
    public interface ISalesServiceInsureCardService
    {
        [OperationContract]
        DataResponse<SalesServiceInsureCardInfo> FindRequest(SalesServiceInsureCardFindRequest findRequest);

        [OperationContract]
        SalesServiceInsureCardInfo FindById(int id);

        [OperationContract]
        SalesServiceInsureCardInfo Create(SalesServiceInsureCardInfo dto);

        [OperationContract]
        string Edit(SalesServiceInsureCardInfo dto);

        [OperationContract]
        string UpdateProgress(int id,string Progress);

        /// <summary>
        /// Submit takes the card ID and a concrete List of detail DTOs, which are sent whole in the
        /// request.
        /// </summary>
        [OperationContract]
        string Submit(int id, List<SalesServiceInsureCardDetailInfo> detailList);
    }
}
