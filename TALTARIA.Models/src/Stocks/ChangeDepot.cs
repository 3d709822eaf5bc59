/*
 * Stock transfer document that moves goods from an out depot to an in depot at one node, with
 * detail lines and a state machine. CurrentState comes from StateContext. Create installs a new
 * ChangeDepotStartState, while Approve, Update and Cancel first rebuild the stored state with
 * StateHelper.ParseState and then call the matching ChangeDepotState method. The allowed
 * transitions therefore live in the state classes. The last three work from whatever CurrentState
 * already holds.
 */
using System;
using System.Collections.Generic;
using TALTARIA.Models.State;
using TALTARIA.Models.BaseData;
using Infrastructure.Utils;

namespace TALTARIA.Models.Stocks
{
    public class ChangeDepot : StateContext
    {
        public int ID
        {
            get;
            set;
        }

        public Node Node
        {
            get;
            set;
        }

        /// <summary>
        /// 类型(库存移位，串码库存移位，缺料移位)
        /// </summary>
        public string ChangeDepotType
        {
            get;
            set;
        }

        /// <summary>
        /// 出库仓库
        /// </summary>
        public Depot OutDepot
        {
            get;
            set;
        }
        /// <summary>
        /// 入库仓库
        /// </summary>
        public Depot InDepot
        {
            get;
            set;
        }

        /// <summary>
        /// 单据号
        /// </summary>
        public string SerialNo
        {
            get;
            set;
        }

        /// <summary>
        /// 单据进度
        /// </summary>
        public string Progress
        {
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
        /// 仓库无权限修改
        /// </summary>
        /// <value></value>
        public bool IsLock
        {
            get;
            set;
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string Note
        {
            get;
            set;
        }

        //库存
        public IList<ChangeDepotDtl> ChangeDepotDtls
        {
            get
            {
                return _ChangeDepotDtls;
            }
            set
            {
                _ChangeDepotDtls = value;
            }
        }
        /// <summary>
        /// Starts as an empty list so a new document can take detail lines at once; the setter can
        /// replace it with any list, null included.
        /// </summary>
        private IList<ChangeDepotDtl> _ChangeDepotDtls = new List<ChangeDepotDtl>();

        /// <summary>
        /// 创建变更单
        /// </summary>
        public void Create()
        {
            // Any earlier state is discarded; the start state's Create decides what happens next.
            this.CurrentState = new TALTARIA.Models.State.ChangeDepotStartState();
            ((this.CurrentState as ChangeDepotState)).Create();
        }

        /// <summary>
        /// 批准
        /// </summary>
        public void Approve()
        {
            // ParseState turns the stored state into a concrete state object; if the result is not
            // a ChangeDepotState, the as-cast gives null and the call throws
            // NullReferenceException.
            this.CurrentState = StateHelper.ParseState(CurrentState);
            (this.CurrentState as ChangeDepotState).Approve();
        }

        /// <summary>
        /// 保存移位单
        /// </summary>
        public void Update()
        {
            // Same parse-then-delegate path as Approve, ending in the state's Update.
            this.CurrentState = StateHelper.ParseState(CurrentState);
            (this.CurrentState as ChangeDepotState).Update();
        }

        /// <summary>
        /// 关闭
        /// </summary>
        public void Cancel()
        {
            // Same parse-then-delegate path, ending in the state's Cancel.
            this.CurrentState = StateHelper.ParseState(CurrentState);
            ((this.CurrentState as ChangeDepotState)).Cancel();
        }
    }
}
