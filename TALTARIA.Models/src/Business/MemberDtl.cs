using System;
using TALTARIA.Models.BaseData;

namespace TALTARIA.Models.Business
{
    /// <summary>
    /// One membership card of a Member, optionally tied to a device by IMEI and MSN.
    /// </summary>
    public class MemberDtl
    {
        public int ID { get; set; }

        public Member Member { get; set; }

        /// <summary>
        /// 会员卡号
        /// </summary>
        public string CradNo { get; set; }
        /// <summary>
        /// 是否绑定手机
        /// </summary>
        public Boolean IsBandPhone { get; set; }
        /// <summary>
        /// 手机品牌
        /// </summary>
        public string BrandNames { get; set; }
        /// <summary>
        /// 购买机型
        /// </summary>
        public string Family { get; set; }
        /// <summary>
        /// 渠道编码
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// 手机IMEI
        /// </summary>
        public string IMEI { get; set; }
        /// <summary>
        /// SN
        /// </summary>
        public string MSN { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public Boolean State { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Note { get; set; }
        /// <summary>
        /// 更新人
        /// </summary>
        public string UpdateUser { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime UpdateTime { get; set; }
        /// <summary>
        /// 审核时间
        /// </summary>
        public DateTime ProcessingTime { get; set; }
        /// <summary>
        /// 关账时间
        /// </summary>
        public DateTime ClolsingTime { get; set; }
        /// <summary>
        /// 失效时间
        /// </summary>
        public DateTime LoseTime { get; set; }
        /// <summary>
        /// 网点
        /// </summary>
        public Node Node { get; set; }
        /// <summary>
        /// vip类型
        /// </summary>
        public VIPType VIPType { get; set; }


    }
}
