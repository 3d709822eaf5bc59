/*
 * Picks the stock strategy for an Accept from DetectState.Type. "保修", "非保修" and "检测" get
 * AcceptRepairStock, "换机" gets AcceptExchangeStock, and all other values get AcceptEmptyStock.
 */
using System;

namespace TALTARIA.Models.Business
{
    /// <summary>
    /// 在账平台受理的仓库状态活动工厂
    /// </summary>
    public class AcceptStockFactory
    {
        public static AcceptStockBase CreateAcceptStock(Accept accept)
        {
            // A null Type matches no case label and falls to the default branch.
            switch (accept.DetectState.Type)
            {
                case "保修":
                case "非保修":
                case "检测":
                    return new AcceptRepairStock(accept);
                case "换机":
                    return new AcceptExchangeStock(accept);
                case "内返":
                case "外返":
                default:
                    return new AcceptEmptyStock(accept);
            }
        }
    }
}
