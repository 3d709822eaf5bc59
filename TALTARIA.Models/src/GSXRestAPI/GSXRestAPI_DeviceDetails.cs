/*
 * Holds one device's details as flat properties plus four child lists: care contracts, replacement
 * history, customer cases and consumer-law entries. The case and consumer-law classes below each
 * point back to their device, so a detail and those children can form a two-way graph. Nothing in
 * this file sets those back references, so whoever fills the lists must keep both sides
 * consistent. Dates and most codes are kept as strings, so no parsing or format check happens
 * here.
 */
using TALTARIA.Models.BaseData;
using System;
using System.Collections.Generic;

namespace TALTARIA.Models.GSXRestAPI
{
    /// <summary>
	/// 设备详细信息
	/// </summary>
	public class GSXRestAPI_DeviceDetail
    {
        /// <summary>
        /// ID
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// Like every bool in this class it defaults to false, so a record that was never filled in
        /// reads the same as one explicitly set to false.
        /// </summary>
        public bool popMandatory { get; set; }
        /// <summary>
        /// 设备类型
        /// </summary>
        public String DeviceType { get; set; }

        /// <summary>
        /// 配送说明
        /// </summary>
        public String CTODescription { get; set; }

        /// <summary>
        /// The identifier fields are plain strings with no format check, and any of them is null
        /// until assigned.
        /// </summary>
        public String DeviceIdentifiers_meid { get; set; }
        public String DeviceIdentifiers_imei2 { get; set; }
        public String DeviceIdentifiers_serial { get; set; }
        public String DeviceIdentifiers_imei { get; set; }
        public String ConfigCode { get; set; }
        public String ConfigDescription { get; set; }
        /// <summary>
        /// The loaner flag and the loaner status string are independent properties, and nothing
        /// keeps them in agreement.
        /// </summary>
        public Boolean Loaner { get; set; }
        public String LoanerStatus { get; set; }
        public String CtoConfiguration { get; set; }
        public String SoldToName { get; set; }

        /// <summary>
        /// 剩余天数
        /// </summary>
        public String WI_daysRemaining { get; set; }
        /// <summary>
        /// The WI_ properties form one group whose dates, such as purchase and coverage dates, are
        /// strings. Comparing or sorting them needs parsing first, and text order matches date
        /// order only if every value uses the same sortable format.
        /// </summary>
        public String WI_purchaseCountryCode { get; set; }

        /// <summary>
        /// 购买日期
        /// </summary>
        public String WI_purchaseDate { get; set; }
        public String WI_notes { get; set; }
        /// <summary>
        /// The labour, parts, onsite and limited coverage flags are separate booleans, so any
        /// combination of them can be set.
        /// </summary>
        public Boolean WI_laborCovered { get; set; }
        public String WI_contractCoverageEndDate { get; set; }

        /// <summary>
        ///合同类型
        /// </summary>
        public String WI_contractType { get; set; }

        /// <summary>
        /// 上门开始时间
        /// </summary>
        public String WI_onsiteStartDate { get; set; }

        /// <summary>
        /// 保内
        /// </summary>
        public String WI_warrantyStatusCode { get; set; }

        /// <summary>
        /// 保修结束日期
        /// </summary>
        public String WI_coverageEndDate { get; set; }
        public Boolean WI_personalized { get; set; }

        /// <summary>
        /// 保修开始日期
        /// </summary>
        public String WI_coverageStartDate { get; set; }
        public Boolean WI_limitedWarranty { get; set; }
        public Boolean WI_onsiteCoverage { get; set; }

        /// <summary>
        /// 设备注册时间
        /// </summary>
        public String WI_registrationDate { get; set; }
        public String WI_contractCoverageStartDate { get; set; }
        public String WI_warrantyStatusDescription { get; set; }
        public String WI_AvailabilityIndicator { get; set; }

        /// <summary>
        /// 上门结束日期
        /// </summary>
        public String WI_onsiteEndDate { get; set; }
        public String WI_purchaseCountry { get; set; }
        public Boolean WI_partCovered { get; set; }
        /// <summary>
        /// Separate from WI_personalized; the two are not linked, so setting one leaves the other
        /// unchanged.
        /// </summary>
        public Boolean Personalized { get; set; }
        public String ProductLine { get; set; }
        /// <summary>
        /// The AD_ group is plain strings apart from the AD_unlocked flag, and its dates are text
        /// like the WI_ dates.
        /// </summary>
        public String AD_iccId2 { get; set; }
        public String AD_nextTetherPolicyDetails { get; set; }
        public String AD_carrier2Name { get; set; }
        public String AD_lastUnbrickOsBuild { get; set; }
        public String AD_appliedActivationDetails { get; set; }
        public String AD_lastRestoreDate { get; set; }
        public String AD_initialActivationPolicyID { get; set; }
        public String AD_unlockDate { get; set; }
        /// <summary>
        /// Independent of AD_unlockDate, so a true flag with an empty date, or the reverse, is not
        /// prevented.
        /// </summary>
        public Boolean AD_unlocked { get; set; }
        public String AD_appliedActivationPolicyID { get; set; }
        public String AD_iccId { get; set; }
        public String AD_productVersion { get; set; }
        public String AD_macAddress { get; set; }
        public String AD_carrierName { get; set; }
        public String AD_nextTetherPolicyID { get; set; }
        public String AD_initActivationPolicyDetails { get; set; }
        public String AD_firstActivationDate { get; set; }
        public String AD_csncsn2eId { get; set; }
        public String AD_productDescription { get; set; }
        /// <summary>
        /// A single string rather than a list.
        /// </summary>
        public String messages { get; set; }
        public String Unit_id { get; set; }

