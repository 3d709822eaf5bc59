/*
 * Extends AcceptInfo with the extra text a printed acceptance form needs: contact phone and
 * address for three nodes, loan device details, used products, fault codes and seven fixed slots
 * of item data. Each slot n is spread over ptItemn, ptItemNamen, ptItemNumn and ptItemPricen, all
 * strings, so quantities and prices arrive already formatted as text. Because this is a data
 * contract subclass, the [DataMember] members of AcceptInfo are serialized together with these.
 */
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    [DataContract]
    [System.Serializable]
    public class AcceptPrintInfo : AcceptInfo
    {
        /// <summary>
        /// NodeLinkTel and NodeAddress form a phone and address pair; OutSendNode* and Up* below
        /// repeat the same pair for two other nodes.
        /// </summary>
        [DataMember]
        public string NodeLinkTel
        {
            get; set;
        }

        [DataMember]
        public string NodeAddress
        {
            get; set;
        }

        [DataMember]
        public string OutSendNodeLinkTel
        {
            get; set;
        }

        [DataMember]
        public string OutSendNodeAddress
        {
            get; set;
        }

        /// <summary>
        /// The Loan* group holds family, IMEI, MSN and LoanTotal; LoanTotal is the only member of
        /// this class that is not a string.
        /// </summary>
        [DataMember]
        public string LoanProductFamily
        {
            get; set;
        }

        [DataMember]
        public string LoanIMEI
        {
            get; set;
        }

        [DataMember]
        public string LoanMSN
        {
            get; set;
        }

        [DataMember]
        public decimal LoanTotal
        {
            get; set;
        }

        /// <summary>
        /// UseProductNames and UseProductCodes are single strings, so a list of several products
        /// has to travel as one joined value in each.
        /// </summary>
        [DataMember]
        public string UseProductNames
        {
            get; set;
        }

        [DataMember]
        public string UseProductCodes
        {
            get; set;
        }

        [DataMember]
        public string FaultCodes
        {
            get; set;
        }

        [DataMember]
        public string AppleMSN
        {
            get; set;
        }

        [DataMember]
        public string AppleNewMSN
        {
            get; set;
        }

        [DataMember]
        public string AppleTechID
        {
            get; set;
        }

        /// <summary>
        /// These two members start lowercase; a DataMember without a Name takes the property name,
        /// so that casing is part of the wire format.
        /// </summary>
        [DataMember]
        public string nodeBrandNames
        {
            get; set;
        }

        [DataMember]
        public string nodeBrandCode
        {
            get; set;
        }

        [DataMember]
        public string RepairNote //维修描述
        {
            get; set;
        }

        [DataMember]
        public string UpNodeNames
        {
            get; set;
        }

        [DataMember]
        public string UpAddress
        {
            get; set;
        }

        [DataMember]
        public string UpLinkTel
        {
            get; set;
        }

        [DataMember]
        public string ComponentIssue
        {
            get; set;
        }

        /// <summary>
        /// Slot 1 of 7. A form with three items fills slots 1 to 3 and leaves slots 4 to 7 null.
        /// More than seven items would need new members, because there is no collection here.
        /// </summary>
        [DataMember]
        public string ptItem1
        {
            get; set;
        }

        [DataMember]
        public string ptItemName1
        {
            get; set;
        }

        [DataMember]
        public string ptItemNum1
        {
            get; set;
        }

        /// <summary>
        /// The price is a string, so a value such as "12.50" prints exactly as stored, and no
        /// decimal arithmetic is done on it here.
        /// </summary>
        [DataMember]
        public string ptItemPrice1
        {
            get; set;
        }

        [DataMember]
        public string ptItem2
        {
            get; set;
        }

        [DataMember]
        public string ptItemName2
        {
            get; set;
        }

        [DataMember]
        public string ptItemNum2
        {
            get; set;
        }

        [DataMember]
        public string ptItemPrice2
        {
            get; set;
        }

        [DataMember]
        public string ptItem3
        {
            get; set;
        }

        [DataMember]
        public string ptItemName3
        {
            get; set;
        }

        [DataMember]
        public string ptItemNum3
        {
            get; set;
        }

        [DataMember]
        public string ptItemPrice3
        {
            get; set;
        }

        [DataMember]
        public string ptItem4
        {
            get; set;
        }

        [DataMember]
        public string ptItemName4
        {
            get; set;
        }

        [DataMember]
        public string ptItemNum4
        {
            get; set;
        }

        [DataMember]
        public string ptItemPrice4
        {
            get; set;
        }

        [DataMember]
        public string ptItem5
        {
            get; set;
        }

        [DataMember]
        public string ptItemName5
        {
            get; set;
        }

        [DataMember]
        public string ptItemNum5
        {
            get; set;
        }

        [DataMember]
        public string ptItemPrice5
        {
            get; set;
        }

        [DataMember]
        public string ptItem6
        {
            get; set;
        }

        [DataMember]
        public string ptItemName6
        {
            get; set;
        }

        [DataMember]
        public string ptItemNum6
        {
            get; set;
        }

        [DataMember]
        public string ptItemPrice6
        {
            get; set;
        }

        [DataMember]
        public string ptItem7
        {
            get; set;
        }

        [DataMember]
        public string ptItemName7
        {
            get; set;
        }

        [DataMember]
        public string ptItemNum7
        {
            get; set;
        }

        /// <summary>
        /// Slot 7 is the last; there is no eighth set.
        /// </summary>
        [DataMember]
        public string ptItemPrice7
        {
            get; set;
        }
    }
}
