using System;

namespace TALTARIA.Models.BaseData
{
    /// <summary>
    /// Acceptance record of an outlet. AspNode and AgentNode are both Node rows, so an outlet and
    /// its agent live in the same table. None of the money fields is computed here.
    /// BalancePartCharge is stored, not derived from PartCharge and UsedPartCharge, so code that
    /// changes one of them must set the others itself. With 1000 prepaid and 300 used, a stored
    /// balance stays at its old value until it is written as 700. The received flags are also
    /// separate from AmountReceived and are not checked against it. PaymentTime and RenewTime are
    /// non-nullable, so a record with no payment or renewal still holds DateTime.MinValue unless it
    /// is set.
    /// </summary>
    public class NodeAccepter
    {
        /// <summary>
        /// 主键
        /// </summary>
        public virtual int ID { get; set; }
        /// <summary>
        /// 所属Asp网点
        /// </summary>
        public virtual Node AspNode { get; set; }
        /// <summary>
        /// 上级代理商
        /// </summary>
        public virtual Node AgentNode { get; set; }
        /// <summary>
        /// 大区经理
        /// </summary>
        public virtual string AreaManager { get; set; }
        /// <summary>
        /// 签约人
        /// </summary>
        public virtual string Signatory { get; set; }
        /// <summary>
        /// 网点受理类型(APP网点，网点，代理商)
        /// </summary>
        public virtual string AccepterType { get; set; }
        /// <summary>
        /// 省份
        /// </summary>
        public virtual string Province { get; set; }
        /// <summary>
        /// 城市
        /// </summary>
        public virtual string City { get; set; }
        /// <summary>
        /// 职位
        /// </summary>
        public virtual string Position { get; set; }
        /// <summary>
        /// 地址
        /// </summary>
        public virtual string Address { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public virtual string Names { get; set; }
        /// <summary>
        /// 联系人
        /// </summary>
        public virtual string ContactPerson { get; set; }
        /// <summary>
        /// 电话
        /// </summary>
        public virtual string ContactTel { get; set; }
        /// <summary>
        /// MAC地址
        /// </summary>
        public virtual string MACAddress { get; set; }
        /// <summary>
        /// 编码
        /// </summary>
        public virtual string Code { get; set; }
        /// <summary>
        /// 到账额
        /// </summary>
        public virtual decimal AmountReceived { get; set; }
        /// <summary>
        /// 保证金
        /// </summary>
        public virtual decimal EarnestMoney { get; set; }
        /// <summary>
        /// 服务费
        /// </summary>
        public virtual decimal ServiceCharge { get; set; }
        /// <summary>
        /// 备件预存额
        /// </summary>
        public virtual decimal PartCharge { get; set; }
        /// <summary>
        /// 已用备件额
        /// </summary>
        public virtual decimal UsedPartCharge { get; set; }
        /// <summary>
        /// 余额
        /// </summary>
        public virtual decimal BalancePartCharge { get; set; }
        /// <summary>
        /// 收款人员
        /// </summary>
        public virtual string MoneyMaker { get; set; }
        /// <summary>
        /// 打款时间
        /// </summary>
        public virtual DateTime PaymentTime { get; set; }
        /// <summary>
        /// 非法律主体合作
        /// </summary>
        public virtual bool BeNonCorporate { get; set; }
        /// <summary>
        /// 是否开通K9
        /// </summary>
        public virtual bool BeOpenK9 { get; set; }
        /// <summary>
        /// 是否签约
        /// </summary>
        public virtual bool BeContractSigned { get; set; }
        /// <summary>
        /// 审批状态
        /// </summary>
        public virtual string ApproveState { get; set; }
        /// <summary>
        /// 保证金是否到账
        /// </summary>
        public virtual bool EarnestMoneyReceived { get; set; }
        /// <summary>
        /// 服务费是否到账
        /// </summary>
        public virtual bool ServiceChargeReceived { get; set; }
        /// <summary>
        /// 是否收到收据
        /// </summary>
        public virtual bool ReceiptReceived { get; set; }
        /// <summary>
        /// 是否已分配编码
        /// </summary>
        public virtual bool BeAssignedCode { get; set; }
        /// <summary>
        /// 是否续费
        /// </summary>
        public virtual bool BeRenew { get; set; }
        /// <summary>
        /// 续费时间
        /// </summary>
        public virtual DateTime RenewTime { get; set; }
        /// <summary>
        /// 录入人(创建人)
        /// </summary>
        public virtual string CreateUser { get; set; }
        /// <summary>
        /// 录入时间(创建时间)
        /// </summary>
        public virtual DateTime CreateTime { get; set; }
        /// <summary>
        /// 更新人(维护人)
        /// </summary>
        public virtual string UpdateUser { get; set; }
        /// <summary>
        /// 更新时间
        /// </summary>
        public virtual DateTime UpdateTime { get; set; }
    }
}
