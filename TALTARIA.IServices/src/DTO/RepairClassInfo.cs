using System;
using System.Data.SqlClient;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// 故障类型信息
    /// </summary>
    [Serializable]
    [DataContract]
    public class RepairClassInfo
    {
        /// <summary>
        /// 表ID
        /// </summary>
        [DataMember]
        public int ID { get; set; }
        /// <summary>
        /// 品牌编号
        /// </summary>
        [DataMember]
        public int BrandID { get; set; }
        /// <summary>
        /// 品牌
        /// </summary>
        [DataMember]
        public string BrandNames { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        [DataMember]
        public string Names { get; set; }
        /// <summary>
        /// 工时费
        /// </summary>
        [DataMember]
        public Decimal WorkFee { get; set; }
        /// <summary>
        /// 修改人
        /// </summary>
        [DataMember]
        public string UpdateUser { get; set; }
        /// <summary>
        /// 修改时间
        /// </summary>
        [DataMember]
        public DateTime UpdateTime { get; set; }





    }
}