        /// <summary>
        /// 工单类型
        /// 
        /// EXP
        /// NEW
        /// ADV
        /// STD
        /// </summary>
        public String SlaGroup { get; set; }
        /// <summary>
        /// Separate from AD_productDescription; the two hold values independently.
        /// </summary>
        public String ProductDescription { get; set; }
        public String LoanerStatusDescription { get; set; }

        /// <summary>
        /// UpdateTime is a non-nullable DateTime, so an unset value reads as DateTime.MinValue
        /// rather than null, while UpdateUser stays null until assigned.
        /// </summary>
        public string UpdateUser { get; set; }
        public DateTime UpdateTime { get; set; }

        /// <summary>
        /// 维修保修状况
        /// </summary>
        public IList<GSXRestAPI_CareContract> CareContracts
        {
            // The setter stores the given list reference as is, so later changes made through the
            // caller's reference show up here. Assigning null replaces the empty default with
            // null. The other three list properties behave the same way.
            set
            {
                _CareContracts = value;
            }
            get
            {
                return _CareContracts;
            }
        }

        /// <summary>
        /// 历史换机状况
        /// </summary>
        public IList<GSXRestAPI_ReplacementHistory> ReplacementHistorys
        {
            set
            {
                _ReplacementHistorys = value;
            }
            get
            {
                return _ReplacementHistorys;
            }
        }

        /// <summary>
        /// 客户案例
        /// </summary>
        public IList<GSXRestAPI_DeviceCaseDetail> DeviceCaseDetail
        {
            set
            {
                _DeviceCaseDetail = value;
            }
            get
            {
                return _DeviceCaseDetail;
            }
        }

        /// <summary>
        /// 媒体验证内容
        /// </summary>
        public IList<GSXRestAPI_DeviceConsumerLaws> DeviceConsumerLaws
        {
            set
            {
                _DeviceConsumerLaws = value;
            }
            get
            {
                return _DeviceConsumerLaws;
            }
        }

        /// <summary>
        /// Each backing list starts as an empty List, so a newly built detail exposes empty
        /// collections rather than null until a setter replaces them.
        /// </summary>
        IList<GSXRestAPI_CareContract> _CareContracts = new List<GSXRestAPI_CareContract>();
        IList<GSXRestAPI_ReplacementHistory> _ReplacementHistorys = new List<GSXRestAPI_ReplacementHistory>();
        IList<GSXRestAPI_DeviceCaseDetail> _DeviceCaseDetail = new List<GSXRestAPI_DeviceCaseDetail>();
        IList<GSXRestAPI_DeviceConsumerLaws> _DeviceConsumerLaws = new List<GSXRestAPI_DeviceConsumerLaws>();
    }

    /// <summary>
	/// 设备客户案例详细信息
	/// </summary>
	public class GSXRestAPI_DeviceCaseDetail
    {
        /// <summary>
        /// ID
        /// </summary>
        public int ID { get; set; }

        /// <summary>
		/// 设备
		/// </summary>
		public GSXRestAPI_DeviceDetail GSXRestAPI_DeviceDetail { get; set; }

        /// <summary>
        /// 摘要
        /// </summary>
        public string Summary { get; set; }

        /// <summary>
        /// 客户案例ID
        /// </summary>
        public string CaseId { get; set; }

        /// <summary>
        /// 客户案例建立时间
        /// </summary>
        public string CreatedDateTime { get; set; }
    }

    /// <summary>
	/// 设备媒体验证详细信息
	/// </summary>
	public class GSXRestAPI_DeviceConsumerLaws
    {
        /// <summary>
        /// ID
        /// </summary>
        public int ID { get; set; }

        /// <summary>
		/// 设备
		/// </summary>
		public GSXRestAPI_DeviceDetail GSXRestAPI_DeviceDetail { get; set; }

        /// <summary>
        /// 负责媒体验证类别的保修服务提供
        /// </summary>
        public string ServiceType { get; set; }

        /// <summary>
        /// 该媒体验证是否需要使用客户POP
        /// </summary>
        public bool PopRequired { get; set; }

        /// <summary>
        /// 可为媒体验证需换出的配件类型
        /// </summary>
        public string AllowedPartType { get; set; }
    }
}
