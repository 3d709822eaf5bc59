using System;

namespace TALTARIA.Models.BaseData
{
    /// <summary>
    /// 微信预约
    /// </summary>
    public class WXBooking
    {
        /// <summary>
        /// 主键
        /// </summary>
        public virtual int ID { get; set; }
        /// <summary>
        /// 预约单号
        /// </summary>
        public virtual string BookingNo { get; set; }
        /// <summary>
        /// 省份
        /// </summary>
        public virtual string Province { get; set; }
        /// <summary>
        /// 城市
        /// </summary>
        public virtual string City { get; set; }
        /// <summary>
        /// 区
        /// </summary>
        public virtual string District { get; set; }
        /// <summary>
        /// 品牌
        /// </summary>
        public virtual int Brand { get; set; }
        /// <summary>
        /// 机型 
        /// </summary>
        public virtual string Device { get; set; }
        /// <summary>
        /// 系列
        /// </summary>
        public virtual string Family { get; set; }
        /// <summary>
        /// 网点
        /// </summary>
        public virtual int NodeID { get; set; }
        /// <summary>
        /// 预约时间
        /// </summary>
        public virtual DateTime ArrivalTime { get; set; }
        /// <summary>
        /// 上下午 
        /// </summary>
        public virtual string MorningAfternoon { get; set; }
        /// <summary>
        /// 客户姓名
        /// </summary>
        public virtual string CustomerName { get; set; }
        /// <summary>
        /// 客户手机
        /// </summary>
        public virtual string CustomerPhone { get; set; }
        /// <summary>
        /// 客户地址
        /// </summary>
        public virtual string CustomerAddress { get; set; }
        /// <summary>
        /// 客户邮箱
        /// </summary>
        public virtual string CustomerEmail { get; set; }
        /// <summary>
        /// 客户故障描述
        /// </summary>
        public virtual string FaultDescription { get; set; }
        /// <summary>
        /// 创建人
        /// </summary>
        public virtual string Creater { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public virtual DateTime CreatTime { get; set; }
        /// <summary>
        /// 是否启用
        /// </summary>
        public virtual bool IsEnable { get; set; }
        /// <summary>
        /// 微信OPENID
        /// </summary>
        public virtual string OpenId { get; set; }
    }
}
