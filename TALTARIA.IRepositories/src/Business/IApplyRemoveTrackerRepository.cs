/*
 * Extends the generic repository contracts for ApplyRemoveTracker with a PrepareQuery event, a
 * search combining node, serial number, approve-node and depot filters with a
 * StockBalanceQueryData, and a send-out taking an OutStock.
 */
using System.Collections.Generic;

namespace TALTARIA.IRepositories.Business
{
    using System.Collections;
    using Infrastructure.Domain;
    using Models.Business;
    using Models.Stocks;

    public interface IApplyRemoveTrackerRepository : IRepository<ApplyRemoveTracker, int>, IRepositoryExtra<ApplyRemoveTracker, int>
    {
        event PrepareApplyRemoveTrackerQueryEvent PrepareQuery;

		IEnumerable<ApplyRemoveTracker> FindBy( int nodeID, string ApplySerialNo, StockBalanceQueryData queryData, int ApproveNodeID, int DepotID );

        void SendOut(OutStock outStock);

        IList FindNodeIDByLoginNodeID(int loginNodeID);
    }
}
