using System;

namespace TALTARIA.Models.BaseData
{
	/// <summary>
	///     网点列表
	/// </summary>
	public class Node
	{
		#region IDentity

		/// <summary>
		///     主键
		/// </summary>
		public virtual int ID { get; set; }

		#endregion

		#region 核心字段
        
        /// <summary>
		///     上级网点[亲置子节点路径，树形关系]
		/// </summary>
		public virtual Node Father { get; set; }
        /// <summary>
		///     网点名称
		/// </summary>
		public virtual string Names { get; set; }
		/// <summary>
		///     网点编码
		/// </summary>
		public virtual string Code { get; set; }
        /// <summary>
        ///     网点类别
        /// </summary>
        public virtual string Type { get; set; }
        /// <summary>
        ///     所属服务区域
        /// </summary>
        public virtual string Area { get; set; }
        /// <summary>
        ///     所属省份
        /// </summary>
        public virtual string Province { get; set; }
        /// <summary>
        ///     所属城市
        /// </summary>
        public virtual string City { get; set; }
        /// <summary>
        ///     委托网点
        /// </summary>
        public virtual string ApplyLinkNodeIDs { get; set; }
        /// <summary>
        ///     负责人
        /// </summary>
        public virtual string Leader { get; set; }
		/// <summary>
		///     联系电话
		/// </summary>
		public virtual string LinkTel { get; set; }
		/// <summary>
		///     传真
		/// </summary>
		public virtual string Fax { get; set; }
		/// <summary>
		///     Email
		/// </summary>
		public virtual string Email { get; set; }
		/// <summary>
		///     邮政编码
		/// </summary>
		public virtual string PostCode { get; set; }
		/// <summary>
		///     详细通信地址
		/// </summary>
		public virtual string Address { get; set; }
		/// <summary>
		///     更新人(维护人)
		/// </summary>
		public virtual string UpdateUser { get; set; }
		/// <summary>
		///     更新时间
		/// </summary>
		public virtual DateTime UpdateTime { get; set; }
        /// <summary>
        /// 网点IP地址
        /// </summary>
        public virtual string ServerAddress { get; set; }
        /// <summary>
        /// 报表IP地址
        /// </summary>
        public virtual string ReportServerAddress { get; set; }
        /// <summary>
        /// Apple GSX服务器地址
        /// </summary>
        public virtual string AppleGSXServerAddress { get; set; }
        /// <summary>
        ///     备注
        /// </summary>
        public virtual string Remark { get; set; }
        /// <summary>
        ///     打印终端标识
        /// </summary>
        public virtual string PrintCode { get; set; }
        /// <summary>
        ///     打印终端密钥
        /// </summary>
        public virtual string PrintKey { get; set; }
        /// <summary>
        ///     金蝶系统账号
        /// </summary>
        public virtual string K3AccountNo { get; set; }
        /// <summary>
        /// 经理
        /// </summary>
        public virtual string Manager { get; set; }
        /// <summary>
        /// 是否停用
        /// </summary>
        public virtual bool IsDisable { get; set; }
        /// <summary>
        /// GSX保内查询限制次数
        /// </summary>
        public virtual int GSXQueryLimitedTimes { get; set; }
        /// <summary>
        /// 主管手机号码
        /// </summary>
        public virtual string GSXManagerMobileNo { get; set; }
        /// <summary>
        /// 职位
        /// </summary>
        public virtual string Position { get; set; }
        /// <summary>
        /// 网点服务机型
        /// </summary>
        public virtual string ServiceDeviceType { get; set; }
        /// <summary>
        /// 网点服务时间
        /// </summary>
        public virtual string ServiceTime { get; set; }
        /// <summary>
        /// 前置单号
        /// </summary>
        public virtual string APIPreCode { get; set; }
        /// <summary>
        /// 是否DR网点
        /// </summary>
        public virtual bool IsApplePosition { get; set; }
        /// <summary>
        /// MAC地址组
        /// </summary>
        public virtual string MACAddressGroup { get; set; }
        /// <summary>
        /// 顺丰联系方式
        /// </summary>
        public virtual string SFlinkTel { get; set; }
        /// <summary>
        /// 属于区域
        /// </summary>
        public virtual string OutAreas { get; set; }
        /// <summary>
        /// 公司名称
        /// </summary>
        public virtual string CompanyName { get; set; }
        /// <summary>
        /// G.S.X.名称
        /// </summary>
        public virtual string AppleGSXName { get; set; }
        #endregion
    }
    /// <summary>
    /// 网点销售
    /// </summary>
    public class NodeDealer
    {
        /// <summary>
        /// 主键
        /// </summary>
        public virtual int ID { get; set; }
        /// <summary>
        /// 网点
        /// </summary>
        public virtual Node Node { get; set; }
        /// <summary>
        /// 姓名
        /// </summary>
        public virtual string Names { get; set; }
        /// <summary>
        /// 联系人
        /// </summary>
        public virtual string LinkMan { get; set; }
        /// <summary>
        /// 联系电话
        /// </summary>
        public virtual string LinkTel { get; set; }
        /// <summary>
        /// 地址
        /// </summary>
        public virtual string Address { get; set; }
        /// <summary>
        /// 邮箱
        /// </summary>
        public virtual string Email { get; set; }
        /// <summary>
        /// 停用标记
        /// </summary>
        public virtual bool IsDisable { get; set; }
        /// <summary>
        /// 更新人(维护人)
        /// </summary>
        public virtual string UpdateUser { get; set; }
        /// <summary>
        /// 更新时间
        /// </summary>
        public virtual DateTime UpdateTime { get; set; }
        /// <summary>
        /// 备注字段
        /// </summary>
        public virtual string Note { get; set; }
        /// <summary>
        /// 是否授权
        /// </summary>
        public virtual bool IsEmpower { get; set; }
        /// <summary>
        /// 是否开通机场销售(安心包)
        /// </summary>
        public virtual bool IsOpenAirport { get; set; }
        /// <summary>
        /// 产品流程
        /// </summary>
        public virtual string Channel { get; set; }
    }
}
