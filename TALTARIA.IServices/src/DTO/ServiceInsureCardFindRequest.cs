/*
 * Criteria for searching service warranty cards by card number, SN, IMEI, customer or mobile, plus
 * a set of card states and a simple-query switch.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    [Serializable]
    [DataContract]
    public class ServiceInsureCardFindRequest : FindRequest
    {
        /// <summary>
        /// 保卡单号
        /// </summary>
        [DataMember]
        public string InsureCardNo{ get; set; }
        
        /// <summary>
        /// 人工编码
        /// </summary>
        [DataMember]
        public String SN { get; set; }

        /// <summary>
        /// IMEI
        /// </summary>
        [DataMember]
        public String IMEI { get; set; }

        /// <summary>
        /// 用户
        /// </summary>
        [DataMember]
        public String Customer { get; set; }

        /// <summary>
        /// 手机号码
        /// </summary>
        [DataMember]
        public String MobileNo { get; set; }

        /// <summary>
        /// Holds candidate values of ServiceInsureCardInfo.InsureCardState. If left unset, the list
        /// is null rather than empty.
        /// </summary>
        [DataMember]
        public IList<String> InsureCardStates { get; set; }

        /// <summary>
        /// Defaults to false when the caller does not set it.
        /// </summary>
        [DataMember]
        public Boolean IsSimpleQuery { get; set; }
    }
}
