/*
 * Handles the GSX buttons on the repair-acceptance form: marking a repair ready for pickup or
 * complete, loading repair questions, uploading two optional attachments and querying repair
 * history by serial number. The five GSX handlers share one pattern. A BackgroundWorker's DoWork
 * shows a modal WaitProcessForm while the UI thread makes the service calls synchronously. Before
 * calling, each handler makes sure SessionProvider.CurrentSession() holds a GSX session, and
 * afterwards ReportProgress(1) closes the wait form. On failure, each checks the exception message
 * for two tokens, clears the cached session and sets the form-level beUseOldSesson flag, which the
 * next GetSession call passes on. button1_Click only picks the second attachment path and enforces
 * a size limit.
 */
using BSE.Windows.Forms;
using TALTARIA.Common.Context;
using TALTARIA.Common.Utils;
using TALTARIA.Dialogs.AppleIssue;
using TALTARIA.IServices.DTO.AppleGSX;
using TALTARIA.IServices.DTO.GSXRestAPI;
using TALTARIA.ServiceProxy.Business;
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Windows.Forms;

namespace TALTARIA.Business
{
    public partial class AppleAcceptEditForm : Form
    {
        /// <summary>
        /// 标记 GSX 维修状态【随时可取】
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sBtn_MarkGetNow_Click(object sender, EventArgs e)
        {
            // The confirmation comes first, so Cancel returns before the button, the wait form or
            // any proxy is touched.
            if (MessageBox.Show(string.Format($"在提交GSX标记随时前，请确认对有序列号的零件更新了KGB、KBB序列号，如果没有更新会影响到退运，确定要标记随时可取么？"), "标记随时可取确认", MessageBoxButtons.OKCancel) != DialogResult.OK)
                return;

            // Disabled for the length of the blocking call; the try path re-enables it right after
            // the mark call, and each catch re-enables it too.
            sBtn_MarkGetNow.Enabled = false;
            var waitTip = new WaitProcessForm();
            BackgroundWorker backgroundWorker = new BackgroundWorker();
            // DoWork runs on a thread-pool thread, so ShowDialog blocks that thread rather than
            // the UI thread; the wait form stays up until ProgressChanged sets its DialogResult.
            backgroundWorker.DoWork += (sender1, e1) =>
            {
                // SecondValue is reset to 0 each time the wait form is shown.
                waitTip.SecondValue = 0;
                waitTip.ShowDialog();
            };

            // ProgressChanged is raised back on the UI thread that started the worker. Setting
            // DialogResult on a modally shown form ends its ShowDialog call, so the DoWork body
            // returns and the worker finishes.
            backgroundWorker.ProgressChanged += (sender1, e1) =>
            {
                waitTip.DialogResult = DialogResult.Cancel;
            };

            // The message is set before RunWorkerAsync so it is in place by the time the wait form
            // appears.
            waitTip.sValue = "正在从GSX平台获取数据，请稍后.......";
            // Both flags are required: ReportProgress throws InvalidOperationException unless
            // WorkerReportsProgress is true, and CancelAsync throws unless
            // WorkerSupportsCancellation is true.
            backgroundWorker.WorkerReportsProgress = true;
            backgroundWorker.WorkerSupportsCancellation = true;
            backgroundWorker.RunWorkerAsync();

            // Two proxies are needed: RepairServiceProxy performs the mark, and QueryServiceProxy
            // obtains the session and re-reads the repair details afterwards.
            GSXRestAPI_RepairServiceProxy RepairServiceProxy = new GSXRestAPI_RepairServiceProxy();
            GSXRestAPI_QueryServiceProxy QueryServiceProxy = new GSXRestAPI_QueryServiceProxy();

            try
            {
                RepairServiceProxy.Open();
                QueryServiceProxy.Open();
                // The cached session is reused unless it is null or the employee has
                // BeMoreGSXAccount set; in that case a new session is fetched on every click.
                // beUseOldSesson carries what the last failure learned into this request.
                if (SessionProvider.CurrentSession()._GSXRestAPISesson == null || SessionProvider.CurrentSession().LoginEmployee.BeMoreGSXAccount)
                {
                    SessionProvider.CurrentSession()._GSXRestAPISesson = QueryServiceProxy.GetSession(SessionProvider.CurrentSession().LoginEmployee.ID, beUseOldSesson);
                }

                // The third argument is false here and true in sBtn_MarkComplete_Click; that flag
                // is the only call-level difference between "ready for pickup" and "complete".
                // this.id is the form's record id, passed through to the service.
                var repairResult = RepairServiceProxy.MarkGSXRestAPI_Repair(SessionProvider.CurrentSession()._GSXRestAPISesson, GSXRestAPIRepair_repairId.Text.Trim(), false,this.id);
                // The wait form is closed before any MessageBox appears, so the result dialog does
                // not sit behind it.
                backgroundWorker.ReportProgress(1);
                backgroundWorker.CancelAsync();
                sBtn_MarkGetNow.Enabled = true;
                // Success is judged only by a non-empty repairId in the result; an empty or null
                // repairId is treated as failure and errorMsg is shown.
                if (!string.IsNullOrEmpty(repairResult.repairId))
                {
                    // On success, the details are re-read by FactorySystemNo rather than by the
                    // repair id, and the form is redrawn from them. This lookup runs after the
                    // wait form has closed, so no wait tip shows during it.
                    var _GSXRestAPISRepairDetailReponseInfo= QueryServiceProxy.RepairDetailsLookup(SessionProvider.CurrentSession()._GSXRestAPISesson, this.FactorySystemNo.Text.Trim(), true,this.id);
                    this.InitUI_GSXRestAPIRepair(_GSXRestAPISRepairDetailReponseInfo);
                    MessageBox.Show("标记随时可取完成！");
                    // RFPUTime is stamped with the local clock in yyyy-MM-dd HH:mm:ss form, and
                    // only after a successful mark.
                    this.RFPUTime.Text =DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                }
                else
                {
                    MessageBox.Show("标记随时可取失败！原因："+repairResult.errorMsg);
                }
            }
            catch (CommunicationException ce)
            {
                // Every catch closes the wait form and re-enables the button first, so a failed
                // call does not leave the form blocked.
                backgroundWorker.ReportProgress(1);
                backgroundWorker.CancelAsync();
                sBtn_MarkGetNow.Enabled = true;
                // The token check is case-insensitive because the message is upper-cased first.
                // The cached session is dropped and beUseOldSesson is set to true, so the next
                // GetSession call is made with that flag and the user is asked to submit again.
                if (ce.Message.ToUpper().Contains("AUTH_TOKEN_STILL_ACTIVE"))
                {
                    SessionProvider.CurrentSession()._GSXRestAPISesson = null;
                    beUseOldSesson = true;
                    MessageBox.Show("获取Apple会话出现异常，请重新提交一次");
                }
                else if (ce.Message.ToLower().Contains("unauthorized"))
                {
                    // For an "unauthorized" message (matched case-insensitively), the session is
                    // dropped and beUseOldSesson is set to false, so the next click requests a
                    // session normally.
                    SessionProvider.CurrentSession()._GSXRestAPISesson = null;
                    beUseOldSesson = false;
                    MessageBox.Show($"绑定的Apple账号无权限：{ce.Message}；此种情况可能是激活的Token无效，需要重新激活");
                }
                else
                {
                    MessageBox.Show(ce.Message);
                }
                // The proxies are aborted rather than closed, since a channel that faulted on a
                // communication error cannot be closed cleanly.
                QueryServiceProxy.Abort();
                RepairServiceProxy.Abort();
                MessageBox.Show(ce.Message);
            }
            catch (TimeoutException te)
            {
                // A timeout leaves the cached session and beUseOldSesson as they are; only the
                // proxies are discarded.
                backgroundWorker.ReportProgress(1);
                backgroundWorker.CancelAsync();
                sBtn_MarkGetNow.Enabled = true;
                QueryServiceProxy.Abort();
                RepairServiceProxy.Abort();
                MessageBox.Show(te.Message);
            }
            catch (Exception e0)
            {
                // This catch repeats the token checks of the communication catch, so the same
                // message texts reset the session whatever exception type carries them.
                backgroundWorker.ReportProgress(1);
                backgroundWorker.CancelAsync();
                sBtn_MarkGetNow.Enabled = true;
                if (e0.Message.ToUpper().Contains("AUTH_TOKEN_STILL_ACTIVE"))
                {
                    SessionProvider.CurrentSession()._GSXRestAPISesson = null;
                    beUseOldSesson = true;
                    MessageBox.Show("获取Apple会话出现异常，请重新提交一次");
                }
                else if (e0.Message.ToLower().Contains("unauthorized"))
                {
                    SessionProvider.CurrentSession()._GSXRestAPISesson = null;
                    beUseOldSesson = false;
                    MessageBox.Show($"绑定的Apple账号无权限：{e0.Message}；此种情况可能是激活的Token无效，需要重新激活");
                }
                else
                {
                    MessageBox.Show(e0.Message);
                }
                QueryServiceProxy.Abort();
                RepairServiceProxy.Abort();
                MessageBox.Show(e0.Message);
            }
        }

