/*
 * Carries, in one serializable object, the data a move-order page sends to and gets from the
 * service. It holds two kinds of data: single records being worked on, and lists used to fill
 * choices. The single records are the move order, its stock type, one detail line, the source
 * outbound order and a freight carrier. The lists are detail lines, stock types, suppliers,
 * carriers, handlers, nodes and barcode supply types. It has no logic: a caller sets only the
 * parts a call needs, and the rest stay null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// Under the DataContract serializer, only members marked DataMember travel over the wire, so a
    /// new property without that attribute is silently dropped.
    /// </summary>
    [Serializable]
    [DataContract]
    public class OutBoxStockPackInfo
    {
        #region 页面单对象属性:移货单、移货仓类型单、移货仓字表单
        /// <summary>
        /// 移货单对象
        /// </summary>
        [DataMember]
        public OutBoxStockInfo OutBoxStockInfo { get; set; }
        /// <summary>
        /// 移货仓类型单对象
        /// </summary>
        [DataMember]
        public StockTypeInfo OutBoxStockType { get; set; }
        /// <summary>
        /// 移货仓字表单对象
        /// </summary>
        [DataMember]
        public OutBoxStockDtlInfo OutBoxStockDtlInfo { get; set; }
        /// <summary>
        /// 出库表
        /// </summary>
        [DataMember]
        public OutStockInfo OutStockInfo { get; set; }
        /// <summary>
        /// 物流属性
        /// </summary>
        [DataMember]
        public FreightInfo FreightInfo { get; set; }
        #endregion

        #region 页面多对象属性:移货单字表集合、仓库类型集合、供应商结算方集合
        /// <summary>
        /// 移货单字表对象集合
        /// </summary>
        [DataMember]
        public IEnumerable<OutBoxStockDtlInfo> OutBoxStockDtlList { get; set; }
        /// <summary>
        /// 仓库类型集合
        /// </summary>
        [DataMember]
        public IEnumerable<StockTypeInfo> StockTypeInfoList { get; set; }
        /// <summary>
        /// 供应商结算方对象集合
        /// </summary>
        [DataMember]
        public IEnumerable<SupplierInfo> SupplierInfoList { get; set; }
        /// <summary>
        /// 物流公司集合
        /// </summary>
        [DataMember]
        public IEnumerable<FreightInfo> FreightInfoList { get; set; }
        /// <summary>
        /// 经手人集合
        /// </summary>
        [DataMember]
        public IEnumerable<EmployeeInfo> EmployeeInfoList { get; set; }
        /// <summary>
        /// 机构集合
        /// </summary>
        [DataMember]
        public IEnumerable<NodeInfo> NodeInfoList { get; set; }
        /// <summary>
        /// 收货条形码类型信息集
        /// </summary>
        [DataMember]
        public string[] SupplyTypes { get; set; }
        #endregion
    }
}
