using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// One line of a depot transfer, pairing a source stock entry with a target stock entry.
    /// ErrMessage carries a per-line message back to the caller.
    /// </summary>
    [DataContract]
    public class ChangeDepotInfo : BaseObject
    {
        /// <summary>
        /// The private field is itself a DataMember, so it is serialized under its own name as well
        /// as through the Check property. Renaming either one changes the wire format.
        /// </summary>
        [DataMember]
        private bool _Check;

        /// <summary>
        /// 选择标记
        /// </summary>
        [DataMember]
        public virtual bool Check
        {
            // Plain pass-through to the field. Nothing is checked or converted.
            get { return this._Check; }
            // No validation, so any bool the client sends is stored unchanged.
            set { this._Check = value; }
        }

        /// <summary>
        /// 发货批次
        /// </summary>
        [DataMember]
        public virtual string SerialNumber { get; set; }

        /// <summary>
        /// 商品ID
        /// </summary>
        [DataMember]
        public virtual int ProductID { get; set; }

        /// <summary>
        /// 商品描述
        /// </summary>
        [DataMember]
        public virtual string ModelDescCode { get; set; }

        /// <summary>
        /// 商品编码
        /// </summary>
        [DataMember]
        public virtual string ProductCode { get; set; }

        /// <summary>
        /// 源仓库的库存ID_入
        /// </summary>
        [DataMember]
        public virtual int FStockID { get; set; }

        /// <summary>
        /// 源仓库名称
        /// </summary>
        [DataMember]
        public virtual string FDepotName { get; set; }

        /// <summary>
        /// 目标仓库的库存ID_出
        /// </summary>
        [DataMember]
        public virtual int TStockID { get; set; }

        /// <summary>
        /// 目标仓库名称
        /// </summary>
        [DataMember]
        public virtual string TDepotName { get; set; }

        /// <summary>
        /// 错误信息
        /// </summary>
        [DataMember]
        public virtual string ErrMessage { get; set; }
    }

    /// <summary>
    /// Filter for transfer queries. The dates are nullable so either end of the range can be
    /// omitted.
    /// </summary>
    [DataContract]
    public class ChangeDepotFindRequest : BaseRequest
    {
        /// <summary>
        /// 单号
        /// </summary>
        [DataMember]
        public string BillID { get; set; }

        /// <summary>
        /// Not nullable, so when a client does not set it, 0 is sent, not "no filter".
        /// </summary>
        [DataMember]
        public decimal TotalPrice { get; set; }

        /// <summary>
        /// Nullable lower date bound.
        /// </summary>
        [DataMember]
        public DateTime? StartDate { get; set; }

        /// <summary>
        /// Nullable upper date bound.
        /// </summary>
        [DataMember]
        public DateTime? EndDate { get; set; }
    }

    /// <summary>
    /// 调仓出库
    /// </summary>
    [DataContract]
    public class FChangeDepotPackInfo : BaseObject
    {
        /// <summary>
        /// 单号
        /// </summary>
        [DataMember]
        public virtual string BillID { get; set; }

        /// <summary>
        /// 制单人ID
        /// </summary>
        [DataMember]
        public virtual int CreateEmployeeID { get; set; }

        /// <summary>
        /// 制单人
        /// </summary>
        [DataMember]
        public virtual string CreateEmployeeName { get; set; }

        /// <summary>
        /// 分公司ID
        /// </summary>
        [DataMember]
        public virtual int NodeID { get; set; }

        /// <summary>
        /// 分公司名称
        /// </summary>
        [DataMember]
        public virtual string NodeName { get; set; }

        /// <summary>
        /// 渠道ID
        /// </summary>
        [DataMember]
        public virtual int ServID { get; set; }

        /// <summary>
        /// 渠道名称
        /// </summary>
        [DataMember]
        public virtual string ServiceName { get; set; }

        /// <summary>
        /// 项目明细
        /// </summary>
        [DataMember]
        public virtual IList<FChangeDepotInfo> FChangeDepotInfos { get; set; }

        /// <summary>
        /// 项目明细   关系关联生成差异
        /// </summary>
        [DataMember]
        public virtual IList<TChangeDepotInfo> TChangeDepotInfos { get; set; }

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
    }

    /// <summary>
    /// 调拨入库
    /// </summary>
    [DataContract]
    public class TChangeDepotPackInfo : BaseObject
    {
        /// <summary>
        /// 单号
        /// </summary>
        [DataMember]
        public virtual string BillID { get; set; }

        /// <summary>
        /// 制单人ID
        /// </summary>
        [DataMember]
        public virtual int CreateEmployeeID { get; set; }

        /// <summary>
        /// 制单人
        /// </summary>
        [DataMember]
        public virtual string CreateEmployeeName { get; set; }

        /// <summary>
        /// 分公司ID
        /// </summary>
        [DataMember]
        public virtual int NodeID { get; set; }

        /// <summary>
        /// 分公司名称
        /// </summary>
        [DataMember]
        public virtual string NodeName { get; set; }

        /// <summary>
        /// 渠道ID
        /// </summary>
        [DataMember]
        public virtual int ServID { get; set; }

        /// <summary>
        /// 渠道名称
        /// </summary>
        [DataMember]
        public virtual string ServiceName { get; set; }

        /// <summary>
        /// 项目明细
        /// </summary>
        [DataMember]
        public virtual IList<TChangeDepotInfo> TChangeDepotInfos { get; set; }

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
        ///  删除标记
        /// </summary>
        [DataMember]
        public virtual bool LogicDeleted { get; set; }
    }
}
