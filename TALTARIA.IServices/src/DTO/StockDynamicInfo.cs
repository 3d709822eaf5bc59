using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// 库存明细详情
    /// </summary>
    [DataContract]
    [Serializable]
    public class StockDynamicInfo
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
        /// 单据单号
        /// </summary>
        [DataMember]
        public string BillSerialNo { get; set; }

        /// <summary>
        /// 出入库单位
        /// </summary>
        [DataMember]
        public string InOutUnit { get; set; }

        /// <summary>
        /// 更新类型
        /// </summary>
        [DataMember]
        public string UpdateType { get; set; }

        /// <summary>
        /// 异动前库存
        /// </summary>
        [DataMember]
        public int BeforeNum { get; set; }

        /// <summary>
        /// 异动库存
        /// </summary>
        [DataMember]
        public int ChangeNum { get; set; }

        /// <summary>
        /// 异动后结余库存
        /// </summary>
        [DataMember]
        public int BalanceNum { get; set; }

        /// <summary>
        /// 异动前库存金额
        /// </summary>
        [DataMember]
        public decimal LastAmount { get; set; }

        /// <summary>
        /// 异动金额
        /// </summary>
        [DataMember]
        public decimal ChangeAmount { get; set; }

        /// <summary>
        /// 异动时间
        /// </summary>
        [DataMember]
        public DateTime UpdateTime { get; set; }
    }
}
