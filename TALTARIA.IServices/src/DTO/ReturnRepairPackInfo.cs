using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// 还修申请数据包
    /// </summary>
    [DataContract]
    [Serializable]
    public class ReturnRepairPackInfo
    {
        /// <summary>
        /// 还修申请信息
        /// </summary>
        [DataMember]
        public ReturnRepairInfo ReturnRepairInfo { get; set; }

        /// <summary>
        /// 品牌集合
        /// </summary>
        [DataMember]
        public IEnumerable<BrandInfo> BrandInfos { get; set; }
    }
}
