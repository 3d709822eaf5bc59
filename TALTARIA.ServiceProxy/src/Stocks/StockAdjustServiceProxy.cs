/*
 * Client-side WCF proxy for the stock adjustment service. Create and Approve first check their own
 * right under "StockAdjust". They then walk the adjustment details, and any detail whose depot
 * names contain a fixed depot literal triggers a check of the "AdjustSystemDepot" right. Cancel
 * checks one right, and the reads forward directly. Every check builds a new access controller,
 * and the endpoint is derived from serviceName.
 */
using System;
using System.ServiceModel;
using TALTARIA.IServices;
using TALTARIA.IServices.DTO;
using TALTARIA.Common.Config;
using TALTARIA.IServices.Stocks;
using TALTARIA.Common.Permissions;

namespace TALTARIA.ServiceProxy.Stocks
{
    public class StockAdjustServiceProxy : ClientBase<TALTARIA.IServices.Stocks.IStockAdjustService>, TALTARIA.IServices.Stocks.IStockAdjustService
    {

        private const string serviceName = "StockAdjustService";
        public StockAdjustServiceProxy()
            : base(serviceName, ClientConfig.Instance().RemoteAddress + serviceName)
        {
            (this.Channel as ICommunicationObject).Faulted += new EventHandler(Proxy_Faulted);
        }
        private void Proxy_Faulted(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// dto.StockAdjustDtlInfos and each detail's DepotNames must be non-null, because the loop
        /// dereferences them before the channel is called.
        /// </summary>
        public int Create(StockAdjustPackInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("StockAdjust", "Add");
            // Details are checked in order. The loop ends at the first matching detail whose
            // AdjustSystemDepot check returns true. A false result moves on to the next detail.
            foreach (StockAdjustDtlInfo detail in dto.StockAdjustDtlInfos)
            {
                // IndexOf at or above zero means the literal appears anywhere in DepotNames. For
                // example, with three details where only the second contains it, AdjustSystemDepot
                // is checked once, at the second detail.
                if (detail.DepotNames.IndexOf("受理机仓") >= 0)
                {
                    if (AccessControllerFactory.CreateAccessController().CheckAcl("StockAdjust", "AdjustSystemDepot"))
                    { 
                        break;
                    }
                }
            }
            return Channel.Create(dto);
        }

        public void Cancel(int id)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("StockAdjust", "Cancel");

            Channel.Cancel(id);
        }

        /// <summary>
        /// The general "Approve" check runs before the per-detail depot checks, the reverse of
        /// nothing. Create does the same with "Add".
        /// </summary>
        public void Approve(StockAdjustPackInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("StockAdjust", "Approve");

            // Same scan as in Create: one AdjustSystemDepot check per matching detail, until a
            // check returns true.
            foreach (StockAdjustDtlInfo detail in dto.StockAdjustDtlInfos)
            {
                if (detail.DepotNames.IndexOf("受理机仓") >= 0)
                {
                    if (AccessControllerFactory.CreateAccessController().CheckAcl("StockAdjust", "AdjustSystemDepot"))
                        break;
                }
            }
            Channel.Approve(dto);
        }

        /// <summary>
        /// The reads check no right and forward the id and node, or the find request, unchanged.
        /// </summary>
        public StockAdjustPackInfo GetStockAdjustPackInfo(int id, int nodeID)
        {
            return Channel.GetStockAdjustPackInfo(id, nodeID);
        }

        public DataResponse<StockAdjustViewInfo> FindStockAdjust(StockAdjustFindRequest findRequest)
        {
            return Channel.FindStockAdjust(findRequest);
        }

    }
}