        /// <summary>
        /// 标记 GSX 维修完成
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sBtn_MarkComplete_Click(object sender, EventArgs e)
        {
            // For the customer type "APR转送", the method returns before the confirmation or any
            // service call, because that type needs no completion mark.
            if(CustomerType.SelectedItem.ToString().Equals("APR转送"))
            {
                MessageBox.Show("客户类型为ARP转送，不需要标记完成!");
                return;
            }

            // The confirmation is asked only after the customer-type check passes.
            if (MessageBox.Show(string.Format($"在提交GSX标记完成前，请确认对有序列号的零件更新了KGB、KBB序列号，如果没有更新会影响到退运，确定要标记完成么？"), "标记完成确认", MessageBoxButtons.OKCancel) != DialogResult.OK)
                return;

            // The button controlled here and re-enabled below is sBtn_MarkGetNow.
            sBtn_MarkGetNow.Enabled = false;
            var waitTip = new WaitProcessForm();
            BackgroundWorker backgroundWorker = new BackgroundWorker();
            backgroundWorker.DoWork += (sender1, e1) =>
            {
                waitTip.SecondValue = 0;
                waitTip.ShowDialog();
            };

            backgroundWorker.ProgressChanged += (sender1, e1) =>
            {
                waitTip.DialogResult = DialogResult.Cancel;
            };

            waitTip.sValue = "正在从GSX平台获取数据，请稍后.......";
            backgroundWorker.WorkerReportsProgress = true;
            backgroundWorker.WorkerSupportsCancellation = true;
            backgroundWorker.RunWorkerAsync();

            GSXRestAPI_RepairServiceProxy RepairServiceProxy = new GSXRestAPI_RepairServiceProxy();
            GSXRestAPI_QueryServiceProxy QueryServiceProxy = new GSXRestAPI_QueryServiceProxy();

            try
            {
                RepairServiceProxy.Open();
                QueryServiceProxy.Open();
                if (SessionProvider.CurrentSession()._GSXRestAPISesson == null || SessionProvider.CurrentSession().LoginEmployee.BeMoreGSXAccount)
                {
                    SessionProvider.CurrentSession()._GSXRestAPISesson = QueryServiceProxy.GetSession(SessionProvider.CurrentSession().LoginEmployee.ID, beUseOldSesson);
                }

                // Passing true as the third argument selects the completion mark; the session
                // handling and result check match sBtn_MarkGetNow_Click.
                var repairResult = RepairServiceProxy.MarkGSXRestAPI_Repair(SessionProvider.CurrentSession()._GSXRestAPISesson, GSXRestAPIRepair_repairId.Text.Trim(), true,this.id);
                backgroundWorker.ReportProgress(1);
                backgroundWorker.CancelAsync();
                sBtn_MarkGetNow.Enabled = true;
                // The same rule applies: a non-empty repairId means success.
                if (!string.IsNullOrEmpty(repairResult.repairId))
                {
                    // The refresh re-reads the details by FactorySystemNo; unlike the
                    // ready-for-pickup path, no time field is stamped here.
                    var _GSXRestAPISRepairDetailReponseInfo = QueryServiceProxy.RepairDetailsLookup(SessionProvider.CurrentSession()._GSXRestAPISesson, this.FactorySystemNo.Text.Trim(), true, this.id);
                    this.InitUI_GSXRestAPIRepair(_GSXRestAPISRepairDetailReponseInfo);
                    MessageBox.Show("标记完成成功！");
                }
                else
                {
                    MessageBox.Show("标记完成失败！原因：" + repairResult.errorMsg);
                }
            }
            catch (CommunicationException ce)
            {
                backgroundWorker.ReportProgress(1);
                backgroundWorker.CancelAsync();
                sBtn_MarkGetNow.Enabled = true;
                // Same token handling as the other handlers: the session is cleared, and
                // beUseOldSesson is set to true for a still-active token or false for an
                // unauthorized one.
                if (ce.Message.ToUpper().Contains("AUTH_TOKEN_STILL_ACTIVE"))
                {
                    SessionProvider.CurrentSession()._GSXRestAPISesson = null;
                    beUseOldSesson = true;
                    MessageBox.Show("获取Apple会话出现异常，请重新提交一次");
                }
                else if (ce.Message.ToLower().Contains("unauthorized"))
                {
                    SessionProvider.CurrentSession()._GSXRestAPISesson = null;
                    beUseOldSesson = false;
                    MessageBox.Show($"绑定的Apple账号无权限：{ce.Message}；此种情况可能是激活的Token无效，需要重新激活");
                }
                else
                {
                    MessageBox.Show(ce.Message);
                }
                QueryServiceProxy.Abort();
                RepairServiceProxy.Abort();
                MessageBox.Show(ce.Message);
            }
            catch (TimeoutException te)
            {
                // A timeout keeps the session and only aborts both proxies.
                backgroundWorker.ReportProgress(1);
                backgroundWorker.CancelAsync();
                sBtn_MarkGetNow.Enabled = true;
                QueryServiceProxy.Abort();
                RepairServiceProxy.Abort();
                MessageBox.Show(te.Message);
            }
            catch (Exception e0)
            {
                backgroundWorker.ReportProgress(1);
                backgroundWorker.CancelAsync();
                sBtn_MarkGetNow.Enabled = true;
                // The session-reset rules from the communication catch are repeated here for any
                // other exception type.
                if (e0.Message.ToUpper().Contains("AUTH_TOKEN_STILL_ACTIVE"))
                {
                    SessionProvider.CurrentSession()._GSXRestAPISesson = null;
                    beUseOldSesson = true;
                    MessageBox.Show("获取Apple会话出现异常，请重新提交一次");
                }
                else if (e0.Message.ToLower().Contains("unauthorized"))
                {
                    SessionProvider.CurrentSession()._GSXRestAPISesson = null;
                    beUseOldSesson = false;
                    MessageBox.Show($"绑定的Apple账号无权限：{e0.Message}；此种情况可能是激活的Token无效，需要重新激活");
                }
                else
                {
                    MessageBox.Show(e0.Message);
                }
                QueryServiceProxy.Abort();
                RepairServiceProxy.Abort();
                MessageBox.Show(e0.Message);
            }
        }
        
