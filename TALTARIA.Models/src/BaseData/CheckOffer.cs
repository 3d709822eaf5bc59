using System;

namespace TALTARIA.Models.BaseData
{
    /// <summary>
    /// 技能项目维护
    /// </summary>
    public class CheckOffer
    {
        /// <summary>
        /// 主键
        /// </summary>
        public virtual int ID { get; set; }
        /// <summary>
        /// 检测机型
        /// </summary>
        public virtual CheckDevice CheckDevice { get; set; }
        /// <summary>
        /// 业务类型
        /// </summary>
        public virtual string Channel { get; set; }
        /// <summary>
        /// 检测金额
        /// </summary>
        public virtual decimal CheckMoney { get; set; }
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
    }
}
