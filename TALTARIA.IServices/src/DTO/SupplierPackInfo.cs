/*
 * Groups one SupplierInfo with its settlement and area collections; unlike neighbouring pack
 * types, it carries no DataContract, DataMember or Serializable attributes.
 */
using System.Collections.Generic;

namespace TALTARIA.IServices.DTO
{
    public class SupplierPackInfo
    {
        /// <summary>
        /// 承运商信息
        /// </summary>
        public SupplierInfo SupplierInfo { get; set; }

        /// <summary>
        /// 承运商结算方式
        /// </summary>
        public IEnumerable<SettlementInfo> SettlementInfos { get; set; }

        /// <summary>
        /// 承运商承运区域
        /// </summary>
        public IEnumerable<AreaInfo> AreaInfos { get; set; }
    }
}
