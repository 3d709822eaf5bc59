/*
 * Extends the generic repository contracts for PurchaseOrder with a PrepareQuery event, searches
 * by node, purchase type and text, an in-stock action and a plan query.
 */
using TALTARIA.Models.Stocks;

using System.Collections.Generic;

namespace TALTARIA.IRepositories.Business
{
    using Models.Business;
    using Infrastructure.Domain;
    

    public interface IPurchaseOrderRepository : IRepository<PurchaseOrder, int>, IRepositoryExtra<PurchaseOrder, int>
    {
        event PreparePurchaseOrderQueryEvent PrepareQuery;
        
        IEnumerable<PurchaseOrder> FindBy( int nodeID, string purchaseType, string searchText );
        
        /// <summary>
        /// Paged overload: page and limit choose the slice, and rowCount reports the total through
        /// an out parameter.
        /// </summary>
        IEnumerable<PurchaseOrder> FindBy( int nodeID, string purchaseType, string searchText, int page, int limit, out int rowCount );

        void InStock( InStock inStock );
        PurchaseOrder FindBySerialNo(string serialNo);
        IEnumerable<PurchasePlan> GetPurchasePlan(int nodeId);
    }
}
