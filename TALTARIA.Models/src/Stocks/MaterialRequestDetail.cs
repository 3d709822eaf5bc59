/*
 * One line of a material request: its parent request, the accept it serves, the depot and product,
 * the reserved quantity and the cost total.
 */
using Infrastructure.Utils;
using TALTARIA.Models.Utils.SerialNumbers;
using Infrastructure.Validation;

using TALTARIA.Models.Business;
using TALTARIA.Models.BaseData;

namespace TALTARIA.Models.Stocks
{
    /// <summary>
    /// 领料单明细
    /// </summary>
    public class MaterialRequestDetail
    {
        public int ID
        {
            get;
            set;
        }

        /// <summary>
        /// 领料单
        /// </summary>
        public MaterialRequest MaterialRequest
        {
            get;
            set;
        }

        /// <summary>
        /// 维修单
        /// </summary>
        public Accept Accept
        {
            get;
            set;
        }

        /// <summary>
        /// 领料仓库
        /// </summary>

        public Depot Depot
        {
            get;
            set;
        }

        /// <summary>
        /// 商品
        /// </summary>

        public Product Product
        {
            get;
            set;
        }

        /// <summary>
        /// 预留数量
        /// </summary>

        public int ReserveNum
        {
            // Quantity reserved; TotalPrice below is stored on its own and is not computed from
            // this count.
            get;
            set;
        }

        /// <summary>
        /// 商品成本总价
        /// </summary>
        public decimal TotalPrice
        {
            get;
            set;
        }
    }
}
