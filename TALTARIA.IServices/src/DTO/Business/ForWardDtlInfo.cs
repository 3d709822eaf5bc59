namespace TALTARIA.IServices.DTO.Business
{
    using TALTARIA.IServices.DTO.BaseData;
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;

    /// <summary>
    /// 转单详细信息
    /// </summary>
    [Serializable]
    [DataContract]
    public class ForWardDtlInfo
    {
        /// <summary>
        /// 主键
        /// </summary>
        [DataMember]
        public Int32 ID { get; set; }



        /// <summary>
        /// 产品ID
        /// </summary>
        [DataMember]
        public Int32 ProductID { get; set; }

        /// <summary>
        /// 产品名称
        /// </summary>
        [DataMember]
        public String ProductNames { get; set; }

        /// <summary>
        /// 产品代码
        /// </summary>
        [DataMember]
        public String ProductCode { get; set; }

        /// <summary>
        /// 产品品牌
        /// </summary>
        [DataMember]
        public String ProductBrand { get; set; }

        /// <summary>
        /// 产品类型
        /// </summary>
        [DataMember]
        public String ProductType { get; set; }

        /// <summary>
        /// 更换产品ID
        /// </summary>
        [DataMember]
        public Int32 NewProductID { get; set; }

        /// <summary>
        /// 分单ID
        /// </summary>
        [DataMember]
        public Int32 AcceptID { get; set; }

        /// <summary>
        /// 分单号
        /// </summary>
        [DataMember]
        public String AcceptSerialNo { get; set; }

        /// <summary>
        /// 单据进度(受理信息)
        /// </summary>
        [DataMember]
        public String AcceptPressNo { get; set; }

        /// <summary>
        /// 机身串码(待修机-受理信息)
        /// </summary>
        [DataMember]
        public String AcceptIMEI { get; set; }

        /// <summary>
        /// 配件串码(待修机-受理信息)
        /// </summary>
        [DataMember]
        public String AcceptMSN { get; set; }

        /// <summary>
        /// 机身串码(产品-一般关联的是替换机)
        /// </summary>
        [DataMember]
        public String AcceptNewIMEI { get; set; }

        /// <summary>
        /// 配件串码(产品-一般关联的是替换机)
        /// </summary>
        [DataMember]
        public String AcceptNewMSN { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        public String Note { get; set; }

        /// <summary>
        /// 是否寄往维修中心
        /// </summary>
        [DataMember]
        public bool IsSendRepairNode { get; set; }
    }
}
