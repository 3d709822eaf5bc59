using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// IMEI库存明细展示类
    /// </summary>
    [DataContract]
    [Serializable]
    public class StockIMEIDynamicInfo
    {
        /// <summary>
        /// 表ID
        /// </summary>
        [DataMember]
        public int ID { get; set; }

        /// <summary>
        /// 库存ID
        /// </summary>
        [DataMember]
        public int StockID { get; set; }

        /// <summary>
        /// 单据类型
        /// </summary>
        [DataMember]
        public string BillType { get; set; }

        /// <summary>
        /// 单据编号
        /// </summary>
        [DataMember]
        public string BillSerialNo { get; set; }

        /// <summary>
        /// 异动状态
        /// </summary>
        [DataMember]
        public string UpdateState { get; set; }

        /// <summary>
        /// IMEI状态
        /// </summary>
        [DataMember]
        public string IMEIState { get; set; }

        /// <summary>
        /// IMEI
        /// </summary>
        [DataMember]
        public string IMEI { get; set; }

        /// <summary>
        /// 条码
        /// </summary>
        [DataMember]
        public string MSN { get; set; }

        /// <summary>
        /// 更新时间
        /// </summary>
        [DataMember]
        public DateTime UpdateTime { get; set; }

        /// <summary>
        /// 起始日期
        /// </summary>
        [DataMember]
        [Display(Name = "起始日期")]
        public DateTime StartDate { get; set; }
    }
}
