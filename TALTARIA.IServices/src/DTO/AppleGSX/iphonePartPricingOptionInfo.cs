/*
 * One repair option with its code, description and price. price is text, so no arithmetic or
 * currency parsing happens here.
 */
using System;
using System.Runtime.Serialization;


namespace TALTARIA.IServices.DTO.AppleGSX
{
    [DataContract]
    [Serializable]
    public class iphonePartPricingOptionInfo
    {
        /// <summary>
        /// A value type, so it reads 0 when missing from the input.
        /// </summary>
        [DataMember()]
        public int ID
        { get; set; }
        /// <summary>
        /// 维修选项代码
        /// </summary>
        [DataMember()]
        public System.String code
        { get; set; }

        /// <summary>
        /// 描述
        /// </summary>
        [DataMember()]
        public System.String description
        { get; set; }

        /// <summary>
        /// 维修项价格
        /// </summary>
        [DataMember()]
        public System.String price
        { get; set; }
    }
}
