using System;

namespace TALTARIA.Models.BaseData
{
    /// <summary>
    /// 授权机型
    /// </summary>
    public class BrandDevice
    {
        /// <summary>
        /// 主键
        /// </summary>
        public virtual int ID { get; set; }
        /// <summary>
        /// 授权品牌
        /// </summary>
        public virtual Brand Brand { get; set; }
        /// <summary>
        /// 机型名称
        /// </summary>
        public virtual string DeviceNames { get; set; }
        /// <summary>
        /// 所属系列
        /// </summary>
        public virtual string FamilyNames { get; set; }
        /// <summary>
        /// 颜色
        /// </summary>
        public virtual string Color { get; set; }
        /// <summary>
        /// 备件
        /// </summary>
        public virtual string Misc { get; set; }
        /// <summary>
        /// 更新人(维护人)
        /// </summary>
        public virtual string UpdateUser { get; set; }
        /// <summary>
        /// 更新时间
        /// </summary>
        public virtual DateTime UpdateTime { get; set; }
        /// <summary>
        /// 备注字段
        /// </summary>
        public virtual string Note { get; set; }
        /// <summary>
        /// 是否开通
        /// </summary>
        public virtual bool IsEnabled { get; set; }
    }
}
