using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Web;


namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// 库存调整表：查询条件
    /// </summary>
    [Serializable]
    [DataContract]
    public class StockAdjustFindRequest : FindRequest
    {
        /// <summary>
        /// 单号
        /// </summary>
        [DataMember]
        public string SerialNo { get; set; }
        /// <summary>
        /// 调整类别
        /// </summary>
        [DataMember]
        public string AdjustType { get; set; }
        /// <summary>
        /// 产品名称
        /// </summary>
        [DataMember]
        public string ProductNames { get; set; }
        /// <summary>
        /// 产品代码
        /// </summary>
        [DataMember]
        public string ProductCode { get; set; }
        /// <summary>
        /// IMEI
        /// </summary>
        [DataMember]
        public string IMEI { get; set; }
        /// <summary>
        /// 当日制单
        /// </summary>
        [DataMember]
        public bool IsTodayFill { get; set; }
        /// <summary>
        /// 当日审批
        /// </summary>
        [DataMember]
        public bool IsTodayApprove { get; set; }
        /// <summary>
        /// 进度
        /// </summary>
        [DataMember]
        public IList<string> Progresses { get; set; }
    }
}
