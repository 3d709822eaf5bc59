using System;

namespace TALTARIA.Models.BaseData
{
    /// <summary>
    /// 技能项目维护
    /// </summary>
    public class CheckItem
    {
        /// <summary>
        /// 主键
        /// </summary>
        public virtual int ID { get; set; }
        /// <summary>
        /// 检测项目
        /// </summary>
        public virtual string ItemName { get; set; }
        /// <summary>
        /// 设备类型
        /// </summary>
        public virtual string DeviceType { get; set; }
        /// <summary>
        /// 是否启用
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