        /// <summary>
        /// Fetches the repair questions for the current repair and, when any come back, runs the
        /// AppleIssueRun dialog so the user can answer them. The answers are stored in
        /// _RepairTemplates.
        /// </summary>
        private void btnInitQuestion_Click(object sender, EventArgs e)
        {
            // The request is built from form state before the wait form is shown and before any
            // proxy is opened, so a failure in building it shows no wait tip.
            var questionsRequest = this.getRepairQuestionsRequestInfo();

            var waitTip = new WaitProcessForm();
            BackgroundWorker backgroundWorker = new BackgroundWorker();
            backgroundWorker.DoWork += (sender1, e1) =>
            {
                waitTip.SecondValue = 0;
                waitTip.ShowDialog();
            };

            backgroundWorker.ProgressChanged += (sender1, e1) =>
            {
                waitTip.DialogResult = DialogResult.Cancel;
            };

            waitTip.sValue = "正在从GSX平台获取数据，请稍后.......";
            backgroundWorker.WorkerReportsProgress = true;
            backgroundWorker.WorkerSupportsCancellation = true;
            backgroundWorker.RunWorkerAsync();

            // The templates are cleared before the lookup, so a failed lookup or a rejected dialog
            // leaves an empty list rather than answers from an earlier run.
            this._RepairTemplates.Clear();

            GSXRestAPI_QueryServiceProxy QueryServiceProxy = new GSXRestAPI_QueryServiceProxy();
            
            try
            {
                // Only the query proxy is used here: it serves both the session and the questions
                // lookup.
                QueryServiceProxy.Open();
                if (SessionProvider.CurrentSession()._GSXRestAPISesson == null || SessionProvider.CurrentSession().LoginEmployee.BeMoreGSXAccount)
                {
                    SessionProvider.CurrentSession()._GSXRestAPISesson = QueryServiceProxy.GetSession(SessionProvider.CurrentSession().LoginEmployee.ID, beUseOldSesson);
                }

                // This local _BaseAttachments holds the questions response. It is separate from
                // the form field of the same name that UploadAppleFiles_Click assigns.
                var _BaseAttachments = QueryServiceProxy.QuestionsLookup(SessionProvider.CurrentSession()._GSXRestAPISesson, questionsRequest);
                // The wait form is closed before AppleIssueRun opens its own UI, so the two never
                // overlap.
                backgroundWorker.ReportProgress(1);
                backgroundWorker.CancelAsync();
                this.btnInitQuestion.Enabled = true;
                // AppleIssueRun runs only when the response has a non-empty questionDetails list;
                // a null response or an empty list falls through to the else branch.
                if (_BaseAttachments != null && _BaseAttachments.questionDetails != null && _BaseAttachments.questionDetails.Count > 0)
                {
                    var appleIssueRun = new AppleIssueRun();
                    // Run returns a pair: Item2 null means failure, with Item1 as the message;
                    // otherwise Item2 replaces _RepairTemplates.
                    var result = appleIssueRun.Run(_BaseAttachments);
                    if (result.Item2 == null)
                    {
                        MessageBox.Show($"获取回答问题报错：{result.Item1}");
                    }
                    else
                    {
                        this._RepairTemplates = result.Item2;
                    }
                }
                else
                {
                    // When no questions come back, the service message is shown only if it is
                    // non-empty; otherwise the click ends silently. IsNotNull guards the case
                    // where the whole response is null.
                    if (_BaseAttachments.IsNotNull() && !string.IsNullOrEmpty(_BaseAttachments.message))
                    {
                        MessageBox.Show($"获取回答问题完成：{_BaseAttachments.message}");
                    }
                }
            }
            catch (CommunicationException ce)
            {
                backgroundWorker.ReportProgress(1);
                backgroundWorker.CancelAsync();
                // Each catch in this handler re-enables btnCreateBeatsSerialNo.
                this.btnCreateBeatsSerialNo.Enabled = true;
                // Same session-reset rule as the mark handlers: a still-active token sets
                // beUseOldSesson to true, and "unauthorized" sets it to false.
                if (ce.Message.ToUpper().Contains("AUTH_TOKEN_STILL_ACTIVE"))
                {
                    SessionProvider.CurrentSession()._GSXRestAPISesson = null;
                    beUseOldSesson = true;
                    MessageBox.Show("获取Apple会话出现异常，请重新提交一次");
                }
                else if(ce.Message.ToLower().Contains("unauthorized"))
                {
                    SessionProvider.CurrentSession()._GSXRestAPISesson = null;
                    beUseOldSesson = false;
                    MessageBox.Show($"绑定的Apple账号无权限：{ce.Message}；此种情况可能是激活的Token无效，需要重新激活");
                }
                else
                {
                    MessageBox.Show(ce.Message);
                }
                QueryServiceProxy.Abort();
                MessageBox.Show(ce.Message);
            }
            catch (TimeoutException te)
            {
                // A timeout keeps the cached session and only aborts the query proxy.
                backgroundWorker.ReportProgress(1);
                backgroundWorker.CancelAsync();
                this.btnCreateBeatsSerialNo.Enabled = true;
                QueryServiceProxy.Abort();
                MessageBox.Show(te.Message);
            }
            catch (Exception e0)
            {
                backgroundWorker.ReportProgress(1);
                backgroundWorker.CancelAsync();
                this.btnCreateBeatsSerialNo.Enabled = true;
                // Any other exception carrying one of the two token texts also resets the session.
                if (e0.Message.ToUpper().Contains("AUTH_TOKEN_STILL_ACTIVE"))
                {
                    SessionProvider.CurrentSession()._GSXRestAPISesson = null;
                    beUseOldSesson = true;
                    MessageBox.Show("获取Apple会话出现异常，请重新提交一次");
                }
                else if (e0.Message.ToLower().Contains("unauthorized"))
                {
                    SessionProvider.CurrentSession()._GSXRestAPISesson = null;
                    beUseOldSesson = false;
                    MessageBox.Show($"绑定的Apple账号无权限：{e0.Message}；此种情况可能是激活的Token无效，需要重新激活");
                }
                else
                {
                    MessageBox.Show(e0.Message);
                }
                QueryServiceProxy.Abort();
                MessageBox.Show(e0.Message);
            }
        }

