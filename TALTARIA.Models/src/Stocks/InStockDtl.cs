/*
 * One line of an in-stock document: owning InStock, product, optional IMEI and MSN, quantities,
 * unit price, line total and note.
 */
using Infrastructure.Utils;
using TALTARIA.Models.Utils.SerialNumbers;
using Infrastructure.Validation;

using TALTARIA.Models.Business;
using TALTARIA.Models.BaseData;

namespace TALTARIA.Models.Stocks
{
    public class InStockDtl
    {
        public int ID
        {
            get;
            set;
        }

        /// <summary>
        /// 入库单
        /// </summary>
        public InStock InStock
        {
            // Back-reference to the owner; InStock's list setter does not fill it, so whoever
            // builds lines sets both sides.
            get;
            set;
        }

        /// <summary>
        /// 入库商品
        /// </summary>

        public Product Product
        {
            get;
            set;
        }

        /// <summary>
        /// IMEI(输入时需要手工校验IMEI正确性)
        /// </summary>
        public string IMEI
        {
            // This class does no checking; validation is left to the caller.
            get;
            set;
        }

        /// <summary>
        /// MSN
        /// </summary>
        public string MSN
        {
            get;
            set;
        }

        /// <summary>
        /// 包装数量
        /// </summary>
        public int PackQuantity
        {
            get;
            set;
        }

        /// <summary>
        /// 入库实数量
        /// </summary>
        public int InQuantity
        {
            get;
            set;
        }

        /// <summary>
        /// 入库单价
        /// </summary>
        public decimal InPrice
        {
            get;
            set;
        }

        /// <summary>
        /// 入库总额
        /// </summary>
        public decimal InTotal
        {
            // Not derived from InQuantity and InPrice here; for example, 3 units at 10 give 30
            // only if the caller stores 30.
            get;
            set;
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string Note
        {
            get;
            set;
        }

        /// <summary>
        /// 手工入库关联账户确认明细ID
        /// </summary>
        /// <value></value>
        public int SettlementAccountInDtlID
        {
            // Raw ID of the linked account detail, not an object reference.
            get;
            set;
        }
    }
}
