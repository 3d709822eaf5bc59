/*
 * Assigns a range of work order numbers, StartSerialNo to EndSerialNo, from the owning Node either
 * to another store or to an employee of the same node. Create calls CheckCreate first, so any
 * invalid range or target throws a FaultException before a WorkSerialNoProduceStartState is
 * installed. AcceptSerialNoUpdateAssign separately checks that a list of AcceptSerialNo rows
 * matches the range size, belongs to this node and has an assignable progress.
 */
using Infrastructure.Utils;
using TALTARIA.Models.BaseData;
using TALTARIA.Models.State;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Text.RegularExpressions;

namespace TALTARIA.Models.Business
{
    public class WorkSerialNoAssign
        : StateContext
    {
        public int ID { get; set; }
        public Node Node { get; set; }
        public string SerialNo { get; set; }
        public string Filler { get; set; }
        public DateTime FillTime { get; set; }
        /// <summary>
        /// 派发给其他门店
        /// </summary>
        public string AssignType { get; set; }

        public Node AssignNode { get; set; }

        public string StartSerialNo { get; set; }

        public string EndSerialNo { get; set; }
        public string AssignEmployee { get; set; }

        public string Note { get; set; }

        /// <summary>
        /// 校验号段内的工单是否可以分派
        /// </summary>
        public void AcceptSerialNoUpdateAssign(IList<AcceptSerialNo> AcceptSerialNoList)
        {

            // Strips Latin letters in either case, leaving the numeric part. For example,
            // 'AB00100' and 'AB00109' give 100 and 109, so len is 10. Any other leftover character
            // makes int.Parse throw.
            string prestr1 = Regex.Replace(StartSerialNo, "[a-z]", "", RegexOptions.IgnoreCase);
            string prestr2 = Regex.Replace(EndSerialNo, "[a-z]", "", RegexOptions.IgnoreCase);

            int len = int.Parse(prestr2) - int.Parse(prestr1) + 1;
            // Only the list size is compared with the range length. Which numbers the rows carry
            // is not checked here.
            if (len != AcceptSerialNoList.Count)
            {
                throw new FaultException(string.Format("在带分派的工单中找不到要分派的号段内的工单，请检查！"));
            }
            foreach (AcceptSerialNo item in AcceptSerialNoList)
            {
                if (item.Node.ID != this.Node.ID)
                {
                    throw new FaultException(string.Format("工单号【{0}】不属于本机构工单，属于{1}的数据，无法进行分派！", item.PressNo, item.Node.Names));
                }
                else
                {
                    // Only 待分派 and 待用 pass. The first failing item stops the loop, and its PressNo
                    // appears in the message.
                    if (item.Progress != "待分派" && item.Progress != "待用")
                    {
                        throw new FaultException(string.Format("工单号【{0}】的状态不为待分派、待用，无法进行分派！", item.PressNo));
                    }
                }

            }
        }

        public void CheckCreate()
        {
            if (this.AssignNode == null)
            {
                throw new FaultException(string.Format("请选择分派的目标机构！"));
            }
            // Equal lengths, together with the prefix check below, require both ends to share one
            // format, such as 'AB00100' and 'AB00999'.
            if (this.StartSerialNo.Length != this.EndSerialNo.Length)
            {
                throw new FaultException(string.Format("起始号段和终止号段的长度不一样，请检查！"));
            }
            string prestr1 = Regex.Replace(StartSerialNo, "[0-9]", "", RegexOptions.IgnoreCase);
            string prestr2 = Regex.Replace(EndSerialNo, "[0-9]", "", RegexOptions.IgnoreCase);
            if (prestr1 != prestr2)
            {
                throw new FaultException(string.Format("起始号段和终止号段的前缀字符串不一样，请检查！"));
            }
            string prestr11 = Regex.Replace(StartSerialNo, "[a-z]", "", RegexOptions.IgnoreCase);
            string prestr22 = Regex.Replace(EndSerialNo, "[a-z]", "", RegexOptions.IgnoreCase);

            // Inclusive count: 00100 to 00109 gives 109 - 100 + 1 = 10.
            int len = int.Parse(prestr22) - int.Parse(prestr11) + 1;
            // A transfer to another store needs a different node and at most 10000 numbers. A
            // transfer to an employee needs the same node, a named employee and at most 200
            // numbers. Any other AssignType skips these checks.
            if (this.AssignType == "派发给其他门店")
            {
                if (this.AssignNode.ID == this.Node.ID)
                {
                    throw new FaultException(string.Format("目标机构请选择非本机构的数据！"));
                }
                if (len > 10000)
                {
                    throw new FaultException(string.Format("截止号码减起始号码加1的份数不能超出1万份！"));
                }
            }
            else
            if (this.AssignType == "派发给本机构员工")
            {
                if (this.AssignNode.ID != this.Node.ID)
                {
                    throw new FaultException(string.Format("目标机构不能请选择其他机构！"));
                }
                if (string.IsNullOrEmpty(this.AssignEmployee))
                {
                    throw new FaultException(string.Format("请选择分派的目标人！"));
                }
                if (len > 200)
                {
                    throw new FaultException(string.Format("截止号码减起始号码加1的份数不能超出2百份！"));
                }
            }
        }
        public void Create()
        {
            // Validation runs first, so CurrentState changes only after every check passes.
            CheckCreate();
            this.CurrentState = new WorkSerialNoProduceStartState();
            (this.CurrentState as WorkSerialNoProduceState).Create();
        }

    }
}
