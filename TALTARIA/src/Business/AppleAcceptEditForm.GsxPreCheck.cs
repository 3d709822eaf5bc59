/*
 * Runs the pre-check and repair-creation steps of the acceptance edit form against a remote repair
 * service. The pre-check handler builds an eligibility request and gets or reuses a service
 * session cached on the current user session. It appends each returned outcome reason to the
 * review message box and, on success, enables the bill-number button. That button's handler runs
 * an ordered chain of gates. A pending-review state blocks it outright. Several mail-in
 * combinations open a reason dialog, post the reason to the accept service and reload the form.
 * The remaining checks validate fields, show a summary from GetCreateRepairWarrningMSG and call
 * GSXRestAPI_CreatRepair. The beUseOldSesson field carries the session-reuse choice from a failed
 * call into the next GetSession call.
 */
namespace TALTARIA.Business
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ServiceModel;
    using System.Windows.Forms;
    using TALTARIA.Common.Context;
    using TALTARIA.Dialogs;
    using TALTARIA.IServices.DTO;
    using TALTARIA.IServices.DTO.GSXRestAPI;
    using TALTARIA.ServiceProxy.Business;
    using TALTARIA.ServiceProxy.SystemManage;
    using TALTARIA.Utils;

    public partial class AppleAcceptEditForm : Form
    {
        /// <summary>
        /// Builds the confirmation text shown before repair creation, based on which of three exact
        /// strategy labels is selected. For any other strategy it returns the empty string it
        /// starts with. The first two strategies emit one segment per detail row, while mail-in
        /// also adds form-level service type and coverage option.
        /// </summary>
        private string GetCreateRepairWarrningMSG()
        {
            string str = "";
            // The strategy is compared to the full combo text, so renaming a combo item makes this
            // branch unreachable.
            if (this.cbRepairStrategy.Text == "CIN-CarryIn")
            {
                str = "维修类型为：" + this.cbRepairStrategy.Text;
                if (this.GV_RepairDetail.Rows.Count > 0)
                {
                    foreach (DataGridViewRow row in (IEnumerable) this.GV_RepairDetail.Rows)
                    {
                        // Value is used for the emptiness test, while FormattedValue supplies the
                        // displayed text. A combo-box cell therefore contributes its display text
                        // rather than its stored value.
                        if (!string.IsNullOrEmpty(row.Cells["GV_RepairDetail_coverageOption"].Value.ToString()))
                        {
                            str = str + "; 保修选项为：" + row.Cells["GV_RepairDetail_coverageOption"].FormattedValue.ToString();
                        }
                        // This segment is gated on the coverage-option cell, the same cell tested
                        // above. A row without a coverage option therefore adds neither its
                        // coverage option nor its component and issue pair.
                        if (!string.IsNullOrEmpty(row.Cells["GV_RepairDetail_coverageOption"].Value.ToString()))
                        {
                            str = str + "; 组件症状代码为：" + row.Cells["GV_RepairDetail_ComponentCode"].FormattedValue.ToString() + "---" + row.Cells["GV_RepairDetail_issueCode"].FormattedValue.ToString();
                        }
                    }
                }
                return str;
            }
            // Produces exactly the same per-row output as the carry-in branch; only the strategy
            // label in the first segment differs.
            if (this.cbRepairStrategy.Text == "CRBR-先退货后更换")
            {
                str = "维修类型为：" + this.cbRepairStrategy.Text;
                if (this.GV_RepairDetail.Rows.Count > 0)
                {
                    foreach (DataGridViewRow row2 in (IEnumerable) this.GV_RepairDetail.Rows)
                    {
                        if (!string.IsNullOrEmpty(row2.Cells["GV_RepairDetail_coverageOption"].Value.ToString()))
                        {
                            str = str + "; 保修选项为：" + row2.Cells["GV_RepairDetail_coverageOption"].FormattedValue.ToString();
                        }
                        if (!string.IsNullOrEmpty(row2.Cells["GV_RepairDetail_coverageOption"].Value.ToString()))
                        {
                            str = str + "; 组件症状代码为：" + row2.Cells["GV_RepairDetail_ComponentCode"].FormattedValue.ToString() + "---" + row2.Cells["GV_RepairDetail_issueCode"].FormattedValue.ToString();
                        }
                    }
                }
                return str;
            }
            // For mail-in, the service type and coverage option come from the form's combo boxes
            // rather than from the rows. They are added once, before any row segments.
            if (this.cbRepairStrategy.Text == "WUMS-MailIn")
            {
                str = "维修类型为：" + this.cbRepairStrategy.Text;
                str = str + "; 服务类型为：" + this.cbServerType.Text;
                str = str + "; 保修选项为：" + this.cbCoverageOptions.Text;
                if (this.GV_RepairDetail.Rows.Count > 0)
                {
                    foreach (DataGridViewRow row3 in (IEnumerable) this.GV_RepairDetail.Rows)
                    {
                        // Only the first character of the part number is compared, after ToUpper,
                        // so "S..." and "s..." both add a repair-level segment. For example, of
                        // two rows with part numbers "S12" and "661-1", only the first contributes
                        // a segment.
                        if (row3.Cells["GV_RepairDetail_partNumber"].Value.ToString().Substring(0, 1).ToUpper() == "S")
                        {
                            str = str + "; 维修等级为：" + row3.Cells["GV_RepairDetail_partNumber"].Value.ToString();
                        }
                        if (!string.IsNullOrEmpty(row3.Cells["GV_RepairDetail_coverageOption"].Value.ToString()))
                        {
                            str = str + "; 组件症状代码为：" + row3.Cells["GV_RepairDetail_ComponentCode"].FormattedValue.ToString() + "---" + row3.Cells["GV_RepairDetail_issueCode"].FormattedValue.ToString();
                        }
                    }
                }
            }
            // Reached only by the mail-in branch or by an unmatched strategy. In the unmatched
            // case the confirmation box later shows empty text.
            return str;
        }

        /// <summary>
        /// Asks for confirmation, then calls the eligibility check and shows the accumulated
        /// reasons. It also manages the cached service session and the reuse flag when a call
        /// fails.
        /// </summary>
        private void btnApplePreCheck_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(string.Format("在GSX创建维修检查提交前，请仔细录入完全挂单信息，确定要进行服务受限检查么？", new object[0]), "服务受限检查确认", MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return;
            }
            // A null request ends the handler before the button is disabled, so nothing needs to
            // be re-enabled on that path.
            GSXRestAPI_EligibilityRequestInfo eligibilityRequestInfo = this.Get_EligibilityRequestInfo(true);
            if (eligibilityRequestInfo == null)
            {
                return;
            }
            // Disabled while the remote call runs. The success path and every catch below set it
            // back to enabled.
            this.btnApplePreCheck.Enabled = false;
            GSXRestAPI_RepairServiceProxy proxy = new GSXRestAPI_RepairServiceProxy();
            GSXRestAPI_QueryServiceProxy proxy2 = new GSXRestAPI_QueryServiceProxy();
            try
            {
                // A new session is fetched when none is cached, or on every pre-check when the
                // logged-in employee has BeMoreGSXAccount set. The result is stored on the shared
                // current session, so later calls that read _GSXRestAPISesson use it.
                if ((TALTARIA.Common.Context.SessionProvider.CurrentSession()._GSXRestAPISesson == null) || TALTARIA.Common.Context.SessionProvider.CurrentSession().LoginEmployee.BeMoreGSXAccount)
                {
                    TALTARIA.Common.Context.SessionProvider.CurrentSession()._GSXRestAPISesson = proxy2.GetSession(TALTARIA.Common.Context.SessionProvider.CurrentSession().LoginEmployee.ID, this.beUseOldSesson);
                }
                GSXRestAPI_EligibilityResponseInfo info2 = proxy.FetchRepairEligibility(TALTARIA.Common.Context.SessionProvider.CurrentSession()._GSXRestAPISesson, eligibilityRequestInfo);
                // A null response or an empty outcome list skips straight to the summary box,
                // which then shows whatever text the review box already holds.
                if ((info2 != null) && ((info2.eligibilityDetails_outcome != null) && (info2.eligibilityDetails_outcome.Count > 0)))
                {
                    foreach (GSXRestAPI_EligibilityRepairOutcome outcome in info2.eligibilityDetails_outcome)
                    {
                        if (!string.IsNullOrEmpty(outcome.reasons))
                        {
                            // Reasons are appended with a "--" separator, and the box is not
                            // cleared in this handler, so repeated pre-checks accumulate. For
                            // example, empty text with reasons "A" then "B" becomes "--A--B".
                            this.appleReviewMSG.Text = this.appleReviewMSG.Text + "--" + outcome.reasons;
                        }
                        // A reason containing the screening keyword ticks both hold checkboxes and
                        // warns the user. The test runs for each outcome, so several matching
                        // outcomes show the warning several times.
                        if (!string.IsNullOrEmpty(outcome.reasons) && outcome.reasons.Contains("筛查"))
                        {
                            this.FactoryServerHOLD.Checked = true;
                            this.FactoryServerHOLD2.Checked = true;
                            MessageBox.Show("该设备存在服务受限，如果需要继续CarryIn挂单，请勾选忽略服务受限检查（对于15天内非NPO的机器，即便API反馈是服务受限，可以忽略并执行普通Carry in维修。）！");
                        }
                    }
                }
                // The result box is shown even when no outcomes came back. The bill-number button
                // is enabled only on this path in this handler, so a failed check leaves it in its
                // previous state.
                MessageBox.Show(this.appleReviewMSG.Text, "GSX创建维修检查完成,请仔细阅读检查结果!");
                this.btnApplePreCheck.Enabled = true;
                this.btnAskForBillNo.Enabled = true;
            }
            catch (CommunicationException exception)
            {
                ((ICommunicationObject) proxy).Abort();
                ((ICommunicationObject) proxy2).Abort();
                // Both proxies are aborted before the message is inspected. A token-still-active
                // message clears the cached session and sets beUseOldSesson to true for the next
                // GetSession call. An unauthorized message clears the session and sets the flag to
                // false. Matching is a case-normalized substring test on the exception text.
                if (exception.Message.ToUpper().Contains("AUTH_TOKEN_STILL_ACTIVE"))
                {
                    TALTARIA.Common.Context.SessionProvider.CurrentSession()._GSXRestAPISesson = null;
                    this.beUseOldSesson = true;
                    MessageBox.Show("获取Apple会话出现异常，请重新提交一次");
                }
                else if (exception.Message.ToLower().Contains("unauthorized"))
                {
                    TALTARIA.Common.Context.SessionProvider.CurrentSession()._GSXRestAPISesson = null;
                    this.beUseOldSesson = false;
                    MessageBox.Show(string.Format("绑定的Apple账号无权限：{0}；此种情况可能是激活的Token无效，需要重新激活", exception.Message));
                }
                else
                {
                    MessageBox.Show(exception.Message);
                }
                this.btnApplePreCheck.Enabled = true;
            }
            catch (TimeoutException exception2)
            {
                ((ICommunicationObject) proxy).Abort();
                ((ICommunicationObject) proxy2).Abort();
                // A timeout leaves the cached session and beUseOldSesson untouched, so the next
                // click reuses the same session.
                MessageBox.Show(exception2.Message, "服务受限检查失败");
                this.btnApplePreCheck.Enabled = true;
            }
            catch (Exception exception3)
            {
                ((ICommunicationObject) proxy).Abort();
                ((ICommunicationObject) proxy2).Abort();
                // Repeats the communication-exception handling, so the same message texts reset
                // the session whichever exception type carries them.
                if (exception3.Message.ToUpper().Contains("AUTH_TOKEN_STILL_ACTIVE"))
                {
                    TALTARIA.Common.Context.SessionProvider.CurrentSession()._GSXRestAPISesson = null;
                    this.beUseOldSesson = true;
                    MessageBox.Show("获取Apple会话出现异常，请重新提交一次");
                }
                else if (exception3.Message.ToLower().Contains("unauthorized"))
                {
                    TALTARIA.Common.Context.SessionProvider.CurrentSession()._GSXRestAPISesson = null;
                    this.beUseOldSesson = false;
                    MessageBox.Show(string.Format("绑定的Apple账号无权限：{0}；此种情况可能是激活的Token无效，需要重新激活", exception3.Message));
                }
                else
                {
                    MessageBox.Show(exception3.Message);
                }
                this.btnApplePreCheck.Enabled = true;
            }
        }

        /// <summary>
        /// Runs ordered gates before creating the repair. Each gate that shows a message and
        /// returns, or opens a reason dialog, leaves the repair uncreated.
        /// </summary>
        private void btnAskForBillNo_Click(object sender, EventArgs e)
        {
            // A form in the pending headquarters-review state cannot proceed until that state
            // changes.
            if (this.GSXCreateState.Text == "待总部审查")
            {
                MessageBox.Show("此单需要通过总部审查才允许继续挂单");
            }
            else
            {
                SystemParameterServiceProxy proxy = new SystemParameterServiceProxy();
                // This review gate applies only when all of these hold: mail-in strategy, a state
                // that does not already allow mail-in creation, device type and product names both
                // containing the model keyword, a service-type label containing the service text,
                // and service messages lacking the must-create-mail-in text.
                if ((this.cbRepairStrategy.Text.Equals("WUMS-MailIn") && (this.GSXCreateState.Text != "允许MailIn建单")) && ((this.cbDeviceType2.Text.ToLower().Contains("iphone") && this.textProductNames.Text.ToLower().Contains("iphone")) && (this.cbServerType.Text.Contains("SVC-服务") && !this.GSXRestAPI_messages.Text.Contains("必须创建 Mail-In 维修"))))
                {
                    bool flag = true;
                    proxy.Open();
                    // The CarryInIssueNames parameter value is a single string. Each issue
                    // description is tested with Contains, so any substring of that value counts
                    // as listed.
                    SystemParameterInfo infoByKeyName = proxy.GetSystemParameterInfoByKeyName("CarryInIssueNames");
                    // The flag starts true and any unlisted issue clears it, so it stays true when
                    // there are no issue rows. For example, issues "A" and "B" with a parameter
                    // value "A;C" clear the flag because "B" is not found.
                    if (this.GV_ComponentIssues.Rows.Count > 0)
                    {
                        foreach (DataGridViewRow row in (IEnumerable) this.GV_ComponentIssues.Rows)
                        {
                            string str = row.Cells["GV_ComponentIssues_IssueDesc"].Value.ToString();
                            if (!infoByKeyName.KeyValue.Contains(str))
                            {
                                flag = false;
                            }
                        }
                    }
                    // Any occurrence of "mail" in the service messages, checked
                    // case-insensitively, also clears the flag.
                    if (this.GSXRestAPI_messages.Text.ToLower().Contains("mail"))
                    {
                        flag = false;
                    }
                    // When every issue is a listed carry-in issue, the user must give a reason to
                    // continue as non-carry-in. Cancelling the dialog returns without any change.
                    if (flag)
                    {
                        FrmInfoMessage message = new FrmInfoMessage {
                            TitleText = "非CarryIn建单核查确认",
                            Msg = "你选择症状是苹果要求的必须进行CarryIn建单，如需要继续非CarryIn则需要备注原因！系统会进入待总部审查进度"
                        };
                        // On confirmation, the remark is posted with a fixed category text, and
                        // the returned pack is passed to InitFormData to repopulate the form.
                        if (message.ShowDialog() != DialogResult.Cancel)
                        {
                            this.NoCarryInReason.Text = message.RepeatRemark;
                            AcceptServiceProxy proxy2 = new AcceptServiceProxy();
                            AcceptPackInfo info3 = null;
                            try
                            {
                                proxy2.Open();
                                info3 = proxy2.UpdateNoCarryInReason(this.id, this._acceptNodeID, "现场故障需要返厂", message.RepeatRemark);
                                this.NoCarryInReason.Text = message.RepeatRemark;
                                this.InitFormData(info3);
                                // The proxy is closed only after a successful update; each catch
                                // aborts it instead.
                                proxy2.Close();
                                MessageBox.Show("请及时联系总部业务部门进行审查！");
                            }
                            catch (CommunicationException exception)
                            {
                                ((ICommunicationObject) proxy2).Abort();
                                MessageBox.Show(exception.Message);
                            }
                            catch (TimeoutException exception2)
                            {
                                ((ICommunicationObject) proxy2).Abort();
                                MessageBox.Show(exception2.Message);
                            }
                            catch (Exception exception3)
                            {
                                ((ICommunicationObject) proxy2).Abort();
                                MessageBox.Show(exception3.Message);
                            }
                        }
                        // Returns whatever the dialog result, so repair creation never continues
                        // from this branch.
                        return;
                    }
                    // Reached only when the issue flag is false. A battery charged-repair coverage
                    // option is diverted to the same reason-and-review flow, with its own category
                    // text.
                    if (this.cbCoverageOptions.Text.Equals("电池收费维修"))
                    {
                        FrmInfoMessage message2 = new FrmInfoMessage {
                            TitleText = "电池收费维修MainIn核查确认",
                            Msg = "你选择的保修选项是电池收费维修且需要返厂，如需要继续非CarryIn则需要备注原因！系统会进入待总部审查进度"
                        };
                        if (message2.ShowDialog() != DialogResult.Cancel)
                        {
                            this.NoCarryInReason.Text = message2.RepeatRemark;
                            AcceptServiceProxy proxy3 = new AcceptServiceProxy();
                            AcceptPackInfo info4 = null;
                            try
                            {
                                proxy3.Open();
                                info4 = proxy3.UpdateNoCarryInReason(this.id, this._acceptNodeID, "电池收费MailIn", message2.RepeatRemark);
                                this.NoCarryInReason.Text = message2.RepeatRemark;
                                this.InitFormData(info4);
                                proxy3.Close();
                                MessageBox.Show("请及时联系总部业务部门进行审查！");
                            }
                            catch (CommunicationException exception4)
                            {
                                ((ICommunicationObject) proxy3).Abort();
                                MessageBox.Show(exception4.Message);
                            }
                            catch (TimeoutException exception5)
                            {
                                ((ICommunicationObject) proxy3).Abort();
                                MessageBox.Show(exception5.Message);
                            }
                            catch (Exception exception6)
                            {
                                ((ICommunicationObject) proxy3).Abort();
                                MessageBox.Show(exception6.Message);
                            }
                        }
                        return;
                    }
                    // A display charged-repair coverage option takes the same flow, with its own
                    // category text.
                    if (this.cbCoverageOptions.Text.Equals("显示屏收费维修"))
                    {
                        FrmInfoMessage message3 = new FrmInfoMessage {
                            TitleText = "显示屏收费维修MainIn核查确认",
                            Msg = "你选择的保修选项是显示屏收费维修且需要返厂，如需要继续非CarryIn则需要备注原因！系统会进入待总部审查进度"
                        };
                        if (message3.ShowDialog() != DialogResult.Cancel)
                        {
                            this.NoCarryInReason.Text = message3.RepeatRemark;
                            AcceptServiceProxy proxy4 = new AcceptServiceProxy();
                            AcceptPackInfo info5 = null;
                            try
                            {
                                proxy4.Open();
                                info5 = proxy4.UpdateNoCarryInReason(this.id, this._acceptNodeID, "显示屏收费MailIn", message3.RepeatRemark);
                                this.NoCarryInReason.Text = message3.RepeatRemark;
                                this.InitFormData(info5);
                                proxy4.Close();
                                MessageBox.Show("请及时联系总部业务部门进行审查！");
                            }
                            catch (CommunicationException exception7)
                            {
                                ((ICommunicationObject) proxy4).Abort();
                                MessageBox.Show(exception7.Message);
                            }
                            catch (TimeoutException exception8)
                            {
                                ((ICommunicationObject) proxy4).Abort();
                                MessageBox.Show(exception8.Message);
                            }
                            catch (Exception exception9)
                            {
                                ((ICommunicationObject) proxy4).Abort();
                                MessageBox.Show(exception9.Message);
                            }
                        }
                        return;
                    }
                }
                // Evaluated independently of the gate above whenever that gate did not return. The
                // conditional expression means the product name contains the model string and the
                // service messages lack the must-create-mail-in text.
                if (this.cbRepairStrategy.Text.Equals("WUMS-MailIn") && (this.textProductNames.Text.ToLower().Contains("iphone 13") ? (!this.GSXRestAPI_messages.Text.Contains("必须创建 Mail-In 维修")) : false))
                {
                    string str2 = "";
                    if (this.GV_ComponentIssues.Rows.Count > 0)
                    {
                        foreach (DataGridViewRow row2 in (IEnumerable) this.GV_ComponentIssues.Rows)
                        {
                            string str3 = row2.Cells["GV_ComponentIssues_IssueCode"].Value.ToString();
                            // Codes are joined with a leading ";", so codes "X" and "Y" give
                            // ";X;Y".
                            str2 = str2 + ";" + str3;
                        }
                    }
                    // Review is required only when IP304 appears in the joined codes, there is
                    // exactly one issue row, and the state does not already allow mail-in
                    // creation. Contains also matches a longer code that includes IP304.
                    if ((str2.Contains("IP304") && (this.GV_ComponentIssues.Rows.Count == 1)) && (this.GSXCreateState.Text != "允许MailIn建单"))
                    {
                        FrmInfoMessage message4 = new FrmInfoMessage {
                            TitleText = "iPhone 13电池鼓包核查确认",
                            Msg = "你要创建的维修是iPhone 13电池鼓包MailIn维修！系统会进入待总部审查进度"
                        };
                        if (message4.ShowDialog() != DialogResult.Cancel)
                        {
                            this.NoCarryInReason.Text = message4.RepeatRemark;
                            AcceptServiceProxy proxy5 = new AcceptServiceProxy();
                            AcceptPackInfo info6 = null;
                            try
                            {
                                proxy5.Open();
                                info6 = proxy5.UpdateNoCarryInReason(this.id, this._acceptNodeID, "iPhone 13电池鼓包核查", message4.RepeatRemark);
                                this.NoCarryInReason.Text = message4.RepeatRemark;
                                this.InitFormData(info6);
                                proxy5.Close();
                                MessageBox.Show("请及时联系总部业务部门进行审查！");
                            }
                            catch (CommunicationException exception10)
                            {
                                ((ICommunicationObject) proxy5).Abort();
                                MessageBox.Show(exception10.Message);
                            }
                            catch (TimeoutException exception11)
                            {
                                ((ICommunicationObject) proxy5).Abort();
                                MessageBox.Show(exception11.Message);
                            }
                            catch (Exception exception12)
                            {
                                ((ICommunicationObject) proxy5).Abort();
                                MessageBox.Show(exception12.Message);
                            }
                        }
                        return;
                    }
                }
                // Creation is blocked only when both the registration date and the purchase
                // country are blank after trimming; text in either one lets it continue.
                if (string.IsNullOrEmpty(this.WI_registrationDate.Text.Trim()) && string.IsNullOrEmpty(this.WI_purchaseCountry.Text.Trim()))
                {
                    MessageBox.Show("GSX查询界面的解砖日期和购买国家为空！请确认是否通过诊断，若通过诊断请再查询获取一次");
                }
                else
                {
                    // Carry-in for product names containing either keyword needs an extra
                    // confirmation, and Cancel stops the handler.
                    if (this.cbRepairStrategy.Text.Equals("CIN-CarryIn") && (this.textProductNames.Text.ToLower().Contains("pencil") || this.textProductNames.Text.ToLower().Contains("airpod")))
                    {
                        if (MessageBox.Show("关于针对Pencil,AirPod的CarryIn维修需要邮件向总部报备，请确认是否已经向总部报备？", "创建维修确认", MessageBoxButtons.OKCancel) != DialogResult.OK)
                        {
                            return;
                        }
                    }
                    // An empty strategy, or the direct-return option combined with a non-mail-in
                    // strategy, shows a message and stops.
                    if (string.IsNullOrEmpty(this.cbRepairStrategy.Text))
                    {
                        MessageBox.Show("维修策列为空，请选择GSX挂单的维修策列");
                    }
                    else if (this.checkBox_DRC.Checked && !this.cbRepairStrategy.Text.Equals("WUMS-MailIn"))
                    {
                        MessageBox.Show("勾选了直接寄回给客户项，则维修类型必须为WUMS-MailIn");
                    }
                    else
                    {
                        // Direct return requires one ShengShiQus entry whose region, city and
                        // district are substrings of the province, city and address fields. The
                        // loop stops at the first match, and an empty list rejects the address.
                        if (this.checkBox_DRC.Checked)
                        {
                            bool flag2 = false;
                            foreach (AppleCustomerShengShiQu qu in this.ShengShiQus)
                            {
                                if ((this.cbProvince2.Text.Contains(qu.Region) && this.cbCity2.Text.Contains(qu.City)) && this.textBoxAddress1.Text.Contains(qu.District))
                                {
                                    flag2 = true;
                                    break;
                                }
                            }
                            if (!flag2)
                            {
                                MessageBox.Show("勾选了直接寄回给客户项，客户的地址（省市区）不是可允许寄回的地址");
                                return;
                            }
                        }
                        if (string.IsNullOrEmpty(this.textBoxCompany.Text))
                        {
                            MessageBox.Show("公司字段为空，请选择GSX挂单的公司字段");
                        }
                        else
                        {
                            // For mail-order customers a mismatched classification only asks for
                            // confirmation. Choosing OK continues with the classification
                            // unchanged.
                            if (this.CustomerType.Text.Contains("寄修用户"))
                            {
                                if (!this.cbRepairClassification.Text.Equals("需要额外说明") && (MessageBox.Show("若是寄修用户，则维修属性应该为：需要额外说明，确认继续创建维修么？", "创建维修确认", MessageBoxButtons.OKCancel) != DialogResult.OK))
                                {
                                    return;
                                }
                            }
                            // The summary from GetCreateRepairWarrningMSG is the last confirmation
                            // before creation, and only OK proceeds.
                            if (MessageBox.Show(this.GetCreateRepairWarrningMSG(), "创建维修确认", MessageBoxButtons.OKCancel) == DialogResult.OK)
                            {
                                WaitProcessForm form4 = new WaitProcessForm();
                                BackgroundWorker worker = new BackgroundWorker();
                                worker.DoWork += new DoWorkEventHandler((sender1, e1) => 
                                {
                                    form4.SecondValue = 0;
                                    form4.ShowDialog();
                                });
                                // Repair creation is called directly on the UI thread once the
                                // confirmation is accepted.
                                this.GSXRestAPI_CreatRepair();
                            }
                        }
                    }
                }
            }
        }
    }
}
