/*
 * Carries one transfer trace row for an accept record at a node, made of four stock movements:
 * From outbound, To inbound, To outbound and From inbound. Each movement has a serial number, an
 * approval time, and sender and receiver names. Every time is a non-nullable DateTime, so a
 * movement with no time assigned still serializes as DateTime.MinValue.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    [DataContract]
    [Serializable]
    public class AcceptTransferTraceViewInfo
    {
        [DataMember]
        public int ID { get; set; }

        [DataMember]
        public int AcceptId { get; set; }

        [DataMember]
        public int NodeId { get; set; }

        [DataMember]
        public string FromOutstockSerialNo { get; set; }

        [DataMember]
        public DateTime FromOutstockApproveTime { get; set; }

        [DataMember]
        public string FromOutSenderNames { get; set; }

        [DataMember]
        public string FromOutReceiverNames { get; set; }

        [DataMember]
        public string ToInstockSerialNo { get; set; }

        [DataMember]
        public DateTime ToInstockApproveTime { get; set; }

        [DataMember]
        public string ToInSenderNames { get; set; }

        [DataMember]
        public string ToInReceiverNames { get; set; }

        [DataMember]
        public string ToOutstockSerialNo { get; set; }

        [DataMember]
        public DateTime ToOutstockApproveTime { get; set; }

        [DataMember]
        public string ToOutSenderNames { get; set; }

        [DataMember]
        public string ToOutReceiverNames { get; set; }

        /// <summary>
        /// The contract member name follows the property name exactly, including the lowercase
        /// "no", so renaming it changes the serialized name.
        /// </summary>
        [DataMember]
        public string FromInstockSerialno { get; set; }

        [DataMember]
        public DateTime FromInstockApproveTime { get; set; }

        [DataMember]
        public string FromInSenderNames { get; set; }

        [DataMember]
        public string FromInReceiverNames { get; set; }
    }
}
