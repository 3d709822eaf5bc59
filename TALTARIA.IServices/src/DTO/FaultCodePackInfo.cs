using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// 故障代码打包传输类
    /// </summary>
    [Serializable]
    [DataContract]
    public class FaultCodePackInfo
    {
        /// <summary>
        /// 传输 故障代码
        /// </summary>
        [DataMember]
        public FaultCodeInfo FaultCodeInfo { get; set; }
      
        /// <summary>
        /// 传输 品牌集
        /// </summary>
        [DataMember]
        public IEnumerable<BrandInfo> BrandInfos { get; set; }
       
        /// <summary>
        /// 传输 产品类型集合
        /// </summary>
        [DataMember]
        public IEnumerable<ProductTypeInfo> ProductTypes { get; set; }
        /// <summary>
        /// 传输 产品子类型集合
        /// </summary>
        [DataMember]
        public IEnumerable<ProductSubTypeInfo> ProductSubTypes { get; set; }
    }
}
