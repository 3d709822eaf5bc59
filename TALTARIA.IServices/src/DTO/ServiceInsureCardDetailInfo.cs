using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// 服务保卡明细
    /// </summary>
    [Serializable]
    [DataContract]
    public class ServiceInsureCardDetailInfo
    {
        /// <summary>
        /// 表ID
        /// </summary>
        [DataMember]
        public int ID { get; set; }

        /// <summary>
        /// 服务保卡表ID
        /// </summary>
        [DataMember]
        public int ServiceInsureCardID { get; set; }

        /// <summary>
        /// 申请服务ID
        /// </summary>
        [DataMember]
        public int AcceptID { get; set; }

        /// <summary>
        /// 申请服务单号
        /// </summary>
        [DataMember]
        public string AcceptSerialNo { get; set; }

        /// <summary>
        /// 申请服务机构
        /// </summary>
        [DataMember]
        public string AcceptNodeNames { get; set; }

        /// <summary>
        /// 申请服务进度
        /// </summary>
        [DataMember]
        public string AcceptProgress { get; set; }

        /// <summary>
        /// 申请服务日期
        /// </summary>
        [DataMember]
        public DateTime AcceptAcceptTime { get; set; }

        /// <summary>
        /// 申请服务产品
        /// </summary>
        [DataMember]
        public string AcceptProductNames { get; set; }

        /// <summary>
        /// 申请服务客户
        /// </summary>
        [DataMember]
        public string AcceptCustomer { get; set; }

        /// <summary>
        /// 申请服务客户电话
        /// </summary>
        [DataMember]
        public string AcceptCustomerMobile { get; set; }


        /// <summary>
        /// SN
        /// </summary>
        [DataMember]
        public string SN { get; set; }
        /// <summary>
        /// IMEI
        /// </summary>
        [DataMember]
        public string IMEI { get; set; }
        /// <summary>
        /// 新产品SN
        /// </summary>
        [DataMember]
        public string NewSN { get; set; }
        /// <summary>
        /// 新产品IMEI
        /// </summary>
        [DataMember]
        public string NewIMEI { get; set; }
    }
}
