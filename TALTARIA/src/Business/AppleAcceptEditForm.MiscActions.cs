/*
 * Handles the form's miscellaneous actions: the GSX repair-eligibility check, creating a
 * receivable through the CreateKingDeeReceivable dialog, head-office approval, service non-repair
 * orders, signature requests, logistics tracking, and pulling SVNR repair details back into the
 * form. Most handlers follow the same sequence: check form fields, open a service proxy, make one
 * call, close the proxy, then update controls. On any exception they abort the proxy and show the
 * message. The GSX handlers share the session stored in
 * SessionProvider.CurrentSession()._GSXRestAPISesson and the form field beUseOldSesson, so a
 * failure in one handler changes how the next GSX call in any handler gets its session. The record
 * is identified by the form field id, which the approval handler can replace.
 */
using TALTARIA.Common.Context;
using TALTARIA.Dialogs;
using TALTARIA.Helpers;
using TALTARIA.IServices.DTO;
using TALTARIA.IServices.DTO.AppleGSX;
using TALTARIA.IServices.DTO.GSXRestAPI;
using TALTARIA.Print;
using TALTARIA.ServiceProxy.Business;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.ComponentModel;

namespace TALTARIA.Business
{
    public partial class AppleAcceptEditForm : Form
    {
        /// <summary>
        /// Runs the GSX eligibility check after the user confirms. Reasons from the response go
        /// into appleReviewMSG, and the returned action messages are stored in the actions list
        /// with value "Y". Both buttons are re-enabled on every exit path that reaches the proxy
        /// calls.
        /// </summary>
        private void btnApplePreCheck2_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(string.Format("在GSX创建维修检查提交前，请仔细录入完全挂单信息，确定要进行挂单检查么？" ), "挂单检查确认",
               MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                // A null request ends the handler before any button is disabled or any proxy is
                // created, so the form is left exactly as it was.
                GSXRestAPI_EligibilityRequestInfo _EligibilityRequestInfo = Get_EligibilityRequestInfo(false);
                if (_EligibilityRequestInfo == null)
                {
                    return;
                }
                // Disabling the button while the remote call runs blocks a second submission from
                // it; each branch below sets it back to enabled.
                btnApplePreCheck.Enabled = false;
                GSXRestAPI_RepairServiceProxy _proxy = new GSXRestAPI_RepairServiceProxy();
                GSXRestAPI_QueryServiceProxy _QueryServiceProxy = new GSXRestAPI_QueryServiceProxy();
                try
                {

                    //登录GSX账号获取session
                    if (SessionProvider.CurrentSession()._GSXRestAPISesson == null || SessionProvider.CurrentSession().LoginEmployee.BeMoreGSXAccount) //若没有获取过session或为macc账号，则重新获取
                    {
                        // A new session is requested when none is cached or when the login uses
                        // BeMoreGSXAccount. beUseOldSesson is passed through, so its value as set
                        // by an earlier error handler decides what kind of session is requested.
                        SessionProvider.CurrentSession()._GSXRestAPISesson = _QueryServiceProxy.GetSession(SessionProvider.CurrentSession().LoginEmployee.ID, beUseOldSesson);
                    }

                    //获取提交返修申请
                    GSXRestAPI_EligibilityResponseInfo GSXRestAPI_EligibilityResponseInfo = _proxy.FetchRepairEligibility(SessionProvider.CurrentSession()._GSXRestAPISesson, _EligibilityRequestInfo);

                    // Outcomes are read only when the response has at least one eligibility
                    // outcome. With a null or empty response nothing is appended, and the dialog
                    // below shows appleReviewMSG unchanged.
                    if (GSXRestAPI_EligibilityResponseInfo != null && GSXRestAPI_EligibilityResponseInfo.eligibilityDetails_outcome != null && GSXRestAPI_EligibilityResponseInfo.eligibilityDetails_outcome.Count > 0)
                    {
                        foreach (GSXRestAPI_EligibilityRepairOutcome repairOutcome in GSXRestAPI_EligibilityResponseInfo.eligibilityDetails_outcome)
                        {
                            // appleReviewMSG is not cleared here, so each repeated check appends
                            // further "--reason" segments after the existing text.
                            if (!string.IsNullOrEmpty(repairOutcome.reasons))
                            {
                                appleReviewMSG.Text = appleReviewMSG.Text + "--" + repairOutcome.reasons;

                            }
                            // A reason containing "筛查" ticks both FactoryServerHOLD boxes and
                            // warns the user. This check runs for each outcome, so several such
                            // reasons produce several warnings.
                            if (!string.IsNullOrEmpty(repairOutcome.reasons) && repairOutcome.reasons.Contains("筛查"))
                            {
                                FactoryServerHOLD.Checked = true;
                                FactoryServerHOLD2.Checked = true;
                                MessageBox.Show(
           String.Format("该设备存在服务受限，如果需要继续CarryIn挂单，请勾选忽略服务受限检查（对于15天内非NPO的机器，即便API反馈是服务受限，可以忽略并执行普通Carry in维修。）！"
           ));
                            }
                        }

                        // The list is cleared only inside the outcome branch. A response with no
                        // outcomes leaves the actions from the previous check in place.
                        actions.Clear();
                        if (GSXRestAPI_EligibilityResponseInfo.actions != null && GSXRestAPI_EligibilityResponseInfo.actions.Count > 0)
                        {
                            foreach (GSXRestAPI_RepairOutcomeMessage repairOutcomeMessage in GSXRestAPI_EligibilityResponseInfo.actions)
                            {
                                MessageBox.Show(
               repairOutcomeMessage.description, "GSX创建维修确认信息",
               MessageBoxButtons.OK);
                                // The user sees each description before it is marked "Y" and
                                // stored, so every stored action matches a message that was
                                // displayed.
                                repairOutcomeMessage.value = "Y";
                                actions.Add(repairOutcomeMessage);
                            }
                        }
                    }
                    MessageBox.Show(
              appleReviewMSG.Text, "GSX创建维修检查完成,请仔细阅读检查结果!");

                    // btnAskForBillNo is enabled only once the check has run, here or in one of
                    // the error handlers.
                    btnApplePreCheck.Enabled = true;
                    btnAskForBillNo.Enabled = true;
                }
                catch (System.ServiceModel.CommunicationException ex)
                {
                    // Aborting instead of closing discards both channels after a fault; a closed
                    // or faulted channel cannot be reused.
                    _proxy.Abort();
                    _QueryServiceProxy.Abort();
                    // Uppercasing the message makes the token-still-active test case-insensitive.
                    // The cached session is dropped and beUseOldSesson is set to true, so the next
                    // GetSession call in any GSX handler passes true.
                    if (ex.Message.ToUpper().Contains("AUTH_TOKEN_STILL_ACTIVE"))
                    {
                        SessionProvider.CurrentSession()._GSXRestAPISesson = null;
                        beUseOldSesson = true;
                        MessageBox.Show("获取Apple会话出现异常，请重新提交一次");
                    }
                    else if (ex.Message.ToLower().Contains("unauthorized"))
                    {
                        // An unauthorized error also drops the session but sets beUseOldSesson to
                        // false, so the next attempt requests a session without reusing the old
                        // one.
                        SessionProvider.CurrentSession()._GSXRestAPISesson = null;
                        beUseOldSesson = false;
                        MessageBox.Show(
           string.Format("绑定的Apple账号无权限：{0}；此种情况可能是激活的Token无效，需要重新激活"
           , ex.Message));
                    }
                    else
                    {
                        MessageBox.Show(ex.Message);
                    }
                    btnApplePreCheck.Enabled = true;
                    btnAskForBillNo.Enabled = true;
                }
                catch (TimeoutException ex)
                {
                    _proxy.Abort();
                    _QueryServiceProxy.Abort();
                    MessageBox.Show(ex.Message, "挂单检查失败");
                    btnApplePreCheck.Enabled = true;
                    btnAskForBillNo.Enabled = true;
                }
                catch (Exception ex)
                {
                    _proxy.Abort();
                    _QueryServiceProxy.Abort();
                    // Non-communication exceptions get the same message-text classification as the
                    // communication handler, so session recovery does not depend on which
                    // exception type carried the error text.
                    if (ex.Message.ToUpper().Contains("AUTH_TOKEN_STILL_ACTIVE"))
                    {
                        SessionProvider.CurrentSession()._GSXRestAPISesson = null;
                        beUseOldSesson = true;
                        MessageBox.Show("获取Apple会话出现异常，请重新提交一次");
                    }
                    else if (ex.Message.ToLower().Contains("unauthorized"))
                    {
                        SessionProvider.CurrentSession()._GSXRestAPISesson = null;
                        beUseOldSesson = false;
                        MessageBox.Show(
           string.Format("绑定的Apple账号无权限：{0}；此种情况可能是激活的Token无效，需要重新激活"
           , ex.Message));
                    }
                    else
                    {
                        MessageBox.Show(ex.Message);
                    }
                    btnApplePreCheck.Enabled = true;
                    btnAskForBillNo.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Opens the receivable dialog only when the record is finished, has no receivable number
        /// yet and has a non-zero amount. On OK the returned number, the creator and the date are
        /// written back to the form.
        /// </summary>
        private void BtnKingdee_Click(object sender, EventArgs e)
        {
            // The progress text must equal "已完成" exactly after trimming; containing it is not
            // enough.
            if (this.Progress.Text.Trim() != "已完成")
            {
                MessageBox.Show("未取机完成，不允许录入金蝶应收单！");
                return;
            }
            if (!string.IsNullOrEmpty(this.AR_receivableNum.Text.Trim()))
            {
                MessageBox.Show("已经存在金蝶应收单号，不允许重复录入金蝶应收单！");
                return;
            }
            // Only blank text or the exact string "0" counts as zero here; the text is parsed as a
            // decimal further down.
            if (string.IsNullOrEmpty(this.ReceivablePrice4.Text.Trim()) ||
               this.ReceivablePrice4.Text.Trim() == "0")
            {
                MessageBox.Show("应收金额为零，不允许录入金蝶应收单！");
                return;
            }
            kingdeeBaseInfo _kingdeeBaseInfo = new kingdeeBaseInfo();
            AcceptServiceProxy serviceProxy = new AcceptServiceProxy();
            try
            {
                // Base information is loaded for _repairNodeID. Any failure returns before the
                // dialog opens, so the dialog never receives a partly loaded object.
                serviceProxy.Open();
                _kingdeeBaseInfo = serviceProxy.GetKingdeeBaseInfo(_repairNodeID);
                serviceProxy.Close();
            }
            catch (System.ServiceModel.CommunicationException ex)
            {
                // Each catch aborts the proxy and returns, so the prefix calculation and the
                // dialog below run only after a successful fetch.
                serviceProxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
            catch (TimeoutException ex)
            {
                serviceProxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
            catch (Exception ex)
            {
                serviceProxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }

            // NumPre stays empty when no detect state is selected or none of the four cases
            // matches.
            string NumPre = "";
            if (this.DetectState.SelectedItem != null)
            {
                DetectStateInfo detectState = (this.DetectState.SelectedItem as DetectStateInfo);
                // Type is tested before Names, so a warranty or non-warranty type wins even when
                // Names also contains 退机 or 换机. Example: prefix "AB", accept ID "1001" and type
                // "保修" give "ABTYB1001".
                if (detectState.Type == "保修")
                {
                    NumPre = TALTARIA.Common.Context.SessionProvider.CurrentSession().LoginEmployee.NodeAPIPreCode + "TYB" + this.textBox_AcceptID.Text;
                }
                else if (detectState.Type == "非保修")
                {
                    NumPre = TALTARIA.Common.Context.SessionProvider.CurrentSession().LoginEmployee.NodeAPIPreCode + "TYF" + this.textBox_AcceptID.Text;
                }
                else if (detectState.Names.IndexOf("退机") >= 0)
                {
                    NumPre = TALTARIA.Common.Context.SessionProvider.CurrentSession().LoginEmployee.NodeAPIPreCode + "TYT" + this.textBox_AcceptID.Text;
                }
                else if (detectState.Names.IndexOf("换机") >= 0)
                {
                    NumPre = TALTARIA.Common.Context.SessionProvider.CurrentSession().LoginEmployee.NodeAPIPreCode + "TYH" + this.textBox_AcceptID.Text;
                }
            }


            // The dialog receives the record id, the computed NumPre, the fetched base info and
            // the amount. This form sets no other inputs on it.
            CreateKingDeeReceivable _CreateKingDeeReceivable = new CreateKingDeeReceivable();
            _CreateKingDeeReceivable._AcceptId = id;
            _CreateKingDeeReceivable._PurchaseNum = NumPre;
            _CreateKingDeeReceivable._kingdeeBaseInfo = _kingdeeBaseInfo;
            // decimal.Parse uses the current culture to read the amount text that the checks above
            // found non-blank and not "0".
            _CreateKingDeeReceivable.AcceptReceivablePrice = decimal.Parse(this.ReceivablePrice4.Text.Trim());

            // The form fields change only on OK; cancelling leaves the receivable number empty so
            // the user can try again.
            if (_CreateKingDeeReceivable.ShowDialog() == DialogResult.OK)
            {
                this.AR_receivableNum.Text = _CreateKingDeeReceivable._AR_ReceivalbeNumber;
                this.ARCreator.Text = SessionProvider.CurrentSession().LoginEmployee.DisplayName;
                // The date is formatted as yyyy-MM-dd; 5 March of a year becomes "<year>-03-05".
                this.ARCreateDateTime.Text = System.DateTime.Now.ToString("yyyy-MM-dd");
            }
        }

        /// <summary>
        /// The handler stops the timer on its first tick, so each Start gives exactly one delayed
        /// re-enable of btnGSXQuery.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            btnGSXQuery.Enabled = true;
            timer2.Stop();
        }

        /// <summary>
        /// Opens the product picker restricted by beApple and ViewType "Lack". A selected product
        /// is passed to UpdateProductInfo only when both the type and brand checks pass.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            ProductView productView = new ProductView();
            productView.beApple = true;
            productView.ProductSelected += new ProductSelectedEvent(delegate(ProductInfo productInfo, string imeis, int num)
            {
                // Type must be exactly "主机" or "附件" (ordinal, case-sensitive Equals); any other
                // type is refused before the brand is looked at.
                if ((productInfo.Type.Equals("主机") || productInfo.Type.Equals("附件")))
                {
                    if (productInfo.Brand.Equals("P-苹果"))
                    {
                        UpdateProductInfo(productInfo);
                    }
                    else
                    {
                        MessageBox.Show("只允许受理苹果品牌的设备!");
                    }
                }
                else
                {
                    MessageBox.Show("该产品类型不允许受理!");
                }


            });
            // ViewType is set after the event is wired but before ShowDialog, so the picker has
            // both when it opens.
            productView.ViewType = "Lack";
            productView.ShowDialog();
        }

        /// <summary>
        /// Head-office review: the user's Yes or No is passed to RTSUnLock as true or false, then
        /// the form reloads from the returned package.
        /// </summary>
        private void btnSuperiorApprove_Click(object sender, EventArgs e)
        {
            // The node name must equal "总部" exactly; other nodes stop here before any service
            // call.
            if (SessionProvider.CurrentSession().LoginEmployee.NodeNames != "总部")
            {
                MessageBox.Show("只有总部账号才可以进行操作!");
                return;
            }
            if (!this.Progress.Text.Contains("待总部审查"))
            {
                MessageBox.Show("进度不是待总部审查!");
                return;
            }
            AcceptPackInfo _AcceptPackInfo = null;
            // GetAcceptInfo is read before the confirmation, so the server receives the form's
            // state as it was when the button was clicked.
            AcceptInfo acceptInfo = this.GetAcceptInfo();
            AcceptServiceProxy serviceProxy = new AcceptServiceProxy();
            try
            {
                serviceProxy.Open();
                // The question is asked while the proxy is already open. Yes sends true; No, or
                // closing the box, sends false.
                if (MessageBox.Show("是否确认通过审查？涉嫌篡改的不通过受理单直接进行撤销", "通过确认",
                  MessageBoxButtons.YesNo) != DialogResult.Yes)
                {
                    _AcceptPackInfo = serviceProxy.RTSUnLock(acceptInfo, false);
                }
                else
                {
                    _AcceptPackInfo = serviceProxy.RTSUnLock(acceptInfo, true);
                }
                serviceProxy.Close();
                // id is taken from the returned package before InitFormData, so later handlers act
                // on the record that the server returned.
                id = _AcceptPackInfo.AcceptInfo.ID;
                InitFormData(_AcceptPackInfo);

            }
            catch (System.ServiceModel.CommunicationException ex)
            {
                serviceProxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
            catch (TimeoutException ex)
            {
                serviceProxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
            catch (Exception ex)
            {
                serviceProxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
        }

        /// <summary>
        /// Creates a service non-repair order through GSXRestAPI_CreatRepair, with a wait dialog
        /// open during the call. All four field checks must pass first.
        /// </summary>
        private void btnCreateServiceBill_Click(object sender, EventArgs e)
        {
            if(!this.cbRepairStrategy.Text.Equals("SVNR-服务非维修"))
            {
                MessageBox.Show("维修类型必须为SVNR，请选择正确的维修类型");
                return;
            }
            if (!this.cbRepairClassification.Text.Equals("直接提交"))
            {
                MessageBox.Show("维修类型必须为SVNR，维修属性必须为直接提交"  );
                return;
            }
            if (string.IsNullOrEmpty(this.cbServiceNonRepairType.Text))
            {
                MessageBox.Show("创建服务非维修订单，请选择服务非维修类型！");
                return;
            }

            // At least one attachment must be present; the code checks only the count, not what
            // the attachments contain.
            if (_BaseAttachments.Count == 0)
            {
                MessageBox.Show("需要签署并上传客户售后服务数据同意协议书！");
                return;
            }
            WaitProcessForm waitProcessForm = new WaitProcessForm();
            BackgroundWorker backgroundWorker = new BackgroundWorker();
            //声明需要后台线程执行的方法
            backgroundWorker.DoWork +=
           new DoWorkEventHandler(delegate (object sender1,
               DoWorkEventArgs e1)
           {
               // The wait dialog is shown modally inside DoWork, so the worker thread blocks in
               // ShowDialog until the dialog's DialogResult is set.
               waitProcessForm.SecondValue = 0;
               waitProcessForm.ShowDialog();
           });
            // 声明当后台代码执行过程中报告进度是执行的方法
            backgroundWorker.ProgressChanged +=
           new ProgressChangedEventHandler(delegate (object sender1,
               ProgressChangedEventArgs e1)
           {
               // ProgressChanged is raised on the thread that started the worker, the UI thread
               // here. Setting DialogResult to Cancel closes the modal wait dialog, which lets
               // DoWork finish.
               waitProcessForm.DialogResult = DialogResult.Cancel;

           });
            waitProcessForm.sValue = "正在向GSX平台提交，请稍后.......";
            // Both flags must be true before ReportProgress and CancelAsync are called;
            // BackgroundWorker throws InvalidOperationException when either is used with its flag
            // off.
            backgroundWorker.WorkerReportsProgress = true;
            backgroundWorker.WorkerSupportsCancellation = true;
            backgroundWorker.RunWorkerAsync(); //开始执行后台代码

            // The repair is created synchronously on the UI thread. The worker exists only to keep
            // the wait dialog on screen during the call.
            GSXRestAPI_CreatRepair();
            // Reporting progress raises the handler that closes the wait dialog. CancelAsync then
            // only sets CancellationPending, which DoWork does not read.
            backgroundWorker.ReportProgress(1);
            backgroundWorker.CancelAsync();// 取消后台代码执行
        }

        /// <summary>
        /// Sends a signature request of type "授权" for this record, using the login's node and
        /// display name and the trimmed serial number. Success is reported only when no exception
        /// is thrown.
        /// </summary>
        private void btnXSPA_Click(object sender, EventArgs e)
        {
            AcceptServiceProxy servicerProxy = new AcceptServiceProxy();
            try
            {
                servicerProxy.Open();
                servicerProxy.SubmitSignature(id, SessionProvider.CurrentSession().LoginEmployee.NodeID, this.SerialNo.Text.Trim(),
                    "授权", SessionProvider.CurrentSession().LoginEmployee.DisplayName);
                servicerProxy.Close();
                MessageBox.Show("售后数据授权签名请求成功！");
            }
            catch (System.ServiceModel.CommunicationException ex)
            {
                servicerProxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
            catch (TimeoutException ex)
            {
                servicerProxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
            catch (Exception ex)
            {
                servicerProxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
        }

        /// <summary>
        /// Gets the signature PDF for this record and puts the returned string in
        /// textBox_fileData2.
        /// </summary>
        private void btnGetXSPASignther_Click(object sender, EventArgs e)
        {
            AcceptPrintInfo _AcceptPrintInfo = new AcceptPrintInfo();
            _AcceptPrintInfo.SerialNo = this.SerialNo.Text.Trim();
            _AcceptPrintInfo.ID = id;
            // This uses the form's _acceptNodeID, while the signature request above uses the
            // login's NodeID, so the two can refer to different nodes.
            _AcceptPrintInfo.NodeID = _acceptNodeID;
            string file = GridReportPrintHelper.PrintXSPASignaturePDF(_AcceptPrintInfo);
            this.textBox_fileData2.Text = file;
        }

        /// <summary>
        /// Opens the component-issue picker and adds one grid row per issue it raises. The order
        /// column is fixed at "1" and the type column at "TECH".
        /// </summary>
        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            ComponentIssuesAppend2 componentIssuesAppend = new ComponentIssuesAppend2();
            componentIssuesAppend.ComponentIssuesAdd += new ComponentIssuesAppendEvent(delegate (RepairComponentIssueDetailInfo info)
            {
                // A null issue from the picker is ignored, so no empty row is added.
                if (info != null)
                {
                    // Rows.Add(1) adds one row and returns its index; every cell below is written
                    // to that row by column name.
                    int index = this.GV_ComponentIssues.Rows.Add(1);//添行
                    //绑定数据
                    this.GV_ComponentIssues.Rows[index].Cells["GV_ComponentIssues_componentCode"].Value
                         = info.componentCode;
                    this.GV_ComponentIssues.Rows[index].Cells["GV_ComponentIssues_componentDescription"].Value
                        = info.componentDescription;
                    this.GV_ComponentIssues.Rows[index].Cells["GV_ComponentIssues_IssueCode"].Value = info.IssueCode;
                    this.GV_ComponentIssues.Rows[index].Cells["GV_ComponentIssues_IssueDesc"].Value
                        = info.IssueDesc;
                    // Every added row gets order "1" whatever rows already exist, so rows are not
                    // numbered in sequence here.
                    this.GV_ComponentIssues.Rows[index].Cells["GV_ComponentIssues_order"].Value
                       = "1";
                    this.GV_ComponentIssues.Rows[index].Cells["GV_ComponentIssues_priority"].Value
                       = info.priority;
                    this.GV_ComponentIssues.Rows[index].Cells["GV_ComponentIssues_reproducibility"].Value
                       = info.reproducibility;
                    this.GV_ComponentIssues.Rows[index].Cells["GV_ComponentIssues_types"].Value
                      = "TECH";

                }
            }
            );
            componentIssuesAppend.ShowDialog();
        }

        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            // With no current row the click does nothing.
            if (GV_ComponentIssues.CurrentRow != null)
            {
                GV_ComponentIssues.Rows.Remove(GV_ComponentIssues.CurrentRow);
            }
        }

        /// <summary>
        /// Prints the signature JPEG using the tracking and serial numbers as displayed, untrimmed,
        /// plus a fixed string argument.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            AcceptPrintHelper print = new AcceptPrintHelper();
            print.PrintSignatureJpeg(this.TrackingNumber.Text, this.SerialNo.Text, "20240813");
        }

        /// <summary>
        /// Saves the SNR number as the record's factory number with category "SVNR", the login's
        /// display name and the current time.
        /// </summary>
        private void btnUpdateSNRInfo_Click(object sender, EventArgs e)
        {
            // Blank or whitespace-only text is refused before a proxy is created.
            if (SNRGNumber.Text.Trim().Equals(""))
            {
                MessageBox.Show("SNR单号不能为空！");
                return;
            }
            
            //保存厂商单号
            AcceptServiceProxy serviceProxy = new AcceptServiceProxy();
            try
            {
                serviceProxy.Open();
                if (!string.IsNullOrEmpty(SNRGNumber.Text))
                {
                    // The trimmed number is sent; the untrimmed text is checked again here, and
                    // the check above already guarantees it is non-empty.
                    serviceProxy.UpdateFactorySystemInfoByAPI(id, SNRGNumber.Text.Trim(),
                        SessionProvider.CurrentSession().LoginEmployee.DisplayName,
                        DateTime.Now, "SVNR");
                }
                serviceProxy.Close();

            }
            catch (System.ServiceModel.CommunicationException ex)
            {
                serviceProxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
            catch (TimeoutException ex)
            {
                serviceProxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
            catch (Exception ex)
            {
                serviceProxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }

            // The success message appears only when no catch ran, because every catch returns
            // first.
            MessageBox.Show("保存成功!");

        }

        /// <summary>
        /// Saves the trimmed return tracking number for this record after the same blank check.
        /// </summary>
        private void btnUpdateTrackingNumInfo_Click(object sender, EventArgs e)
        {
         
            if (ReturnTrackingNumber.Text.Trim().Equals(""))
            {
                MessageBox.Show("寄回物流单号不能为空！");
                return;
            }

            AcceptServiceProxy serviceProxy = new AcceptServiceProxy();
            try
            {
                serviceProxy.Open();
                if (!string.IsNullOrEmpty(ReturnTrackingNumber.Text.Trim()))
                {
                    serviceProxy.UpdateReturnTrackingNumber(id, ReturnTrackingNumber.Text.Trim());
                }
                serviceProxy.Close();

            }
            catch (System.ServiceModel.CommunicationException ex)
            {
                serviceProxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
            catch (TimeoutException ex)
            {
                serviceProxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
            catch (Exception ex)
            {
                serviceProxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }

            // As in the SNR save, this is reached only when the update did not throw.
            MessageBox.Show("保存成功!");

        }

        /// <summary>
        /// Shows routes for the outbound tracking number; the next handler does the same for the
        /// return number.
        /// </summary>
        private void btnGetSFRoutes_Click(object sender, EventArgs e)
        {

            if (string.IsNullOrEmpty(this.TrackingNumber.Text.Trim()))
            {
                MessageBox.Show("物流单号为空，无法查看!");
                return;
            }

            SFRoutesView sFRoutes = new SFRoutesView();
            sFRoutes._AcceptID = id;
            sFRoutes._TrackingNumber = this.TrackingNumber.Text.Trim();

            sFRoutes.ShowDialog();

        }

        private void btnGetSFRoutes2_Click(object sender, EventArgs e)
        {

            if (string.IsNullOrEmpty(this.ReturnTrackingNumber.Text.Trim()))
            {
                MessageBox.Show("物流单号为空，无法查看!");
                return;
            }

            SFRoutesView sFRoutes = new SFRoutesView();
            sFRoutes._AcceptID = id;
            // Only the tracking number differs from the outbound handler; both pass the same
            // record id.
            sFRoutes._TrackingNumber = this.ReturnTrackingNumber.Text.Trim();

            sFRoutes.ShowDialog();

        }

        /// <summary>
        /// Looks up an SVNRG repair in GSX and fills the form from it, with a wait dialog shown
        /// through the same BackgroundWorker arrangement as the service order handler.
        /// </summary>
        private void BtnFetchSVNRInfo_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(SVNRGNumber.Text.Trim()))
            {
                MessageBox.Show("SVNRG单号为空！");
                return ;
            }
            // The button is disabled before the wait dialog starts and re-enabled in the success
            // path and in every catch.
            BtnFetchSVNRInfo.Enabled = false;
            WaitProcessForm waitProcessForm = new WaitProcessForm();
            BackgroundWorker backgroundWorker = new BackgroundWorker();
            //声明需要后台线程执行的方法
            backgroundWorker.DoWork +=
           new DoWorkEventHandler(delegate (object sender1,
               DoWorkEventArgs e1)
           {
               waitProcessForm.SecondValue = 0;
               waitProcessForm.ShowDialog();
           });
            // 声明当后台代码执行过程中报告进度是执行的方法
            backgroundWorker.ProgressChanged +=
           new ProgressChangedEventHandler(delegate (object sender1,
               ProgressChangedEventArgs e1)
           {
               waitProcessForm.DialogResult = DialogResult.Cancel;

           });
            waitProcessForm.sValue = "正在从GSX平台获取数据，请稍后.......";
            backgroundWorker.WorkerReportsProgress = true;
            backgroundWorker.WorkerSupportsCancellation = true;
            // The worker starts before the lookup, so the wait dialog opens first and stays modal
            // until ReportProgress closes it.
            backgroundWorker.RunWorkerAsync(); //开始执行后台代码

            GSXRestAPI_QueryServiceProxy _QueryServiceProxy = new GSXRestAPI_QueryServiceProxy();
            // The proxy is opened inside the try block, so a failure to open is handled by the
            // handlers below.
            try
            {
                _QueryServiceProxy.Open();
                      //登录GSX账号获取session
                    if (SessionProvider.CurrentSession()._GSXRestAPISesson == null || SessionProvider.CurrentSession().LoginEmployee.BeMoreGSXAccount) //若没有获取过session或为macc账号，则重新获取
                    {
                        // Session reuse follows the same rule as the eligibility check, and uses
                        // the beUseOldSesson value that any earlier GSX error left behind.
                        SessionProvider.CurrentSession()._GSXRestAPISesson = _QueryServiceProxy.GetSession(SessionProvider.CurrentSession().LoginEmployee.ID, beUseOldSesson);
                    }
                // The trimmed SVNRG number is the key; updateSURInfos itself rejects a null result
                // or one without a purchase order number.
                GSXRestAPI_RepairDetailReponseInfo _RepairDetailReponseInfo =
                    _QueryServiceProxy.RepairDetailsLookup(SessionProvider.CurrentSession()._GSXRestAPISesson, SVNRGNumber.Text.Trim(), false,-1);
                updateSURInfos(_RepairDetailReponseInfo);
                // The wait dialog is closed only after updateSURInfos has filled the fields, so
                // any message it shows appears while the wait dialog is still open.
                backgroundWorker.ReportProgress(1);
                backgroundWorker.CancelAsync();// 取消后台代码执行
                BtnFetchSVNRInfo.Enabled = true;
            }
            catch (System.ServiceModel.CommunicationException ex)
            {
                // Every catch closes the wait dialog and re-enables the button before showing any
                // message, so the user is not left behind a modal wait dialog.
                backgroundWorker.ReportProgress(1);
                backgroundWorker.CancelAsync();// 取消后台代码执行
                BtnFetchSVNRInfo.Enabled = true;
                // The message-text classification matches the eligibility check:
                // token-still-active drops the session and sets beUseOldSesson to true,
                // unauthorized drops it and sets it to false.
                if (ex.Message.ToUpper().Contains("AUTH_TOKEN_STILL_ACTIVE"))
                {
                    SessionProvider.CurrentSession()._GSXRestAPISesson = null;
                    beUseOldSesson = true;
                    MessageBox.Show("获取Apple会话出现异常，请重新提交一次");
                }
                else if (ex.Message.ToLower().Contains("unauthorized"))
                {
                    SessionProvider.CurrentSession()._GSXRestAPISesson = null;
                    beUseOldSesson = false;
                    MessageBox.Show(
       string.Format("绑定的Apple账号无权限：{0}；此种情况可能是激活的Token无效，需要重新激活"
       , ex.Message));
                }
                else
                {
                    MessageBox.Show(ex.Message);
                }
                _QueryServiceProxy.Abort();
                MessageBox.Show(ex.Message);

            }
            catch (TimeoutException ex)
            {
                // A timeout does not change the session or beUseOldSesson, so the next attempt
                // reuses the cached session.
                backgroundWorker.ReportProgress(1);
                backgroundWorker.CancelAsync();// 取消后台代码执行
                BtnFetchSVNRInfo.Enabled = true;
                _QueryServiceProxy.Abort();
                MessageBox.Show(ex.Message);

            }
            catch (Exception ex)
            {
                backgroundWorker.ReportProgress(1);
                backgroundWorker.CancelAsync();// 取消后台代码执行
                BtnFetchSVNRInfo.Enabled = true;
                // General exceptions go through the same session classification, so recovery still
                // happens when the error text arrives in a non-communication exception.
                if (ex.Message.ToUpper().Contains("AUTH_TOKEN_STILL_ACTIVE"))
                {
                    SessionProvider.CurrentSession()._GSXRestAPISesson = null;
                    beUseOldSesson = true;
                    MessageBox.Show("获取Apple会话出现异常，请重新提交一次");
                }
                else if (ex.Message.ToLower().Contains("unauthorized"))
                {
                    SessionProvider.CurrentSession()._GSXRestAPISesson = null;
                    beUseOldSesson = false;
                    MessageBox.Show(
       string.Format("绑定的Apple账号无权限：{0}；此种情况可能是激活的Token无效，需要重新激活"
       , ex.Message));
                }
                else
                {
                    MessageBox.Show(ex.Message);
                }
                _QueryServiceProxy.Abort();
                MessageBox.Show(ex.Message);

            }

        }

        /// <summary>
        /// Copies the GSX repair details into the form and sets the customer type to "APR转送".
        /// </summary>
        private void updateSURInfos(GSXRestAPI_RepairDetailReponseInfo _RepairDetailReponseInfo)
        {
            // Nothing is changed when the purchase order number is missing, so a wrong SVNRG
            // number leaves the existing fields untouched.
            if(_RepairDetailReponseInfo == null || string.IsNullOrEmpty(_RepairDetailReponseInfo.purchaseOrderNumber))
            {
                MessageBox.Show("录入的SVNRG单号不对，GSX获取不到此单！");
                return;
            }
            this.DeviceMSN.Text = _RepairDetailReponseInfo.device_serial;
            this.MSN.Text = _RepairDetailReponseInfo.device_serial;
            this.IMEI.Text = _RepairDetailReponseInfo.device_IMEI;
            // Last and first names are joined without a separator, last name first.
            this.Customer.Text = _RepairDetailReponseInfo.customer_lastName + _RepairDetailReponseInfo.customer_firstName;
            this.CustomerMobile.Text = _RepairDetailReponseInfo.customer_primaryPhone;
            this.CustomerEmail.Text = _RepairDetailReponseInfo.customer_emailAddress;
            this.CustomerAddr.Text = _RepairDetailReponseInfo.address_line1;
            // Keeps the text after the first underscore: "AB_123" gives "123". With no underscore
            // IndexOf returns -1, so the whole string is kept.
            this.SURNumber.Text = _RepairDetailReponseInfo.purchaseOrderNumber.Substring(_RepairDetailReponseInfo.purchaseOrderNumber.IndexOf('_') + 1);
            // The third underscore-separated part becomes the sender: "a_b_c_d" gives "c". Fewer
            // than three parts leave txtSender unchanged.
            if (_RepairDetailReponseInfo.customer_companyName.Split('_').Length >= 3)
            {
                txtSender.Text = _RepairDetailReponseInfo.customer_companyName.Split('_')[2];
            }
            // Clearing first means the description stays empty when no note contains
            // CUSTOMER_INTAKE_NOTES.
            this.FaultDescription.Text = "";
            string[] notes= _RepairDetailReponseInfo.notes.Split(';');
            foreach (string note in notes)
            {
                if (note.Contains("CUSTOMER_INTAKE_NOTES"))
                {
                    // The first matching note is used, and only the text between its first and
                    // second hyphens is kept: "CUSTOMER_INTAKE_NOTES-no power-retry" gives "no
                    // power".
                    this.FaultDescription.Text = note.Split('-')[1];
                    break;
                }
            }
            this.CustomerType.SelectedItem = "APR转送";
        }

        /// <summary>
        /// Sends the return tracking number through ReturnAsp. A null or empty string from the
        /// service means success; any other text is shown as the error.
        /// </summary>
        private void btnReturnAPR_Click(object sender, EventArgs e)
        {

            if (string.IsNullOrEmpty(this.ReturnTrackingNumber.Text.Trim()))
            {
                MessageBox.Show("物流单号为空，无法查看!");
                return;
            }

            AcceptServiceProxy servicerProxy = new AcceptServiceProxy();
            try
            {
                servicerProxy.Open();
                string errorInfo = servicerProxy.ReturnAsp(id, ReturnTrackingNumber.Text.Trim());
                servicerProxy.Close();
                // An error returned as a string is shown without aborting the proxy, because the
                // call itself completed and the proxy was already closed.
                if (string.IsNullOrEmpty(errorInfo))
                {
                    MessageBox.Show("操作成功!");
                }
                else
                {
                    MessageBox.Show( errorInfo );
                }

            }
            catch (System.ServiceModel.CommunicationException ex)
            {
                servicerProxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
            catch (TimeoutException ex)
            {
                servicerProxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
            catch (Exception ex)
            {
                servicerProxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
        }
    }
}
