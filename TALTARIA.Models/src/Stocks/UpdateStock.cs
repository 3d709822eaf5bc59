/*
 * Carries one stock update request: stock type, bill numbers, update kind, sending and receiving
 * node and depot, and an array of detail lines with signed quantities and totals. IsOutStock and
 * IsInStock classify the request by the signs of those lines.
 */
using System;
using TALTARIA.Models.BaseData;
using TALTARIA.Models.Business;

namespace TALTARIA.Models.Stocks
{
    public class UpdateStock
    {
        /// <summary>
        /// 类型
        /// </summary>
        public StockType stockType { get;set; }
        /// <summary>
        /// 单据号码
        /// </summary>
        public string BillSerialNo { get;set; }

        /// <summary>
        /// 商家
        /// </summary>
        public string InOutUnit { get;set; }

        /// <summary>
        /// 外单号码
        /// </summary>
        public string outBillSerialNo { get;set; }

        /// <summary>
        /// 更新类型
        /// </summary>
        public StockControlState.UpdateQuantityType updateQuantityType { get;set; }

        /// <summary>
        /// 更新日期
        /// </summary>
        public DateTime UpdateDate { get;set; }

        /// <summary>
        /// 更新库存数量记录详细
        /// </summary>
        public UpdateStockDtl[] updateStockDtlList;

        /// <summary>
        /// 发送机构
        /// </summary>
        public Node SendNode { get;set; }

        /// <summary>
        /// 发送仓库
        /// </summary>
        public Depot SendDepot { get;set; }

        /// <summary>
        /// 接收机构
        /// </summary>
        public Node ReceiveNode { get;set; }

        /// <summary>
        /// 发送仓库
        /// </summary>
        public Depot ReceiveDepot { get;set; }

        /// <summary>
        /// Returns true when no line has a positive Quantity or Total; lines (−3, −30) and (0, 0)
        /// give true, while (−3, 10) gives false.
        /// </summary>
        public bool IsOutStock()
        {
            bool result = true;
            // The loop never breaks early, and updateStockDtlList is a field with no initializer,
            // so it must be assigned before either method is called.
            foreach (UpdateStockDtl u in updateStockDtlList)
            {
                if (u.Quantity > 0 || u.Total > 0)
                {
                    result = false;
                }
                else
                {
                    continue;
                }
            }
            return result;
        }

        /// <summary>
        /// Mirrors IsOutStock: returns true when no line is negative. An all-zero request makes
        /// both methods true, and mixed signs make both false.
        /// </summary>
        public bool IsInStock()
        {
            bool result = true;
            foreach (UpdateStockDtl u in updateStockDtlList)
            {
                if (u.Quantity < 0 || u.Total < 0)
                {
                    result = false;
                }
                else
                {
                    continue;
                }
            }
            return result;
        }
    }
}
