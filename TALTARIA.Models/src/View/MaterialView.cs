/*
 * Read-only projection of a material request row, holding the request, its linked accept, depot
 * and product, and issue and return details. All setters are private, so ordinary code outside the
 * class can only read these values.
 */
using System;

namespace TALTARIA.Models.View
{
    public class MaterialView
    {
        public int ID { get; private set; }
        public int NodeID { get; private set; }
        public string NodeNames { get; private set; }
        public string RequestNo { get; private set; }
        public string RequestType { get; private set; }
        public string Proposer { get; private set; }
        public int AcceptID { get; private set; }
        /// <summary>
        /// The Accept-prefixed members are kept apart from the unprefixed ProductNames, IMEI and
        /// MSN further down, so mapping code must not mix the two sets.
        /// </summary>
        public string AcceptDetectStateType { get; private set; }
        public string AcceptSerialNo { get; private set; }
        public string AcceptIMEI { get; private set; }
        public string AcceptMSN { get; private set; }
        public string AcceptProductNames { get; private set; }
        public string AcceptPressNo { get; private set; }
        public int DepotID { get; private set; }
        public string DepotNames { get; private set; }
        public int ProductID { get; private set; }
        public string ProductNames { get; private set; }
        public string ProductCode { get; private set; }
        public string ProductType { get; private set; }
        public string IMEI { get; private set; }
        public string MSN { get; private set; }
        /// <summary>
        /// ReserveNum, TakeNum and ReturnNum are three independent integers; nothing in this class
        /// ties TakeNum or ReturnNum to ReserveNum.
        /// </summary>
        public int ReserveNum { get; private set; }
        public int TakeNum { get; private set; }
        public int ReturnNum { get; private set; }
        public bool IsSendOut { get; private set; }
        public string SerialNo { get; private set; }
        public DateTime SendTime { get; private set; }
        public string Sender { get; private set; }
        public bool IsReturn { get; private set; }
        public string ReturnNo { get; private set; }
        /// <summary>
        /// returnDepotNames and returnDepotID start in lowercase, unlike the other members; any
        /// code that maps by exact member name must use this casing.
        /// </summary>
        public string returnDepotNames { get; private set; }
        public int returnDepotID { get; private set; }
        public string ReturnProperty { get; private set; }
        public string ReturnConfirmer { get; private set; }
        public DateTime ReturnConfirmTime { get; private set; }
        public string ReturnIMEI { get; private set; }
        public string ReturnMSN { get; private set; }
        public decimal TotalPrice { get; private set; }
        public string Remark { get; private set; }
        public string Reserver { get; private set; }
        /// <summary>
        /// HasIMEI is a stored flag; the class does not derive it from whether IMEI is empty.
        /// </summary>
        public bool HasIMEI { get; private set; }
        /// <summary>
        /// LastSendIMEI and LastSendMSN are held apart from IMEI, MSN, ReturnIMEI and ReturnMSN;
        /// none of them is computed from another here.
        /// </summary>
        public string LastSendIMEI { get; private set; }
        public string LastSendMSN { get; private set; }
    }
}
