/*
 * Pairs an int ID with a string TransactionID, a field ESBResult and the BeiJi and BeiPin upload
 * records also carry.
 */
namespace TALTARIA.Models.ESB
{
    public class ESBTransaction
    {
        /// <summary>
        /// 序号
        /// </summary>
        public int ID
        {
            get;
            set;
        }
        /// <summary>
        /// 交易号
        /// </summary>
        public string TransactionID
        {
            get;
            set;
        }
    }
}
