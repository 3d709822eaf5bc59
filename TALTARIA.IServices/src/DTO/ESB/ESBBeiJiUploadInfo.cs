/*
 * Data contract for one BeiJi upload row: an ID and TransactionID, item fields all kept as
 * strings, then upload time, response flag and error text.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.ESB
{
    [Serializable]
    [DataContract]
    public class ESBBeiJiUploadInfo
    {
        [DataMember]
        public Int32 ID { get; set; }
        [DataMember]
        public String TransactionID { get; set; }
        /// <summary>
        /// DataMember sets no Name, so these lower-case property names are the serialized member
        /// names, and renaming one changes the contract.
        /// </summary>
        [DataMember]
        public String maintainId { get; set; }
        [DataMember]
        public String mobileType { get; set; }
        [DataMember]
        public String mobileColor { get; set; }
        /// <summary>
        /// Both quantity and payPrice are strings, so the contract does no numeric checking.
        /// </summary>
        [DataMember]
        public String quantity { get; set; }
        [DataMember]
        public String payPrice { get; set; }
        [DataMember]
        public String remark { get; set; }
        [DataMember]
        public String meid { get; set; }
        [DataMember]
        public String equity { get; set; }
        [DataMember]
        public String isGood { get; set; }
        [DataMember]
        public String inOutKind { get; set; }
        [DataMember]
        public DateTime UploadTime { get; set; }
        [DataMember]
        public Boolean ResponseType { get; set; }
        [DataMember]
        public String ErrorMessage { get; set; }
    }
}
