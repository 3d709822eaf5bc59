/*
 * Defines the WCF contract for WeiPin orders. It covers loading a pack by ID, paged search, an
 * update of orders for a node, and label lookup for a list of order numbers.
 */
using System.Collections.Generic;
using System.ServiceModel;
using TALTARIA.IServices.DTO.Business;
using TALTARIA.IServices.DTO;

namespace TALTARIA.IServices.Business {
    [ServiceContract]
    public interface IWeiPinOrderService {
        [OperationContract]
        WeiPinOrderPackInfo GetWeiPinOrderPackInfo(int id);

        [OperationContract]
        DataResponse<WeiPinOrderInfo> FindWeiPinOrder(WeiPinOrderFindRequest findRequest);

        /// <summary>
        /// Takes only a NodeID and returns nothing.
        /// </summary>
        [OperationContract]
        void UpdateWeiPinOrders(int NodeID);

        [OperationContract]
        IList<WeiPinOrderLabelInfo> GetOrderLabel(IList<string> order_sns);
    }
}
