using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// IMEI库存展示类
    /// </summary>
    [DataContract]
    [Serializable]
    public class StockIMEIInfo
    {
        /// <summary>
        /// 表ID
        /// </summary>
        [DataMember]
        [Display(Name = "表ID")]
        public int ID { get; set; }

        /// <summary>
        /// 库存ID
        /// </summary>
        [DataMember]
        [Display(Name = "库存ID")]
        public int StockID { get; set; }

        /// <summary>
        /// IMEI
        /// </summary>
        [DataMember]
        [Display(Name = "IMEI")]
        public string IMEI { get; set; }

        /// <summary>
        /// 条码
        /// </summary>
        [DataMember]
        [Display(Name = "MSN")]
        public string MSN { get; set; }

        /// <summary>
        /// IMEI状态
        /// </summary>
        [DataMember]
        public string IMEIState { get; set; }

        /// <summary>
        /// 更新时间
        /// </summary>
        [DataMember]
        [Display(Name = "修改时间")]
        public DateTime UpdateTime { get; set; }

        /// <summary>
        /// 起始日期
        /// </summary>
        [DataMember]
        [Display(Name = "起始日期")]
        public DateTime StartDate { get; set; }

        /// <summary>
        /// 库龄
        /// </summary>
        [DataMember]
        [Display(Name = "库龄")]
        public int YearDays { get; set; }
    }
}
