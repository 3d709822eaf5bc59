/*
 * Material request document header: node, request number, progress text, filler, fill time, taker
 * and note, plus detail lines. It has no state machine, so Progress is a free string set by
 * callers.
 */
using Infrastructure.Utils;
using TALTARIA.Models.Utils.SerialNumbers;
using System;
using System.Collections.Generic;
using TALTARIA.Models.State;

namespace TALTARIA.Models.Stocks
{
    /// <summary>
    /// 领料单
    /// </summary>
    public class MaterialRequest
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
        /// 领料单号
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
        /// 领取人
        /// </summary>
        /// <value></value>
        public string Taker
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

        //领料单 明细
        public IList<MaterialRequestDetail> MaterialRequestDetails
        {
            get
            {
                return _MaterialRequestDetails;
            }
            set
            {
                _MaterialRequestDetails = value;
            }
        }
        /// <summary>
        /// Starts empty so details can be added at once; the setter can swap in another list, and
        /// adding a line does not set its MaterialRequest back-reference.
        /// </summary>
        private IList<MaterialRequestDetail> _MaterialRequestDetails = new List<MaterialRequestDetail>();
    }
}