        /// <summary>
        /// 附件2
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_Click(object sender, EventArgs e)
        {
            // No filter is set, so any file type can be chosen.
            OpenFileDialog openFileDialog = new OpenFileDialog();
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The existence check covers a path that disappeared between selection and
                // confirmation.
                if (!File.Exists(openFileDialog.FileName))
                {
                    MessageBox.Show("选择的文件不存在！");
                    return;
                }
                else
                {
                    FileInfo fileInfo = new FileInfo(openFileDialog.FileName);
                    var filesize = fileInfo.Length;
                    // The limit is 5,000,000 decimal bytes. For example, a 5 MiB file of 5,242,880
                    // bytes is rejected, while a file of exactly 5,000,000 bytes passes, because
                    // the test is strictly greater-than.
                    if (filesize > 5 * 1000000) ////限制上传文件的大小
                    {
                        MessageBox.Show("文件不能大于5mb");
                        return;
                    }
                    else
                    {
                        // Only the path is kept; the bytes are read later in
                        // UploadAppleFiles_Click, so the size check applies to the file as it was
                        // when picked.
                        this.textBox_fileData2.Text = openFileDialog.FileName;
                    }
                }
            }
        }

        /// <summary>
        /// 上传附件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UploadAppleFiles_Click(object sender, EventArgs e)
        {
            // Uploads whichever of the two attachment paths point at existing files, together with
            // the serial from textMSN. Apart from the wait form, no button is disabled during the
            // upload.
            var waitTip = new WaitProcessForm();
            BackgroundWorker backgroundWorker = new BackgroundWorker();
            backgroundWorker.DoWork += (sender1, e1) =>
            {
                waitTip.SecondValue = 0;
                waitTip.ShowDialog();
            };

            backgroundWorker.ProgressChanged += (sender1, e1) =>
            {
                waitTip.DialogResult = DialogResult.Cancel;
            };

            waitTip.sValue = "正在从GSX平台获取数据，请稍后.......";
            backgroundWorker.WorkerReportsProgress = true;
            backgroundWorker.WorkerSupportsCancellation = true;
            backgroundWorker.RunWorkerAsync();

            // _RepairTemplates is also emptied here, so questions answered earlier must be fetched
            // again after an upload.
            this._RepairTemplates.Clear();

            GSXRestAPI_QueryServiceProxy QueryServiceProxy = new GSXRestAPI_QueryServiceProxy();
            GSXRestAPI_RepairServiceProxy RepairServiceProxy = new GSXRestAPI_RepairServiceProxy();

            try
            {
                QueryServiceProxy.Open();
                RepairServiceProxy.Open();
                // The session rule is the same as elsewhere: a new session is fetched when none is
                // cached or when BeMoreGSXAccount is set.
                if (SessionProvider.CurrentSession()._GSXRestAPISesson == null 
                    || SessionProvider.CurrentSession().LoginEmployee.BeMoreGSXAccount)
                {
                    SessionProvider.CurrentSession()._GSXRestAPISesson = QueryServiceProxy.GetSession(SessionProvider.CurrentSession().LoginEmployee.ID, beUseOldSesson);
                }
                
                // Each attachment is optional. When its box is empty or the path does not exist,
                // null bytes and an empty name are sent in its place.
                byte[] file1 = null;
                string filename1 = "";
                if (!string.IsNullOrEmpty(textBox_fileData1.Text.Trim())
                   && File.Exists(textBox_fileData1.Text.Trim())
                   )
                {
                    // The whole file is read into memory at upload time; the size limit from
                    // button1_Click is not checked again here.
                    file1 = File.ReadAllBytes(textBox_fileData1.Text);
                    filename1 = Path.GetFileName(textBox_fileData1.Text);
                }

                byte[] file2 = null;
                string filename2 = "";
                if (!string.IsNullOrEmpty(textBox_fileData2.Text.Trim())
                   && File.Exists(textBox_fileData2.Text.Trim())
                   )
                {
                    // The second attachment is loaded the same way from textBox_fileData2.
                    file2 = File.ReadAllBytes(textBox_fileData2.Text);
                    filename2 = Path.GetFileName(textBox_fileData2.Text);
                }
                // The trimmed serial, both byte arrays, their file names and the literal category
                // "repair" are sent in one call. The response is kept in the form field
                // _BaseAttachments.
                this._BaseAttachments = RepairServiceProxy.UploadRepairFiles(SessionProvider.CurrentSession()._GSXRestAPISesson
                    , textMSN.Text.Trim(), file1, file2, filename1, filename2, "repair");
                
                // The wait form closes only after the upload returns, so the success message
                // appears after it.
                backgroundWorker.ReportProgress(1);
                backgroundWorker.CancelAsync();
                MessageBox.Show("附件已经成功上传！");
            }
            catch (CommunicationException ce)
            {
                backgroundWorker.ReportProgress(1);
                backgroundWorker.CancelAsync();
                this.btnCreateBeatsSerialNo.Enabled = true;
                // Token handling matches the other handlers: the cached session is cleared, and
                // beUseOldSesson records which case occurred.
                if (ce.Message.ToUpper().Contains("AUTH_TOKEN_STILL_ACTIVE"))
                {
                    SessionProvider.CurrentSession()._GSXRestAPISesson = null;
                    beUseOldSesson = true;
                    MessageBox.Show("获取Apple会话出现异常，请重新提交一次");
                }
                else if (ce.Message.ToLower().Contains("unauthorized"))
                {
                    SessionProvider.CurrentSession()._GSXRestAPISesson = null;
                    beUseOldSesson = false;
                    MessageBox.Show($"绑定的Apple账号无权限：{ce.Message}；此种情况可能是激活的Token无效，需要重新激活");
                }
                else
                {
                    MessageBox.Show(ce.Message);
                }
                QueryServiceProxy.Abort();
                MessageBox.Show(ce.Message);
            }
            catch (TimeoutException te)
            {
                // A timeout keeps the session unchanged.
                backgroundWorker.ReportProgress(1);
                backgroundWorker.CancelAsync();
                this.btnCreateBeatsSerialNo.Enabled = true;
                QueryServiceProxy.Abort();
                MessageBox.Show(te.Message);
            }
            catch (Exception e0)
            {
                backgroundWorker.ReportProgress(1);
                backgroundWorker.CancelAsync();
                this.btnCreateBeatsSerialNo.Enabled = true;
                // The same token texts in any other exception also clear the session.
                if (e0.Message.ToUpper().Contains("AUTH_TOKEN_STILL_ACTIVE"))
                {
                    SessionProvider.CurrentSession()._GSXRestAPISesson = null;
                    beUseOldSesson = true;
                    MessageBox.Show("获取Apple会话出现异常，请重新提交一次");
                }
                else if (e0.Message.ToLower().Contains("unauthorized"))
                {
                    SessionProvider.CurrentSession()._GSXRestAPISesson = null;
                    beUseOldSesson = false;
                    MessageBox.Show($"绑定的Apple账号无权限：{e0.Message}；此种情况可能是激活的Token无效，需要重新激活");
                }
                else
                {
                    MessageBox.Show(e0.Message);
                }
                QueryServiceProxy.Abort();
                MessageBox.Show(e0.Message);
            }
        }

