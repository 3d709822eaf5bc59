/*
 * Data contract for one BeiPin upload row, with the same ID, TransactionID, maintainId and
 * trailing upload-result fields as ESBBeiJiUploadInfo, but spareName, spareStatus and other string
 * columns in between.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.ESB
{
    [Serializable]
    [DataContract]
    public class ESBBeiPinUploadInfo
    {
        [DataMember]
        public Int32 ID { get; set; }
        [DataMember]
        public String TransactionID { get; set; }
        [DataMember]
        public String maintainId { get; set; }
        [DataMember]
        public String type { get; set; }
        /// <summary>
        /// ESBBeiPinID is a string and is separate from the Int32 ID above.
        /// </summary>
        [DataMember]
        public String ESBBeiPinID { get; set; }
        [DataMember]
        public String spareName { get; set; }
        [DataMember]
        public String brand { get; set; }
        [DataMember]
        public String mobileType { get; set; }
        [DataMember]
        public String mobileColor { get; set; }
        [DataMember]
        public String quantity { get; set; }
        /// <summary>
        /// The color member sits beside mobileColor; both are plain strings, and nothing here
        /// relates them.
        /// </summary>
        [DataMember]
        public String color { get; set; }
        [DataMember]
        public String spareStatus { get; set; }
        [DataMember]
        public String meid { get; set; }
        [DataMember]
        public DateTime UploadTime { get; set; }
        [DataMember]
        public Boolean ResponseType { get; set; }
        [DataMember]
        public String ErrorMessage { get; set; }
    }
}
