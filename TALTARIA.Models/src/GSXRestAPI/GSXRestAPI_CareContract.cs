/*
 * One AppleCare contract from a GSX device lookup, linked back to its device detail and owning the
 * tier rows that point back to it.
 */
using System.Collections.Generic;

namespace TALTARIA.Models.GSXRestAPI
{
    /// <summary>
    /// 查询序列号服务中的AppleCare合同
    /// </summary>
    public class GSXRestAPI_CareContract
    {
        /// <summary>
        /// ID
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// 查询GSX序列号服务对象
        /// </summary>
        public GSXRestAPI_DeviceDetail GSXRestAPI_DeviceDetail { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public string appleCareContract { get; set; }

        /// <summary>
        /// Starts empty so tiers can be added without a null check; the setter may still swap in
        /// another list, or null.
        /// </summary>
        private IList<GSXRestAPI_CareTiers> _CareTiers = new List<GSXRestAPI_CareTiers>();
        /// <summary>
        /// 保修级别 
        /// </summary>
        public IList<GSXRestAPI_CareTiers> CareTiers
        {
            get { return _CareTiers; }
            set { _CareTiers = value; }
        }
    }
}
