namespace TALTARIA.Models.K3_Interface
{
    /// <summary>
    /// Summary text for a voucher line, written as ItemName and ItemValue pairs and keyed by
    /// FEntryNo.
    /// </summary>
    public class Voucher_Explanation
    {
        /// <summary>
        /// K3分录唯一标识
        /// </summary>
        public string FEntryNo { get; set; }

        /// <summary>
        /// K3凭证摘要要项
        /// </summary>
        public string ItemName { get; set; }

        /// <summary>
        /// K3凭证摘要项值
        /// </summary>
        public string ItemValue { get; set; }
    }
}
