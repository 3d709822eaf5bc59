using System;
using System.Collections.Generic;
using TALTARIA.Models.BaseData;

namespace TALTARIA.Models.Business
{
    /// <summary>
    /// A member and their cards; it holds identity data, contact numbers and a password field
    /// together on one object.
    /// </summary>
    public class Member
    {
        public int ID { get; set; }
        /// <summary>
        /// 网点信息
        /// </summary>
        public Node Node { get; set; }
        /// <summary>
        /// 性别
        /// </summary>
        public Boolean UserSex { get; set; }
        /// <summary>
        /// 姓名
        /// </summary>
        public string UserNames { get; set; }
        /// <summary>
        /// 证件号
        /// </summary>
        public string IDNumber { get; set; }
        /// <summary>
        /// 手机号
        /// </summary>
        public string PhoneMobile1 { get; set; }
        /// <summary>
        /// 手机号
        /// </summary>
        public string PhoneMobile2 { get; set; }
        /// <summary>
        /// 其它电话
        /// </summary>
        public string OtherPhone { get; set; }
        /// <summary>
        /// 电子邮箱
        /// </summary>
        public string Email { get; set; }
        /// <summary>
        /// 更新人
        /// </summary>
        public string UpdateUser { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public Boolean State { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime AddTime { get; set; }
        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime UpdateTime { get; set; }
        /// <summary>
        /// 失效时间
        /// </summary>
        public DateTime LoseTime { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 微信openID
        /// </summary>
        public string WechatOpenID { get; set; }
        /// <summary>
        /// 密码
        /// </summary>
        public string Password { get; set; }
        /// <summary>
        /// 出生日期
        /// </summary>
        public DateTime BirthDay { get; set; }

        /// <summary>
        /// 会员卡明细
        /// </summary>
        IList<MemberDtl> _VipDtlList = new List<MemberDtl>();
        public IList<MemberDtl> VipDtlList
        {
            get { return _VipDtlList; }
            set { _VipDtlList = value; }
        }

    }
}
