using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// 结算单查询条件
    /// </summary>
    [Serializable]
    [DataContract]
    public class SettlementSlipFindRequest : FindRequest
    {
        #region 前台传过来的查询条件

        /// <summary>
        /// 节点ID
        /// </summary>
        [DataMember]
        public int NodeID { get; set; }

        /// <summary>
        /// 结转单号
        /// </summary>
        [DataMember]
        public string SerialNo { get; set; }

        /// <summary>
        /// Free-text filter on the counterparty, matched against the Customer field that
        /// SettlementSlipInfo and SettlementSlipViewInfo also carry. Like the other string criteria
        /// here, a null value is left for the service to interpret; nothing in this request marks
        /// it as required.
        /// </summary>
        [DataMember]
        public string Customer { get; set; }

        /// <summary>
        /// 产品名称
        /// </summary>
        [DataMember]
        public string Pname { get; set; }

        /// <summary>
        /// 产品编码
        /// </summary>
        [DataMember]
        public string Code { get; set; }


        /// <summary>
        /// 进度
        /// </summary>
        [DataMember]
        public string ProgressesDTJ { get; set; }


        /// <summary>
        /// 进度
        /// </summary>
        [DataMember]
        public string ProgressesDSH { get; set; }



        /// <summary>
        /// 进度
        /// </summary>
        [DataMember]
        public string ProgressesYWC { get; set; }



        /// <summary>
        /// 进度
        /// </summary>
        [DataMember]
        public string ProgressesYCX { get; set; }







        #endregion
    }
}
