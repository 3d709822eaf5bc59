/*
 * Search filter for insurance cards: it adds a node, a progress list, a serial number, a seller, a
 * filler and a today-only flag to the FindRequest base.
 */
namespace TALTARIA.IServices.DTO.Business
{
    using TALTARIA.IServices.DTO.BaseData;
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    /// <summary>
    /// 终端产品保险投诉卡信息-查询参数
    /// </summary>
    [Serializable]
    [DataContract]

    public class SalesServiceInsureCardFindRequest : FindRequest
    {
        /// <summary>
        /// 规则属性-所属网点ID
        /// </summary>
        [DataMember]
        public int NodeID { get; set; }

        /// <summary>
        /// 进度集合
        /// </summary>
        [DataMember]
        public IList<string> ProgressesList { get; set; }

        /// <summary>
        /// 单号
        /// </summary>
        [DataMember]
        public String SerialNo { get; set; }

        /// <summary>
        /// 销售员
        /// </summary>
        [DataMember]
        public String Sellers { get; set; }


        /// <summary>
        /// Filler is a String, like SalesServiceInsureCardInfo.Filler. The IsTodayFill that follows
        /// is a plain bool, so a request that omits it arrives as false, the same as one that turns
        /// it off.
        /// </summary>
        [DataMember]
        public String Filler { get; set; }

        /// <summary>
        /// 是否今日填写
        /// </summary>
        [DataMember]
        public bool IsTodayFill { get; set; }
    }
}
