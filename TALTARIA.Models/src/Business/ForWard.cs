/*
 * Models a transfer order with source and target Node, linked stock numbers and a list of detail
 * rows, whose actions run through a state object inherited from StateContext. Each action sets
 * CurrentState and then calls the matching method on it, cast to ForWardState. Create installs a
 * new ForWardStartState and Update installs a new ForWardSendState. Send and Cancel instead pass
 * the current state to StateHelper.ParseState and use what it returns. Because the cast uses 'as',
 * a state that is not a ForWardState yields null and the call throws a NullReferenceException.
 */
using Infrastructure.Utils;
using TALTARIA.Models.BaseData;
using TALTARIA.Models.State;
using TALTARIA.Models.State.Business;
using System;
using System.Collections.Generic;

namespace TALTARIA.Models.Business
{
    public class ForWard
        :StateContext
    {
        public int ID { get; set; }
        /// <summary>
        /// 主单号
        /// </summary>
        public string SerialNo { get; set; }
        /// <summary>
        /// 调拨类型
        /// </summary>
        public string ForType { get; set; }
        /// <summary>
        /// 受理类型
        /// </summary>
        public string AcceptType { get; set; }
        /// <summary>
        /// 出库单号
        /// </summary>
        public string LinkOutStockNo { get; set; }
        /// <summary>
        /// 入库单号
        /// </summary>
        public string LinkInStockNo { get; set; }
        /// <summary>
        /// 制单人
        /// </summary>
        public string Filler { get; set; }
        /// <summary>
        /// 录入日期
        /// </summary>
        public DateTime FillTime { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        public Node TargetNode { get; set; }
        public Node Node { get; set; }

        /// <summary>
        /// Starts as an empty list, so details can be added without a null check. The setter
        /// replaces it with any list, null included.
        /// </summary>
        IList<ForWardDtl> _ForWardDtls = new List<ForWardDtl>();
        public IList<ForWardDtl> ForWardDtls
        {
            get { return _ForWardDtls; }
            set { _ForWardDtls = value; }
        }

        public void Create()
        {
            this.CurrentState = new ForWardStartState();
            (this.CurrentState as ForWardState).Create();
        }
        public void Update()
        {
            this.CurrentState = new ForWardSendState();
            (this.CurrentState as ForWardState).Update();
        }
        public void Send()
        {
            this.CurrentState = StateHelper.ParseState(this.CurrentState);
            (this.CurrentState as ForWardState).Send();
        }
        public void Cancel()
        {
            this.CurrentState = StateHelper.ParseState(this.CurrentState);
            (this.CurrentState as ForWardState).Cancel();
        }
    }
}
