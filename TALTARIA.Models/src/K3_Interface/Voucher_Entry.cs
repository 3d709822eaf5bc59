namespace TALTARIA.Models.K3_Interface
{
    /// <summary>
    /// One voucher line. All values, amounts included, are strings and are written to the XML
    /// without being parsed or checked.
    /// </summary>
    public class Voucher_Entry
    {
        /// <summary>
        /// 分录ID
        /// </summary>
        public string FEntryNo { get; set; }
        /// <summary>
        /// 帐组内码
        /// </summary>
        public string Product { get; set; }
        /// <summary>
        /// 帐组名
        /// </summary>
        public string FName { get; set; }
        /// <summary>
        /// 单价
        /// </summary>
        public string FPrice { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public string FQty { get; set; }
        /// <summary>
        /// 收入金额
        /// </summary>
        public string FAmount { get; set; }
        /// <summary>
        /// 支出金额
        /// </summary>
        public string FAmountSTD { get; set; }
        /// <summary>
        /// 币别编码
        /// </summary>
        public string FCurrency { get; set; }
        /// <summary>
        /// 汇率
        /// </summary>
        public string FRate { get; set; }
        /// <summary>
        /// 科目级次1
        /// </summary>
        public string FAccountNumber { get; set; }
        /// <summary>
        /// 借贷方向
        /// </summary>
        public string FAccountDC { get; set; }
    }
}
