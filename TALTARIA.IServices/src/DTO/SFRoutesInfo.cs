/*
 * Holds one routing event of a shipment, linked to an acceptance through AcceptID. It records the
 * mail number, where and when the event was accepted, a remark, an operation code, and two levels
 * of status given as code and name pairs. The lowercase member names pass unchanged as data member
 * names.
 */
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    [DataContract]
    [System.Serializable]
    public class SFRoutesInfo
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
        public string mailNo
        {
            get;
            set;
        }

        [DataMember]
        public string acceptAddress
        {
            get;
            set;
        }

        /// <summary>
        /// The first* and secondary* members are not declared next to each other.
        /// DataContractSerializer orders members alphabetically unless Order is set, so declaration
        /// order does not affect the wire form.
        /// </summary>
        [DataMember]
        public string firstStatusCode
        {
            get;
            set;
        }

        [DataMember]
        public string secondaryStatusName
        {
            get;
            set;
        }

        /// <summary>
        /// A non-nullable DateTime, so an event without a time reads DateTime.MinValue.
        /// </summary>
        [DataMember]
        public System.DateTime acceptTime
        {
            get;
            set;
        }

        [DataMember]
        public string remark
        {
            get;
            set;
        }

        [DataMember]
        public string opCode
        {
            get;
            set;
        }

        [DataMember]
        public string secondaryStatusCode
        {
            get;
            set;
        }

        [DataMember]
        public string firstStatusName
        {
            get;
            set;
        }
    }
}
