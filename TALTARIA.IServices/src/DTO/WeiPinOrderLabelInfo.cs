/*
 * Holds the label data for one box of an order: order and waybill numbers, carrier code, box_no
 * out of total_package boxes, and the label content as a string. The members are public fields
 * rather than properties; [DataMember] serializes fields the same way.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    [DataContract]
    [System.Serializable]
    public class WeiPinOrderLabelInfo
    {
        [DataMember]
        public string order_sn;

        [DataMember]
        public string transport_no;

        [DataMember]
        public string carrier_code;

        [DataMember]
        public int box_no;

        [DataMember]
        public int total_package;

        [DataMember]
        public string order_label;
    }
}
