using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.AppleGSX
{
    /// <summary>
    /// Warranty and coverage status for one device. Every value is kept as a string exactly as
    /// returned.
    /// </summary>
    [Serializable]
    [DataContract]
    public class iphoneWarrantyStatusInfo
    {
        /// <summary>
        /// A text flag. Do not assume any particular true/false spelling.
        /// </summary>
        [DataMember]
        public string acPlusFlag { get; set; }
        /// <summary>
        /// Repair strategies offered for this unit. It may be null.
        /// </summary>
        [DataMember]
        public IList<availableRepairStrategies> availableRepairStrategies { get; set; }
        /// <summary>
        /// 激活锁状态:ON/OFF
        /// </summary>
        [DataMember]
        public string activationLockStatus { get; set; }
        /// <summary>
        /// 机器型号描述
        /// </summary>
        [DataMember]
        public string configDescription { get; set; }
        /// <summary>
        /// 消费者法律信息
        /// </summary>
        [DataMember]
        public string consumerLawInfo { get; set; }
        /// <summary>
        /// 合同保修结束时间
        /// </summary>
        [DataMember]
        public string contractCoverageEndDate { get; set; }
        /// <summary>
        /// 合同保修开始时间
        /// </summary>
        [DataMember]
        public string contractCoverageStartDate { get; set; }
        /// <summary>
        /// AC+ 合同类型
        /// </summary>
        [DataMember]
        public string contractType { get; set; }
        /// <summary>
        /// 过保日期
        /// </summary>
        [DataMember]
        public string coverageEndDate { get; set; }
        /// <summary>
        /// 开始保修日期
        /// </summary>
        [DataMember]
        public string converageStartDate { get; set; }
        /// <summary>
        /// 保修状态码
        /// </summary>
        [DataMember]
        public string csCode { get; set; }
        /// <summary>
        /// 保修状态备注
        /// </summary>
        [DataMember]
        public string csNote { get; set; }
        /// <summary>
       /// 保修类型编码
        /// </summary>
        [DataMember]
        public string csType { get; set; }
        /// <summary>
        /// 剩余天数
        /// </summary>
        [DataMember]
        public string daysRemaining { get; set; }
        /// <summary>
        /// The member name is the wire name and must stay as written.
        /// </summary>
        [DataMember]
        public string ecorathFalg { get; set; }
        /// <summary>
        /// 估计购买日期
        /// </summary>
        [DataMember]
        public string estimatedPurchaseDate { get; set; }
        /// <summary>
        /// 图解浏览链接
        /// </summary>
        [DataMember]
        public string explodedViewURL { get; set; }
        /// <summary>
        /// 整机维修信息
        /// </summary>
        [DataMember]
        public string globalWarranty { get; set; }
        /// <summary>
        /// 图片链接
        /// </summary>
        [DataMember]
        public string imageURL { get; set; }
        /// <summary>
        /// IMEI 号
        /// </summary>
        [DataMember]
        public string imeiNumber { get; set; }
        /// <summary>
        /// 是否租借机（Y/N）
        /// </summary>
        [DataMember]
        public string isLoaner { get; set; }
        /// <summary>
        /// 是否已经个性化(Y/N)
        /// </summary>
        [DataMember]
        public string isPersonalized { get; set; }
        /// <summary>
        /// 保修类型:人工服务（TRUE/FALSE）
        /// </summary>
        [DataMember]
        public string laborCovered { get; set; }
        /// <summary>
        /// 是否为有限保修服务：N/Y
        /// </summary>
        [DataMember]
        public string limitedWarranty { get; set; }
        /// <summary>
        /// Repair Procedure链接
        /// </summary>
        [DataMember]
        public string manualURL { get; set; }
        /// <summary>
        /// 提示信息
        /// </summary>
        [DataMember]
        public string messages { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        public string notes { get; set; }
        /// <summary>
        /// 保修结束时间
        /// </summary>
        [DataMember]
        public string onsiteEndDate { get; set; }
        /// <summary>
        /// 保修开始时间
        /// </summary>
        [DataMember]
        public string onsiteStartDate { get; set; }
        /// <summary>
        /// 保修类型：part服务（TRUE/FALSE）
        /// </summary>
        [DataMember]
        public string partCovered { get; set; }
        /// <summary>
        /// A plain array, not IList like the other collections. It holds per-part coverage.
        /// </summary>
        [DataMember]
        public extendedUnitPart[] parts { get; set; }
        /// <summary>
        /// Text flag as returned.
        /// </summary>
        [DataMember]
        public string powerTrainFlag { get; set; }
        /// <summary>
        /// 产品描述
        /// </summary>
        [DataMember]
        public string productDescription { get; set; }
        /// <summary>
        /// 购买国家
        /// </summary>
        [DataMember]
        public string purchaseCountry { get; set; }
        /// <summary>
        /// 有效保修期
        /// </summary>
        [DataMember]
        public string registrationDate { get; set; }
        /// <summary>
        /// 序列号
        /// </summary>
        [DataMember]
        public string serialNumber { get; set; }
        /// <summary>
        /// SLA编号：EX319
        /// </summary>
        [DataMember]
        public string slaGroupDescription { get; set; }
        /// <summary>
        /// 购机发票名称
        /// </summary>
        [DataMember]
        public string soldToName { get; set; }
        /// <summary>
        /// AC+ 合同状态
        /// </summary>
        [DataMember]
        public string status { get; set; }
        /// <summary>
        /// 是否 TriCare
        /// </summary>
        [DataMember]
        public string triCareFlag { get; set; }
        /// <summary>
        /// 保修参考号
        /// </summary>
        [DataMember]
        public string warrantyReferenceNo { get; set; }
        /// <summary>
        /// 保修状态
        /// </summary>
        [DataMember]
        public string warrantyStatus { get; set; }
        /// <summary>
        /// 约书类型
        /// </summary>
        [DataMember]
        public string appleCareContract { get; set; }
        /// <summary>
        /// A nested object. It is null when no activation details come back.
        /// </summary>
        [DataMember]
        public activationDetailsInfo activationDetailsInfo { get; set; }
    }
}
