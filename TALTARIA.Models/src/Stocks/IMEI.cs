/*
 * Minimal pair of a device's IMEI and MSN, both plain strings, with an explicit empty constructor.
 */
namespace TALTARIA.Models.Stocks
{
    public class IMEI
    {
        public IMEI()
        {

        }

        /// <summary>
        /// 机器条码
        /// </summary>
        /// <value></value>
        public string imei
        {
            get;
            set;
        }

        /// <summary>
        /// 机器系列号
        /// </summary>
        /// <value></value>
        public string msn
        {
            get;
            set;
        }
    }
}
