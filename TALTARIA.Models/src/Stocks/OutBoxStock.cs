/*
 * Shipping box record for outgoing stock. It holds the receiver ID and type, the box number, the
 * freight company and freight number, the sending node and the related OutStock, plus freight
 * cost, filler, approval data, remark and the box's detail lines. It inherits StateContext but
 * defines no state methods of its own. Each detail line ties the box to one out-stock detail.
 */
using Infrastructure;
using Infrastructure.Encryption;
using Infrastructure.Utils;
using TALTARIA.Models.BaseData;
using TALTARIA.Models.State;
using TALTARIA.Models.Utils.SerialNumbers;
using System;
using System.Collections.Generic;
using Infrastructure.Validation;
using TALTARIA.Models.Business;

namespace TALTARIA.Models.Stocks
{
    /// <summary>
    /// 业务单元，可根据具体项目明而定名
    /// </summary>
    public class OutBoxStock : StateContext
    {
        public int ID
        {
            get;
            set;
        }

        /// <summary>
        /// 收货点id
        /// </summary>
        public int ReceiverID
        {
            // Raw ID whose meaning depends on ReceiverType; no object reference is held.
            get;
            set;
        }

        /// <summary>
        /// 收货点类型 --> 网点，维修点
        /// </summary>
        public string ReceiverType
        {
            get;
            set;
        }

        /// <summary>
        /// 出库箱子编号
        /// </summary>
        public string SerialNo
        {
            get;
            set;
        }

        /// <summary>
        /// 货运公司
        /// </summary>
        public Freight Freight
        {
            get;
            set;
        }

        /// <summary>
        /// 发送营业网点
        /// </summary>
        public Node Node
        {
            get;
            set;
        }

        /// <summary>
        /// 出库单
        /// </summary>
        public OutStock OutStock
        {
            // Box-level link to an out-stock document; each detail line also carries its own
            // OutStockDtl and out-stock number.
            get;
            set;
        }

        /// <summary>
        /// 物流单号
        /// </summary>
        public string FreightNo
        {
            get;
            set;
        }

        /// <summary>
        /// 出库运费
        /// </summary>
        public decimal FreightTotal
        {
            // Stored cost for the whole box; nothing here spreads it over the detail lines.
            get;
            set;
        }

        /// <summary>
        /// 填单人
        /// </summary>
        /// <value></value>
        public string Filler
        {
            get;
            set;
        }

        /// <summary>
        /// 单据进度
        /// </summary>
        /// <value></value>
        public string Progress
        {
            get;
            set;
        }

        /// <summary>
        /// 填单时间
        /// </summary>
        /// <value></value>
        public DateTime FillTime
        {
            get;
            set;
        }

        /// <summary>
        /// 审批人
        /// </summary>
        /// <value></value>
        public string Approver
        {
            get;
            set;
        }

        /// <summary>
        /// 审批时间
        /// </summary>
        /// <value></value>
        public DateTime ApproveTime
        {
            get;
            set;
        }

        /// <summary>
        /// 备注（存储物流信息）
        /// </summary>
        /// <value></value>
        public string Remark
        {
            get;
            set;
        }

        //出库单 明细
        public IList<OutBoxStockDtl> OutBoxStockDtlList
        {
            get
            {
                return _OutStockDtlList;
            }
            set
            {
                _OutStockDtlList = value;
            }
        }
        /// <summary>
        /// Backing list, named _OutStockDtlList but holding OutBoxStockDtl items; it starts empty
        /// and the setter can replace it.
        /// </summary>
        private IList<OutBoxStockDtl> _OutStockDtlList = new List<OutBoxStockDtl>();
    }
}
