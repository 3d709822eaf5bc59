/*
 * Data contracts carried by the work serial-number produce service. WorkSerialNoProduceInfo is the
 * record that is created, fetched and cancelled, and WorkSerialNoProduceFindRequest carries the
 * search filters. Both are serialized by the DataContractSerializer, so only members marked
 * [DataMember] cross the wire. A property added without the attribute stays at its default value
 * on the other side.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// Every property is a plain virtual auto-property with no checks. A non-nullable DateTime left
    /// unset therefore arrives as DateTime.MinValue, and any string may arrive null or empty.
    /// </summary>
    [DataContract]
    public class WorkSerialNoProduceInfo : BaseObject
    {
        /// <summary>
        /// 发货批次
        /// </summary>
        [DataMember]
        public virtual  string SerialNumber { get; set; }

        /// <summary>
        /// 商品VIEW ID
        /// </summary>
        [DataMember]
        public virtual int ProductViewID { get; set; }

        /// <summary>
        /// 厂商代码
        /// </summary>
        [DataMember]
        public virtual string VenderCode { get; set; }

        /// <summary>
        /// 型号代码
        /// </summary>
        [DataMember]
        public virtual string ModelDescCode { get; set; }

        /// <summary>
        /// 商品编号
        /// </summary>
        [DataMember]
        public virtual string ProductViewCode { get; set; }

        /// <summary>
        /// 归属渠道ID
        /// </summary>
        [DataMember]
        public virtual int ServiceInternalID { get; set; }

        /// <summary>
        /// 陆续完成日期
        /// </summary>
        [DataMember]
        public virtual DateTime CompleteTime { get; set; }

        /// <summary>
        /// 单号开始串号
        /// </summary>
        [DataMember]
        public virtual string FromSerialNo { get; set; }

        /// <summary>
        /// 关联表单号
        /// </summary>
        [DataMember]
        public virtual string RelatedBillID { get; set; }

        /// <summary>
        /// 结束串号
        /// </summary>
        [DataMember]
        public virtual string FromSerialNoTo { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        public virtual string Description { get; set; }

        /// <summary>
        /// 分公司
        /// </summary>
        [DataMember]
        public virtual int NodeID { get; set; }

        /// <summary>
        /// 操作人
        /// </summary>
        [DataMember]
        public virtual string Updator { get; set; }

        /// <summary>
        /// 操作时间
        /// </summary>
        [DataMember]
        public virtual DateTime UpdateTime { get; set; } 

        /// <summary>
        /// 删除标记
        /// </summary>
        [DataMember]
        public virtual bool LogicDeleted { get; set; }

        /// <summary>
        /// 串号列表
        /// </summary>
        [DataMember]
        public virtual string SerialNoList { get; set; }
    }

    /// <summary>
    /// Every filter here is nullable or a reference type, so a client can leave any of them unset
    /// and still send a valid request.
    /// </summary>
    [DataContract]
    public class WorkSerialNoProduceFindRequest : BaseRequest
    {
        /// <summary>
        /// 单号
        /// </summary>
        [DataMember]
        public string BillID { get; set; }

        /// <summary>
        /// StartDate and EndDate are nullable, so a date range can be open on either end; null
        /// means no bound was sent, unlike DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime? StartDate { get; set; }

        [DataMember]
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// These text filters pass through the contract exactly as given. Nothing here trims them
        /// or rejects an empty string.
        /// </summary>
        [DataMember]
        public string ProduceCode { get; set; }

        [DataMember]
        public string ProduceName { get; set; }
        /// <summary>
        /// This filter has the same name as ModelDescCode on WorkSerialNoProduceInfo.
        /// </summary>
        [DataMember]
        public string ModelDescCode { get; set; }

    }

}
