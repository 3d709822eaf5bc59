/*
 * Fills the repair-acceptance edit form from one AcceptPackInfo. Lists needed in any mode
 * (customer types, provinces, engineers, node dealers, product types and brands) are bound first.
 * A positive id then selects edit mode, which copies the stored acceptance, its prices, grids,
 * forwarding trail and GSX data into the controls and into snapshot fields. Otherwise a new record
 * gets defaults plus whatever the str_ fields and BeCreateBy flags already hold from the entry
 * path that opened the form. Both modes end with UpdateProgressLineState, after the progress-shape
 * Tags and fields below have been set.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TALTARIA.IServices.DTO;
using TALTARIA.Common.Context;
using TALTARIA.Utils;

namespace TALTARIA.Business
{
    public partial class AppleAcceptEditForm : Form
    {
        #region 初始化数据
        /// <summary>
        /// 更新界面id对应信息
        /// </summary>
        private void InitFormData(AcceptPackInfo dto)
        {
            // The print limit is kept in a field. The lists are bound before any selection further
            // down, because SelectedItem, SelectedValue and FindString only work against items
            // already in a combo box.
            this._MaxPrintTimes = dto.MaxPrintTimes;
            this.CustomerType.DataSource = dto.CustomerTypes;
            // Both province combos are filled from a Country with ID 1. cbCity is not filled here;
            // it is only bound in edit mode, from whichever province ends up selected.
            this.cbProvince.DataSource = new Country(1, "中国").GetAllProvince();
            this.cbProvince2.DataSource = new Country(1, "中国").GetAllProvince();
            // Loan and spare-return flags start false. Edit mode overwrites them from the record;
            // new records keep false.
            this.IsLoan = false;
            this.SpareIsRturn = false;

            if (dto != null && dto.AcceptInfo != null)
            {
                // A booking acceptance ID is only taken when it is positive, so zero or a negative
                // value leaves str_BookingAcceptID as it was.
                if (dto.AcceptInfo.BookingAcceptID > 0)
                {
                    this.str_BookingAcceptID = dto.AcceptInfo.BookingAcceptID;
                }
            }

            // Each engineer's DisplayName goes into three combo boxes as a plain string, so
            // selection later in this method works by name, not by ID.
            foreach (EmployeeInfo item in dto.EngineerInfos)
            {
                this.Engineer.Items.Add(item.DisplayName);
                this.DetectEngineer2.Items.Add(item.DisplayName);
                this.ProcessEngineer3.Items.Add(item.DisplayName);
            }
            this.NodeDealer.DataSource = dto.NodeDealerInfos;

            // Resolves the dealer named by str_NodeDelearNames to its ID and contact details. The
            // first dealer whose Names is exactly equal (ordinal, case-sensitive) wins. With no
            // match, the Marketing fields keep their previous values. The booking branch uses them
            // to preselect the dealer for a 经销商 customer.
            if (!string.IsNullOrEmpty(str_NodeDelearNames))
            {
                foreach (var item in dto.NodeDealerInfos)
                {
                    if (item.Names.Equals(str_NodeDelearNames))
                    {
                        MarketingNodeId = item.ID;
                        MarketingNodeLinkMan = item.LinkMan;
                        MarketingNodeLinkTel = item.LinkTel;
                        break;
                    }
                }
            }

            // ToList builds new lists held by the form from the product-type and brand sequences
            // in the package.
            this.ProductTypeInfoList = dto.ProductTypeInfos.ToList();
            this.BrandInfoList = dto.BrandInfos.ToList();
            // A positive id means an existing acceptance is being edited; zero or less means a new
            // record is being created.
            if (id > 0)
            {
                this.NodeDealer.DataSource = dto.NodeDealerInfos;

                // In edit mode the upload button is enabled, and the accept and out-send node IDs
                // are kept in fields rather than in controls.
                this.btnUp.Enabled = true;
                this._acceptNodeID = dto.AcceptInfo.NodeID;
                this._repairNodeID = dto.AcceptInfo.OutSendNodeID;
                this.textBox_AcceptID.Text = dto.AcceptInfo.ID.ToString();
                this.IsLoan = dto.AcceptInfo.IsLoan;
                this.SpareIsRturn = dto.AcceptInfo.SpareIsReturn;
                this.ReturnTimes.Text = dto.AcceptInfo.ReturnTimes.ToString();
                this.ProductNames.DataSource = dto.ProductInfos;
                this.ProductType.Text = dto.AcceptInfo.ProductType;
                this.PartSerialNo.Text = dto.AcceptInfo.PartSerialNo;
                // Brand and sales-order number go to fields, not to visible controls.
                accept_Brand = dto.AcceptInfo.ProductBrand;
                str_SoNo = dto.AcceptInfo.SoNo;
                this.ProductFamily.Text = dto.AcceptInfo.ProductFamily;
                this.SerialNo.Text = dto.AcceptInfo.SerialNo;
                // Serial number, check code, accepter and progress are written to each numbered
                // copy of their control, so each copy shows the same record value.
                this.SerialNo2.Text = dto.AcceptInfo.SerialNo;
                this.SerialNo3.Text = dto.AcceptInfo.SerialNo;
                this.SerialNo4.Text = dto.AcceptInfo.SerialNo;
                this.CheckCode2.Text = dto.AcceptInfo.CheckCode;
                this.CheckCode3.Text = dto.AcceptInfo.CheckCode;
                this.CheckCode4.Text = dto.AcceptInfo.CheckCode;
                this.Accepter.Text = dto.AcceptInfo.Accepter;
                this.Accepter2.Text = dto.AcceptInfo.Accepter;
                this.Accepter4.Text = dto.AcceptInfo.Accepter;
                // The accept time is always formatted, with no check for an unset value.
                this.AcceptTime.Text = dto.AcceptInfo.AcceptTime.ToString("yyyy-MM-dd HH:mm:ss");
                // DateTime.MinValue marks an unset date throughout this method. Such dates leave
                // the text box unchanged instead of showing 0001-01-01.
                if (dto.AcceptInfo.UnitArrivedTime != DateTime.MinValue)
                {
                    this.UnitArrivedTime.Text = dto.AcceptInfo.UnitArrivedTime.ToString("yyyy-MM-dd HH:mm:ss");
                }
                this.Progress.Text = dto.AcceptInfo.CurrentStateProgress;
                this.Progress2.Text = dto.AcceptInfo.CurrentStateProgress;
                this.Progress3.Text = dto.AcceptInfo.CurrentStateProgress;
                this.Progress4.Text = dto.AcceptInfo.CurrentStateProgress;
                this.PrintTimes.Text = dto.AcceptInfo.PrintTimes.ToString();
                this.AcceptType.SelectedItem = dto.AcceptInfo.AcceptType;
                // The boolean LoanBeUse is shown as the combo item 是 or 否.
                if (dto.AcceptInfo.LoanBeUse == true)
                {
                    LoanBeUse.SelectedItem = "是";
                }
                else
                {
                    LoanBeUse.SelectedItem = "否";
                }
                this.Solutions.Text = dto.AcceptInfo.Solutions;
                this.ReproductionSteps.Text = dto.AcceptInfo.ReproductionSteps;
                this.AcceptNode.Text = dto.AcceptInfo.NodeNames;
                this.IMEI.Text = dto.AcceptInfo.IMEI;
                this.MSN.Text = dto.AcceptInfo.MSN;
                // MSN is shown in two boxes and also kept in current_MSN, which new records reset
                // to an empty string.
                this.DeviceMSN.Text = dto.AcceptInfo.MSN;
                current_MSN = dto.AcceptInfo.MSN;
                this.Accepter.Text = dto.AcceptInfo.Accepter;
                if (!dto.AcceptInfo.BuyDate.Equals(DateTime.MinValue))
                    this.BuyDate.Text = dto.AcceptInfo.BuyDate.ToString("yyyy-MM-dd");
                this.InvoiceNo.Text = dto.AcceptInfo.InvoiceNo;
                // Invoice total uses the default decimal ToString, so it is shown even when zero,
                // unlike the prices formatted further down.
                this.InvoiceTotal.Text = dto.AcceptInfo.InvoiceTotal.ToString();
                this.NoCarryInReason.Text = dto.AcceptInfo.NoCarryInReason;
                this.GSXCreateState.Text = dto.AcceptInfo.GSXCreateState;
                this.SURNumber.Text = dto.AcceptInfo.SURNumber;
                this.txtSender.Text = dto.AcceptInfo.Sender;
                this.Customer.Text = dto.AcceptInfo.Customer;
                this.CustomerMobile.Text = dto.AcceptInfo.CustomerMobile;
                this.CustomerTel.Text = dto.AcceptInfo.CustomerTel;
                this.CustomerType.SelectedItem = dto.AcceptInfo.CustomerType;

                // FindString does a case-insensitive prefix search and returns -1 when nothing
                // matches, which clears the selection.
                if (!string.IsNullOrEmpty(dto.AcceptInfo.CustomerProvince))
                {
                    this.cbProvince.SelectedIndex = this.cbProvince.FindString(dto.AcceptInfo.CustomerProvince);
                }
                if (dto.AcceptInfo.BeHaveFilm)
                {
                    this.checkBox_BeHaveFilm.Checked = true;
                }

                // The city list comes from the province selected just above, so this step has to
                // stay after the province selection.
                if (!string.IsNullOrEmpty(dto.AcceptInfo.CustomerCity))
                {
                    Province p = this.cbProvince.SelectedItem as Province;
                    this.cbCity.DataSource = p.GetCities();
                    this.cbCity.SelectedIndex = this.cbCity.FindString(dto.AcceptInfo.CustomerCity);
                }

                if (!string.IsNullOrEmpty(dto.AcceptInfo.CustomerRegionCode))
                {
                    this.regionCode.Text = dto.AcceptInfo.CustomerRegionCode;
                }

                lblOutBoxSerialNo.Text = dto.AcceptInfo.OutBoxSerialNo;


                // The dealer combo is editable unless the customer type is 终端用户 or APR转送. An empty
                // type leaves it enabled.
                if (string.IsNullOrEmpty(dto.AcceptInfo.CustomerType))
                {
                    this.NodeDealer.Enabled = true;
                }
                else
                {
                    this.NodeDealer.Enabled = !(dto.AcceptInfo.CustomerType.Equals("终端用户")) && !(dto.AcceptInfo.CustomerType.Equals("APR转送"));
                }
                if (dto.AcceptInfo.FactoryServerHOLD)
                {
                    this.FactoryServerHOLD.Checked = true;
                }
                // A record still at 待受理 that arrived with an outer-box serial number gets its
                // product selection cleared and its code blanked. Any other record shows its
                // stored product ID and code.
                if (dto.AcceptInfo.CurrentStateProgress.Equals("待受理") && !string.IsNullOrEmpty(dto.AcceptInfo.OutBoxSerialNo))
                {
                    this.ProductNames.SelectedValue = -1;
                    this.ProductCode.Text = "";
                }
                else
                {
                    this.ProductNames.SelectedValue = dto.AcceptInfo.ProductID;
                    this.ProductCode.Text = dto.AcceptInfo.ProductCode;
                }
                if (!dto.AcceptInfo.SendOutTime.Equals(DateTime.MinValue))
                {
                    // SendOutTime uses the default DateTime ToString, so its format follows the
                    // current culture rather than the fixed pattern used elsewhere.
                    this.label8.Text = dto.AcceptInfo.SendOutTime.ToString();
                }
                // The checkbox is checked when IsValidate is false, so it shows the inverse of the
                // stored flag.
                if (!dto.AcceptInfo.IsValidate)
                {
                    this.IsValidate.Checked = true;
                }
                // SMS sending stays enabled only while the displayed progress reads 待受理;
                // Progress.Text was set from the record above.
                if (!this.Progress.Text.Equals("待受理"))
                {
                    this.BtnSendSMS.Enabled = false;
                }
                this.CustomerEmail.Text = dto.AcceptInfo.CustomerEmail;
                this.CustomerAddr.Text = dto.AcceptInfo.CustomerAddr;
                this.PressNo.Text = dto.AcceptInfo.PressNo;
                this.ARCreateDateTime.Text = dto.AcceptInfo.ARCreateDateTime.ToString("yyyy-MM-dd");
                this.AR_receivableNum.Text = dto.AcceptInfo.AR_receivableNum;
                this.ARCreator.Text = dto.AcceptInfo.ARCreator;
                this.TrackingNumber.Text = dto.AcceptInfo.TrackingNumber;
                this.ReservationNumber.Text = dto.AcceptInfo.ReservationNumber;
                this.ReturnTrackingNumber.Text = dto.AcceptInfo.ReturnTrackingNumber;
                this.GSXCost.Text = dto.AcceptInfo.GSXCost.ToString();
                this.KGBMSN.Text = dto.AcceptInfo.KGBMSN;
                // PIPL case ID and consent flag are kept in fields as well as shown. The flag is
                // displayed as 同意 or 不同意.
                this._PIPLCaseID = dto.AcceptInfo.PIPLCaseID;
                this._PIPLResult = dto.AcceptInfo.PIPLResult;
                this.PIPLCaseID.Text = dto.AcceptInfo.PIPLCaseID;
                this.PIPL_CaseID.Text = dto.AcceptInfo.PIPLCaseID;
                this.PIPLResult.Text = dto.AcceptInfo.PIPLResult ? "同意" : "不同意";
                this.PIPLUrl.Text = dto.AcceptInfo.PIPLUrl;
                // ProcessResult and RFPUTime are only touched when a value exists, so an empty
                // result or unset time leaves the control's current content.
                if (!string.IsNullOrEmpty(dto.AcceptInfo.ProcessResult))
                    this.ProcessResult.SelectedItem = dto.AcceptInfo.ProcessResult;
                if (dto.AcceptInfo.RFPUTime != DateTime.MinValue)
                    this.RFPUTime.Text = dto.AcceptInfo.RFPUTime.ToString("yyyy-MM-dd HH:mm:ss");
                //取消信息
                ckbIsCancellation.Checked = dto.AcceptInfo.IsCancellation;
                lblCancelltionUser.Text = dto.AcceptInfo.CancellationUser;
                if (!dto.AcceptInfo.CancellationTime.Equals(DateTime.MinValue))
                    lblCancelltionTime.Text = dto.AcceptInfo.CancellationTime.ToString("yyyy-MM-dd HH:mm:ss");

                // Only 经销商 and 寄修用户 customers show their stored dealer. For any other type,
                // SelectedValue -1 leaves no dealer selected.
                if (!string.IsNullOrEmpty(dto.AcceptInfo.CustomerType) && (dto.AcceptInfo.CustomerType.Equals("经销商") || dto.AcceptInfo.CustomerType.Equals("寄修用户")))
                {
                    this.NodeDealer.SelectedValue = dto.AcceptInfo.nodeDealerID;
                }
                else
                {
                    this.NodeDealer.SelectedValue = -1;
                }
                // The loaded product, acceptance type, customer, dealer, IMEI and MSN values are
                // copied into fields separate from the controls. These fields still hold what was
                // loaded after the user edits the form.
                type = dto.AcceptInfo.ProductType;
                brand = dto.AcceptInfo.ProductBrand;
                family = dto.AcceptInfo.ProductFamily;
                names = dto.AcceptInfo.ProductID;
                code = dto.AcceptInfo.ProductCode;
                acceptType = dto.AcceptInfo.AcceptType;

                customer = dto.AcceptInfo.Customer;

                customerMobile = dto.AcceptInfo.CustomerMobile;
                customerType = dto.AcceptInfo.CustomerType;
                customerTel = dto.AcceptInfo.CustomerTel;
                senders = dto.AcceptInfo.Sender;
                nodeDealer = dto.AcceptInfo.nodeDealerID;
                cIMEI = dto.AcceptInfo.IMEI;
                cMSN = dto.AcceptInfo.MSN;
                this.FaceDescription.Text = dto.AcceptInfo.FaceDescription;
                this.FaultDescription.Text = dto.AcceptInfo.FaultDescription;
                this.Note.Text = dto.AcceptInfo.Note;

                // An engineer name that is not in EngineerInfos is added to the two detect lists
                // so the stored name can still be selected. A null name adds nothing, and
                // selecting null shows no engineer.
                if (dto.AcceptInfo.DetectEngineer != null && !dto.EngineerInfos.Any(m => m.DisplayName.Equals(dto.AcceptInfo.DetectEngineer)))
                {
                    this.Engineer.Items.Add(dto.AcceptInfo.DetectEngineer);
                    this.DetectEngineer2.Items.Add(dto.AcceptInfo.DetectEngineer);
                }
                this.Engineer.SelectedItem = dto.AcceptInfo.DetectEngineer;
                this.DetectEngineer2.SelectedItem = dto.AcceptInfo.DetectEngineer;
                // With no process engineer stored, the process combo defaults to the detect
                // engineer. Otherwise the stored name is added if missing from the list, then
                // selected.
                if (string.IsNullOrEmpty(dto.AcceptInfo.ProcessEngineer))
                {
                    this.ProcessEngineer3.SelectedItem = dto.AcceptInfo.DetectEngineer;
                }
                else
                {
                    if (!dto.EngineerInfos.Any(m => m.DisplayName.Equals(dto.AcceptInfo.ProcessEngineer)))
                    {
                        this.ProcessEngineer3.Items.Add(dto.AcceptInfo.ProcessEngineer);
                    }
                    this.ProcessEngineer3.SelectedItem = dto.AcceptInfo.ProcessEngineer;
                }
                this.ProcessEngineer4.Text = dto.AcceptInfo.ProcessEngineer;

                this.DetectResult.Text = dto.AcceptInfo.DetectResult;
                this.PreProcessMode.Text = dto.AcceptInfo.PreProcessMode;
                this.OutSendNodeNames.Text = dto.AcceptInfo.OutSendNodeNames;
                this.Accepter2.Text = dto.AcceptInfo.Accepter;
                this.checkBox_BeFirstReturn.Checked = dto.AcceptInfo.BeFirstReturn;
                if (!dto.AcceptInfo.ConfirmTime.Equals(DateTime.MinValue))
                {
                    this.ConfirmTime.Text = dto.AcceptInfo.ConfirmTime.ToString("yyyy-MM-dd HH:mm:ss");
                }
                // IsConfirm2 is set to the inverse of IsConfirm1, so exactly one of the pair is
                // checked.
                this.IsConfirm1.Checked = dto.AcceptInfo.IsConfirm;
                this.IsConfirm2.Checked = !this.IsConfirm1.Checked;
                // Prices of zero leave their boxes as they are. The "#.##" format drops a zero
                // integer part and trailing zeros, so 0.25 shows as .25 and 12.50 as 12.5.
                if (dto.AcceptInfo.PreQuotedPrice != 0.00M)
                {
                    this.PreQuotedPrice.Text = dto.AcceptInfo.PreQuotedPrice.ToString("#.##");
                    this.PreQuotedPrice2.Text = dto.AcceptInfo.PreQuotedPrice.ToString("#.##");
                }
                if (dto.AcceptInfo.QuotedPrice != 0.00M)
                {
                    // Discount and rates are only derived when a quoted price exists, which also
                    // keeps the division below away from zero. A zero discount formats as an empty
                    // string.
                    this.QuotedPrice.Text = dto.AcceptInfo.QuotedPrice.ToString("#.##");
                    this.QuotedPrice4.Text = this.QuotedPrice.Text;
                    this.Discount.Text = dto.AcceptInfo.Discount.ToString("#.##");
                    this.Discount3.Text = this.Discount.Text;
                    this.Discount4.Text = this.Discount.Text;
                    // Discount rate is discount divided by quoted price. For example, a quoted
                    // price of 200 and a discount of 50 give 0.25, shown as .25.
                    Decimal discountRate = dto.AcceptInfo.Discount / dto.AcceptInfo.QuotedPrice;
                    this.DiscountRate.Text = discountRate.ToString("#.##");
                    this.DiscountRate3.Text = this.DiscountRate.Text;
                    this.DiscountRate4.Text = this.DiscountRate.Text;
                    // Out-send rate is the share of the real price left after the out-send price.
                    // For example, real price 150 (200 minus 50) and out-send 120 give (150 - 120)
                    // / 150 = 0.2, shown as .2. The rate is skipped when the real price is zero.
                    Decimal realPrice = dto.AcceptInfo.QuotedPrice - dto.AcceptInfo.Discount;
                    if (dto.AcceptInfo.OutSendPrice != 0.00M)
                    {
                        this.OutSendPrice.Text = dto.AcceptInfo.OutSendPrice.ToString("#.##");
                        if (realPrice != 0.00M)
                        {
                            Decimal outSendRate = (realPrice - dto.AcceptInfo.OutSendPrice) / realPrice;
                            this.OutSendRate.Text = outSendRate.ToString("#.##");
                        }
                    }
                }
                else
                {
                    // Without a quoted price, both the quoted and out-send boxes show 0, and no
                    // discount or rate is filled.
                    this.QuotedPrice.Text = "0";
                    this.OutSendPrice.Text = "0";
                }
                if (dto.AcceptInfo.MaterialCost != 0.00M)
                {
                    this.MaterialCost.Text = dto.AcceptInfo.MaterialCost.ToString("#.##");
                }
                if (dto.AcceptInfo.LabourCost != 0.00M)
                {
                    this.LabourCost.Text = dto.AcceptInfo.LabourCost.ToString("#.##");
                }
                if (dto.AcceptInfo.ReceivablePrice != 0.00M)
                {
                    this.ReceivablePrice.Text = dto.AcceptInfo.ReceivablePrice.ToString("#.##");
                    this.ReceivablePrice3.Text = this.ReceivablePrice.Text;
                    this.ReceivablePrice4.Text = this.ReceivablePrice.Text;
                }
                if (!dto.AcceptInfo.DetectTime.Equals(DateTime.MinValue))
                {
                    this.DetectTime.Text = dto.AcceptInfo.DetectTime.ToString("yyyy-MM-dd HH:mm:ss");
                }
                // The detect-state list is bound first. A positive detectStateID selects that
                // state by value; anything else clears the selection.
                this.DetectState.DataSource = dto.DetectStateInfos;
                if (dto.AcceptInfo.detectStateID > 0)
                    this.DetectState.SelectedValue = dto.AcceptInfo.detectStateID;
                else
                    this.DetectState.SelectedIndex = -1;
                this.DetectState2.Text = dto.AcceptInfo.detectStateNames;
                this.DetectState4.Text = dto.AcceptInfo.detectStateNames;
                this.ProcessMode.DataSource = dto.ProcessModes;
                if (!dto.AcceptInfo.ProcessTime.Equals(DateTime.MinValue))
                {
                    this.ProcessTime.Text = dto.AcceptInfo.ProcessTime.ToString("yyyy-MM-dd HH:mm:ss");
                    // Process period is whole hours from acceptance to processing. Math.Round with
                    // zero digits rounds halves to even: accepted 08:30 and processed 10:00 the
                    // next day gives 25.5 hours, shown as 26, while 24.5 hours would show as 24.
                    TimeSpan timeSpan = dto.AcceptInfo.ProcessTime.Subtract(dto.AcceptInfo.AcceptTime);
                    this.ProcessPeriod.Text = Math.Round(timeSpan.TotalHours, 0).ToString();
                }
                // ProcessMode is matched by prefix with FindString, so the first mode starting
                // with the stored text is selected. A null mode clears the selection.
                if (dto.AcceptInfo.ProcessMode != null)
                    this.ProcessMode.SelectedIndex = this.ProcessMode.FindString(dto.AcceptInfo.ProcessMode);
                else
                    this.ProcessMode.SelectedIndex = -1;
                this.NewSoftwareVersion4.Text = dto.AcceptInfo.NewSoftwareVersion;
                //返回商品新IMEI号、新MSN号
                this.ProcessContent.Text = dto.AcceptInfo.ProcessContent;
                // Process content and the new IMEI and MSN are written both to the editable boxes
                // and to their numbered read-out copies.
                this.ProcessContent4.Text = dto.AcceptInfo.ProcessContent;
                this.NewIMEI.Text = dto.AcceptInfo.NewIMEI;
                this.NewMSN.Text = dto.AcceptInfo.NewMSN;
                this.NewProductNames4.Text = dto.AcceptInfo.newProductNames;
                this.NewIMEI4.Text = dto.AcceptInfo.NewIMEI;
                this.NewMSN4.Text = dto.AcceptInfo.NewMSN;
                //故障代码与处理明细零件
                if (dto.ProcessDetailInfos != null && dto.ProcessDetailInfos.Count() > 0)
                {
                    // The repair-code grid is cleared and refilled only when details exist; with
                    // none, its rows are left as they were.
                    this.dataGridView1.Rows.Clear();
                    foreach (var item in dto.ProcessDetailInfos)
                    {
                        // Rows.Add returns the index of the new empty row, which is then used to
                        // fill its cells by column name. The names must match the grid's columns.
                        int index = this.dataGridView1.Rows.Add();
                        this.dataGridView1.Rows[index].Cells["ProcessID"].Value = item.RepairCodeID;
                        this.dataGridView1.Rows[index].Cells["ProcessNames"].Value = item.RepairCodeNames;
                        this.dataGridView1.Rows[index].Cells["ProcessCode"].Value = item.RepairCodeCode;
                        this.dataGridView1.Rows[index].Cells["ProcessNote"].Value = item.Note;
                    }
                }

                #region VAI
                // The binding is dropped before Rows.Clear because a DataGridView will not clear
                // rows while bound to a data source. The grid is rebound only when there are
                // items, so an empty list leaves it blank.
                this.GV_ValueAddedItems.DataSource = null;
                this.GV_ValueAddedItems.Rows.Clear();
                if (dto.ValueAddedItemInfos != null && dto.ValueAddedItemInfos.Count() > 0)
                {
                    this.GV_ValueAddedItems.DataSource = dto.ValueAddedItemInfos;
                }
                #endregion

                #region VAI SVC替换件
                // Same unbind, clear and conditional rebind as above, applied to the GSX
                // repair-part grid.
                this.DV_GSXRepairParts.DataSource = null;
                this.DV_GSXRepairParts.Rows.Clear();
                if (dto.GSXRepairPartInfos != null && dto.GSXRepairPartInfos.Count() > 0)
                {
                    this.DV_GSXRepairParts.DataSource = dto.GSXRepairPartInfos;
                }
                #endregion

                //故障代码与处理明细零件
                if (dto.RepairComponentIssueDetailInfos != null && dto.RepairComponentIssueDetailInfos.Count() > 0)
                {
                    // Component issues fill two grids with the same rows. Both are cleared and
                    // refilled only when the list has entries.
                    this.dataGridView3.Rows.Clear();
                    foreach (var item in dto.RepairComponentIssueDetailInfos)
                    {
                        int index = this.dataGridView3.Rows.Add();
                        this.dataGridView3.Rows[index].Cells["repairDetail_componentCode"].Value = item.componentCode;
                        this.dataGridView3.Rows[index].Cells["repairDetail_componentDescription"].Value = item.componentDescription;
                        this.dataGridView3.Rows[index].Cells["repairDetail_IssueCode"].Value = item.IssueCode;
                        this.dataGridView3.Rows[index].Cells["repairDetail_IssueDesc"].Value = item.IssueDesc;
                        this.dataGridView3.Rows[index].Cells["repairDetail_orders"].Value = item.orders;
                        this.dataGridView3.Rows[index].Cells["repairDetail_priority"].Value = item.priority;
                        this.dataGridView3.Rows[index].Cells["repairDetail_reproducibility"].Value = item.reproducibility;
                        this.dataGridView3.Rows[index].Cells["repairDetail_types"].Value = item.types;
                    }

                    this.GV_ComponentIssues.Rows.Clear();
                    foreach (var item in dto.RepairComponentIssueDetailInfos)
                    {
                        int index = this.GV_ComponentIssues.Rows.Add();
                        this.GV_ComponentIssues.Rows[index].Cells["GV_ComponentIssues_componentCode"].Value = item.componentCode;
                        this.GV_ComponentIssues.Rows[index].Cells["GV_ComponentIssues_componentDescription"].Value = item.componentDescription;
                        this.GV_ComponentIssues.Rows[index].Cells["GV_ComponentIssues_IssueCode"].Value = item.IssueCode;
                        this.GV_ComponentIssues.Rows[index].Cells["GV_ComponentIssues_IssueDesc"].Value = item.IssueDesc;
                        this.GV_ComponentIssues.Rows[index].Cells["GV_ComponentIssues_order"].Value = item.orders;
                        this.GV_ComponentIssues.Rows[index].Cells["GV_ComponentIssues_priority"].Value = item.priority;
                        this.GV_ComponentIssues.Rows[index].Cells["GV_ComponentIssues_reproducibility"].Value = item.reproducibility;
                        this.GV_ComponentIssues.Rows[index].Cells["GV_ComponentIssues_types"].Value = item.types;
                    }
                }

                //借机归还
                this.dataGridView2.DataSource = null;
                this.dataGridView2.Rows.Clear();
                // Materials are bound, then each item's IsReturn is set from _IsRefundMaterial,
                // and _ReturnProperty takes that item's ReturnProperty. When _IsRefundMaterial is
                // true, the loop stops after the first item, so only that item is marked. When it
                // is false, every item is set false and _ReturnProperty ends as the last item's.
                // No materials resets _IsRefundMaterial to false.
                if (dto.MaterialInfos != null && dto.MaterialInfos.Count() > 0)
                {
                    this.dataGridView2.DataSource = dto.MaterialInfos;
                    foreach (var item in dto.MaterialInfos)
                    {
                        item.IsReturn = _IsRefundMaterial;
                        _ReturnProperty = item.ReturnProperty;
                        if (_IsRefundMaterial)
                            break;
                    }
                }
                else
                {
                    _IsRefundMaterial = false;
                }
                

                // 传入对象并不是绑定内容，该对象改名e内容会发生改变，so 新建一个对象
                var _ServiceTypes = new List<ServiceTypeInfo>(dto.ServiceTypeInfos);
                // A blank entry with ID 0 is put first, so the combo can show no service type.
                _ServiceTypes.Insert(0, new ServiceTypeInfo() { ID = 0, Names = "" });
                this.VIPType.DataSource = _ServiceTypes;
                // VIPType is stored as text holding a service type ID; it is parsed and selected
                // by value. A null type clears the selection.
                if (dto.AcceptInfo.VIPType != null)
                    this.VIPType.SelectedValue = int.Parse(dto.AcceptInfo.VIPType);
                else
                    this.VIPType.SelectedIndex = -1;
                if (dto.AcceptInfo.VIPFee != 0.00M)
                {
                    this.VIPFee.Text = dto.AcceptInfo.VIPFee.ToString("#.##");
                }
                // Client appraisals are bound, then the stored appraisal is found by prefix; null
                // clears the selection.
                this.CustomerAppraise.DataSource = dto.ClientAppraises;
                if (dto.AcceptInfo.CustomerAppraise != null)
                    this.CustomerAppraise.SelectedIndex = this.CustomerAppraise.FindString(dto.AcceptInfo.CustomerAppraise);
                else
                    this.CustomerAppraise.SelectedIndex = -1;
                this.Taker.Text = dto.AcceptInfo.Taker;
                if (!dto.AcceptInfo.TakeTime.Equals(DateTime.MinValue))
                    this.TakeTime.Text = dto.AcceptInfo.TakeTime.ToString("yyyy-MM-dd HH:mm:ss");
                this.TakeNote.Text = dto.AcceptInfo.TakeNote;
                // An empty filler defaults to the logged-in employee's DisplayName from the
                // current session, and an unset fill time defaults to today's date.
                if (string.IsNullOrEmpty(dto.AcceptInfo.FactorySystemFiller))
                    this.FactorySystemFiller.Text = TALTARIA.Common.Context.SessionProvider.CurrentSession().LoginEmployee.DisplayName;
                else
                    this.FactorySystemFiller.Text = dto.AcceptInfo.FactorySystemFiller;

                if (dto.AcceptInfo.FactorySystemFillTime.Equals(DateTime.MinValue))
                    this.FactorySystemFillTime.Text = DateTime.Now.ToString("yyyy-MM-dd");
                else
                    this.FactorySystemFillTime.Text = dto.AcceptInfo.FactorySystemFillTime.ToString("yyyy-MM-dd");

                this.FactorySystemNo.Text = dto.AcceptInfo.FactorySystemNo;
                this.SNRGNumber.Text = dto.AcceptInfo.SNRGNumber;
                this.SNRGNumberFiller.Text = dto.AcceptInfo.SNRGNumberFiller;
                // Unlike the factory fill time, an unset SNRG fill time stays empty instead of
                // defaulting to today.
                if (dto.AcceptInfo.SNRGNumberFillTime.Equals(DateTime.MinValue))
                    this.SNRGNumberFillTime.Text = "";
                else
                    this.SNRGNumberFillTime.Text = dto.AcceptInfo.SNRGNumberFillTime.ToString("yyyy-MM-dd");

                // Statement number, payment date, receiver, invoice number and final price are
                // only filled when a statement exists for the record.
                if (dto.StatementInfo != null)
                {
                    this.StatementNo.Text = dto.StatementInfo.SerialNo;
                    this.PayTime.Text = dto.StatementInfo.FillTime.ToString("yyyy-MM-dd");
                    this.Receiver.Text = dto.StatementInfo.Filler;
                    this.AcceptInvoiceNo.Text = dto.StatementInfo.BillNo;
                    this.FinalPrice.Text = dto.StatementInfo.FinalPrice.ToString("#.##");
                }

                //防止备件安装后交付使客户备机归还导致备机盘点丢失
                if (dto.AcceptInfo.SpareIsReturn)
                    SpareIsReturn4.Checked = true;
                // BeUseAPI is only ever checked here, never cleared, so its designer default stays
                // when the flag is false.
                if (dto.AcceptInfo.BeUseAPI)
                    BeUseAPI.Checked = true;

                // When the selected process mode reads 返厂维修, the new IMEI and MSN boxes become
                // editable with a normal window background. This runs after ProcessMode's
                // selection was set above, and the SelectedIndex >= 0 test keeps SelectedItem from
                // being null.
                if (ProcessMode.SelectedIndex >= 0 && ProcessMode.SelectedItem.ToString().Equals("返厂维修"))
                {
                    this.NewIMEI.BorderStyle = BorderStyle.Fixed3D;
                    this.NewIMEI.ReadOnly = false;
                    this.NewIMEI.BackColor = Color.FromKnownColor(KnownColor.Window);
                    this.NewMSN.BorderStyle = BorderStyle.Fixed3D;
                    this.NewMSN.ReadOnly = false;
                    this.NewMSN.BackColor = Color.FromKnownColor(KnownColor.Window);
                }

                // Forwarding details fill the out-send and in-send headers and four stock stages.
                // Each time label is blank for an unset time, and a stage's progress shape gets
                // its short date as Tag only when that stage's time label has text.
                if(dto._ForWardInfo != null)
                {
                    this.lblOutForSerialNo.Text = dto._ForWardInfo.OutSendSerialNo;
                    this.lblOutForProgress.Text = dto._ForWardInfo.OutSendProgress;
                    // Forwarding times use the default DateTime ToString, so they follow the
                    // current culture's format.
                    if (dto._ForWardInfo.OutSendTime == DateTime.MinValue)
                        this.lblOutForTime.Text = "";
                    else
                        this.lblOutForTime.Text = dto._ForWardInfo.OutSendTime.ToString();
                    this.lblOutSendNode.Text = dto._ForWardInfo.OutTargetNode;

                    this.lblOutStockSerialNo.Text = dto._ForWardInfo.LinkOutStockNo;
                    if (dto._ForWardInfo.OutStockTime == DateTime.MinValue)
                        this.lblOutStockTime.Text = "";
                    else
                        this.lblOutStockTime.Text = dto._ForWardInfo.OutStockTime.ToString();
                    this.lblOutStockRe.Text = dto._ForWardInfo.OutStockNode;
                    this.lblOutStockFe.Text = dto._ForWardInfo.OutStockSupplier;
                    if (!string.IsNullOrEmpty(lblOutStockTime.Text))
                        ProgressOvalShape3.Tag = dto._ForWardInfo.OutStockTime.ToShortDateString();

                    this.lblOutInSerialNo.Text = dto._ForWardInfo.LinkOutInStockNo;
                    if (dto._ForWardInfo.OutInStockTime == DateTime.MinValue)
                        this.lblOutInTime.Text = "";
                    else
                        this.lblOutInTime.Text = dto._ForWardInfo.OutInStockTime.ToString();
                    this.lblOutInRe.Text = dto._ForWardInfo.OutInStockNode;
                    this.lblOutInFe.Text = dto._ForWardInfo.OutInStockSupplier;
                    if (!string.IsNullOrEmpty(lblOutInTime.Text))
                        ProgressOvalShape4.Tag = dto._ForWardInfo.OutInStockTime.ToShortDateString();

                    this.lblInForSerialNo.Text = dto._ForWardInfo.InSendSerialNo;
                    this.lblInForProgress.Text = dto._ForWardInfo.InSendProgress;
                    if (dto._ForWardInfo.InSendTime == DateTime.MinValue)
                        this.lblInForTime.Text = "";
                    else
                        this.lblInForTime.Text = dto._ForWardInfo.InSendTime.ToString();
                    this.lblInSendNode.Text = dto._ForWardInfo.InTargetNode;

                    this.lblInOutSerialNo.Text = dto._ForWardInfo.LinkInOutStockNo;
                    if (dto._ForWardInfo.InOutStockTime == DateTime.MinValue)
                        this.lblInOutTime.Text = "";
                    else
                        this.lblInOutTime.Text = dto._ForWardInfo.InOutStockTime.ToString();
                    this.lblInOutRe.Text = dto._ForWardInfo.InOutStockNode;
                    this.lblInOutFe.Text = dto._ForWardInfo.InOutStockSupplier;
                    if (!string.IsNullOrEmpty(lblInOutTime.Text))
                        ProgressOvalShape7.Tag = dto._ForWardInfo.InOutStockTime.ToShortDateString();

                    this.lblInStockSerialNo.Text = dto._ForWardInfo.LinkInStockNo;
                    if (dto._ForWardInfo.InStockTime == DateTime.MinValue)
                        this.lblInStockTime.Text = "";
                    else
                        this.lblInStockTime.Text = dto._ForWardInfo.InStockTime.ToString();
                    this.lblInStockRe.Text = dto._ForWardInfo.InStockNode;
                    this.lblInStockFe.Text = dto._ForWardInfo.InStockSupplier;
                    if (!string.IsNullOrEmpty(lblInStockTime.Text))
                        ProgressOvalShape8.Tag = dto._ForWardInfo.InStockTime.ToShortDateString();
                }

                // APPLE REPAIR
                this.btnCreateAppleRepair.Visible = true;
                // 查询并更新GSX REST API维修信息到UI
                if (dto._RepairDetailReponseInfo != null)
                {
                    // GSX repair details and device details are each applied only when present in
                    // the package.
                    InitUI_GSXRestAPIRepair(dto._RepairDetailReponseInfo);
                }

                if(dto._DeviceDetailInfo != null)
                {
                    InitUI_GSXQuery(dto._DeviceDetailInfo);
                }


                // These two run after the controls above are filled, so they see the loaded
                // values. They are called only in edit mode.
                InitProgressLineState(dto);
                UpdateUIOnEdit(dto);
            }
            else
            {
                // New records only offer dealers that are not disabled. Edit mode keeps the full
                // list, so a stored dealer that is disabled can still be shown.
                IList<NodeDealerInfo> notDisables = new List<NodeDealerInfo>();
                foreach (NodeDealerInfo dealer in dto.NodeDealerInfos)
                {
                    if (!dealer.IsDisable)
                    {
                        notDisables.Add(dealer);
                    }
                }

                current_MSN = "";
                // The first progress shape's Tag is set to today's short date, which
                // UpdateProgressLineState reads at the end together with the other Tags.
                ProgressOvalShape1.Tag = DateTime.Now.ToShortDateString();
                this.NodeDealer.DataSource = notDisables;
                // The choice lists start with no selection and the dates default to now, so a new
                // record starts empty apart from these defaults and the entry-path values below.
                AcceptType.SelectedIndex = -1;
                ProductNames.SelectedIndex = -1;
                NodeDealer.SelectedIndex = -1;
                Engineer.SelectedIndex = -1;
                DetectEngineer2.SelectedIndex = -1;
                DetectState.SelectedIndex = -1;
                ProcessMode.SelectedIndex = -1;
                VIPType.SelectedIndex = -1;
                CustomerAppraise.SelectedIndex = -1;
                FactorySystemFillTime.Text = DateTime.Now.ToString("yyyy-MM-dd");
                this.UnitArrivedTime.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                this.CustomerChannel.SelectedItem = ("无");

                // For a login whose node is 总部, the listed action buttons are disabled on a new
                // record.
                if (TALTARIA.Common.Context.SessionProvider.CurrentSession().LoginEmployee.NodeNames.Equals("总部"))
                {
                    btnAddNew.Enabled = false;
                    btnSave.Enabled = false;
                    btnReceive.Enabled = false;
                    btnSubmit.Enabled = false;
                    btnPrint.Enabled = false;
                    btnRollback.Enabled = false;
                    btnCancel.Enabled = false;
                    this.btnMaterialRequest.Enabled = false;
                    this.btnStatement.Enabled = false;
                    this.btnLoanAndReturn.Enabled = false;
                    this.btnMaterialLack.Enabled = false;
                    this.btnUpdateFactoryInfo.Enabled = false;
                    this.btnUpdateSNRInfo.Enabled = false;
                    this.btnUpdateTrackingNumInfo.Enabled = false;
                }

                #region GSX接口进入的受理单处理
                // The entry-path blocks below are independent and run in this order. When several
                // flags are set, a later block's IMEI, MSN or customer values overwrite an earlier
                // block's.
                if (BeCreateByGSX)
                {
                    IMEI.Text = str_IMEI;
                    MSN.Text = str_MSN;
                    // The purchase date is only taken when one was passed in.
                    if (!string.IsNullOrEmpty(str_ShopDate))
                    {
                        BuyDate.Text = str_ShopDate;
                    }
                }
                #endregion

                #region BookingCenter 预约受理单进入的文本处理
                if (BeCreateByBooking)
                {
                    this.Customer.Text = str_CustomerName;
                    this.CustomerMobile.Text = str_CustomerMobileNo;
                    this.CustomerAddr.Text = str_CustomerAddr;
                    this.CustomerEmail.Text = str_CustomerEmail;
                    // Product type and family are written through both SelectedText and Text, so
                    // the combo text ends as the passed value.
                    this.ProductType.SelectedText = str_ProductType;
                    this.ProductType.Text = str_ProductType;
                    accept_Brand = str_ProductBrand;
                    this.ProductFamily.SelectedText = str_ProductFamily;
                    this.ProductFamily.Text = str_ProductFamily;
                    this.FaultDescription.Text = str_Fault;
                    this.FaceDescription.Text = str_FaceDescription;
                    this.Note.Text = str_Note;
                    this.IMEI.Text = str_IMEI;
                    this.MSN.Text = str_MSN;
                    // Customer type follows the passed data. No dealer name gives 寄修用户. A dealer
                    // name with a sender gives APR转送 and shows the PIPL values. A dealer name
                    // without a sender gives 经销商.
                    if (string.IsNullOrEmpty(str_NodeDelearNames))
                    {
                        this.CustomerType.SelectedItem = "寄修用户";
                    }
                    else
                    {
                        //APR转送
                        if (!string.IsNullOrEmpty(str_Sender))
                        {
                            this.CustomerType.SelectedItem = "APR转送";
                            this.PIPL_CaseID.Text = _PIPLCaseID;
                            this.txtSender.Text = str_Sender;
                            this.PIPLCaseID.Text = _PIPLCaseID;
                            this.PIPLResult.Text = _PIPLResult ? "同意" : "不同意";
                        }
                        else //经销商
                        {
                            this.CustomerType.SelectedItem = "经销商";
                            // The dealer and its contact are only preselected when the name lookup
                            // near the top found a dealer with a positive ID.
                            if (MarketingNodeId > 0)
                            {
                                this.NodeDealer.SelectedValue = MarketingNodeId;
                                this.txtSender.Text = MarketingNodeLinkMan;
                                this.CustomerTel.Text = MarketingNodeLinkTel;
                            }
                        }
                    }
                }
                #endregion

                #region APR传进的预约受理单录入数据存在
                if (BeCreateByAprSendData)
                {
                    // The APR serial number fills the device MSN, IMEI and MSN boxes alike, and
                    // the customer type is set to APR转送.
                    this.DeviceMSN.Text = str_SerialNo;
                    this.IMEI.Text = str_SerialNo;
                    this.MSN.Text = str_SerialNo;
                    this.PIPL_CaseID.Text = _PIPLCaseID;
                    this.PIPLCaseID.Text = _PIPLCaseID;
                    this.PIPLResult.Text = _PIPLResult ? "同意" : "不同意";
                    this.SVNRGNumber.Text = str_GSXSnrNo;
                    this.txtSender.Text = str_PosCode;
                    this.TrackingNumber.Text = str_ShipAwb;
                    this.CustomerType.SelectedItem = "APR转送";
                }
                #endregion

                #region 保险卡导入
                if (BeCreateByInsureCard)
                {
                    IMEI.Text = str_IMEI;
                    MSN.Text = str_MSN;
                    Customer.Text = str_CustomerName;
                    CustomerMobile.Text = str_CustomerMobileNo;
                    // Records imported from an insurance card are flagged by checking the
                    // service-insure-card box.
                    checkBox_BeServiceInsureCard.Checked = true;
                }
                #endregion                

                #region 排队呼叫传过来的参数
                if (BeCreateByQueuingCall)
                {
                    Customer.Text = str_CustomerName;
                    CustomerMobile.Text = str_CustomerMobileNo;
                    CustomerEmail.Text = str_CustomerEmail;
                    this.PIPL_CaseID.Text = _PIPLCaseID;
                    this.PIPLCaseID.Text = _PIPLCaseID;
                    this.PIPLResult.Text = _PIPLResult ? "同意" : "不同意";
                    // A passed arrival time replaces the now-default set above only when it is
                    // later than DateTime.MinValue.
                    if (v_UnitArrivedTime > DateTime.MinValue)
                    {
                        this.UnitArrivedTime.Text = v_UnitArrivedTime.ToString("yyyy-MM-dd HH:mm:ss");
                    }
                }

                #endregion
            }
            // Called in both modes, after the fields and progress-shape Tags have been set.
            UpdateProgressLineState();
        }
        #endregion
    }
}
