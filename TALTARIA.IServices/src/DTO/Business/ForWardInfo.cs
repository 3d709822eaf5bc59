namespace TALTARIA.IServices.DTO.Business
{
    using TALTARIA.IServices.DTO.BaseData;
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// 转单表基础信息
    /// </summary>
    [Serializable]
    [DataContract]
    public class ForWardInfo
    {

        /// <summary>
        /// 主键
        /// </summary>
        [DataMember]
        public Int32 ID { get; set; }


        /// <summary>
        /// 单据号码(代码)
        /// </summary>
        [DataMember]
        public String SerialNo { get; set; }

        /// <summary>
        /// 转单类型
        /// </summary>
        [DataMember]
        public String ForType { get; set; }

        /// <summary>
        /// 受理类型
        /// </summary>
        [DataMember]
        public String AcceptType { get; set; }


        ///外发================
        /// <summary>
        ///出货单号
        /// </summary>
        [DataMember]
        public String OutSendSerialNo { get; set; }
        /// <summary>
        /// 出货时间
        /// </summary>
        [DataMember]
        public DateTime OutSendTime { get; set; }
        /// <summary>
        /// 出货进度
        /// </summary>
        [DataMember]
        public String OutSendProgress { get; set; }
        /// <summary>
        /// 出货到网点
        /// </summary>
        [DataMember]
        public String OutTargetNode { get; set; }
        /// <summary>
        /// 关联入库单号
        /// </summary>
        [DataMember]
        public String LinkOutStockNo { get; set; }
        /// <summary>
        /// 入库时间
        /// </summary>
        [DataMember]
        public DateTime OutStockTime { get; set; }
        /// <summary>
        /// 入库供应商
        /// </summary>
        [DataMember]
        public String OutStockSupplier { get; set; }
        /// <summary>
        /// 入库网点
        /// </summary>
        [DataMember]
        public String OutStockNode { get; set; }
        /// <summary>
        /// 关联出库单号
        /// </summary>
        [DataMember]
        public String LinkOutInStockNo { get; set; }
        /// <summary>
        /// 出库时间
        /// </summary>
        [DataMember]
        public DateTime OutInStockTime { get; set; }
        /// <summary>
        /// 出库供应商
        /// </summary>
        [DataMember]
        public String OutInStockSupplier { get; set; }
        /// <summary>
        /// 出库网点
        /// </summary>
        [DataMember]
        public String OutInStockNode { get; set; }


        //=外发结束============


        ///返仓========
        /// <summary>
        ///出货单号
        /// </summary>
        [DataMember]
        public String InSendSerialNo { get; set; }
        /// <summary>
        /// 出货时间
        /// </summary>
        [DataMember]
        public DateTime InSendTime { get; set; }
        /// <summary>
        /// 出货进度
        /// </summary>
        [DataMember]
        public String InSendProgress { get; set; }
        /// <summary>
        /// 出货到网点
        /// </summary>
        [DataMember]
        public String InTargetNode { get; set; }
        /// <summary>
        /// 关联入库单号
        /// </summary>
        [DataMember]
        public String LinkInStockNo { get; set; }
        /// <summary>
        /// 入库时间
        /// </summary>
        [DataMember]
        public DateTime InStockTime { get; set; }
        /// <summary>
        /// 入库供应商
        /// </summary>
        [DataMember]
        public String InStockSupplier { get; set; }
        /// <summary>
        /// 入库网点
        /// </summary>
        [DataMember]
        public String InStockNode { get; set; }
        /// <summary>
        /// 关联出库单号
        /// </summary>
        [DataMember]
        public String LinkInOutStockNo { get; set; }
        /// <summary>
        /// 出库时间
        /// </summary>
        [DataMember]
        public DateTime InOutStockTime { get; set; }
        /// <summary>
        /// 出库供应商
        /// </summary>
        [DataMember]
        public String InOutStockSupplier { get; set; }
        /// <summary>
        /// 出库网点
        /// </summary>
        [DataMember]
        public String InOutStockNode { get; set; }


        //=返仓结束============

        /// <summary>
        /// 源服务网点
        /// </summary>
        [DataMember]
        public Int32 NodeID { get; set; }


        /// <summary>
        /// 源服务网点
        /// </summary>
        [DataMember]
        public String NodeNames { get; set; }

        /// <summary>
        /// 目标服务网点
        /// </summary>
        [DataMember]
        public Int32 TargetNodeID { get; set; }


        /// <summary>
        /// 目标服务网点
        /// </summary>
        [DataMember]
        public String TargetNodeNames { get; set; }


        /// <summary>
        /// 当前状态-进度
        /// </summary>
        [DataMember]
        [System.ComponentModel.DataAnnotations.Display(Name = "进度")]
        public String CurrentStateProgress { get; set; }
        /// <summary>
        /// 填写人
        /// </summary>
        [DataMember]
        public String Filler { get; set; }
        /// <summary>
        /// 填写时间
        /// </summary>
        [DataMember]
        public DateTime FillTime { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        public String Remark { get; set; }


        /// <summary>
        /// 是否返仓再发
        /// </summary>
        [DataMember]
        public bool IsTowSend { get; set; }

    }
}
