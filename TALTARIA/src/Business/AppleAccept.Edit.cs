/*
 * Draws the progress line and sets which controls are usable for a repair order shown in
 * AppleAcceptEditForm, working from the order's AcceptPackInfo and the employee logged into the
 * session. InitProgressLineState resets every shape to silver and stores stage times in the Tag of
 * each stage the order has reached. UpdateProgressLineState then reads those Tags to paint the
 * line, so the two must run in that order for each order shown. The shape Tags are the only state
 * the two share. UpdateUIOnEdit works from the same dto, turning buttons, menus and check boxes on
 * or off by the order's state text, by whether the employee holds the order, and by how the
 * employee's node compares with the order's node and out-send node.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BSE.Windows.Forms;
using TALTARIA.Utils;
using StructureMap;
using System.ServiceModel;
using System.Threading;
using TALTARIA.ServiceProxy;
using TALTARIA.IServices;
using TALTARIA.Common.Context;
using TALTARIA.IServices.DTO;
using EmployeeInfo = TALTARIA.IServices.DTO.EmployeeInfo;
using AppleRepairInfo = TALTARIA.IServices.DTO.AppleRepairInfo;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.Timers;
using Timer = System.Windows.Forms.Timer;
namespace TALTARIA.Business
{
    public partial class AppleAcceptEditForm : Form
    {
        #region 私有方法
        private void UpdateProgressLineState()
        {
            #region 状态条
            if (ProgressOvalShape1.Tag != null)
            {
                ProgressOvalShape1.BorderColor = ProgressOvalShape1.SelectionColor;
            }
            if (ProgressOvalShape2.Tag != null)
            {
                ProgressOvalShape1.BorderColor = ProgressOvalShape1.SelectionColor;
                lineShape1.BorderColor = lineShape1.SelectionColor;
                ProgressOvalShape2.BorderColor = ProgressOvalShape2.SelectionColor;
            }
            // When stage 3 is not reached, the else branch folds the nine-stage layout down to the
            // five ovals 1, 2, 5, 6 and 9.
            if (ProgressOvalShape3.Tag != null)
            {
                ProgressOvalShape1.BorderColor = ProgressOvalShape1.SelectionColor;
                lineShape1.BorderColor = lineShape1.SelectionColor;
                ProgressOvalShape2.BorderColor = ProgressOvalShape2.SelectionColor;
                lineShape2.BorderColor = lineShape2.SelectionColor;
                ProgressOvalShape3.BorderColor = ProgressOvalShape3.SelectionColor;
            }
            // The collapse moves shapes from where they are, so it runs once per form (the line is
            // drawn again after every step).
            else if (ProgressOvalShape3.Visible)
            {
                ProgressOvalShape3.Visible = false;
                ProgressOvalShape4.Visible = false;
                ProgressOvalShape7.Visible = false;
                ProgressOvalShape8.Visible = false;
                lineShape2.Visible = false;
                lineShape3.Visible = false;
                lineShape6.Visible = false;
                lineShape7.Visible = false;
                ProgressLable3.Visible = false;
                ProgressLable4.Visible = false;
                ProgressLable7.Visible = false;
                ProgressLable8.Visible = false;
                // Each remaining stage moves two places toward the start. Label 9 takes label 5's
                // spot before label 5 moves to label 3's; copying 5 first would send 9 to label
                // 3's spot.
                ProgressLable9.Location = ProgressLable5.Location;
                ProgressLable6.Location = ProgressLable4.Location;
                ProgressLable5.Location = ProgressLable3.Location;

                // Same order for the ovals: oval 9 ends where oval 5 was, oval 6 where oval 4 was,
                // and oval 5 where oval 3 was.
                ProgressOvalShape9.Location = ProgressOvalShape5.Location;
                ProgressOvalShape6.Location = ProgressOvalShape4.Location;
                ProgressOvalShape5.Location = ProgressOvalShape3.Location;

                lineShape8.X1 = lineShape4.X1;
                lineShape8.X2 = lineShape4.X2;
                lineShape8.Y1 = lineShape4.Y1;
                lineShape8.Y2 = lineShape4.Y2;
                lineShape5.X1 = lineShape3.X1;
                lineShape5.X2 = lineShape3.X2;
                lineShape5.Y1 = lineShape3.Y1;
                lineShape5.Y2 = lineShape3.Y2;
                lineShape4.X1 = lineShape2.X1;
                lineShape4.X2 = lineShape2.X2;
                lineShape4.Y1 = lineShape2.Y1;
                lineShape4.Y2 = lineShape2.Y2;
            }

            // Once collapsed, this block and the shape-3 block also color hidden shapes and lines,
            // which has no visible effect.
            if (ProgressOvalShape4.Tag != null)
            {
                ProgressOvalShape1.BorderColor = ProgressOvalShape1.SelectionColor;
                lineShape1.BorderColor = lineShape1.SelectionColor;
                ProgressOvalShape2.BorderColor = ProgressOvalShape2.SelectionColor;
                lineShape2.BorderColor = lineShape2.SelectionColor;
                ProgressOvalShape3.BorderColor = ProgressOvalShape3.SelectionColor;
                lineShape3.BorderColor = lineShape3.SelectionColor;
                ProgressOvalShape4.BorderColor = ProgressOvalShape4.SelectionColor;
            }
            // After the collapse, lineShape4 is the segment that ends at oval 5, so this block
            // lights the visible path 1, 2, 5.
            if (ProgressOvalShape5.Tag != null)
            {
                ProgressOvalShape1.BorderColor = ProgressOvalShape1.SelectionColor;
                lineShape1.BorderColor = lineShape1.SelectionColor;
                ProgressOvalShape2.BorderColor = ProgressOvalShape2.SelectionColor;
                lineShape2.BorderColor = lineShape2.SelectionColor;
                ProgressOvalShape3.BorderColor = ProgressOvalShape3.SelectionColor;
                lineShape3.BorderColor = lineShape3.SelectionColor;
                ProgressOvalShape4.BorderColor = ProgressOvalShape4.SelectionColor;
                lineShape4.BorderColor = lineShape4.SelectionColor;
                ProgressOvalShape5.BorderColor = ProgressOvalShape5.SelectionColor;

            }
            // lineShape5 now joins oval 5 to oval 6, so this lights the path through oval 6.
            if (ProgressOvalShape6.Tag != null)
            {
                ProgressOvalShape1.BorderColor = ProgressOvalShape1.SelectionColor;
                lineShape1.BorderColor = lineShape1.SelectionColor;
                ProgressOvalShape2.BorderColor = ProgressOvalShape2.SelectionColor;
                lineShape2.BorderColor = lineShape2.SelectionColor;
                ProgressOvalShape3.BorderColor = ProgressOvalShape3.SelectionColor;
                lineShape3.BorderColor = lineShape3.SelectionColor;
                ProgressOvalShape4.BorderColor = ProgressOvalShape4.SelectionColor;
                lineShape4.BorderColor = lineShape4.SelectionColor;
                ProgressOvalShape5.BorderColor = ProgressOvalShape5.SelectionColor;
                lineShape5.BorderColor = lineShape5.SelectionColor;
                ProgressOvalShape6.BorderColor = ProgressOvalShape6.SelectionColor;
            }
            if (ProgressOvalShape7.Tag != null)
            {
                ProgressOvalShape1.BorderColor = ProgressOvalShape1.SelectionColor;
                lineShape1.BorderColor = lineShape1.SelectionColor;
                ProgressOvalShape2.BorderColor = ProgressOvalShape2.SelectionColor;
                lineShape2.BorderColor = lineShape2.SelectionColor;
                ProgressOvalShape3.BorderColor = ProgressOvalShape3.SelectionColor;
                lineShape3.BorderColor = lineShape3.SelectionColor;
                ProgressOvalShape4.BorderColor = ProgressOvalShape4.SelectionColor;
                lineShape4.BorderColor = lineShape4.SelectionColor;
                ProgressOvalShape5.BorderColor = ProgressOvalShape5.SelectionColor;
                lineShape5.BorderColor = lineShape5.SelectionColor;
                ProgressOvalShape6.BorderColor = ProgressOvalShape6.SelectionColor;
                lineShape6.BorderColor = lineShape6.SelectionColor;
                ProgressOvalShape7.BorderColor = ProgressOvalShape7.SelectionColor;
            }
            if (ProgressOvalShape8.Tag != null)
            {
                ProgressOvalShape1.BorderColor = ProgressOvalShape1.SelectionColor;
                lineShape1.BorderColor = lineShape1.SelectionColor;
                ProgressOvalShape2.BorderColor = ProgressOvalShape2.SelectionColor;
                lineShape2.BorderColor = lineShape2.SelectionColor;
                ProgressOvalShape3.BorderColor = ProgressOvalShape3.SelectionColor;
                lineShape3.BorderColor = lineShape3.SelectionColor;
                ProgressOvalShape4.BorderColor = ProgressOvalShape4.SelectionColor;
                lineShape4.BorderColor = lineShape4.SelectionColor;
                ProgressOvalShape5.BorderColor = ProgressOvalShape5.SelectionColor;
                lineShape5.BorderColor = lineShape5.SelectionColor;
                ProgressOvalShape6.BorderColor = ProgressOvalShape6.SelectionColor;
                lineShape6.BorderColor = lineShape6.SelectionColor;
                ProgressOvalShape7.BorderColor = ProgressOvalShape7.SelectionColor;
                lineShape7.BorderColor = lineShape7.SelectionColor;
                ProgressOvalShape8.BorderColor = ProgressOvalShape8.SelectionColor;
            }
            // Stage 9 lights everything. That includes lineShape8, which after the collapse joins
            // oval 6 to oval 9.
            if (ProgressOvalShape9.Tag != null)
            {
                ProgressOvalShape1.BorderColor = ProgressOvalShape1.SelectionColor;
                lineShape1.BorderColor = lineShape1.SelectionColor;
                ProgressOvalShape2.BorderColor = ProgressOvalShape2.SelectionColor;
                lineShape2.BorderColor = lineShape2.SelectionColor;
                ProgressOvalShape3.BorderColor = ProgressOvalShape3.SelectionColor;
                lineShape3.BorderColor = lineShape3.SelectionColor;
                ProgressOvalShape4.BorderColor = ProgressOvalShape4.SelectionColor;
                lineShape4.BorderColor = lineShape4.SelectionColor;
                ProgressOvalShape5.BorderColor = ProgressOvalShape5.SelectionColor;
                lineShape5.BorderColor = lineShape5.SelectionColor;
                ProgressOvalShape6.BorderColor = ProgressOvalShape6.SelectionColor;
                lineShape6.BorderColor = lineShape6.SelectionColor;
                ProgressOvalShape7.BorderColor = ProgressOvalShape7.SelectionColor;
                lineShape7.BorderColor = lineShape7.SelectionColor;
                ProgressOvalShape8.BorderColor = ProgressOvalShape8.SelectionColor;
                lineShape8.BorderColor = lineShape8.SelectionColor;
                ProgressOvalShape9.BorderColor = ProgressOvalShape9.SelectionColor;
            }
            #endregion
        }

        /// <summary>
        /// Records which stages the order has reached by putting a time into a shape's Tag. A
        /// non-null Tag is what UpdateProgressLineState reads as "reached", so this must run before
        /// it. Only shapes 1, 2, 5, 6 and 9 are ever tagged here. A state not listed, such as
        /// "已撤销", shows no stage reached.
        /// </summary>
        private void InitProgressLineState(AcceptPackInfo dto)
        {
            // The form shows one order after another (新建, 上一单/下一单): each starts the line
            // over, every stage not reached (the layout's silver).
            foreach (Microsoft.VisualBasic.PowerPacks.Shape shape in shapeContainer1.Shapes)
            {
                shape.Tag = null;
                shape.BorderColor = Color.Silver;
            }
            // The state text must match a case exactly. A null or unmatched state falls through
            // with every Tag still null from the reset above.
            switch (dto.AcceptInfo.CurrentStateProgress)
            {
                case "待受理":
                    // Stages 1 and 2 both take AcceptTime. If a stored time is null, the Tag stays
                    // null and that stage reads as not reached.
                    ProgressOvalShape1.Tag = dto.AcceptInfo.AcceptTime;
                    break;
                case "待检测":
                    ProgressOvalShape1.Tag = dto.AcceptInfo.AcceptTime;
                    ProgressOvalShape2.Tag = dto.AcceptInfo.AcceptTime;
                    break;
                case "待处理":
                    ProgressOvalShape1.Tag = dto.AcceptInfo.AcceptTime;
                    ProgressOvalShape2.Tag = dto.AcceptInfo.AcceptTime;
                    // Example: 待处理 tags shapes 1 and 2 with AcceptTime and shape 5 with
                    // DetectTime, so the line is painted through oval 5.
                    ProgressOvalShape5.Tag = dto.AcceptInfo.DetectTime;
                    break;
                case "待取机":
                    ProgressOvalShape1.Tag = dto.AcceptInfo.AcceptTime;
                    ProgressOvalShape2.Tag = dto.AcceptInfo.AcceptTime;
                    ProgressOvalShape5.Tag = dto.AcceptInfo.DetectTime;
                    ProgressOvalShape6.Tag = dto.AcceptInfo.ProcessTime;
                    break;
                case "已完成":
                    ProgressOvalShape1.Tag = dto.AcceptInfo.AcceptTime;
                    ProgressOvalShape2.Tag = dto.AcceptInfo.AcceptTime;
                    ProgressOvalShape5.Tag = dto.AcceptInfo.DetectTime;
                    ProgressOvalShape6.Tag = dto.AcceptInfo.ProcessTime;
                    ProgressOvalShape9.Tag = dto.AcceptInfo.TakeTime;
                    break;
            }
        }

        /// <summary>
        /// 编辑界面数据处理
        /// </summary>
        private void UpdateUIOnEdit(AcceptPackInfo dto)
        {
            // Read once here and used for the node comparisons below.
            EmployeeInfo currentEmployee = SessionProvider.CurrentSession().LoginEmployee;
            #region 修改重要字段字体颜色(判断是否由其他节点修改的信息)
            // ChangeFieldFlag holds control names separated by commas. Empty entries are dropped,
            // so "A,,B" gives A and B.
            if (!string.IsNullOrEmpty(dto.AcceptInfo.ChangeFieldFlag))
            {
                var fieldList = dto.AcceptInfo.ChangeFieldFlag.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                foreach (var field in fieldList)
                {
                    // With false, Find looks only at tpAccept's direct children, so a control
                    // inside a nested container is not matched. Names with no match are skipped.
                    var ctrl = tpAccept.Controls.Find(field, false).FirstOrDefault();
                    if (ctrl != null)
                        ctrl.ForeColor = Color.Red;
                }

            }
            #endregion

            #region 按钮背景颜色显示
            btnNew.Enabled = true;
            btnNewAndCopy.Enabled = true;
            btnDownloadFile.Enabled = true;
            btnMaterialLack.Enabled = true;
            // Under 已完成, each update button stays usable only while its field is blank; a filled
            // FactorySystemNo, for example, disables btnUpdateFactoryInfo. In states other than
            // these three, the buttons keep whatever Enabled value they already had.
            if (dto.AcceptInfo.CurrentStateProgress == "已完成")
            {
                btnUpdateFactoryInfo.Enabled = FactorySystemNo.Text.Equals("");
                btnUpdateSNRInfo.Enabled = SNRGNumber.Text.Equals("");
                btnUpdateTrackingNumInfo.Enabled = ReturnTrackingNumber.Text.Equals("");
            }
            else if (dto.AcceptInfo.CurrentStateProgress == "待处理" || dto.AcceptInfo.CurrentStateProgress == "待取机")
            {
                btnUpdateFactoryInfo.Enabled = true;
                btnUpdateSNRInfo.Enabled = true;
                btnUpdateTrackingNumInfo.Enabled = true;
            }

            // The red highlights are only switched on here. A false flag leaves that button's
            // colors as they were.
            if (dto.AcceptInfo.HasNote)
            {
                btnNotePad.BackColor = Color.Red;
                btnNotePad.ForeColor = Color.White;
            }
            if (dto.AcceptInfo.HasAcceptFile)
            {
                BtnFilePreview.BackColor = Color.Red;
                BtnFilePreview.ForeColor = Color.White;
            }
            if (dto.AcceptInfo.HasPhoto)
            {
                btnDownloadFile.BackColor = Color.Red;
                btnDownloadFile.ForeColor = Color.White;
            }
            if (dto.AcceptInfo.IsLackMaterial)
            {
                btnMaterialLack.BackColor = Color.Red;
                btnMaterialLack.ForeColor = Color.White;
            }
            if (dto.AcceptInfo.IsLoan)
            {
                btnLoanAndReturn.BackColor = Color.Red;
                btnLoanAndReturn.ForeColor = Color.White;
            }
            // Loan and return are usable only at the node the order belongs to.
            if (currentEmployee.NodeID == dto.AcceptInfo.NodeID)
            {
                btnLoan.Enabled = true;
                btnReturn.Enabled = true;
            }
            else
            {
                btnLoan.Enabled = false;
                btnReturn.Enabled = false;
            }
            #endregion

            string state = dto.AcceptInfo.CurrentStateProgress;
            // Only these three states count as ended. 待总部审查 and the open states take the else
            // branch below.
            bool isEnd = state == "已完成" || state == "已撤销" || state == "已报废";
            // Holder is compared case-sensitively with the employee's display name, and a null
            // Holder counts as not held.
            bool _isCurrentHolder = dto.AcceptInfo.Holder != null && dto.AcceptInfo.Holder.Equals(SessionProvider.CurrentSession().LoginEmployee.DisplayName);
            // A non-holder may receive the order but not submit it. For the holder, btnReceive is
            // left as it was.
            if (!_isCurrentHolder)
            {
                btnSubmit.Enabled = false;
                btnReceive.Enabled = true;
            }
            else
            {
                btnSubmit.Enabled = true;
            }
            if (state == "已撤销" || state == "已报废")
            {
                btnSave.Enabled = false;
            }
            // An ended order allows no workflow step: submit, receive and rollback are off and
            // approval is hidden.
            if (isEnd)
            {
                btnSubmit.Enabled = false;
                btnReceive.Enabled = false;
                btnRollback.Enabled = false;
                btnSuperiorApprove.Visible = false;
            }
            else
            {
                // Away from the out-send node, and unless detectStateType is 换机, rollback and save
                // are off. At 待取机, receive and submit keep the holder-based values set above.
                if (currentEmployee.NodeID != dto.AcceptInfo.OutSendNodeID && dto.AcceptInfo.detectStateType != "换机")
                {
                    btnRollback.Enabled = false;
                    btnSave.Enabled = false;
                    if (!state.Equals("待取机"))
                    {
                        btnReceive.Enabled = false;
                        btnSubmit.Enabled = false;
                    }
                }
                else
                {
                    // Rollback is allowed only from 待处理 or 待取机.
                    btnRollback.Enabled = state.Equals("待处理") || state.Equals("待取机");
                    if (state.Equals("待处理"))
                    {
                        btnMaterialRequest.Enabled = true;
                        mnuDetailAdd.Visible = true;
                        mnuDetailRemove.Visible = true;
                        checkBox_BeFirstReturn.Enabled = true;
                    }
                    else
                    {
                        btnMaterialRequest.Enabled = false;
                        mnuDetailAdd.Visible = false;
                        mnuDetailRemove.Visible = false;
                        checkBox_BeFirstReturn.Enabled = false;
                    }
                    if (state.Equals("待受理") || state.Equals("待检测"))
                    {
                        btnCancel.Enabled = true;
                    }
                    else
                    {
                        btnCancel.Enabled = false;
                    }
                    if (state.Equals("待受理"))
                    {
                        // checkBox_BeHaveFilm is only enabled here and is never disabled in this
                        // method.
                        checkBox_BeHaveFilm.Enabled = true;
                    }
                    if (state.Equals("待检测"))
                    {
                        // Example: at 待检测, detect state, print and the second detail menu are
                        // usable, cancel is on and material request is off.
                        DetectState.Enabled = true;
                        btnPrint.Enabled = true;
                        mnuDetailAdd1.Visible = true;
                        mnuDetailRemove1.Visible = true;
                    }
                    else
                    {
                        DetectState.Enabled = false;
                        btnPrint.Enabled = false;
                        mnuDetailAdd1.Visible = false;
                        mnuDetailRemove1.Visible = false;
                    }
                    if (state.Equals("待取机"))
                    {
                        // At pickup, printing is allowed again, overriding the false that the else
                        // branch above just set.
                        btnPrint.Enabled = true;
                    }
                }
                /*自有VIP折金*/
                if (state.Equals("待取机") && _isCurrentHolder)
                {
                    // The VIP fee can be changed only by the holder at 待取机.
                    btnUpdateVipFee.Enabled = true;
                }
                else
                {
                    btnUpdateVipFee.Enabled = false;
                }
                /*签字确认*/
                if (state.Equals("待取机") && dto.AcceptInfo.ReceivablePrice != 0 && dto.AcceptInfo.IsConfirm)
                {
                    // Signing is allowed at 待取机 only when something is owed (ReceivablePrice not
                    // zero) and the order is confirmed.
                    btnStatement.Enabled = true;
                }
                else
                {
                    btnStatement.Enabled = false;
                }
                // Hidden first, so the button is visible only for 待总部审查.
                btnSuperiorApprove.Visible = false;
                if (state == "待总部审查")
                {
                    btnSuperiorApprove.Visible = true;
                }
            }
            // Runs last, so it overrides everything above. In preview, or when the employee's node
            // is neither the order's node nor its out-send node, these buttons are disabled
            // whatever the state or holder.
            if (PreView || (currentEmployee.NodeID != dto.AcceptInfo.NodeID && !(currentEmployee.NodeID == dto.AcceptInfo.OutSendNodeID)))
            {
                btnAddNew.Enabled = false;
                btnSave.Enabled = false;
                btnReceive.Enabled = false;
                btnSubmit.Enabled = false;
                btnPrint.Enabled = false;
                btnRollback.Enabled = false;
                btnCancel.Enabled = false;
                btnMaterialRequest.Enabled = false;
                btnStatement.Enabled = false;
                btnLoanAndReturn.Enabled = false;
                btnMaterialLack.Enabled = false;
            }
        }

        /// <summary>
        /// 获取维修信息表
        /// </summary>
        /// <returns></returns>
        private AppleRepairInfo GetAppleRepairInfo()
        {
            AppleRepairInfo snrInfo = new AppleRepairInfo();

            return snrInfo;
        }
        #endregion
    }
}
