using System;

namespace TALTARIA.Models.BaseData
{
    /// <summary>
    /// 技能项目维护
    /// </summary>
    public class CheckDeviceDetail
    {
        /// <summary>
        /// 主键
        /// </summary>
        public virtual int ID { get; set; }
        /// <summary>
        /// 检测机型
        /// </summary>
        public virtual CheckDevice CheckDeviceInfo { get; set; }
        /// <summary>
        /// 业务类型
        /// </summary>
        public virtual string OperateType { get; set; }
        /// <summary>
        /// 检测类型( 基础 || 附加 )
        /// </summary>
        public virtual string AttributeType { get; set; }
        /// <summary>
        /// 检测属性内容
        /// </summary>
        public virtual string AttributeContent { get; set; }
        /// <summary>
        /// 非空标识
        /// </summary>
        public virtual bool NotNull { get; set; }
        /// <summary>
        /// 停用标记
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
