/*
 * One link row tying a box stock batch ID to an accepted phone ID.
 */
namespace TALTARIA.Models.BaseData
{
    /// <summary>
    /// 核对单中的批次对应的手机，单条记录
    /// </summary>
    public class BoxStockDetail
    {
        #region Properties

        public int ID { get; set; }

        public int BoxStockID { get; set; }

        public int AcceptPhoneID { get; set; }
        #endregion
    }
}
