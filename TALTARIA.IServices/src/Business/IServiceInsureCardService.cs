/*
 * Defines the WCF contract for service insure cards. It covers loading a pack by ID, paged search,
 * update and cancel from a DTO, and bulk import or add from lists.
 */
using System.Collections.Generic;
using System.ServiceModel;
using TALTARIA.IServices.DTO.Business;
using TALTARIA.IServices.DTO;

namespace TALTARIA.IServices.Business {
    [ServiceContract]
    public interface IServiceInsureCardService {
        [OperationContract]
        ServiceInsureCardPackInfo GetServiceInsureCardPackInfo(int id);

        [OperationContract]
        DataResponse<ServiceInsureCardInfo> FindServiceInsureCard(ServiceInsureCardFindRequest findRequest);

        [OperationContract]
        void UpdateServiceInsureCard(ServiceInsureCardInfo dto);

        [OperationContract]
        void CancelServiceInsureCard(ServiceInsureCardInfo dto);

        /// <summary>
        /// Takes the list of cards with the updater name in one request.
        /// </summary>
        [OperationContract]
        void ImportUnderwriter(IList<ServiceInsureCardInfo> ServiceInsureCardInfos,string updater);

        /// <summary>
        /// Adds a list of cards and reports back with a string rather than a typed result.
        /// </summary>
        [OperationContract]
        string BatchAdd(IList<ServiceInsureCardInfo> list);
    }
}
