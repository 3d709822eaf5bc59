/*
 * Bundles one accept record with the lookup lists and login context needed to show or edit it. It
 * holds the AcceptInfo and StatementInfo, typed option collections such as brands, product types,
 * engineers, detection states and materials, plain string arrays of choice values, Apple, GSX and
 * transfer-trace details, and the current login node and user. It has no logic, and each
 * [DataMember] stays null, 0 or false until a caller fills it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TALTARIA.IServices.DTO.Business;


namespace TALTARIA.IServices.DTO
{
    [Serializable]
    [DataContract]
    public class AcceptPackInfo
    {
        [DataMember]
        public AcceptInfo AcceptInfo { get; set; }

        [DataMember]
        public StatementInfo StatementInfo { get; set; }

        /// <summary>
        /// The collections are declared as IEnumerable, so through these properties they can only
        /// be enumerated, not indexed or changed. Readers should not assume list behaviour.
        /// </summary>
        [DataMember]
        public IEnumerable<BrandInfo> BrandInfos { get; set; }

        [DataMember]
        public IEnumerable<ProductTypeInfo> ProductTypeInfos { get; set; }

        /// <summary>
        /// ProductFamilyInfos is a plain IList of strings, unlike the typed IEnumerable collections
        /// around it.
        /// </summary>
        [DataMember]
        public IList<string> ProductFamilyInfos { get; set; }

        [DataMember]
        public IEnumerable<ProductInfo> ProductInfos { get; set; }

        [DataMember]
        public IEnumerable<EmployeeInfo> EngineerInfos { get; set; }

        [DataMember]
        public IEnumerable<DetectStateInfo> DetectStateInfos { get; set; }

        [DataMember]
        public IEnumerable<ServiceTypeInfo> ServiceTypeInfos { get; set; }

        [DataMember]
        public IEnumerable<NodeDealerInfo> NodeDealerInfos { get; set; }

        [DataMember]
        public IEnumerable<MaterialInfo> MaterialInfos { get; set; }

        [DataMember]
        public IEnumerable<ValueAddedItemInfo> ValueAddedItemInfos { get; set; }

        [DataMember]
        public IEnumerable<GSXRepairPartInfo> GSXRepairPartInfos { get; set; }

        [DataMember]
        public IEnumerable<ProcessDetailInfo> ProcessDetailInfos { get; set; }

        [DataMember]
        public IEnumerable<FaultDetailInfo> FaultDetailInfos { get; set; }

        [DataMember]
        public IEnumerable<RepairComponentIssueDetailInfo> RepairComponentIssueDetailInfos { get; set; }

        [DataMember]
        public String[] AcceptTypes { get; set; }

        [DataMember]
        public String[] CustomerTypes { get; set; }

        [DataMember]
        public String[] ProcessModes { get; set; }

        [DataMember]
        public String[] ClientAppraises { get; set; }

        [DataMember]
        public String[] MaterielProperties { get; set; } // "物料属性"

        [DataMember]
        public String[] Communications { get; set; }

        /// <summary>
        /// MaxPrintTimes is an int while AcceptInfo.PrintTimes is a short, so comparing the two
        /// widens the short without loss.
        /// </summary>
        [DataMember]
        public int MaxPrintTimes { get; set; }

        /// <summary>
        /// Members with a leading underscore keep that name on the wire, because no DataMember Name
        /// overrides it.
        /// </summary>
        [DataMember]
        public AcceptTransferTraceViewInfo _AcceptTransferTraceViewInfo { get; set; }

        [DataMember]
        public AppleRepairPackInfo _AppleRepairPackInfo { get; set; }

        [DataMember]
        public GSXRestAPI.GSXRestAPI_DeviceDetailInfo _DeviceDetailInfo { get; set; }

        [DataMember]
        public GSXRestAPI.GSXRestAPI_RepairDetailReponseInfo _RepairDetailReponseInfo { get; set; }


        [DataMember]
        public ForWardInfo _ForWardInfo { get; set; }

        [DataMember]
        public String loginNodeNames { get; set; }

        [DataMember]
        public String loginNodeCode { get; set; }

        [DataMember]
        public String loginUserNames { get; set; }

        [DataMember]
        public int loginNodeID { get; set; }

        [DataMember]
        public bool beRTS { get; set; }//是否RTS
    }
}
