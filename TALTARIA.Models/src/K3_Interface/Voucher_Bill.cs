using System.Collections.Generic;

namespace TALTARIA.Models.K3_Interface
{
    /// <summary>
    /// Input to CreateVoucherXML. All three lists must be non-null, because none of them is
    /// initialised here and a null list makes XML building fault.
    /// </summary>
    public class Voucher_Bill
    {
        /// <summary>
        /// 转入系统凭证号
        /// </summary>
        public string FTransSystemNumber { get; set; }
        /// <summary>
        /// 公司
        /// </summary>
        public string FCompany { get; set; }
        /// <summary>
        /// 账套
        /// </summary>
        public string AcctNo { get; set; }
        /// <summary>
        /// 凭证类型
        /// </summary>
        public string FTransType { get; set; }
        /// <summary>
        /// 凭证ID
        /// </summary>
        public string FTransBillID { get; set; }
        /// <summary>
        /// 凭证号
        /// </summary>
        public string FTransBillNo { get; set; }
        /// <summary>
        /// 登记人
        /// </summary>
        public string FUser { get; set; }
        /// <summary>
        /// 登记日期
        /// </summary>
        public string FDate { get; set; }
        /// <summary>
        /// K3任制人
        /// </summary>
        public string FSubmitMan { get; set; }
        /// <summary>
        /// 凭证字
        /// </summary>
        public string FGroup { get; set; }
        /// <summary>
        /// 凭证分录
        /// </summary>
        public IList<Voucher_Entry> _entryList { get; set; }
        /// <summary>
        /// 凭证分录子项
        /// </summary>
        public IList<Voucher_Item> _itemList { get; set; }
        /// <summary>
        /// K3凭证摘要文案
        /// </summary>
        public IList<Voucher_Explanation> _explanation { get; set; }
    }
}
