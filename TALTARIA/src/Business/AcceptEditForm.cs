/*
 * Drives an order form's status display and controls from one order record, and turns the form's
 * inputs back into a record. InitProgressLineState clears every shape of the progress line to
 * silver and marks each reached stage by putting a time in that circle's Tag.
 * UpdateProgressLineState then paints every circle and line up to the furthest marked circle, and
 * folds the nine-circle layout down to five visible stops. UpdateUIOnEdit switches buttons and
 * menus on or off from the order's stage, its holder and the login employee's node, ending with an
 * override that locks the form for preview or for other nodes. GetAcceptInfo reads the inputs into
 * a new AcceptInfo.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TALTARIA.IServices;
using TALTARIA.Common;
using BSE.Windows.Forms;
using Infrastructure.Logging;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using TALTARIA.Common.Context;
using TALTARIA.UI;
using System.Drawing.Printing;
using ICSharpCode.SharpZipLib.Zip;
using System.Linq;
using System.Timers;
using System.Runtime.Serialization.Json;
using Microsoft.VisualBasic;
using TALTARIA.IServices.DTO;
using TALTARIA.ServiceProxy;
namespace TALTARIA.Business
{
    public partial class AcceptEditForm : System.Windows.Forms.Form
    {
        private void UpdateProgressLineState()
        {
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
                // InitProgressLineState tags only circles 1, 2, 5, 6 and 9, so with no Tag on
                // circle 3 the 3/4 and 7/8 stops are hidden and the remaining ones slide left.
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
                // Each move copies a slot before that slot's own occupant is moved away. Label 9
                // takes label 5's place before label 5 moves to label 3's, and the same chain runs
                // for circles (9 to 5's slot, 5 to 3's) and lines (8 to 4's, 4 to 2's). Reversing
                // a chain would copy an already moved position and stack two items on one spot.
                ProgressLable9.Location = ProgressLable5.Location;
                ProgressLable6.Location = ProgressLable4.Location;
                ProgressLable5.Location = ProgressLable3.Location;
                // After this chain circle 6 sits where 4 was and circle 9 where 5 was, so the
                // visible order is 1, 2, 5, 6, 9.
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
        }
        /// <summary>
        /// The Tag holds the time that stage was reached, but UpdateProgressLineState only tests it
        /// for null. Circles 1 and 2 both take AcceptTime, so 待检测 lights two stops with one time. A
        /// null time leaves its Tag null, so that stop stays silver even when the stage says it was
        /// reached.
        /// </summary>
        private void InitProgressLineState(AcceptPackInfo dto)
        {
            // The form shows one order after another (新建, 上一单/下一单): each starts the line
            // over, every stage not reached (the layout's silver).
            foreach (Microsoft.VisualBasic.PowerPacks.Shape shape in shapeContainer1.Shapes)
            {
                // The reset covers the lines as well as the circles, since all of them sit in
                // shapeContainer1.
                shape.Tag = null;
                shape.BorderColor = Color.Silver;
            }
            // Each case repeats the previous case's Tags and adds one; for example, 待处理 tags
            // circles 1, 2 and 5 with AcceptTime, AcceptTime and DetectTime. Any other stage
            // string, such as 已撤销 or 已报废, matches no case and leaves every stop silver.
            switch (dto.AcceptInfo.CurrentStateProgress)
            {
                case "待受理":
                    ProgressOvalShape1.Tag = dto.AcceptInfo.AcceptTime;
                    break;
                case "待检测":
                    ProgressOvalShape1.Tag = dto.AcceptInfo.AcceptTime;
                    ProgressOvalShape2.Tag = dto.AcceptInfo.AcceptTime;
                    break;
                case "待处理":
                    ProgressOvalShape1.Tag = dto.AcceptInfo.AcceptTime;
                    ProgressOvalShape2.Tag = dto.AcceptInfo.AcceptTime;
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
        /// Sets the form's controls for an existing order. The steps build on each other in order:
        /// holder checks, then stage and node checks, then a final lock. A later step can switch
        /// off what an earlier one switched on, so moving blocks around changes the outcome.
        /// </summary>
        private void UpdateUIOnEdit(AcceptPackInfo dto)
        {
            EmployeeInfo loginemployee = SessionProvider.CurrentSession().LoginEmployee;
            if (!string.IsNullOrEmpty(dto.AcceptInfo.ChangeFieldFlag))
            {
                // ChangeFieldFlag is a comma list of control names, with empty items dropped.
                // Names are matched only among tpAccept's direct children (searchAllChildren is
                // false), so a name with no such control is skipped.
                string[] arrTxt = dto.AcceptInfo.ChangeFieldFlag.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                foreach (string str in arrTxt)
                {
                    Control ctrl = tpAccept.Controls.Find(str, false).FirstOrDefault();
                    if (ctrl != null) ctrl.ForeColor = Color.Red;
                }
            }
            btnNew.Enabled = true;
            btnNewAndCopy.Enabled = true;
            btnDownloadFile.Enabled = true;
            btnMaterialLack.Enabled = true;
            btnGetTop1Product.Enabled = false;
            btnGetTopNProduct.Enabled = false;
            btnGetProduct.Enabled = false;
            // The factory-info button is offered only while FactorySystemNo is empty.
            btnUpdateFactoryInfo.Enabled = FactorySystemNo.Text.Equals("");
            // Each flag only turns its button red with white text; a false flag leaves the
            // button's colors unchanged.
            if (dto.AcceptInfo.HasNote)
            {
                btnNotePad.BackColor = System.Drawing.Color.Red;
                btnNotePad.ForeColor = System.Drawing.Color.White;
            }
            if (dto.AcceptInfo.HasAcceptFile)
            {
                BtnFilePreview.BackColor = System.Drawing.Color.Red;
                BtnFilePreview.ForeColor = System.Drawing.Color.White;
            }
            if (dto.AcceptInfo.HasPhoto)
            {
                btnDownloadFile.BackColor = System.Drawing.Color.Red;
                btnDownloadFile.ForeColor = System.Drawing.Color.White;
            }
            if (dto.AcceptInfo.IsLackMaterial)
            {
                btnMaterialLack.BackColor = System.Drawing.Color.Red;
                btnMaterialLack.ForeColor = System.Drawing.Color.White;
            }
            if (dto.AcceptInfo.IsLoan)
            {
                btnLoanAndReturn.BackColor = System.Drawing.Color.Red;
                btnLoanAndReturn.ForeColor = System.Drawing.Color.White;
            }
            // Loan and return are allowed only from the node that holds the order, that is, when
            // the login NodeID equals the order's NodeID.
            if (loginemployee.NodeID == dto.AcceptInfo.NodeID)
            {
                btnLoan.Enabled = true;
                btnReturn.Enabled = true;
            }
            else
            {
                btnLoan.Enabled = false;
                btnReturn.Enabled = false;
            }
            string stage = dto.AcceptInfo.CurrentStateProgress;
            bool isFinalStage = stage == "已完成" || stage == "已撤销" || stage == "已报废";
            // Holder is compared to the login employee's DisplayName as an exact string, and a
            // null Holder counts as not self.
            bool isSelf = dto.AcceptInfo.Holder != null && dto.AcceptInfo.Holder.Equals(SessionProvider.CurrentSession().LoginEmployee.DisplayName);
            // When someone else holds the order, receiving is offered and submitting is not. When
            // the order is self-held, btnReceive is left as it was.
            if (!isSelf)
            {
                btnSubmit.Enabled = false;
                btnReceive.Enabled = true;
            }
            else
            {
                btnSubmit.Enabled = true;
            }

            // Cancelled and scrapped orders can't be saved. A completed order keeps btnSave unless
            // the final lock below turns it off.
            if (stage == "已撤销" || stage == "已报废") { btnSave.Enabled = false; }

            if (isFinalStage)
            {
                btnSubmit.Enabled = false;
                btnReceive.Enabled = false;
                btnRollback.Enabled = false;
            }
            else
            {
                // Outside the final stages, stage is read with Equals, so it must not be null
                // here. A login node other than OutSendNodeID loses rollback and save, unless the
                // detect state type is 换机. Receive and submit are then kept only at 待取机.
                if (loginemployee.NodeID != dto.AcceptInfo.OutSendNodeID && dto.AcceptInfo.detectStateType != "换机")
                {
                    btnRollback.Enabled = false;
                    btnSave.Enabled = false;
                    if (!stage.Equals("待取机"))
                    {
                        btnReceive.Enabled = false;
                        btnSubmit.Enabled = false;
                    }
                }
                else
                {
                    // Worked case: stage 待取机 at OutSendNodeID turns rollback on and turns material
                    // request, the detail menus, cancel and DetectState off. Print is first turned
                    // off by the 待检测 check, then turned back on by the 待取机 check below.
                    btnRollback.Enabled = stage.Equals("待处理") || stage.Equals("待取机");
                    if (stage.Equals("待处理"))
                    {
                        btnMaterialRequest.Enabled = true;
                        mnuDetailAdd.Visible = true;
                        mnuDetailRemove.Visible = true;
                    }
                    else
                    {
                        btnMaterialRequest.Enabled = false;
                        mnuDetailAdd.Visible = false;
                        mnuDetailRemove.Visible = false;
                    }
                    if (stage.Equals("待受理") || stage.Equals("待检测"))
                    {
                        btnCancel.Enabled = true;
                    }
                    else
                    {
                        btnCancel.Enabled = false;
                    }
                    if (stage.Equals("待检测"))
                    {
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
                    if (stage.Equals("待取机"))
                    {
                        btnPrint.Enabled = true;
                    }

                }

                // The single & evaluates both sides, but both are plain bools, so the result is
                // the same as with &&.
                if (stage.Equals("待取机") & isSelf)
                {
                    btnUpdateVipFee.Enabled = true;
                }
                else
                {
                    btnUpdateVipFee.Enabled = false;
                }
                // The statement needs stage 待取机, a non-zero ReceivablePrice and IsConfirm
                // together; a zero price keeps it off even when the order is confirmed.
                if (stage.Equals("待取机") && dto.AcceptInfo.ReceivablePrice != decimal.Zero && dto.AcceptInfo.IsConfirm)
                {
                    btnStatement.Enabled = true;
                }
                else
                {
                    btnStatement.Enabled = false;
                }
            }

            // Runs last, so it overrides everything above. In preview, or when the login node is
            // neither the order's NodeID nor its OutSendNodeID, these actions are off regardless
            // of stage or holder.
            if (PreView || (loginemployee.NodeID != dto.AcceptInfo.NodeID && loginemployee.NodeID != dto.AcceptInfo.OutSendNodeID))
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
        /// Several reads assume a filled-in form. The casts of ProductNames.SelectedValue and, for
        /// 经销商 or 寄修用户, NodeDealer.SelectedValue to int throw when nothing is selected.
        /// DateTime.Parse throws on unparseable BuyDate or UnitArrivedTime text. Optional combos
        /// (AcceptType, Engineer, cmbCommunications) are read only when an item is chosen;
        /// otherwise their properties keep the new AcceptInfo's default.
        /// </summary>
        private TALTARIA.IServices.DTO.AcceptInfo GetAcceptInfo()
        {
            TALTARIA.IServices.DTO.AcceptInfo acceptInfo = new TALTARIA.IServices.DTO.AcceptInfo();
            acceptInfo.ID = this.id;
            if (this.AcceptType.SelectedItem != null) acceptInfo.AcceptType = this.AcceptType.SelectedItem.ToString();
            // The first two Trim calls strip outer newlines and carriage returns, and the last
            // strips any remaining whitespace. For example, "  123\r\n" becomes "  123\r", then "
            // 123", then "123".
            acceptInfo.IMEI = this.IMEI.Text.Trim('\n').Trim('\r').Trim();
            acceptInfo.MSN = this.MSN.Text.Trim('\n').Trim('\r').Trim();
            // NodeID and LoginNodeID both come from the login employee, not from the order being
            // edited.
            acceptInfo.NodeID = SessionProvider.CurrentSession().LoginEmployee.NodeID;
            acceptInfo.LoginNodeID = acceptInfo.NodeID;
            // An id of 0 marks a new order, whose accepter is the login employee; an existing
            // order keeps the name shown in Accepter.
            if (this.id == 0) acceptInfo.Accepter = SessionProvider.CurrentSession().LoginEmployee.DisplayName; else acceptInfo.Accepter = this.Accepter.Text;
            acceptInfo.ProductID = (int)this.ProductNames.SelectedValue;
            acceptInfo.SoftwareVersion = this.SoftwareVersion.Text.Trim();
            if (this.BuyDate.Text.Trim() != "") acceptInfo.BuyDate = DateTime.Parse(this.BuyDate.Text.Trim());
            acceptInfo.InvoiceNo = this.InvoiceNo.Text.Trim();
            acceptInfo.BuyFrom = this.BuyFrom.Text.Trim();
            acceptInfo.Sender = this.txtSender.Text.Trim();
            acceptInfo.Customer = this.Customer.Text.Trim();
            acceptInfo.CustomerMobile = this.CustomerMobile.Text.Trim();
            acceptInfo.CustomerTel = this.CustomerTel.Text.Trim();
            // Both callers (Create, UpdateAcceptInfo) check first that a customer type is chosen.
            acceptInfo.CustomerType = this.CustomerType.SelectedItem.ToString();
            acceptInfo.CustomerEmail = this.CustomerEmail.Text.Trim();
            acceptInfo.CustomerAddr = this.CustomerAddr.Text.Trim();
            if (acceptInfo.CustomerType.Equals("经销商")|| acceptInfo.CustomerType.Equals("寄修用户"))  acceptInfo.nodeDealerID = (int)this.NodeDealer.SelectedValue;
            acceptInfo.FaceDescription = this.FaceDescription.Text.Trim();
            acceptInfo.FaultDescription = this.FaultDescription.Text.Trim();
            acceptInfo.VIPCode = this.txtVIPCode.Text.Trim();
            acceptInfo.Note = this.Note.Text.Trim();
            // The label's serial number is only the default; a non-empty WeChat booking number
            // below replaces it.
            acceptInfo.OutBoxSerialNo = this.lblOutBoxSerialNo.Text;
            if (this.Engineer.SelectedItem != null) acceptInfo.DetectEngineer = this.Engineer.SelectedItem.ToString();
            if (this.cmbCommunications.SelectedItem != null) acceptInfo.CommunicationType = this.cmbCommunications.SelectedItem.ToString();
            // PressNo is sent upper-case, so "ab12" is stored as "AB12".
            acceptInfo.PressNo = PressNo.Text.Trim().ToUpper();
            // The checkbox maps inverted: checked sends IsValidate false, unchecked sends true.
            if (IsValidate.Checked)
            {
                acceptInfo.IsValidate = false;
            }
            else
            {
                acceptInfo.IsValidate = true;
            }
            if (!string.IsNullOrEmpty(str_WeChatBookingNo))
            {
                acceptInfo.OutBoxSerialNo = str_WeChatBookingNo;
            }
            // Region fields are filled only when the brand text contains 苹果. The province can be
            // sent alone, but the region code goes with the city and is sent only when a city is
            // chosen.
            if (ProductBrand.Text.IndexOf("苹果") >= 0)
            {
                if (!string.IsNullOrEmpty(cbProvince.Text))
                {
                    acceptInfo.CustomerProvince = cbProvince.Text;
                }

                if (!string.IsNullOrEmpty(cbCity.Text))
                {
                    acceptInfo.CustomerCity = cbCity.Text;
                    acceptInfo.CustomerRegionCode = regionCode.Text;
                }
            }
            if (!string.IsNullOrEmpty(UnitArrivedTime.Text.Trim())) acceptInfo.UnitArrivedTime = DateTime.Parse(this.UnitArrivedTime.Text.Trim());
            acceptInfo.BookingAcceptID = str_BookingAcceptID;
            // An unchecked box sets nothing, leaving BeServiceInsureCard at whatever a new
            // AcceptInfo holds.
            if (checkBox_BeServiceInsureCard.Checked)
            {
                acceptInfo.BeServiceInsureCard = true;
            }
            return acceptInfo;
        }
    }
}
