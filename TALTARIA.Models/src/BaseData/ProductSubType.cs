using System;

namespace TALTARIA.Models.BaseData
{
    /// <summary>
    ///     产品子类型
    /// </summary>
    public class ProductSubType
    {
        /// <summary>
        /// 主键
        /// </summary>
        public virtual int ID { get; set; }
        /// <summary>
        ///     产品
        /// </summary>
        public virtual ProductType ProductType { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public virtual string Names { get; set; }
        /// <summary>
        /// 更新人(维护人)
        /// </summary>
        public virtual string UpdateUser { get; set; }
        /// <summary>
        /// 更新时间
        /// </summary>
        public virtual DateTime UpdateTime { get; set; }
    }
}
