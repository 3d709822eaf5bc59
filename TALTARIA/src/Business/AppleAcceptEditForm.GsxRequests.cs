/*
 * Builds three GSX REST request objects from what the operator has entered on this form: an
 * eligibility request, a repair-create request and a repair-questions request. All three read the
 * same grids (GV_Loaners, GV_ComponentIssues, GV_RepairDetail) and take the repair type from the
 * repair-strategy combo, using the text before its first '-'. None of them writes back to the
 * form; besides the controls they read only the instance fields id, _BaseAttachments and
 * _RepairTemplates. The eligibility and repair-create builders show a message box and return null
 * when the input fails a check, so callers must test for null before sending. Every cell read
 * calls ToString on the cell Value directly, so each grid column used must hold a non-null value.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using BSE.Windows.Forms;
using System.Windows.Forms;

using TALTARIA.Common.Utils;
using TALTARIA.IServices.DTO.GSXRestAPI;
using TALTARIA.Utils;
using System.ServiceModel;

namespace TALTARIA.Business
{
    public partial class AppleAcceptEditForm : System.Windows.Forms.Form
    {
        #region 拆分方法
        /// <summary>
        /// 构造资格申请单
        /// </summary>
        /// <returns></returns>
        private GSXRestAPI_EligibilityRequestInfo Get_EligibilityRequestInfo(bool BeServiceLimit)
        {
            // Builds the eligibility request. When BeServiceLimit is true, repairType is forced to
            // "CIN", no loaners are added, and every part whose number starts with "S" is skipped.
            // The whole object is filled in before the technician is checked, so grid or parsing
            // exceptions surface before the missing-technician message.
            GSXRestAPI_EligibilityRequestInfo requestInfo = new GSXRestAPI_EligibilityRequestInfo();
            // The acceptance record key comes from the form's id field.
            requestInfo.acceptID = id;
            // The loaners list is always created, so it is empty rather than null when there are
            // no rows or in service-limit mode.
            requestInfo.loaners = new List<GSXRestAPI_RepairEligibilityLoaners>();

            #region loaners
            // Loaner rows are copied only outside service-limit mode.
            if (GV_Loaners.Rows.Count > 0 && !BeServiceLimit)
            {
                foreach (DataGridViewRow item in GV_Loaners.Rows)
                {
                    GSXRestAPI_RepairEligibilityLoaners myLoaners = new GSXRestAPI_RepairEligibilityLoaners();
                    myLoaners.partNumber = item.Cells["GV_Loaners_partNumber"].Value.ToString();
                    myLoaners.partUsed = item.Cells["GV_Loaners_partUsed"].Value.ToString();
                    myLoaners.device_id = item.Cells["GV_Loaners_deviceID"].Value.ToString();
                    myLoaners.fromConsignedStock = false;
                    // The comparison is exact and case-sensitive, so any cell text other than "Y",
                    // including "y", leaves fromConsignedStock false.
                    if (item.Cells["GV_Loaners_fromConsignedStock"].Value.ToString() == "Y")
                    {
                        myLoaners.fromConsignedStock = true;
                    }
                    myLoaners.returnStatusCode = "";
                    // A "Y" in the return-status column becomes the code "DOA"; any other value
                    // sends an empty string.
                    if (item.Cells["GV_Loaners_returnStatusCode"].Value.ToString() == "Y")
                    {
                        myLoaners.returnStatusCode = "DOA";
                    }
                    // The optional component-issue fields are set only when their cell text is
                    // non-empty, which leaves the DTO property at its default.
                    if (!string.IsNullOrEmpty(item.Cells["GV_Loaners_componentCode"].Value.ToString()))
                    {
                        myLoaners.componentIssue_componentCode = item.Cells["GV_Loaners_componentCode"].Value.ToString();
                    }
                    if (!string.IsNullOrEmpty(item.Cells["GV_Loaners_issueCode"].Value.ToString()))
                    {
                        myLoaners.componentIssue_issueCode = item.Cells["GV_Loaners_issueCode"].Value.ToString();
                    }
                    if (!string.IsNullOrEmpty(item.Cells["GV_Loaners_reproducibility"].Value.ToString()))
                    {
                        // Only the first character of the reproducibility text is sent; for
                        // example, "B xyz" becomes "B".
                        myLoaners.componentIssue_reproducibility = item.Cells["GV_Loaners_reproducibility"].Value.ToString().Substring(0, 1);
                    }
                    requestInfo.loaners.Add(myLoaners);
                }
            }
            #endregion
            // repairStatus and repairId are always sent as empty strings in this request.
            requestInfo.repairStatus = "";
            if (BeServiceLimit)
            {
                requestInfo.repairType = "CIN";
            }
            else
            {
                // The repair type is the combo text up to the first '-'; for example, "WUMS-xxx"
                // gives "WUMS". If the text has no '-', IndexOf returns -1 and Substring throws
                // ArgumentOutOfRangeException.
                requestInfo.repairType = cbRepairStrategy.Text.Substring(0, cbRepairStrategy.Text.IndexOf('-'));
            }
            requestInfo.repairId = "";
            // For WUMS the coverage option is request-level and comes from the combo's
            // SelectedValue, which must be non-null. For other types, coverage is sent per part
            // from the grid instead.
            if (requestInfo.repairType == "WUMS")
            {
                requestInfo.coverageOption = cbCoverageOptions.SelectedValue.ToString();
            }

            // Treats the entered time as UTC+8 and subtracts 8 hours, then formats it with literal
            // 'T' and 'Z' characters. For example, 10:30 becomes 02:30 on the same day, and 03:00
            // becomes 19:00 on the previous day. DateTime.Parse uses the current culture and
            // throws on text it cannot read.
            requestInfo.unitReceivedDateTime = DateTime.Parse(unitReceivedTime.Text.Trim()).AddHours(-8).ToString("yyyy-MM-ddTHH:mm:ssZ");
            #region 维修申请单组件问题
            requestInfo.componentIssues = new List<GSXRestAPI_RepairQuestionsComponentIssues>();
            // Each component-issue row becomes exactly one issue, always typed "TECH".
            if (GV_ComponentIssues.Rows.Count > 0)
            {
                foreach (DataGridViewRow item in GV_ComponentIssues.Rows)
                {
                    GSXRestAPI_RepairQuestionsComponentIssues myComponentIssues = new GSXRestAPI_RepairQuestionsComponentIssues();
                    myComponentIssues.componentCode = item.Cells["GV_ComponentIssues_componentCode"].Value.ToString();
                    if (!string.IsNullOrEmpty(item.Cells["GV_ComponentIssues_reproducibility"].Value.ToString()))
                    {
                        myComponentIssues.reproducibility = item.Cells["GV_ComponentIssues_reproducibility"].Value.ToString().Substring(0, 1);
                    }
                    if (!string.IsNullOrEmpty(item.Cells["GV_ComponentIssues_priority"].Value.ToString()))
                    {
                        // priority is converted only when the cell is non-empty, but order is
                        // converted unconditionally for every row.
                        myComponentIssues.priority = item.Cells["GV_ComponentIssues_priority"].Value.ObjectToInt32();
                    }
                    myComponentIssues.type = "TECH";
                    myComponentIssues.issueCode = item.Cells["GV_ComponentIssues_IssueCode"].Value.ToString();
                    myComponentIssues.order = item.Cells["GV_ComponentIssues_order"].Value.ObjectToInt32();
                    requestInfo.componentIssues.Add(myComponentIssues);
                }
            }

            #endregion
            #region 维修申请单零件详细资料

            requestInfo.parts = new List<GSXRestAPI_RepairEligibilityParts>();
            if (GV_RepairDetail.Rows.Count > 0)
            {
                foreach (DataGridViewRow item in GV_RepairDetail.Rows)
                {
                    GSXRestAPI_RepairEligibilityParts myParts = new GSXRestAPI_RepairEligibilityParts();
                    // The first letter is compared case-insensitively, so "s…" counts as an S part
                    // too. An empty part number makes Substring throw.
                    if (item.Cells["GV_RepairDetail_partNumber"].Value.ToString().Substring(0, 1).ToUpper() == "S")
                    {
                        if (BeServiceLimit == true)
                        {
                            continue;
                        }
                    }
                    myParts.number = item.Cells["GV_RepairDetail_partNumber"].Value.ToString();
                    myParts.partType = item.Cells["GV_RepairDetail_partType"].Value.ToString();
                    // partUsed is filled from the part-number column here, so both fields carry
                    // the same value in this request.
                    myParts.partUsed = item.Cells["GV_RepairDetail_partNumber"].Value.ToString();
                    myParts.returnStatusCode = "";/*退还宣告代码(一般不要此节点)*/
                    myParts.kgbDeviceDetail_mismatchReasonCode = "";
                    // The device ID cell feeds the KGB device detail, and the mismatch reason is
                    // always blank.
                    myParts.kgbDeviceDetail_id = item.Cells["GV_RepairDetail_deviceID"].Value.ToString();
                    myParts.fromConsignedStock = false;
                    if (item.Cells["GV_RepairDetail_fromConsignedStock"].Value.ToString() == "Y")
                    {
                        myParts.fromConsignedStock = true;
                    }
                    if (!string.IsNullOrEmpty(item.Cells["GV_RepairDetail_ComponentCode"].Value.ToString()))
                    {
                        myParts.componentIssue_componentCode = item.Cells["GV_RepairDetail_ComponentCode"].Value.ToString();
                    }
                    if (!string.IsNullOrEmpty(item.Cells["GV_RepairDetail_issueCode"].Value.ToString()))
                    {
                        myParts.componentIssue_issueCode = item.Cells["GV_RepairDetail_issueCode"].Value.ToString();
                    }
                    if (!string.IsNullOrEmpty(item.Cells["GV_RepairDetail_reproducibility"].Value.ToString()))
                    {
                        myParts.componentIssue_reproducibility = item.Cells["GV_RepairDetail_reproducibility"].Value.ToString().Substring(0, 1);
                    }
                    // Per-part coverage is skipped for WUMS because the request-level coverage
                    // option is used there.
                    if (requestInfo.repairType != "WUMS")
                    {
                        if (!string.IsNullOrEmpty(item.Cells["GV_RepairDetail_coverageOption"].Value.ToString()))
                        {
                            myParts.coverageOption = item.Cells["GV_RepairDetail_coverageOption"].Value.ToString();
                        }
                    }
                    if (!string.IsNullOrEmpty(item.Cells["GV_RepairDetail_pricingOption"].Value.ToString()))
                    {
                        myParts.pricingOption = item.Cells["GV_RepairDetail_pricingOption"].Value.ToString();
                    }
                    myParts.relatedSequenceNumber = "";/*关联零件顺序*/

                    requestInfo.parts.Add(myParts);
                }
            }

            #endregion
            // The device serial is trimmed and upper-cased before sending.
            requestInfo.device_id = textMSN.Text.Trim().ToUpper();
            // With no technician selected, the caller gets null and the operator sees a prompt.
            if (diagnosedByTechId.SelectedValue == null)
            {
                MessageBox.Show("请选择挂单技术人员！", "系统消息");
                return null;
            }
            else
            {
                requestInfo.techId = diagnosedByTechId.SelectedValue.ToString();
            }
            return requestInfo;
        }

        /// <summary>
        /// 构造维修申请单
        /// </summary>
        /// <returns></returns>
        private GSXRestAPI_RepairCreateRequestInfo Get_RepairCreateRequestInfo()
        {
            // Builds the repair-create request from notes, attachments, loaners, classification,
            // component issues, parts, consumer-law choice, device configuration and customer
            // details. It returns null with a message when more than one S part is present or no
            // technician is selected. questionDetails is filled from _RepairTemplates, so the
            // repair questions must be answered beforehand for them to be included.
            GSXRestAPI_RepairCreateRequestInfo requestInfo = new GSXRestAPI_RepairCreateRequestInfo();
            #region 备注
            // Each non-empty note box adds one note, in this order: intake, technician, second
            // technician, hold review. Both technician boxes use the type "TECHNICIAN", so the
            // list can hold two notes of that type.
            requestInfo.notes = new List<GSXRestAPI_BaseNote>();
            if (!string.IsNullOrEmpty(CUSTOMER_INTAKE_NOTES.Text.Trim()))
            {
                GSXRestAPI_BaseNote note_CUSTOMER_INTAKE_NOTES = new GSXRestAPI_BaseNote();
                note_CUSTOMER_INTAKE_NOTES.content = CUSTOMER_INTAKE_NOTES.Text.Trim();
                note_CUSTOMER_INTAKE_NOTES.type = "CUSTOMER_INTAKE_NOTES";
                requestInfo.notes.Add(note_CUSTOMER_INTAKE_NOTES);
            }
            if (!string.IsNullOrEmpty(TECHNICIAN.Text.Trim()))
            {
                GSXRestAPI_BaseNote noteTECHNICIAN = new GSXRestAPI_BaseNote();
                noteTECHNICIAN.content = TECHNICIAN.Text.Trim();
                noteTECHNICIAN.type = "TECHNICIAN";
                requestInfo.notes.Add(noteTECHNICIAN);
            }
            if (!string.IsNullOrEmpty(TECHNICIAN2.Text.Trim()))
            {
                GSXRestAPI_BaseNote noteTECHNICIAN2 = new GSXRestAPI_BaseNote();
                noteTECHNICIAN2.content = TECHNICIAN2.Text.Trim();
                noteTECHNICIAN2.type = "TECHNICIAN";
                requestInfo.notes.Add(noteTECHNICIAN2);
            }
            if (!string.IsNullOrEmpty(HOLD_REVIEW.Text.Trim()))
            {
                GSXRestAPI_BaseNote noteHOLD_REVIEW = new GSXRestAPI_BaseNote();
                noteHOLD_REVIEW.content = HOLD_REVIEW.Text.Trim();
                noteHOLD_REVIEW.type = "HOLD_REVIEW";
                requestInfo.notes.Add(noteHOLD_REVIEW);
            }
            #endregion
            // contactCustomerForRequote is assigned only while its checkbox is visible; otherwise
            // the DTO keeps its default.
            if (contactCustomerForRequote.Visible)
            {
                requestInfo.contactCustomerForRequote = contactCustomerForRequote.Checked;
            }
            // The attachments list is created only when _BaseAttachments has entries, so with none
            // the property is never assigned here.
            if (_BaseAttachments.Count > 0)
            {
                #region 附件
                requestInfo.attachments = new List<GSXRestAPI_BaseAttachment>();
                // With two uploads, the type follows position: the first is "POP" and the second
                // is "REPAIR".
                if (_BaseAttachments.Count == 2)
                {
                    #region 上传附件1

                    GSXRestAPI_BaseAttachment attachment1 = new GSXRestAPI_BaseAttachment();
                    attachment1.id = _BaseAttachments[0].id;
                    attachment1.type = "POP";
                    requestInfo.attachments.Add(attachment1);
                    #endregion

                    #region 上传附件2
                    GSXRestAPI_BaseAttachment attachment2 = new GSXRestAPI_BaseAttachment();
                    attachment2.id = _BaseAttachments[1].id;
                    attachment2.type = "REPAIR";
                    requestInfo.attachments.Add(attachment2);
                    #endregion
                }
                else if (_BaseAttachments.Count == 1)
                {
                    // With one upload, its type depends on which file box holds text, and
                    // textBox_fileData1 wins. If both boxes are empty, the attachment is not added
                    // and the list stays empty. A count above two also leaves the list empty.
                    GSXRestAPI_BaseAttachment attachment = new GSXRestAPI_BaseAttachment();
                    attachment.id = _BaseAttachments[0].id;
                    if (!string.IsNullOrEmpty(textBox_fileData1.Text.Trim()))
                    {
                        #region 上传附件1
                        attachment.type = "POP";
                        requestInfo.attachments.Add(attachment);
                        #endregion
                    }
                    else if (!string.IsNullOrEmpty(textBox_fileData2.Text.Trim()))
                    {
                        #region 上传附件2
                        attachment.type = "REPAIR";
                        requestInfo.attachments.Add(attachment);
                        #endregion
                    }

                }
                #endregion
            }

            #region loaners
            // Unlike the eligibility request, loaners are always copied here because there is no
            // service-limit switch.
            requestInfo.loaners = new List<GSXRestAPI_RepairLoaner>();
            if (GV_Loaners.Rows.Count > 0)
            {
                foreach (DataGridViewRow item in GV_Loaners.Rows)
                {
                    GSXRestAPI_RepairLoaner myLoaners = new GSXRestAPI_RepairLoaner();
                    myLoaners.partNumber = item.Cells["GV_Loaners_partNumber"].Value.ToString();
                    myLoaners.partUsed = item.Cells["GV_Loaners_partUsed"].Value.ToString();
                    myLoaners.device_id = item.Cells["GV_Loaners_deviceID"].Value.ToString();
                    myLoaners.fromConsignedStock = false;
                    if (item.Cells["GV_Loaners_fromConsignedStock"].Value.ToString() == "Y")
                    {
                        myLoaners.fromConsignedStock = true;
                    }
                    myLoaners.returnStatusCode = "";
                    if (item.Cells["GV_Loaners_returnStatusCode"].Value.ToString() == "Y")
                    {
                        myLoaners.returnStatusCode = "DOA";
                    }
                    if (!string.IsNullOrEmpty(item.Cells["GV_Loaners_componentCode"].Value.ToString()))
                    {
                        myLoaners.componentIssue_componentCode = item.Cells["GV_Loaners_componentCode"].Value.ToString();
                    }
                    if (!string.IsNullOrEmpty(item.Cells["GV_Loaners_issueCode"].Value.ToString()))
                    {
                        myLoaners.componentIssue_issueCode = item.Cells["GV_Loaners_issueCode"].Value.ToString();
                    }
                    if (!string.IsNullOrEmpty(item.Cells["GV_Loaners_reproducibility"].Value.ToString()))
                    {
                        myLoaners.componentIssue_reproducibility = item.Cells["GV_Loaners_reproducibility"].Value.ToString().Substring(0, 1);
                    }
                    requestInfo.loaners.Add(myLoaners);
                }
            }

            #endregion
            #region 维修申请单条件信息
            // Three fixed combo captions map to DIRECT, INDIRECT and NEEDS_EXTRA_UNDERSTANDING.
            // Any other text leaves repairClassification unset.
            if (cbRepairClassification.Text == "直接提交")
            {
                requestInfo.repairClassification = "DIRECT";
            }
            else if (cbRepairClassification.Text == "间接提交")
            {
                requestInfo.repairClassification = "INDIRECT";
            }
            else if (cbRepairClassification.Text == "需要额外说明")
            {
                requestInfo.repairClassification = "NEEDS_EXTRA_UNDERSTANDING";
            }
            // The same rule applies as in the eligibility builder: the text before the first '-',
            // which must exist.
            requestInfo.repairType = cbRepairStrategy.Text.Substring(0, cbRepairStrategy.Text.IndexOf('-'));
            requestInfo.serviceNonRepairType = "";
            // questionDetails starts as null and is replaced only when _RepairTemplates has
            // entries.
            requestInfo.questionDetails = null;
            if (requestInfo.repairType == "WUMS")
            {
                requestInfo.coverageOption = cbCoverageOptions.SelectedValue.ToString();
            }
            requestInfo.referenceNumber = referenceNumber.Text.Trim();
            // Only SVNR repairs carry a service-non-repair type, taken from the combo text before
            // its '-'. Every other type keeps the empty string.
            if (requestInfo.repairType == "SVNR")
            {
                requestInfo.serviceNonRepairType = cbServiceNonRepairType.Text.Substring(0, cbServiceNonRepairType.Text.IndexOf('-'));
            }

            // This uses the same UTC+8 to UTC conversion as the eligibility request, so both
            // requests report the same received time.
            requestInfo.unitReceivedDateTime = DateTime.Parse(unitReceivedTime.Text.Trim()).AddHours(-8).ToString("yyyy-MM-ddTHH:mm:ssZ");
            // markComplete and boxRequired are always false. reservationId is the only text field
            // in this block that is not trimmed.
            requestInfo.repairFlags_markComplete = false;
            requestInfo.repairFlags_requestReviewByApple = requestReviewByApple.Checked;
            requestInfo.boxRequired = false;
            requestInfo.loanerStockUnavailable = checkBox_loanerStockUnavailable.Checked;
            requestInfo.reservationId = reservationId.Text;
            requestInfo.purchaseOrderNumber = poNumber.Text.Trim();
            #endregion
            if (_RepairTemplates.Count > 0)
            {
                requestInfo.questionDetails = _RepairTemplates;
            }
            #region 维修申请单组件问题
            requestInfo.componentIssues = new List<GSXRestAPI_RepairComponentIssue>();
            if (GV_ComponentIssues.Rows.Count > 0)
            {
                // Each grid row produces two issues that are identical except for type, first
                // "TECH" and then "CUST". Two rows therefore yield four entries, in pairs.
                foreach (DataGridViewRow item in GV_ComponentIssues.Rows)
                {
                    GSXRestAPI_RepairComponentIssue componentIssue = new GSXRestAPI_RepairComponentIssue();
                    componentIssue.componentCode = item.Cells["GV_ComponentIssues_componentCode"].Value.ToString();
                    if (!string.IsNullOrEmpty(item.Cells["GV_ComponentIssues_reproducibility"].Value.ToString()))
                    {
                        componentIssue.reproducibility = item.Cells["GV_ComponentIssues_reproducibility"].Value.ToString().Substring(0, 1);
                    }
                    if (!string.IsNullOrEmpty(item.Cells["GV_ComponentIssues_priority"].Value.ToString()))
                    {
                        componentIssue.priority = item.Cells["GV_ComponentIssues_priority"].Value.ObjectToInt32();
                    }
                    componentIssue.type = "TECH";
                    componentIssue.issueCode = item.Cells["GV_ComponentIssues_IssueCode"].Value.ToString();
                    componentIssue.order = item.Cells["GV_ComponentIssues_order"].Value.ObjectToInt32();
                    requestInfo.componentIssues.Add(componentIssue);
                    #region 客户报修问题
                    GSXRestAPI_RepairComponentIssue componentIssue2 = new GSXRestAPI_RepairComponentIssue();
                    componentIssue2.componentCode = item.Cells["GV_ComponentIssues_componentCode"].Value.ToString();
                    if (!string.IsNullOrEmpty(item.Cells["GV_ComponentIssues_reproducibility"].Value.ToString()))
                    {
                        componentIssue2.reproducibility = item.Cells["GV_ComponentIssues_reproducibility"].Value.ToString().Substring(0, 1);
                    }
                    if (!string.IsNullOrEmpty(item.Cells["GV_ComponentIssues_priority"].Value.ToString()))
                    {
                        componentIssue2.priority = item.Cells["GV_ComponentIssues_priority"].Value.ObjectToInt32();
                    }
                    componentIssue2.type = "CUST";
                    componentIssue2.issueCode = item.Cells["GV_ComponentIssues_IssueCode"].Value.ToString();
                    componentIssue2.order = item.Cells["GV_ComponentIssues_order"].Value.ObjectToInt32();
                    requestInfo.componentIssues.Add(componentIssue2);
                    #endregion
                }
            }
            #endregion
            #region 维修零件详细资料
            requestInfo.parts = new List<GSXRestAPI_RepairPart>();
            // Collects S-part numbers so the count can be checked after every row has been
            // processed.
            IList<string> _SPartnumber = new List<string>();
            if (GV_RepairDetail.Rows.Count > 0)
            {
                IList<string> partNumbers = new List<string>();
                foreach (DataGridViewRow item in GV_RepairDetail.Rows)
                {
                    if (partNumbers.IndexOf(item.Cells["GV_RepairDetail_partNumber"].Value.ToString()) >= 0)
                    {
                        MessageInfo mi = new MessageInfo();
                        mi.ShowInfo("系统提示", string.Format("零件【{0}】不可以重复添加，请核对后重新提交！", item.Cells["GV_RepairDetail_partNumber"].Value.ToString()), 1);
                        return null;
                    }
                    GSXRestAPI_RepairPart myParts = new GSXRestAPI_RepairPart();
                    myParts.number = item.Cells["GV_RepairDetail_partNumber"].Value.ToString();
                    // The S-part test uses the first letter case-insensitively, the same as in the
                    // eligibility builder.
                    if (myParts.number.Substring(0, 1).ToUpper() == "S")
                    {
                        _SPartnumber.Add(myParts.number);/*统计S-Part零件总数*/
                    }
                    myParts.partUsed = item.Cells["GV_RepairDetail_partUsed"].Value.ToString();
                    myParts.kgbDeviceDetail_id = item.Cells["GV_RepairDetail_deviceID"].Value.ToString();
                    myParts.fromConsignedStock = false;
                    myParts.partType = item.Cells["GV_RepairDetail_partType"].Value.ToString();
                    if (item.Cells["GV_RepairDetail_fromConsignedStock"].Value.ToString() == "Y")
                    {
                        myParts.fromConsignedStock = true;
                    }
                    if (!string.IsNullOrEmpty(item.Cells["GV_RepairDetail_ComponentCode"].Value.ToString()))
                    {
                        myParts.componentIssue_componentCode = item.Cells["GV_RepairDetail_ComponentCode"].Value.ToString();
                    }
                    // Here reproducibility, coverage and pricing are set only when the row has an
                    // issue code. A row without one sends just its number, used flag, device ID,
                    // stock flag, type and any component code.
                    if (!string.IsNullOrEmpty(item.Cells["GV_RepairDetail_issueCode"].Value.ToString()))
                    {
                        myParts.componentIssue_issueCode = item.Cells["GV_RepairDetail_issueCode"].Value.ToString();
                        if (!string.IsNullOrEmpty(item.Cells["GV_RepairDetail_reproducibility"].Value.ToString()))
                        {
                            myParts.componentIssue_reproducibility = item.Cells["GV_RepairDetail_reproducibility"].Value.ToString().Substring(0, 1);
                        }
                        if (requestInfo.repairType != "WUMS")
                        {
                            if (!string.IsNullOrEmpty(item.Cells["GV_RepairDetail_coverageOption"].Value.ToString()))
                            {
                                myParts.coverageOption = item.Cells["GV_RepairDetail_coverageOption"].Value.ToString();
                            }
                        }
                        if (!string.IsNullOrEmpty(item.Cells["GV_RepairDetail_pricingOption"].Value.ToString()))
                        {
                            myParts.pricingOption = item.Cells["GV_RepairDetail_pricingOption"].Value.ToString();
                        }
                    }
                    requestInfo.parts.Add(myParts);
                }
            }
            // The check runs after the loop. For example, parts "S1…" and "S2…" give a count of 2,
            // so null is returned; one S part plus any number of other parts passes.
            if (_SPartnumber.Count > 1)
            {
                MessageBox.Show("只能选择一个S-Part计件零件！", "系统消息");
                return null;
            }
            #endregion
            #region 高服优先
            // WUMS repairs always send the consumer-law value from the server-type combo.
            if (requestInfo.repairType == "WUMS")
            {
                requestInfo.consumerLaw = cbServerType.Text.Substring(0, cbServerType.Text.IndexOf('-'));
            }
            else
            {
                // The pattern accepts only positive integers without sign or leading zero, so
                // "0350" and "-5" fail. A digit string beyond the Int32 range still matches and
                // makes int.Parse throw OverflowException.
                Regex r = new Regex(@"^[1-9]\d*$");
                if (!string.IsNullOrEmpty(WI_daysRemaining.Text.Trim()) && r.IsMatch(WI_daysRemaining.Text.Trim()))
                {
                    // Outside WUMS, consumer law is sent only when at least 350 days remain and
                    // the device type is IPHONE, IPAD or the accessory caption. For example, 365
                    // on an iPhone sets it, while 349 does not.
                    if (int.Parse(WI_daysRemaining.Text.Trim()) >= 350)
                    {
                        if (cbDeviceType2.Text.ToUpper() == "IPHONE" || cbDeviceType2.Text.ToUpper() == "IPAD" || cbDeviceType2.Text.ToUpper() == "附件")
                        {
                            requestInfo.consumerLaw = cbServerType.Text.Substring(0, cbServerType.Text.IndexOf('-'));
                        }
                    }
                }
            }
            #endregion
            #region 其他附加信息
            requestInfo.device = new GSXRestAPI_RepairDeviceReq();
            requestInfo.device.id = textMSN.Text.Trim().ToUpper();
            // Disk and RAM sizes get " GB" appended, so "256" becomes "256 GB". Empty boxes leave
            // these fields unset, while the OS version is always sent, even when empty.
            if (!string.IsNullOrEmpty(hardDrive.Text.Trim()))
            {
                requestInfo.device.configuration_hardDiskSize = hardDrive.Text.Trim() + " GB";
            }
            requestInfo.device.configuration_osVersion = osVersion.Text.Trim(); //os version
            if (!string.IsNullOrEmpty(cbRAM.Text.Trim()))
            {
                requestInfo.device.configuration_ramSize = cbRAM.Text.Trim() + " GB";
            }
            // Customer details are filled in only after a technician is confirmed, because the
            // null return discards everything else.
            if (diagnosedByTechId.SelectedValue == null)
            {
                MessageBox.Show("请选择挂单技术人员！", "系统消息");
                return null;
            }
            else
            {
                requestInfo.techId = diagnosedByTechId.SelectedValue.ToString();
                // The city comes from SelectedValue, so a city must be selected or ToString
                // throws.
                requestInfo.customer_address_city = cbCity2.SelectedValue.ToString();
                requestInfo.customer_address_countryCode = "CHN";
                requestInfo.customer_address_county = "";
                requestInfo.customer_address_line1 = textBoxAddress1.Text.Trim();
                requestInfo.customer_address_line2 = "";
                requestInfo.customer_address_line3 = "";
                requestInfo.customer_address_line4 = "";
                requestInfo.customer_address_postalCode = zipCode.Text.Trim().ToUpper();
                requestInfo.customer_address_stateCode = regionCode2.Text.Trim();
                requestInfo.customer_type = "CONSUMER";
                // The company name joins both boxes with an underscore when the second is filled;
                // "A" and "B" give "A_B".
                if (string.IsNullOrEmpty(textBoxCompany2.Text.Trim()))
                {
                    requestInfo.customer_companyName = textBoxCompany.Text.Trim();
                }
                else
                {
                    requestInfo.customer_companyName = textBoxCompany.Text.Trim() + "_" + textBoxCompany2.Text.Trim();
                }
                // The APR forwarding customer type adds a "DROPOFF_" prefix, so "A_B" becomes
                // "DROPOFF_A_B".
                if (CustomerType.Text == "APR转送")
                {
                    requestInfo.customer_companyName = "DROPOFF_" + requestInfo.customer_companyName;
                }
                // The email address is sent as typed, without trimming, unlike the name and phone
                // fields.
                requestInfo.customer_emailAddress = emailAddress.Text;
                requestInfo.customer_firstName = textCustomerName.Text.Trim();
                requestInfo.customer_lastName = textCustomerSurname.Text.Trim();
                requestInfo.customer_middleInitial = "";
                requestInfo.customer_primaryPhone = textBoxCustomerMobileNo.Text.Trim();
                requestInfo.customer_primarySMSProvider = "";
                requestInfo.customer_secondaryContact = "";
                requestInfo.customer_secondaryPhone = "";
                requestInfo.customer_sendSMSOnPrimaryPhone = false;
                requestInfo.customer_type = "";
            }
            #endregion
            return requestInfo;
        }

        /// <summary>
        /// 获取QueRequest基本信息
        /// </summary>
        /// <returns></returns>
        private GSXRestAPI_RepairQuestionsRequestInfo getRepairQuestionsRequestInfo()
        {
            // Builds the request used to fetch repair questions. Unlike the other two builders, it
            // has no technician or S-part check and never returns null.
            GSXRestAPI_RepairQuestionsRequestInfo requestInfo = new GSXRestAPI_RepairQuestionsRequestInfo();
            requestInfo.repairType = cbRepairStrategy.Text.Substring(0, cbRepairStrategy.Text.IndexOf('-'));
            if (requestInfo.repairType == "WUMS")
            {
                requestInfo.coverageOption = cbCoverageOptions.SelectedValue.ToString();
            }
            #region 维修申请单组件问题
            requestInfo.componentIssues = new List<GSXRestAPI_RepairQuestionsComponentIssues>();
            if (GV_ComponentIssues.Rows.Count > 0)
            {
                // Each row adds a single "TECH" issue; no "CUST" copy is added here.
                foreach (DataGridViewRow item in GV_ComponentIssues.Rows)
                {
                    GSXRestAPI_RepairQuestionsComponentIssues componentIssue = new GSXRestAPI_RepairQuestionsComponentIssues();
                    componentIssue.componentCode = item.Cells["GV_ComponentIssues_componentCode"].Value.ToString();
                    if (!string.IsNullOrEmpty(item.Cells["GV_ComponentIssues_priority"].Value.ToString()))
                    {
                        componentIssue.priority = item.Cells["GV_ComponentIssues_priority"].Value.ObjectToInt32();
                    }
                    if (!string.IsNullOrEmpty(item.Cells["GV_ComponentIssues_reproducibility"].Value.ToString()))
                    {
                        componentIssue.reproducibility = item.Cells["GV_ComponentIssues_reproducibility"].Value.ToString().Substring(0, 1);
                    }
                    componentIssue.type = "TECH";
                    componentIssue.issueCode = item.Cells["GV_ComponentIssues_IssueCode"].Value.ToString();
                    componentIssue.order = item.Cells["GV_ComponentIssues_order"].Value.ObjectToInt32();
                    requestInfo.componentIssues.Add(componentIssue);
                }
            }
            #endregion
            #region 维修申请单零件详细资料
            requestInfo.parts = new List<GSXRestAPI_RepairQuestionsPartDetails>();
            if (GV_RepairDetail.Rows.Count > 0)
            {
                foreach (DataGridViewRow item in GV_RepairDetail.Rows)
                {
                    GSXRestAPI_RepairQuestionsPartDetails myParts = new GSXRestAPI_RepairQuestionsPartDetails();
                    myParts.number = item.Cells["GV_RepairDetail_partNumber"].Value.ToString();
                    // A part's component issue object is created only when the row has a component
                    // code. Without one, that row's issue code and reproducibility are dropped.
                    if (!string.IsNullOrEmpty(item.Cells["GV_RepairDetail_ComponentCode"].Value.ToString()))
                    {
                        myParts.componentIssue = new GSXRestAPI_RepairQuestionsPartComponentIssue();
                        myParts.componentIssue.componentCode = item.Cells["GV_RepairDetail_ComponentCode"].Value.ToString();
                        if (!string.IsNullOrEmpty(item.Cells["GV_RepairDetail_issueCode"].Value.ToString()))
                        {
                            myParts.componentIssue.issueCode = item.Cells["GV_RepairDetail_issueCode"].Value.ToString();
                        }
                        if (!string.IsNullOrEmpty(item.Cells["GV_RepairDetail_reproducibility"].Value.ToString()))
                        {
                            myParts.componentIssue.reproducibility = item.Cells["GV_RepairDetail_reproducibility"].Value.ToString().Substring(0, 1);
                        }
                    }
                    // Only coverage is sent per part here; pricing, part type, stock and device
                    // details are not part of this request.
                    if (requestInfo.repairType != "WUMS")
                    {
                        if (!string.IsNullOrEmpty(item.Cells["GV_RepairDetail_coverageOption"].Value.ToString()))
                        {
                            myParts.coverageOption = item.Cells["GV_RepairDetail_coverageOption"].Value.ToString();
                        }
                    }
                    requestInfo.parts.Add(myParts);
                }
            }
            #endregion
            // Consumer law is taken from the server-type combo for every repair type. Its text
            // must contain '-', otherwise Substring throws.
            requestInfo.consumerLaw = cbServerType.Text.Substring(0, cbServerType.Text.IndexOf('-'));
            // The device serial is trimmed and upper-cased, the same as in the other two requests.
            requestInfo.device_id = textMSN.Text.Trim().ToUpper();
            return requestInfo;
        }
        #endregion
    }
}
