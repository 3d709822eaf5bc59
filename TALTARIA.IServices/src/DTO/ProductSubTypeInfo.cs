using System;
using System.Data.SqlClient;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// 产品子类型信息
    /// </summary>
    [Serializable]
    [DataContract]
    public class ProductSubTypeInfo
    {

        /// <summary>
        /// 表ID
        /// </summary>
        [DataMember]
        public int ID { get; set; }
        /// <summary>
        /// 父类
        /// </summary>
        [DataMember]
        public int ProductTypeID { get; set; }
        /// <summary>
        /// 父类
        /// </summary>        
        [DataMember]
        public string ProductTypeNames { get; set; }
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





    }
}
