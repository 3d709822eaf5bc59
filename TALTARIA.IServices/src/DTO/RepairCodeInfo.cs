using System;
using System.Data.SqlClient;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// 维修状态信息
    /// </summary>
    [Serializable]
    [DataContract]
    public class RepairCodeInfo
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
        /// 故障类型编号
        /// </summary>
        [DataMember]
        public int RepairClassID { get; set; }
        /// <summary>
        /// 故障类型
        /// </summary>        
        [DataMember]
        public string RepairClassNames { get; set; }
        /// <summary>
        /// 代码
        /// </summary>
        [DataMember]
        public string Code { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        [DataMember]
        public string Names { get; set; }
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
        /// <summary>
        /// 是否请领配件
        /// </summary>
        [DataMember]
        public bool RequestMaterial { get; set; }





    }
}
