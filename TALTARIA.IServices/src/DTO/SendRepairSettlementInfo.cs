/*
 * Holds one settlement record for an acceptance: the customer and its province, the ASP node, the
 * product and its MSN, the settlement interval and amounts, and the material lists. It also
 * records three steps (approval, confirmation and settlement), each with an operator and a time.
 * BeSettlement and CancelCheckAccept are plain flags. All three step times are non-nullable
 * DateTime values.
 */
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    [DataContract]
    [System.Serializable]
    public class SendRepairSettlementInfo
    {

        [DataMember]
        public int ID
        {
            get;
            set;
        }

        [DataMember]
        public int AcceptID
        {
            get;
            set;
        }

        [DataMember]
        public string CustomerType
        {
            get;
            set;
        }

        [DataMember]
        public string RepairType
        {
            get;
            set;
        }

        [DataMember]
        public int CustomerID
        {
            get;
            set;
        }

        [DataMember]
        public string CustomerNames
        {
            get;
            set;
        }

        [DataMember]
        public string CustomerCode
        {
            get;
            set;
        }

        [DataMember]
        public string CustomerProvince
        {
            get;
            set;
        }

        /// <summary>
        /// A plain bool, so an unset value reads false.
        /// </summary>
        [DataMember]
        public bool ARPISInProvince
        {
            get;
            set;
        }

        [DataMember]
        public int ASPNodeID
        {
            get;
            set;
        }

        [DataMember]
        public string ASPNodeNames
        {
            get;
            set;
        }

        [DataMember]
        public string ClientName
        {
            get;
            set;
        }

        [DataMember]
        public string ProductType
        {
            get;
            set;
        }

        [DataMember]
        public string ProductFamily
        {
            get;
            set;
        }

        [DataMember]
        public string MSN
        {
            get;
            set;
        }

        [DataMember]
        public System.DateTime CreateTime
        {
            get;
            set;
        }

        [DataMember]
        public string SettlementInterval
        {
            get;
            set;
        }

        /// <summary>
        /// SettlementAmount and MarginAmount are separate decimals, and nothing here derives one
        /// from the other.
        /// </summary>
        [DataMember]
        public decimal SettlementAmount
        {
            get;
            set;
        }

        [DataMember]
        public decimal MarginAmount
        {
            get;
            set;
        }

        /// <summary>
        /// MaterialCodes and MaterialNames are single strings, so a set of materials travels as one
        /// joined value in each.
        /// </summary>
        [DataMember]
        public string MaterialCodes
        {
            get;
            set;
        }

        [DataMember]
        public string MaterialNames
        {
            get;
            set;
        }

        [DataMember]
        public string CurrentStateProgress
        {
            get;
            set;
        }

        [DataMember]
        public bool BeSettlement
        {
            get;
            set;
        }

        /// <summary>
        /// The approve, confirm and settlement steps each pair an operator string with a DateTime.
        /// Any time left unset holds DateTime.MinValue.
        /// </summary>
        [DataMember]
        public string Approver
        {
            get;
            set;
        }

        [DataMember]
        public System.DateTime ApproveTime
        {
            get;
            set;
        }

        [DataMember]
        public string ConfirmOperator
        {
            get;
            set;
        }

        [DataMember]
        public System.DateTime ConfirmTime
        {
            get;
            set;
        }

        [DataMember]
        public string SettlementOperator
        {
            get;
            set;
        }

        [DataMember]
        public System.DateTime SettlementTime
        {
            get;
            set;
        }

        [DataMember]
        public string KingdeeSerialNo
        {
            get;
            set;
        }

        [DataMember]
        public bool CancelCheckAccept
        {
            get;
            set;
        }
    }
}
