/*
 * Describes one repair provider as a serializable record with no behaviour of its own. Every
 * property is a plain auto-property, so values arrive unchecked and missing strings stay null. The
 * location is carried twice, once as the text Position and once as the decimal pair Position_lon
 * and Position_lat. Nothing here keeps the two forms in step, and absent decimals read 0.
 */
using System;
using System.Runtime.Serialization;


namespace TALTARIA.IServices.DTO.AppleGSX
{
    /// <summary>
    /// With no Order on any DataMember, DataContractSerializer writes these members alphabetically,
    /// so moving a property does not change the wire layout.
    /// </summary>
    [DataContract]
    [Serializable]
    public class AppleRepairNodes
    {
        /// <summary>
        /// 维修商名称
        /// </summary>
        [DataMember()]
        public System.String NodeNames
        { get; set; }
        /// <summary>
        /// 维修商地址
        /// </summary>
        [DataMember()]
        public System.String Address
        { get; set; }       
        /// <summary>
        /// 百度经纬度坐标
        /// </summary>
        [DataMember()]
        public System.String Position
        { get; set; }
        /// <summary>
        /// 百度经纬度坐标
        /// </summary>
        [DataMember()]
        public System.Decimal Position_lon
        { get; set; }
        /// <summary>
        /// 百度经纬度坐标
        /// </summary>
        [DataMember()]
        public System.Decimal Position_lat
        { get; set; }
        /// <summary>
        /// 维修机型
        /// </summary>
        [DataMember()]
        public System.String ServiceDeviceType
        { get; set; }
        /// <summary>
        /// 维修商电话
        /// </summary>
        [DataMember()]
        public System.String NodeLinkTel
        { get; set; }
        /// <summary>
        /// Free text rather than a DateTime, so no time format is enforced.
        /// </summary>
        [DataMember()]
        public System.String ServiceTime
        { get; set; }
        /// <summary>
        /// 维修商所在地
        /// </summary>
        [DataMember()]
        public System.String NodeCity
        { get; set; }
        /// <summary>
        /// 维修体系
        /// </summary>
        [DataMember()]
        public System.String ShipTo
        { get; set; }
    }
}
