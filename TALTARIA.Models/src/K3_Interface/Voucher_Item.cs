namespace TALTARIA.Models.K3_Interface
{
    /// <summary>
    /// Sub-item of a voucher line, linked to its entry only through FEntryNo.
    /// </summary>
    public class Voucher_Item
    {
        /// <summary>
        /// 帐组类型
        /// </summary>
        public string FItemType { get; set; }
        /// <summary>
        /// 分录唯一标识
        /// </summary>
        public string FEntryNo { get; set; }
        /// <summary>
        /// 帐组内码
        /// </summary>
        public string FItemNo { get; set; }
        /// <summary>
        /// 帐组名称
        /// </summary>
        public string FItemName { get; set; }
    }
}
