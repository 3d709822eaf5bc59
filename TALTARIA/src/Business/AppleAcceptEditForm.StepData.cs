/*
 * Collects what an operator entered on the accept, detect, process and pickup tabs of this form
 * into AcceptInfo-based packages and sends them to the accept service. The Get*Info methods only
 * read controls and build DTOs; Create, UpdateAcceptInfo, UpdateDetectInfo and UpdateProcessInfo
 * call them, open an AcceptServiceProxy, send, then Close, and on any exception Abort the proxy
 * and show the message. The form-level id is copied into every DTO and is replaced by the
 * server-assigned ID after Create or Save, so later updates and UpdateSFRoutes target that record.
 * GetDetectInfo and GetProcessInfo return null when a grid holds a duplicate code, and their
 * callers treat null as cancel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.ServiceModel;
using TALTARIA.Common.Context;
using TALTARIA.Dialogs;
using TALTARIA.IServices.DTO;
using TALTARIA.ServiceProxy;
using TALTARIA.ServiceProxy.Business;
using System.IO;

namespace TALTARIA.Business
{
    // 苹果授权受理点: 受理、检测、处理 
    public partial class AppleAcceptEditForm : Form
    {
        // 获取受理数据
        private AcceptInfo GetAcceptInfo()
        {
            // Builds a new DTO on each call from the accept tab's controls; fields not assigned
            // below are left as the constructor made them.
            AcceptInfo acceptInfo = new AcceptInfo();
            acceptInfo.ID = id;
            if (AcceptType.SelectedItem != null)
                acceptInfo.AcceptType = AcceptType.SelectedItem.ToString();
            // Scanned or pasted serial numbers can carry line breaks, so newline, carriage return
            // and surrounding whitespace are stripped before saving.
            acceptInfo.IMEI = IMEI.Text.Trim('\n').Trim('\r').Trim();
            acceptInfo.MSN = MSN.Text.Trim('\n').Trim('\r').Trim();
            acceptInfo.NodeID = SessionProvider.CurrentSession().LoginEmployee.NodeID;
            // Both node IDs come from the logged-in employee; below, the accepter is that
            // employee's display name when id is 0 (a new record), otherwise the existing Accepter
            // text is kept.
            acceptInfo.LoginNodeID = acceptInfo.NodeID;
            //受理员
            if (id == 0)
                acceptInfo.Accepter = SessionProvider.CurrentSession().LoginEmployee.DisplayName;
            else
                acceptInfo.Accepter = Accepter.Text;

            // The cast needs a product to be selected, because a null SelectedValue makes it
            // throw; UpdateAcceptInfo checks ProductNames.SelectedIndex before calling this
            // method.
            acceptInfo.ProductID = (int)this.ProductNames.SelectedValue;
            // An empty purchase date leaves BuyDate unset; unreadable text makes DateTime.Parse
            // throw out of this method, and both callers invoke it before their try blocks.
            if (BuyDate.Text.Trim() != "")
                acceptInfo.BuyDate = DateTime.Parse(BuyDate.Text.Trim());
            acceptInfo.InvoiceNo = InvoiceNo.Text.Trim();
            // 购机发票价格/购机金额
            if (InvoiceTotal.Text.Trim() != "")
                acceptInfo.InvoiceTotal = decimal.Parse(InvoiceTotal.Text);
            // 送修人
            acceptInfo.Sender = this.txtSender.Text.Trim();
            acceptInfo.Customer = Customer.Text.Trim();
            acceptInfo.CustomerMobile = CustomerMobile.Text.Trim();
            acceptInfo.CustomerTel = CustomerTel.Text.Trim();
            // 客户类型
            acceptInfo.CustomerType = CustomerType.SelectedItem.ToString();
            // 客户电子邮件
            acceptInfo.CustomerEmail = CustomerEmail.Text.Trim();
            // 客户地址
            acceptInfo.CustomerAddr = CustomerAddr.Text.Trim();
            #region 保修验证
            // The warranty check result comes from the form-level _PIPLCaseID and _PIPLResult and
            // is copied the same way in GetDetectInfo and GetProcessInfo, so each save carries the
            // current check.
            acceptInfo.PIPLCaseID = _PIPLCaseID;
            acceptInfo.PIPLResult = _PIPLResult;
            acceptInfo.PIPLUrl = PIPLUrl.Text.Trim();
            #endregion
            // 是否借用机   
            acceptInfo.LoanBeUse = false;
            // LoanBeUse becomes true only when the selected item's text is exactly "是"; any other
            // option keeps false. A selection must exist, or ToString on null throws.
            if (LoanBeUse.SelectedItem.ToString() == "是")
            {
                acceptInfo.LoanBeUse = true;
            }
            acceptInfo.ReproductionSteps = ReproductionSteps.Text.Trim();
            acceptInfo.Solutions = Solutions.Text.Trim();
            // 客户渠道
            if (CustomerChannel.SelectedItem != null)
                acceptInfo.CustomerChannel = CustomerChannel.SelectedItem.ToString();
            // SoNo is never null: a null or empty str_SoNo is stored as an empty string.
            if (!string.IsNullOrEmpty(str_SoNo))
            {
                acceptInfo.SoNo = str_SoNo;
            }
            else
            {
                acceptInfo.SoNo = "";
            }
            // The dealer ID is read only for the customer types 经销商 and 寄修用户, and the int cast
            // then needs a dealer selection; other types leave nodeDealerID as constructed.
            if (acceptInfo.CustomerType.Equals("经销商")
                || acceptInfo.CustomerType.Equals("寄修用户"))
                acceptInfo.nodeDealerID = (int)this.NodeDealer.SelectedValue;
            // 录入机器的故障描述
            acceptInfo.FaceDescription = FaceDescription.Text.Trim();

            // 机器故障描述 FaultDescription
            acceptInfo.FaultDescription = FaultDescription.Text.Trim();
            // 备注
            acceptInfo.Note = Note.Text.Trim();
            // 外箱序列号
            acceptInfo.OutBoxSerialNo = this.lblOutBoxSerialNo.Text;
            // 是否带膜  寄修时带膜 拒绝维修
            acceptInfo.BeHaveFilm = checkBox_BeHaveFilm.Checked;
            // 负责工程师
            if (Engineer.SelectedItem != null)
                acceptInfo.DetectEngineer = Engineer.SelectedItem.ToString();
            // 保修凭证编号
            acceptInfo.PressNo = PressNo.Text.Trim().ToUpper();
            // 是否验证已过（true:没过,false:已过）
            if (IsValidate.Checked)
            {
                acceptInfo.IsValidate = false;
            }
            else
            {
                acceptInfo.IsValidate = true;
            }
            // At acceptance the estimate also becomes the quote, e.g. "150" sets both
            // PreQuotedPrice and QuotedPrice to 150; empty text sets neither.
            if (PreQuotedPrice.Text.Trim() != "")
            {
                acceptInfo.PreQuotedPrice = decimal.Parse(PreQuotedPrice.Text);
                acceptInfo.QuotedPrice = acceptInfo.PreQuotedPrice;
            }
            // Arrival time is parsed only when the trimmed text is non-empty; non-date text
            // throws.
            if (!String.IsNullOrEmpty(this.UnitArrivedTime.Text.Trim()))
                acceptInfo.UnitArrivedTime = DateTime.Parse(this.UnitArrivedTime.Text.Trim());
            #region 维修小程序预约信息
            // 维修小程序预约编号
            if (!string.IsNullOrEmpty(str_WeChatBookingNo))
            {
                // A mini-program booking number replaces the outer box serial set above, so
                // OutBoxSerialNo holds the booking number whenever one exists.
                acceptInfo.OutBoxSerialNo = str_WeChatBookingNo;
            }
            #endregion
            #region 省市区所在地
            // Province and city are set only when their combo text is non-empty, and the region
            // code is taken only together with a city.
            if (!string.IsNullOrEmpty(this.cbProvince.Text))
            {
                acceptInfo.CustomerProvince = this.cbProvince.Text;
            }
            if (!string.IsNullOrEmpty(this.cbCity.Text))
            {
                acceptInfo.CustomerCity = this.cbCity.Text;
                acceptInfo.CustomerRegionCode = this.regionCode.Text;
            }
            #endregion
            #region 是否带服务保险卡
            // Only ever sets the flag to true; an unchecked box leaves the value as constructed.
            if (this.checkBox_BeServiceInsureCard.Checked)
            {
                acceptInfo.BeServiceInsureCard = true;
            }
            #endregion
            #region 苹果返修用户和维修预约所选工程师
            // 苹果返修订单
            acceptInfo.BookingAcceptID = str_BookingAcceptID;
            #endregion
            #region 物流单号 预约维修单号 售后工号
            acceptInfo.TrackingNumber = TrackingNumber.Text.Trim();
            acceptInfo.ReservationNumber = ReservationNumber.Text.Trim();
            acceptInfo.SURNumber = SURNumber.Text.Trim();
            // SNRGNumber is taken from the SVNRGNumber box only when that text is non-empty.
            if (!string.IsNullOrEmpty(this.SVNRGNumber.Text))
            {
                acceptInfo.SNRGNumber = this.SVNRGNumber.Text.Trim();
            }
            #endregion
            return acceptInfo;
        }

        // 获取 检测 数据
        private AcceptPackInfo GetDetectInfo()
        {
            // Unlike GetAcceptInfo, the AcceptInfo here carries only ID, login node and detect-tab
            // fields; the result is null when the symptom grid repeats an issue code.
            AcceptPackInfo package = new AcceptPackInfo();
            AcceptInfo acceptInfo = new AcceptInfo();
            acceptInfo.ID = id;

            // The as-cast yields null when no DetectStateInfo is selected, and the next lines then
            // throw NullReferenceException, so a detect state must be chosen first.
            DetectStateInfo detectState = DetectState.SelectedItem as DetectStateInfo;
            acceptInfo.LoginNodeID = SessionProvider.CurrentSession().LoginEmployee.NodeID;
            acceptInfo.detectStateID = detectState.ID;
            acceptInfo.detectStateNames = detectState.Names;
            acceptInfo.detectStateType = detectState.Type;
            // DetectEngineer2 must have a selection; ToString on a null item throws.
            acceptInfo.DetectEngineer = DetectEngineer2.SelectedItem.ToString();
            acceptInfo.PartSerialNo = PartSerialNo.Text.Trim();
            acceptInfo.DetectResult = DetectResult.Text.Trim();
            acceptInfo.PreProcessMode = PreProcessMode.Text.Trim();
            acceptInfo.IsConfirm = IsConfirm1.Checked;
            #region 保修验证
            acceptInfo.PIPLCaseID = _PIPLCaseID;
            acceptInfo.PIPLResult = _PIPLResult;
            acceptInfo.PIPLUrl = PIPLUrl.Text.Trim();
            #endregion
            // As on the accept tab, a non-empty estimate sets both PreQuotedPrice and QuotedPrice.
            if (this.PreQuotedPrice2.Text.Trim() != "")
            {
                acceptInfo.PreQuotedPrice = decimal.Parse(PreQuotedPrice2.Text);
                acceptInfo.QuotedPrice = acceptInfo.PreQuotedPrice;
            }

            if (Discount.Text.Trim() != "") acceptInfo.Discount = decimal.Parse(Discount.Text.Trim());
            // Receivable is quote minus discount, e.g. quoted 300 and discount 50 give 250; an
            // empty discount box leaves Discount as constructed.
            acceptInfo.ReceivablePrice = acceptInfo.QuotedPrice - acceptInfo.Discount;

            // Commits the cell still being edited so the value typed last is read by the loop.
            this.dataGridView3.EndEdit();
            if (this.dataGridView3.Rows.Count > 0)
            {
                // 症状申报记录
                IList<RepairComponentIssueDetailInfo> Details = new List<RepairComponentIssueDetailInfo>();
                foreach (DataGridViewRow row in this.dataGridView3.Rows)
                {
                    RepairComponentIssueDetailInfo detailInfo = new RepairComponentIssueDetailInfo();
                    detailInfo.AcceptID = id;
                    // Convert.ToString turns a null cell into an empty string, so blank cells
                    // become "" rather than null.
                    detailInfo.componentCode = Convert.ToString(row.Cells["repairDetail_componentCode"].Value);
                    detailInfo.componentDescription = Convert.ToString(row.Cells["repairDetail_componentDescription"].Value);
                    detailInfo.IssueCode = Convert.ToString(row.Cells["repairDetail_IssueCode"].Value);
                    detailInfo.IssueDesc = Convert.ToString(row.Cells["repairDetail_IssueDesc"].Value);
                    detailInfo.orders = Convert.ToString(row.Cells["repairDetail_orders"].Value);
                    detailInfo.priority = Convert.ToString(row.Cells["repairDetail_priority"].Value);
                    detailInfo.reproducibility = Convert.ToString(row.Cells["repairDetail_reproducibility"].Value);
                    detailInfo.types = Convert.ToString(row.Cells["repairDetail_types"].Value);

                    Details.Add(detailInfo);
                }
                // Groups rows by IssueCode and keeps only codes seen more than once; e.g. codes A,
                // B, A yield one group with key A and count 2.
                var repairdetails = from a in Details
                                    group a by a.IssueCode
                                        into b
                                        where b.Count() > 1
                                        select new { key = b.Key, count = b.Count() };

                // Only the first duplicate code is shown, and the method returns null before the
                // package or the mirror grid is filled.
                if (repairdetails.Count() > 0)
                {
                    MessageBox.Show(string.Format("症状代码:{0}不允许重复录入!", repairdetails.First().key));
                    return null;
                }

                package.RepairComponentIssueDetailInfos = Details;

                // GV_ComponentIssues is rebuilt from the validated list so it mirrors
                // dataGridView3 after each successful read; with no symptom rows it is neither
                // cleared nor refilled.
                GV_ComponentIssues.Rows.Clear();
                
                foreach (RepairComponentIssueDetailInfo repairComponentIssueDetailInfo in Details)
                {
                    int index = GV_ComponentIssues.Rows.Add();
                    GV_ComponentIssues.Rows[index].Cells["GV_ComponentIssues_componentCode"].Value = repairComponentIssueDetailInfo.componentCode;
                    GV_ComponentIssues.Rows[index].Cells["GV_ComponentIssues_componentDescription"].Value = repairComponentIssueDetailInfo.componentDescription;
                    GV_ComponentIssues.Rows[index].Cells["GV_ComponentIssues_IssueCode"].Value = repairComponentIssueDetailInfo.IssueCode;
                    GV_ComponentIssues.Rows[index].Cells["GV_ComponentIssues_IssueDesc"].Value = repairComponentIssueDetailInfo.IssueDesc;
                    GV_ComponentIssues.Rows[index].Cells["GV_ComponentIssues_order"].Value = repairComponentIssueDetailInfo.orders;
                    GV_ComponentIssues.Rows[index].Cells["GV_ComponentIssues_priority"].Value = repairComponentIssueDetailInfo.priority;
                    GV_ComponentIssues.Rows[index].Cells["GV_ComponentIssues_reproducibility"].Value = repairComponentIssueDetailInfo.reproducibility;
                    GV_ComponentIssues.Rows[index].Cells["GV_ComponentIssues_types"].Value = repairComponentIssueDetailInfo.types;

                }
            }

            package.AcceptInfo = acceptInfo;

            return package;
        }

        // 获取 处理 数据
        private AcceptPackInfo1 GetProcessInfo()
        {
            // Reads the process tab: mode, content, engineer, prices, repair codes, materials,
            // value-added items and GSX parts; returns null when a repair code repeats.
            AcceptPackInfo1 package = new AcceptPackInfo1();
            AcceptInfo acceptInfo = new AcceptInfo();
            acceptInfo.ID = id;
            acceptInfo.LoginNodeID = SessionProvider.CurrentSession().LoginEmployee.NodeID;

            // Process mode and engineer are optional; a missing selection leaves the field unset.
            if (ProcessMode.SelectedItem != null)
                acceptInfo.ProcessMode = (ProcessMode.SelectedItem).ToString();
            //维修内容
            acceptInfo.ProcessContent = ProcessContent.Text.Trim();
            //工程师
            if (ProcessEngineer3.SelectedItem != null)
                acceptInfo.ProcessEngineer = ProcessEngineer3.SelectedItem.ToString();
            //返厂维修
            if ((acceptInfo.ProcessMode != null) && acceptInfo.ProcessMode.Equals("返厂维修") && NewIMEI.Text.Trim() != "")
            {
                // newProductID is taken from the form's product selection.
                acceptInfo.newProductID = (int)this.ProductNames.SelectedValue;
                // The replacement IMEI and MSN are sent only when the mode is "返厂维修" and NewIMEI
                // is non-empty.
                acceptInfo.NewIMEI = NewIMEI.Text.Trim();
                acceptInfo.NewMSN = NewMSN.Text.Trim();
            }

            if (this.QuotedPrice.Text.Trim() != "")
            {
                // On this tab the quote comes from the QuotedPrice box, not from the pre-quoted
                // estimate.
                acceptInfo.QuotedPrice = decimal.Parse(this.QuotedPrice.Text);
            }
            if (this.KGBMSN.Text.Trim() != "")
            {
                acceptInfo.KGBMSN = this.KGBMSN.Text.Trim();
            }

            // The discount here comes from Discount3, this tab's own discount box.
            if (Discount3.Text.Trim() != "") acceptInfo.Discount = decimal.Parse(Discount3.Text.Trim());

            //是否首返
            acceptInfo.BeFirstReturn = this.checkBox_BeFirstReturn.Checked;

            string outSendPrice = OutSendPrice.Text.Trim();
            // An empty out-send price is stored as 0; non-numeric text throws.
            acceptInfo.OutSendPrice = outSendPrice == "" ? 0 : decimal.Parse(OutSendPrice.Text.Trim());
            #region 保修验证
            acceptInfo.PIPLCaseID = _PIPLCaseID;
            acceptInfo.PIPLResult = _PIPLResult;
            acceptInfo.PIPLUrl = PIPLUrl.Text.Trim();
            #endregion
            package.AcceptInfo = acceptInfo;

            // Ends the current cell edit so the last repair code typed is included.
            this.dataGridView1.EndEdit();
            if (this.dataGridView1.Rows.Count > 0)
            {
                IList<ProcessDetailInfo> ProcessDetailInfos = new List<ProcessDetailInfo>();
                foreach (DataGridViewRow row in this.dataGridView1.Rows)
                {
                    ProcessDetailInfo d = new ProcessDetailInfo();
                    d.AcceptID = id;
                    // Convert.ToInt32 turns a null cell into 0, while non-numeric text throws
                    // FormatException.
                    d.RepairCodeID = Convert.ToInt32(row.Cells["ProcessID"].Value);
                    d.RepairCodeCode = Convert.ToString(row.Cells["ProcessCode"].Value);
                    d.Note = Convert.ToString(row.Cells["ProcessNote"].Value);
                    ProcessDetailInfos.Add(d);
                }
                // Same duplicate rule as the symptom grid, keyed on RepairCodeCode; a repeat
                // discards the whole package by returning null.
                var processdetails = from a in ProcessDetailInfos
                                     group a by a.RepairCodeCode
                                         into b
                                         where b.Count() > 1
                                         select new { key = b.Key, count = b.Count() };
                if (processdetails.Count() > 0)
                {
                    MessageBox.Show(string.Format("维修代码:{0}不允许重复录入!", processdetails.First().key));
                    return null;
                }

                package.ProcessDetailInfos = ProcessDetailInfos;
            }

            if (dataGridView2.Rows.Count > 0)
            {
                IList<MaterialInfo> materialInfos = new List<MaterialInfo>();

                // Each material row carries only its ID, return property and total price.
                foreach (DataGridViewRow row in dataGridView2.Rows)
                {
                    MaterialInfo materialInfo = new MaterialInfo();
                    materialInfo.ID = Convert.ToInt32(row.Cells["MaterialID"].Value);
                    materialInfo.ReturnProperty = Convert.ToString(row.Cells["ReturnProperty"].Value);
                    materialInfo.TotalPrice = Convert.ToDecimal(row.Cells["TotalPrice"].Value);
                    materialInfos.Add(materialInfo);
                }

                package.MaterialInfos = materialInfos;
            }
            // Sum of the value-added item prices; it counts toward the receivable only for nodes
            // other than 终端网点.
            decimal total = 0;
            if (GV_ValueAddedItems.Rows.Count > 0)
            {
                // CommitEdit pushes the edited cell's value, and EndEdit closes the edit, before
                // the rows are read.
                GV_ValueAddedItems.CommitEdit(DataGridViewDataErrorContexts.Commit);
                GV_ValueAddedItems.EndEdit();
                IList<ValueAddedItemInfo> valueAddedItemInfos = new List<ValueAddedItemInfo>();

                foreach (DataGridViewRow row in GV_ValueAddedItems.Rows)
                {
                    ValueAddedItemInfo valueAddedItemInfo = new ValueAddedItemInfo();
                    valueAddedItemInfo.ID = Convert.ToInt32(row.Cells["ValueAddedItemID"].Value);
                    valueAddedItemInfo.ItemName = Convert.ToString(row.Cells["ItemName"].Value);
                    valueAddedItemInfo.ItemPrice = Convert.ToDecimal(row.Cells["ItemPrice"].Value);
                    total += valueAddedItemInfo.ItemPrice;
                    valueAddedItemInfos.Add(valueAddedItemInfo);
                }

                package.ValueAddedItemInfos = valueAddedItemInfos;
            }

            // GSX repair part rows are committed the same way, then copied with code, description,
            // count and amount.
            if (this.DV_GSXRepairParts.Rows.Count > 0)
            {
                this.DV_GSXRepairParts.CommitEdit(DataGridViewDataErrorContexts.Commit);
                this.DV_GSXRepairParts.EndEdit();
                IList<GSXRepairPartInfo> gSXRepairPartInfos = new List<GSXRepairPartInfo>();
                foreach (DataGridViewRow row in this.DV_GSXRepairParts.Rows)
                {
                    GSXRepairPartInfo info = new GSXRepairPartInfo();
                    info.ID = Convert.ToInt32(row.Cells["GSXRepairPartID"].Value);
                    info.PartCode = Convert.ToString(row.Cells["PartCode"].Value);
                    info.PartDescript = Convert.ToString(row.Cells["PartDescript"].Value);
                    info.PartNum = Convert.ToInt32(row.Cells["PartNum"].Value);
                    info.PartAmount = Convert.ToDecimal(row.Cells["PartAmount"].Value);
                    gSXRepairPartInfos.Add(info);
                }

                package.GSXRepairPartInfos = gSXRepairPartInfos;
            }
            #region 赋值实收金额
            //判断此次操作等级是否为经销商独有
            if (!this.RepairNodeType.Equals("终端网点"))
            {
                // 实收价格
                acceptInfo.ReceivablePrice = acceptInfo.QuotedPrice + total - acceptInfo.Discount;
            }
            else
            {
                // Terminal nodes exclude value-added items from the receivable: quoted 500, items
                // 80, discount 30 give 550 elsewhere but 470 here.
                acceptInfo.ReceivablePrice = acceptInfo.QuotedPrice - acceptInfo.Discount;
            } 
            #endregion
            // ReceivablePrice is set after package.AcceptInfo was assigned, but it is the same
            // object, so the package carries the new value.
            return package;
        }

        /// <summary>
        /// Builds the pickup DTO from the take tab; unlike the other getters it carries no warranty
        /// check fields.
        /// </summary>
        private AcceptInfo GetTakeInfo()
        {
            AcceptInfo acceptInfo = new AcceptInfo();

            acceptInfo.ID = id;

            //是否VIP客户
            if (VIPType.SelectedIndex > 0)
            {
                // Index 0 means no VIP type; any other index requires VIPFee to hold a number, or
                // decimal.Parse throws.
                acceptInfo.VIPType = VIPType.SelectedValue.ToString();
                acceptInfo.VIPFee = decimal.Parse(VIPFee.Text.Trim());
            }
            //客户满意度
            if (CustomerAppraise.SelectedItem != null)
                acceptInfo.CustomerAppraise = CustomerAppraise.SelectedItem.ToString();
            // The pickup operator is always the logged-in employee, not a value typed on the form.
            acceptInfo.LoginNodeID = SessionProvider.CurrentSession().LoginEmployee.NodeID;
            //取件人
            acceptInfo.Taker = SessionProvider.CurrentSession().LoginEmployee.DisplayName;
            //取件备注
            acceptInfo.TakeNote = TakeNote.Text.Trim();

            // The process content is sent again at pickup, read from the process tab's box.
            acceptInfo.ProcessContent = ProcessContent.Text.Trim();
            //处理结果
            acceptInfo.ProcessResult = ProcessResult.SelectedItem.ToString();

            // An empty pickup time is first written into the textbox as the current time, so the
            // displayed and submitted times are the same.
            if (string.IsNullOrEmpty(RFPUTime.Text))
            {
                RFPUTime.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            }
            acceptInfo.RFPUTime = DateTime.Parse(RFPUTime.Text);

            string outSendPrice = OutSendPrice.Text.Trim();
            // Same rule as in GetProcessInfo: empty means 0.
            acceptInfo.OutSendPrice = outSendPrice == "" ? 0 : decimal.Parse(OutSendPrice.Text.Trim());

            return acceptInfo;
        }

        // 根据报价和折扣判断 折扣率、真实金额
        private void SetPriceInfo()
        {
            // Updates DiscountRate and ReceivablePrice from the estimate and discount boxes; a
            // lone "-" while a negative number is being typed, an empty box or unreadable text
            // leaves both unchanged.
            string price = PreQuotedPrice.Text.Trim();

            if (price == "" || price == "-") return;

            if (!decimal.TryParse(price, out decimal priceDeci))
            {
                return;
            }

            string discount = Discount.Text.Trim();
            decimal d = 0;
            // An empty discount counts as 0; a non-empty but unreadable discount stops the update.
            if (discount != "" && !decimal.TryParse(discount, out d)) return;
            if (priceDeci != 0)
            {
                // The rate is discount over price rounded to 2 places, e.g. price 200 and discount
                // 30 give 0.15 and a receivable of 170; a zero price shows "0" to avoid division
                // by zero.
                DiscountRate.Text = Math.Round(d / priceDeci, 2).ToString();
            }
            else
            {
                DiscountRate.Text = "0";
            }
            ReceivablePrice.Text = (priceDeci - d).ToString();
        }

        private void SetPriceInfo2()
        {
            // Same steps as SetPriceInfo, but the price comes from PreQuotedPrice2; the discount
            // box and the outputs are the same controls.
            string price = PreQuotedPrice2.Text.Trim();
            if (price == "" || price == "-") return;

            if (!decimal.TryParse(price, out decimal priceDeci))
            {
                return;
            }

            string discount = Discount.Text.Trim();
            decimal d = 0;
            if (discount != "" && !decimal.TryParse(discount, out d)) return;
            if (priceDeci != 0)
            {
                DiscountRate.Text = Math.Round(d / priceDeci, 2).ToString();
            }
            else
            {
                DiscountRate.Text = "0";
            }
            ReceivablePrice.Text = (priceDeci - d).ToString();
        }

        private void BindProductData()
        {
        }

        // 受理
        private void Create()
        {
            // Nothing is read or sent unless ValidateAccept returns true.
            if (!ValidateAccept())
                return;

            string strIMEI = IMEI.Text.Trim();
            string strInvoiceNo = InvoiceNo.Text.Trim();

            // Digits-only pattern; an invoice number or mobile with other characters, e.g.
            // "138-0000", is replaced by "" only for the duplicate check, while acceptInfo keeps
            // the raw text.
            Regex r = new Regex(@"^\d+$");//定义一个Regex对象实例
            if (!string.IsNullOrEmpty(strInvoiceNo))
            {
                if (!r.IsMatch(strInvoiceNo))
                {
                    strInvoiceNo = "";
                }
            }
            string strCustomerMobile = CustomerMobile.Text.Trim();
            if (!string.IsNullOrEmpty(strCustomerMobile))
            {
                if (!r.IsMatch(strCustomerMobile))
                {
                    strCustomerMobile = "";
                }
            }
            string strCustomerEmail = CustomerEmail.Text.Trim();

            AcceptPackInfo package = null;

            // Both DTOs are built before the try block, so exceptions thrown while building them
            // are not caught by the handlers below.
            AcceptInfo acceptInfo = GetAcceptInfo();

            AppleRepairInfo appleRepairInfo = this.GetAppleRepairInfo();


            AcceptServiceProxy proxy = new AcceptServiceProxy();

            try
            {
                // Each handler below aborts the proxy, shows the message and returns, so id, the
                // form data and the SMS button are left unchanged on any failure.
                proxy.Open();

                // A non-empty message lists possible duplicates; the operator may cancel, or
                // continue with a remark that must be entered.
                string message = proxy.CheckRepeatFields(acceptInfo.ID, strIMEI, strInvoiceNo, strCustomerMobile, strCustomerEmail);
                if (!string.IsNullOrEmpty(message))
                {
                    FrmRepateMessage frm = new FrmRepateMessage();
                    frm.Msg = message + "仍需要继续受理，则需要备注受理原因！";
                    if (frm.ShowDialog() == DialogResult.Cancel)
                    {
                        return;
                    }

                    // The remark is appended after a ";" (note "abc" plus remark "xyz" gives
                    // "abc;xyz") before proxy.Create, so the saved record carries it.
                    acceptInfo.Note = acceptInfo.Note + ";" + frm.RepeatRemark;
                    this.Note.Text = acceptInfo.Note;
                }
                package = proxy.Create(acceptInfo);

                // When the service returns the state 待总部审查, the operator is told to enter a
                // reason, and NoteBookForm opens modally for the new record before the flow
                // continues.
                if (package.AcceptInfo.CurrentStateProgress == "待总部审查")
                {
                    MessageBox.Show("此单是RTS返修订单，请录入原因方便总部人员进行审查！");
                    NoteBookForm noteBookForm = new NoteBookForm();
                    noteBookForm.AcceptID = package.AcceptInfo.ID;
                    noteBookForm.AcceptNode = package.AcceptInfo.NodeNames;
                    noteBookForm.OutSendNodeNames = package.AcceptInfo.OutSendNodeNames;
                    noteBookForm.ShowDialog();
                }
                // 保存或修改保外维修/苹果返修相关必填信息（苹果授权点、苹果直属点专用）
                appleRepairInfo.AcceptId = package.AcceptInfo.ID;
                // The Apple repair data is saved after Create so that its AcceptId is the ID the
                // service just assigned.
                proxy.UpdateAppleRepair(appleRepairInfo);
                proxy.Close();
            }
            catch (CommunicationException ex)
            {
                proxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
            catch (TimeoutException ex)
            {
                proxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
            catch (Exception ex)
            {
                proxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }

            // Storing the server ID lets later saves and UpdateSFRoutes target this record;
            // InitFormData then reloads the form from the returned package.
            id = package.AcceptInfo.ID;

            InitFormData(package);
            // Stops timer1 and resets BtnSendSMS to its initial text, a width of 75 and disabled.
            timer1.Stop();
            BtnSendSMS.Text = "获取验证码";
            BtnSendSMS.Width = 75;
            BtnSendSMS.Enabled = false;
            MessageBox.Show("提交成功！");
            // Logistics are fetched only after a successful create and only when a tracking number
            // was entered.
            if (string.IsNullOrEmpty(this.TrackingNumber.Text.Trim()) == false)
            {
                UpdateSFRoutes();
            }
        }

        /// <summary>
        /// Uses the form-level id, so it must run after id holds the saved record's ID, as it does
        /// in Create.
        /// </summary>
        private void UpdateSFRoutes()
        {
            MessageBox.Show("你录入了物流单号，点击确定后系统将从顺丰平台获取物流信息！");
            SFRoutesServiceProxy proxy = new SFRoutesServiceProxy();
            try
            {
                proxy.Open();
                proxy.GetSFRoutesInfoList(id, this.TrackingNumber.Text.Trim());
                proxy.Close();
            }
            catch (CommunicationException ex)
            {
                proxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
            catch (TimeoutException ex)
            {
                proxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
            catch (Exception ex)
            {
                proxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
            // Shown only when no exception occurred, since each catch returns first.
            MessageBox.Show("系统从顺丰平台获取物流信息完成！");
        }

        /// <summary>
        /// Saves edits on the accept tab via proxy.Save, with no duplicate check and no logistics
        /// fetch.
        /// </summary>
        public void UpdateAcceptInfo()
        {
            string strBuyDate = BuyDate.Text.Trim();
            if (strBuyDate != "")
            {
                DateTime time;
                // Date and product are checked here because GetAcceptInfo parses the date and
                // casts the product selection without checks.
                if (!DateTime.TryParse(strBuyDate, out time))
                {
                    MessageBox.Show("购机日期(yyyy-mm-dd)格式无效!");
                    return;
                }
            }
            if (ProductNames.SelectedIndex < 0)
            {
                MessageBox.Show("产品名称不能为空!");
                return;
            }
            AcceptPackInfo package = null;

            AcceptInfo acceptInfo = GetAcceptInfo();

            AppleRepairInfo appleRepairInfo = this.GetAppleRepairInfo();

            AcceptServiceProxy proxy = new AcceptServiceProxy();

            try
            {
                proxy.Open();

                package = proxy.Save(acceptInfo);
                // 保存或修改保外维修/苹果返修相关必填信息（苹果授权点、苹果直属点专用）
                appleRepairInfo.AcceptId = package.AcceptInfo.ID;
                proxy.UpdateAppleRepair(appleRepairInfo);

                proxy.Close();
            }
            catch (CommunicationException ex)
            {
                proxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
            catch (TimeoutException ex)
            {
                proxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
            catch (Exception ex)
            {
                proxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }

            id = package.AcceptInfo.ID;

            InitFormData(package);

            MessageBox.Show("保存成功！");
        }

        private void UpdateDetectInfo()
        {
            // A null package means GetDetectInfo has already reported a duplicate code, so nothing
            // is sent.
            AcceptPackInfo package = GetDetectInfo();

            if (package == null) return;

            AppleRepairInfo appleRepairInfo = this.GetAppleRepairInfo();

            AcceptServiceProxy proxy = new AcceptServiceProxy();

            try
            {
                proxy.Open();
                // Unlike Create and Save, this call neither refreshes id nor reloads the form; the
                // ID used below is the one GetDetectInfo copied from id.
                proxy.UpdateDetectInfo(package);
                // 保存或修改保外维修/苹果返修相关必填信息（苹果授权点、苹果直属点专用）
                appleRepairInfo.AcceptId = package.AcceptInfo.ID;
                proxy.UpdateAppleRepair(appleRepairInfo);
                proxy.Close();
            }
            catch (CommunicationException ex)
            {
                proxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
            catch (TimeoutException ex)
            {
                proxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
            catch (Exception ex)
            {
                proxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }

            MessageBox.Show("更新检测信息成功！");
        }

        private void UpdateProcessInfo()
        {

            // A null package means a repeated repair code was already reported.
            AcceptPackInfo1 package = GetProcessInfo();

            if (package == null) return;

            AcceptServiceProxy proxy = new AcceptServiceProxy();

            try
            {
                proxy.Open();
                // The logged-in employee's display name is passed with the package; unlike the
                // other updates, no Apple repair data is saved here.
                proxy.UpdateProcessInfo(package, SessionProvider.CurrentSession().LoginEmployee.DisplayName);
                proxy.Close();
            }
            catch (CommunicationException ex)
            {
                proxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
            catch (TimeoutException ex)
            {
                proxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
            catch (Exception ex)
            {
                proxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }

            MessageBox.Show("更新处理信息成功!");
        }
    }
}
