using System;

namespace TALTARIA.Models.BaseData
{
    /// <summary>
    /// 技能项目维护
    /// </summary>
    public class CheckDevice
    {
        /// <summary>
        /// 主键
        /// </summary>
        public virtual int ID { get; set; }
        /// <summary>
        /// 产品类型
        /// </summary>
        public virtual string DeviceType { get; set; }
        /// <summary>
        /// 品牌
        /// </summary>
        public virtual string BrandName { get; set; }
        /// <summary>
        /// 停用标识
        /// </summary>
        public virtual bool IsDisable { get; set; }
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
