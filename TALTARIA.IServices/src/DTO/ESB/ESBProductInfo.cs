using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.ESB
{
    /// <summary>
    /// ESB产品信息
    ///1.0.0
    /// </summary>
    [Serializable]
    [DataContract]
    public class ESBProductInfo
    {

        /// <summary>
        ///Id
        /// </summary>
        [DataMember]
        public int ID { get; set; }
        /// <summary>
        /// Fields without a Chinese comment link this bus product to a local TALTARIA product.
        /// </summary>
        [DataMember]
        public int k9ProductID { get; set; }
        [DataMember]
        public string k9ProductNames { get; set; }
        [DataMember]
        public string k9ProductCode { get; set; }
        /// <summary>
        /// Match flag; when false, the TALTARIA fields are not expected to hold a linked product.
        /// </summary>
        [DataMember]
        public bool IsMath { get; set; }

        /// <summary>
        ///内部机型
        /// </summary>
        [DataMember]
        public string ProductCD { get; set; }
        /// <summary>
        ///产品型号
        /// </summary>
        [DataMember]
        public string ProductModel { get; set; }
        /// <summary>
        ///产品类别代码
        /// </summary>
        [DataMember]
        public string ProductTypeCD { get; set; }
        /// <summary>
        ///制造商代码4905
        /// </summary>
        [DataMember]
        public string ManufacturerCD { get; set; }
        /// <summary>
        ///制造商全称4905
        /// </summary>
        [DataMember]
        public string ManufacturerWholeDesc { get; set; }
        /// <summary>
        ///制造商简称4905
        /// </summary>
        [DataMember]
        public string ManufacturerSimpDesc { get; set; }
        /// <summary>
        ///厂商品牌代码
        /// </summary>
        [DataMember]
        public string BrandCD { get; set; }
        /// <summary>
        ///品牌名称
        /// </summary>
        [DataMember]
        public string BrandName { get; set; }
        /// <summary>
        ///颜色代码
        /// </summary>
        [DataMember]
        public string ColourCD { get; set; }
        /// <summary>
        ///颜色名称
        /// </summary>
        [DataMember]
        public string ColourName { get; set; }
        /// <summary>
        ///统称机型
        /// </summary>
        [DataMember]
        public string GatherModelCD { get; set; }
        /// <summary>
        ///预留字段1
        /// </summary>
        [DataMember]
        public string Filed1 { get; set; }
        /// <summary>
        ///预留字段2
        /// </summary>
        [DataMember]
        public string Filed2 { get; set; }
        /// <summary>
        ///预留字段3
        /// </summary>
        [DataMember]
        public string Filed3 { get; set; }
        /// <summary>
        ///预留字段4
        /// </summary>
        [DataMember]
        public string Filed4 { get; set; }
        /// <summary>
        ///预留字段5
        /// </summary>
        [DataMember]
        public string Filed5 { get; set; }
    }
}