        /// <summary>
        /// 查询历史维修记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQueryRepairHistory_Click(object sender, EventArgs e)
        {
            // An empty serial is rejected before the button or the wait form is touched.
            if (string.IsNullOrEmpty(this.DeviceMSN.Text.Trim()))
            {
                MessageBox.Show("序列号不能为空！");
                return;
            }
            // The button stays disabled until the lookup finishes or fails; every path below
            // re-enables it.
            btnQueryRepairHistory.Enabled = false;
            var waitTip = new WaitProcessForm();
            BackgroundWorker backgroundWorker = new BackgroundWorker();
            backgroundWorker.DoWork += (sender1, e1) =>
            {
                waitTip.SecondValue = 0;
                waitTip.ShowDialog();
            };

            backgroundWorker.ProgressChanged += (sender1, e1) =>
            {
                waitTip.DialogResult = DialogResult.Cancel;
            };

            waitTip.sValue = "正在从GSX平台获取数据，请稍后.......";
            backgroundWorker.WorkerReportsProgress = true;
            backgroundWorker.WorkerSupportsCancellation = true;
            backgroundWorker.RunWorkerAsync();

            GSXRestAPI_QueryServiceProxy QueryServiceProxy = new GSXRestAPI_QueryServiceProxy();

            try
            {
                QueryServiceProxy.Open();
                if (SessionProvider.CurrentSession()._GSXRestAPISesson == null || SessionProvider.CurrentSession().LoginEmployee.BeMoreGSXAccount)
                {
                    SessionProvider.CurrentSession()._GSXRestAPISesson = QueryServiceProxy.GetSession(SessionProvider.CurrentSession().LoginEmployee.ID, beUseOldSesson);
                }

                // History is looked up by the trimmed DeviceMSN value alone.
                var _GSXRestAPI_RepairSummaryReponseDetailS = QueryServiceProxy.RepairSummaryLookup(SessionProvider.CurrentSession()._GSXRestAPISesson
                    , this.DeviceMSN.Text.Trim()
                    );

                // The grid is rebound only when at least one record comes back; an empty or null
                // result leaves the rows from the previous query on screen.
                if (_GSXRestAPI_RepairSummaryReponseDetailS != null && _GSXRestAPI_RepairSummaryReponseDetailS.Count > 0)
                {
                    // The list of summary records is turned into a data source for dataGridView4
                    // through TableConvertHelper.Fill.
                    dataGridView4.DataSource = TableConvertHelper<GSXRestAPI_RepairSummaryReponseInfo>.Fill(_GSXRestAPI_RepairSummaryReponseDetailS);
                    // 设置DataGridVeiw的DefaultCellStyle.WrapMode属性为True，单元格文本自动换行
                    this.dataGridView4.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
                    // 所有行根据单元格中文本的大小自动调整行高
                    this.dataGridView4.AutoSizeRowsMode =DataGridViewAutoSizeRowsMode.AllCells;
                }
                // In this handler the wait form closes after the grid has been bound, not straight
                // after the service call.
                backgroundWorker.ReportProgress(1);
                backgroundWorker.CancelAsync();
                btnQueryRepairHistory.Enabled = true;
            }
            catch (CommunicationException ce)
            {
                backgroundWorker.ReportProgress(1);
                backgroundWorker.CancelAsync();
                btnQueryRepairHistory.Enabled = true;
                // A still-active token clears the session and sets beUseOldSesson to true, and the
                // user is asked to query again.
                if (ce.Message.ToUpper().Contains("AUTH_TOKEN_STILL_ACTIVE"))
                {
                    SessionProvider.CurrentSession()._GSXRestAPISesson = null;
                    beUseOldSesson = true;
                    MessageBox.Show("获取Apple会话出现异常，请重新提交一次");
                }
                else if (ce.Message.ToLower().Contains("unauthorized"))
                {
                    // For an unauthorized account, beUseOldSesson is set to false so the next
                    // click asks for a session normally.
                    SessionProvider.CurrentSession()._GSXRestAPISesson = null;
                    beUseOldSesson = false;
                    MessageBox.Show($"绑定的Apple账号无权限：{ce.Message}；此种情况可能是激活的Token无效，需要重新激活");
                }
                else
                {
                    MessageBox.Show(ce.Message);
                }
                QueryServiceProxy.Abort();
                MessageBox.Show(ce.Message);
            }
            catch (TimeoutException te)
            {
                // A timeout keeps the cached session and only aborts the query proxy.
                backgroundWorker.ReportProgress(1);
                backgroundWorker.CancelAsync();
                btnQueryRepairHistory.Enabled = true;
                QueryServiceProxy.Abort();
                MessageBox.Show(te.Message);
            }
            catch (Exception e0)
            {
                backgroundWorker.ReportProgress(1);
                backgroundWorker.CancelAsync();
                btnQueryRepairHistory.Enabled = true;
                // The same token checks apply to any other exception type that reaches this catch.
                if (e0.Message.ToUpper().Contains("AUTH_TOKEN_STILL_ACTIVE"))
                {
                    SessionProvider.CurrentSession()._GSXRestAPISesson = null;
                    beUseOldSesson = true;
                    MessageBox.Show("获取Apple会话出现异常，请重新提交一次");
                }
                else if (e0.Message.ToLower().Contains("unauthorized"))
                {
                    SessionProvider.CurrentSession()._GSXRestAPISesson = null;
                    beUseOldSesson = false;
                    MessageBox.Show($"绑定的Apple账号无权限：{e0.Message}；此种情况可能是激活的Token无效，需要重新激活");
                }
                else
                {
                    MessageBox.Show(e0.Message);
                }
                QueryServiceProxy.Abort();
                MessageBox.Show(e0.Message);
            }   
        }
    }
}
