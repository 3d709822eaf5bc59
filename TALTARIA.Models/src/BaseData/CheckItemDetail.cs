using System;

namespace TALTARIA.Models.BaseData
{
    /// <summary>
    /// 技能项目维护
    /// </summary>
    public class CheckItemDetail
    {
        /// <summary>
        /// 主键
        /// </summary>
        public virtual int ID { get; set; }
        /// <summary>
        /// 技能项目
        /// </summary>
        public virtual CheckItem CheckItem { get; set; }
        /// <summary>
        /// 业务类型
        /// </summary>
        public virtual string OperateType { get; set; }
        /// <summary>
        /// 技能类型
        /// </summary>
        public virtual string CheckType { get; set; }
        /// <summary>
        /// 技能结果
        /// </summary>
        public virtual string CheckResult { get; set; }
        /// <summary>
        /// 是否默认
        /// </summary>
        public virtual bool IsDefault { get; set; }
        /// <summary>
        /// 是否停用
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
        /// <summary>
        /// 流程
        /// </summary>
        public virtual string Channel { get; set; }
    }
}
