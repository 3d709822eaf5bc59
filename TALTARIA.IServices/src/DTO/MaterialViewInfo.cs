/*
 * Carries one flattened material request line as plain serializable properties with no logic: the
 * request and its accept record, the requested product, its issue state and its return state.
 * Every value is exactly what the code that fills it sets, and nothing here derives one field from
 * another.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// 配件申请明细记录
    /// </summary>
    [Serializable]
    [DataContract]
    public class MaterialViewInfo
    {
        /// <summary>
        /// Row identifier. NodeID and AcceptID below link the line to its node and accept record by
        /// ID, and NodeNames carries the node's name alongside as text.
        /// </summary>
        [DataMember]
        public int ID { get; set; }
        [DataMember]
        public int NodeID { get; set; }
        [DataMember]
        public int AcceptID { get; set; }
        [DataMember]
        public string NodeNames { get; set; }
        [DataMember]
        public string RequestNo { get; set; }
        [DataMember]
        public string RequestType { get; set; }
        [DataMember]
        public string Proposer { get; set; }
        [DataMember]
        public string AcceptSerialNo { get; set; }
        [DataMember]
        public string AcceptIMEI { get; set; }
        [DataMember]
        public string AcceptMSN { get; set; }
        [DataMember]
        public string AcceptProductNames { get; set; }
        [DataMember]
        public string AcceptPressNo { get; set; }
        /// <summary>
        /// DepotID and DepotNames are separate fields, and nothing here keeps the name matching the
        /// ID.
        /// </summary>
        [DataMember]
        public int DepotID { get; set; }
        [DataMember]
        public string DepotNames { get; set; }
        [DataMember]
        public int ProductID { get; set; }
        [DataMember]
        public string ProductNames { get; set; }
        [DataMember]
        public string ProductCode { get; set; }
        [DataMember]
        public string ProductType { get; set; }
        [DataMember]
        public string IMEI { get; set; }
        [DataMember]
        public string MSN { get; set; }
        /// <summary>
        /// ReserveNum, TakeNum and ReturnNum are independent counts, and no rule here ties them
        /// together or keeps them non-negative.
        /// </summary>
        [DataMember]
        public int ReserveNum { get; set; }
        [DataMember]
        public int TakeNum { get; set; }
        [DataMember]
        public int ReturnNum { get; set; }
        [DataMember]
        public bool IsSendOut { get; set; }
        [DataMember]
        public string SerialNo { get; set; }
        /// <summary>
        /// DateTime cannot be null, so a line that was never sent holds whatever the filler left
        /// here, which is DateTime.MinValue if it was never assigned.
        /// </summary>
        [DataMember]
        public DateTime SendTime { get; set; }
        [DataMember]
        public string Sender { get; set; }
        [DataMember]
        public bool IsReturn { get; set; }
        [DataMember]
        public string ReturnNo { get; set; }
        /// <summary>
        /// returnDepotNames and returnDepotID start lowercase. DataContract serializes members
        /// under their property names, so this spelling is part of the wire format.
        /// </summary>
        [DataMember]
        public string returnDepotNames { get; set; }
        [DataMember]
        public int returnDepotID { get; set; }
        [DataMember]
        public string ReturnProperty { get; set; }
        [DataMember]
        public string ReturnConfirmer { get; set; }
        [DataMember]
        public DateTime ReturnConfirmTime { get; set; }
        [DataMember]
        public string ReturnIMEI { get; set; }
        [DataMember]
        public string ReturnMSN { get; set; }
        /// <summary>
        /// TotalPrice is not computed here from the counts; it holds only what was set.
        /// </summary>
        [DataMember]
        public decimal TotalPrice { get; set; }
        [DataMember]
        public string Remark { get; set; }
        [DataMember]
        public bool HasIMEI { get; set; }
        [DataMember]
        public string LastSendIMEI { get; set; }
        [DataMember]
        public string LastSendMSN { get; set; }
    }
}
