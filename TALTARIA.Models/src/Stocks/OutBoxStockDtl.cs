/*
 * One line in a shipping box, tying the box to an out-stock detail line; it also inherits
 * StateContext.
 */
using Infrastructure.Utils;
using TALTARIA.Models.Utils.SerialNumbers;
using Infrastructure.Validation;


namespace TALTARIA.Models.Stocks
{
    public class OutBoxStockDtl : StateContext
    {
        public int ID
        {
            get;
            set;
        }

        /// <summary>
        /// 出库 箱子
        /// </summary>
        public OutBoxStock OutBoxStock
        {
            get;
            set;
        }

        /// <summary>
        /// 出库单明细
        /// </summary>
        public OutStockDtl OutStockDtl
        {
            get;
            set;
        }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get;
            set;
        }

        //出库单编号
        public string OutStockNo
        {
            // A separate string next to OutStockDtl; nothing here keeps the two in step.
            get;
            set;
        }
    }
}
