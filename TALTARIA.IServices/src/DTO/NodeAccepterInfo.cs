using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// 受理商-服务点
    /// </summary>
    [Serializable, DataContract]
    public class NodeAccepterInfo
    {
        #region 属性
        /// <summary>
        /// Each flag below is a bool, so it carries only true or false despite any 1/2 coding in
        /// its summary; an unset flag arrives as false.
        /// </summary>
        [DataMember]
        public int ID { get; set; }


        /// <summary>
        /// 节点id
        /// </summary>
        [DataMember]
        public int AspNodeID { get; set; }

        /// <summary>
        /// 节点名称
        /// </summary>
        [DataMember]
        public string AspNodeNames { get; set; }


        /// <summary>
        /// 关联代理商ID
        /// </summary>
        [DataMember]
        public int AgentNodeID { get; set; }

        /// <summary>
        /// 关联代理商
        /// </summary>
        [DataMember]
        public string AgentNodeNames { get; set; }

        /// <summary>
        /// 区域经理
        /// </summary>
        [DataMember]
        public string AreaManager { get; set; }

        /// <summary>
        /// 签约商
        /// </summary>
        [DataMember]
        public string Signatory { get; set; }

        /// <summary>
        /// 服务商类型
        /// </summary>
        [DataMember]
        public string AccepterType { get; set; }

        /// <summary>
        /// 省
        /// </summary>
        [DataMember]
        public string Province { get; set; }


        /// <summary>
        /// 市
        /// </summary>
        [DataMember]
        public string City { get; set; }

        /// <summary>
        /// 职务
        /// </summary>
        [DataMember]
        public string Position { get; set; }

        /// <summary>
        /// 邮寄地址
        /// </summary>
        [DataMember]
        public string Address { get; set; }

        /// <summary>
        /// 列表名
        /// </summary>
        [DataMember]
        public string Names { get; set; }

        /// <summary>
        /// 联系人
        /// </summary>
        [DataMember]
        public string ContactPerson { get; set; }

        /// <summary>
        /// 联系人电话
        /// </summary>
        [DataMember]
        public string ContactTel { get; set; }

        /// <summary>
        /// MAC地址
        /// </summary>
        [DataMember]
        public string MACAddress { get; set; }

        /// <summary>
        /// 代码
        /// </summary>
        [DataMember]
        public string Code { get; set; }


        /// <summary>
        /// 已收金额
        /// </summary>
        [DataMember]
        public decimal AmountReceived { get; set; }

        /// <summary>
        /// 保证金
        /// </summary>
        [DataMember]
        public decimal EarnestMoney { get; set; }

        /// <summary>
        /// 服务费
        /// </summary>
        [DataMember]
        public decimal ServiceCharge { get; set; }

        /// <summary>
        /// 备件计价
        /// </summary>
        [DataMember]
        public decimal PartCharge { get; set; }

        /// <summary>
        /// 已用备件费用
        /// </summary>
        [DataMember]
        public decimal UsedPartCharge { get; set; }

        /// <summary>
        /// K9余额
        /// </summary>
        [DataMember]
        public decimal BalancePartCharge { get; set; }

        /// <summary>
        /// 收款人
        /// </summary>
        [DataMember]
        public string MoneyMaker { get; set; }

        /// <summary>
        /// 付款日期
        /// </summary>
        [DataMember]
        public DateTime PaymentTime { get; set; }

        /// <summary>
        /// 是否非企业客户;1是.2否
        /// </summary>
        [DataMember]
        public bool BeNonCorporate { get; set; }

        /// <summary>
        /// 是否开通K9;1开通.2未开通
        /// </summary>
        [DataMember]
        public bool BeOpenK9 { get; set; }


        /// <summary>
        /// 合同签定;1签定.2未签定
        /// </summary>
        [DataMember]
        public bool BeContractSigned { get; set; }

        /// <summary>
        /// 审批状态
        /// </summary>
        [DataMember]
        public string ApproveState { get; set; }


        /// <summary>
        /// 保证金是否收到
        /// </summary>
        [DataMember]
        public bool EarnestMoneyReceived { get; set; }


        /// <summary>
        /// 服务费是否收到
        /// </summary>
        [DataMember]
        public bool ServiceChargeReceived { get; set; }

        /// <summary>
        /// 收据是否收到
        /// </summary>
        [DataMember]
        public bool ReceiptReceived { get; set; }

        /// <summary>
        /// 是否分配有效代码
        /// </summary>
        [DataMember]
        public bool BeAssignedCode { get; set; }

        /// <summary>
        /// 是否续费
        /// </summary>
        [DataMember]
        public bool BeRenew { get; set; }

        /// <summary>
        /// 续费收款的时间
        /// </summary>
        [DataMember]
        public DateTime RenewTime { get; set; }

        /// <summary>
        /// 创建者
        /// </summary> 
        [DataMember]
        public string CreateUser { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary> 
        [DataMember]
        public DateTime CreateTime { get; set; }

        /// <summary>
        /// 更新人
        /// </summary>

        [DataMember]
        public string UpdateUser { get; set; }

        /// <summary>
        /// 更新时间
        /// </summary>

        [DataMember]
        public DateTime UpdateTime { get; set; }
        #endregion
    }
}
