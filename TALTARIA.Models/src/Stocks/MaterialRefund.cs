/*
 * Material refund document header: node, refund number, progress text, filler, fill time and note,
 * plus its detail lines. Unlike InStock it does not derive from StateContext, so its progress
 * lives only in the Progress string.
 */
using Infrastructure.Utils;
using TALTARIA.Models.Utils.SerialNumbers;
using System;
using System.Collections.Generic;
using TALTARIA.Models.State;

namespace TALTARIA.Models.Stocks
{
    /// <summary>
    /// 退料单
    /// </summary>
    public class MaterialRefund
    {
        public int ID
        {
            get;
            set;
        }

        /// <summary>
        /// 营业网点
        /// </summary>
        public BaseData.Node Node
        {
            get;
            set;
        }


        /// <summary>
        /// 退料单号
        /// </summary>
        /// <value></value>
        public string SerialNo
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
        /// 领料人
        /// </summary>
        /// <value></value>
        public string Filler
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
        /// 备注
        /// </summary>
        /// <value></value>
        public string Note
        {
            get;
            set;
        }

        //退料单 明细
        public IList<MaterialRefundDetail> MaterialRefundDetails
        {
            get
            {
                return _MaterialRefundDetails;
            }
            set
            {
                _MaterialRefundDetails = value;
            }
        }
        /// <summary>
        /// Starts empty so details can be added right away; each MaterialRefundDetail points back
        /// through its MaterialRefund property, which adding it here does not set.
        /// </summary>
        private IList<MaterialRefundDetail> _MaterialRefundDetails = new List<MaterialRefundDetail>();
    }
}
