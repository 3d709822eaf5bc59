using System;

namespace TALTARIA.Models.Nokia
{
    /// <summary>
    /// A firmware version that applies to a ProductFamily between StartDateTime and EndDateTime.
    /// Checking that the end falls after the start is left to the callers.
    /// </summary>
    public class NokiaSoftVersion
    {
        /// <summary>
        /// 主键
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// 生效开始时间
        /// </summary>
        public DateTime StartDateTime {get;set;}

        /// <summary>
        /// 生效结束时间
        /// </summary>
        public DateTime EndDateTime {get;set;}

        /// <summary>
        /// 产品总成
        /// </summary>
        public string ProductFamily {get;set;}

        /// <summary>
        /// 软件版本
        /// </summary>
        public string SoftVersion {get;set;}

        /// <summary>
        /// 更新人
        /// </summary>
        public string UpdateUser {get;set;}

        /// <summary>
        /// 更新时间
        /// </summary>
        public DateTime UpdateTime {get;set;}

        /// <summary>
        /// 备注
        /// </summary>
        public string Note {get;set;}
    }
}
