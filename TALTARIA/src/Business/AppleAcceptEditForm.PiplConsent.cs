/*
 * Requests Apple PIPL consent for a repair order through the GSX service proxy, polls whether the
 * customer has signed it, and manages the form's value-added item grid. Both PIPL handlers follow
 * the same path: disable the button, show a modal wait dialog from a BackgroundWorker, make sure a
 * GSX session exists in the shared session, call the proxy, then close the dialog and update the
 * form. The request handler stores the consent ID in _PIPLCaseID, and the result handler needs
 * that ID. Error handling clears the cached session and sets beUseOldSesson, which is passed to
 * the next GetSession call.
 */
using System;
using System.Windows.Forms;
using TALTARIA.ServiceProxy.Business;
using System.ServiceModel;
using TALTARIA.Common.Context;
using TALTARIA.Dialogs;
using System.ComponentModel;

namespace TALTARIA.Business
{
    public partial class AppleAcceptEditForm : Form
    {
        /// <summary>
        /// Creates a PIPL consent request, shows its URL and ID on the form, and opens the URL so
        /// the customer can sign.
        /// </summary>
        private void btnPIPLRequest_Click(object sender, EventArgs e)
        {
            // Stops repeat clicks while the request runs. Both the success path and every catch
            // block turn the button back on.
            btnPIPLRequest.Enabled = false;

            WaitProcessForm frm = new WaitProcessForm();
            // The wait dialog runs modally on the worker thread, so the proxy calls below can
            // block this thread while the dialog stays visible.
            System.ComponentModel.BackgroundWorker worker = new System.ComponentModel.BackgroundWorker();
            worker.DoWork += (sender1, e1) =>
            {
                frm.SecondValue = 0;
                frm.ShowDialog();
            };
            // ReportProgress runs this handler, which closes the wait dialog by setting its
            // DialogResult. This is the only step that ends the ShowDialog call in DoWork.
            worker.ProgressChanged += (sender1, e1) =>
            {
                frm.DialogResult = DialogResult.Cancel;
            };
            frm.sValue = "正在从GSX平台获取数据，请稍后.......";
            // ReportProgress throws InvalidOperationException unless WorkerReportsProgress is
            // true, so this must be set before any ReportProgress call below.
            worker.WorkerReportsProgress = true;
            worker.WorkerSupportsCancellation = true;
            worker.RunWorkerAsync();

            GSXRestAPI_QueryServiceProxy proxy = new GSXRestAPI_QueryServiceProxy();

            try
            {
                proxy.Open();
                //如果会话KEY是空则获取；如果会话KEY存在，账号Token无效则丢弃重新获取；优先使用外贸账户会话
                if (SessionProvider.CurrentSession()._GSXRestAPISesson == null
                    || SessionProvider.CurrentSession().LoginEmployee.BeMoreGSXAccount == true)
                {
                    // A session is fetched when none is cached, or every time if the employee's
                    // BeMoreGSXAccount flag is true. beUseOldSesson carries the value that the
                    // last error handler set.
                    SessionProvider.CurrentSession()._GSXRestAPISesson = proxy.GetSession(SessionProvider.CurrentSession().LoginEmployee.ID, beUseOldSesson);
                }


                var result = proxy.PIPLRequestAPI(SessionProvider.CurrentSession()._GSXRestAPISesson);
                // This call closes the dialog. CancelAsync only raises CancellationPending, and
                // DoWork never reads it.
                worker.ReportProgress(1);
                worker.CancelAsync();
                PIPLUrl.Text = result.url;
                // The result handler needs this ID, so a request must succeed before a result can
                // be fetched.
                _PIPLCaseID = result.consentId;
                PIPL_CaseID.Text = _PIPLCaseID;
                btnPIPLRequest.Enabled = true;
                // Opens the consent URL with the shell's default handler. If this throws, the
                // general catch below handles it, even though the request itself already
                // succeeded.
                System.Diagnostics.Process.Start(PIPLUrl.Text);
            }

            catch (System.ServiceModel.CommunicationException CommEx)
            {
                worker.ReportProgress(1);
                worker.CancelAsync();
                btnPIPLRequest.Enabled = true;

                // Upper-casing makes the match case-insensitive. For example, a message containing
                // "auth_token_still_active" still matches.
                if (CommEx.Message.ToUpper().Contains("AUTH_TOKEN_STILL_ACTIVE"))
                {
                    SessionProvider.CurrentSession()._GSXRestAPISesson = null;
                    // Drops the cached session so the next click calls GetSession again, this time
                    // passing true.
                    beUseOldSesson = true;
                    MessageBox.Show("获取Apple会话出现异常，请重新提交一次");
                }
                else if (CommEx.Message.ToLower().Contains("unauthorized"))
                {
                    SessionProvider.CurrentSession()._GSXRestAPISesson = null;
                    // Also drops the session, but the next GetSession call gets false instead.
                    beUseOldSesson = false;
                    MessageBox.Show(string.Format("绑定的Apple账号无权限：{0}；此种情况可能是激活的Token无效，需要重新激活", CommEx.Message));
                }
                else
                {
                    MessageBox.Show(CommEx.Message);
                }
                // The channel is aborted before the final message box is shown.
                proxy.Abort();

                MessageBox.Show(CommEx.Message);
            }

            catch (TimeoutException CommEx)
            {
                // A timeout only closes the dialog and aborts the proxy. The cached session and
                // beUseOldSesson stay as they are.
                worker.ReportProgress(1);
                worker.CancelAsync();
                btnPIPLRequest.Enabled = true;
                proxy.Abort();
                MessageBox.Show(CommEx.Message);
            }

            catch (Exception ex)
            {
                worker.ReportProgress(1);
                worker.CancelAsync();
                btnPIPLRequest.Enabled = true;

                // Uses the same message matching as the communication catch, so a non-WCF
                // exception that reports these tokens resets the session the same way.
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
                    MessageBox.Show(string.Format("绑定的Apple账号无权限：{0}；此种情况可能是激活的Token无效，需要重新激活", ex.Message));
                }
                else
                {
                    MessageBox.Show(ex.Message);
                }
                proxy.Abort();

                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Asks GSX whether the customer has submitted the consent for the current case ID. If they
        /// have, it shows agree or disagree.
        /// </summary>
        private void btnPIPLResult_Click(object sender, EventArgs e)
        {
            btnPIPLResult.Enabled = false;
            // With no ID yet, it only sets beUseOldSesson to true and tells the user to create the
            // PIPL request first.
            if (string.IsNullOrEmpty(_PIPLCaseID))
            {
                beUseOldSesson = true;
                btnPIPLResult.Enabled = true;
                MessageBox.Show("PIPL的案例ID为空，请先请求创建PIPL再获取结果！");
            }
            else
            {
                // The ID text box can be edited, and its trimmed text wins. For example, " ABC "
                // replaces a stored "XYZ" with "ABC".
                if (_PIPLCaseID != PIPL_CaseID.Text.Trim())
                {
                    _PIPLCaseID = PIPL_CaseID.Text.Trim();
                }
               
                WaitProcessForm frm = new WaitProcessForm();
                System.ComponentModel.BackgroundWorker worker = new System.ComponentModel.BackgroundWorker();
                worker.DoWork += (sender1, e1) =>
                {
                    frm.SecondValue = 0;
                    frm.ShowDialog();
                };
                worker.ProgressChanged += (sender1, e1) =>
                {
                    frm.DialogResult = DialogResult.Cancel;
                };
                frm.sValue = "正在从GSX平台获取数据，请稍后.......";
                worker.WorkerReportsProgress = true;
                worker.WorkerSupportsCancellation = true;
                worker.RunWorkerAsync();

                GSXRestAPI_QueryServiceProxy proxy = new GSXRestAPI_QueryServiceProxy();

                try
                {
                    proxy.Open();
                    //如果会话KEY是空则获取；如果会话KEY存在，账号Token无效则丢弃重新获取；优先使用外贸账户会话
                    if (SessionProvider.CurrentSession()._GSXRestAPISesson == null
                    || SessionProvider.CurrentSession().LoginEmployee.BeMoreGSXAccount == true)
                    {
                        // Uses the same session rule as the request handler, so both handlers
                        // share one cached GSX session.
                        SessionProvider.CurrentSession()._GSXRestAPISesson = proxy.GetSession(SessionProvider.CurrentSession().LoginEmployee.ID, beUseOldSesson);
                    }


                    // The call uses the edited ID even if it differs from the ID the request
                    // handler stored.
                    var ret = proxy.PIPLResultAPI(SessionProvider.CurrentSession()._GSXRestAPISesson, _PIPLCaseID);
                    worker.ReportProgress(1);
                    worker.CancelAsync();
                    btnPIPLResult.Enabled = true;
                    // beCommit means the customer has submitted, and beConsent is the answer. The
                    // form's result fields change only when beCommit is true.
                    if (ret.beCommit)
                    {
                        _PIPLResult = ret.beConsent;
                        // PIPLCaseID is a different control from the editable PIPL_CaseID box. It
                        // records the ID whose result is shown.
                        PIPLCaseID.Text = _PIPLCaseID;

                        if (_PIPLResult)
                        {
                            PIPLResult.Text = "同意";
                            MessageBox.Show("用户已提交PIPL签署，PIPL结果为同意！");
                        }
                        else
                        {
                            PIPLResult.Text = "不同意";
                            MessageBox.Show("用户已提交PIPL签署，PIPL结果为不同意！");
                        }
                    }
                    else
                    {
                        MessageBox.Show("用户尚未提交PIPL签署结果，请引导客户进行提交！");
                    }
                }

                catch (System.ServiceModel.CommunicationException CommEx)
                {
                    worker.ReportProgress(1);
                    worker.CancelAsync();
                    btnPIPLResult.Enabled = true;

                    // Same session reset rules as the request handler's communication catch.
                    if (CommEx.Message.ToUpper().Contains("AUTH_TOKEN_STILL_ACTIVE"))
                    {
                        SessionProvider.CurrentSession()._GSXRestAPISesson = null;
                        beUseOldSesson = true;
                        MessageBox.Show("获取Apple会话出现异常，请重新提交一次");
                    }
                    else if (CommEx.Message.ToLower().Contains("unauthorized"))
                    {
                        SessionProvider.CurrentSession()._GSXRestAPISesson = null;
                        beUseOldSesson = false;
                        MessageBox.Show(string.Format("绑定的Apple账号无权限：{0}；此种情况可能是激活的Token无效，需要重新激活", CommEx.Message));
                    }
                    else
                    {
                        MessageBox.Show(CommEx.Message);
                    }
                    proxy.Abort();
                    MessageBox.Show(CommEx.Message);
                }

                catch (TimeoutException CommEx)
                {
                    // A timeout leaves the session state as it is, just as in the request handler.
                    worker.ReportProgress(1);
                    worker.CancelAsync();
                    btnPIPLResult.Enabled = true;
                    proxy.Abort();
                    MessageBox.Show(CommEx.Message);
                }

                catch (Exception ex)
                {
                    worker.ReportProgress(1);
                    worker.CancelAsync();
                    btnPIPLResult.Enabled = true;

                    // Same message matching as above, applied to any other exception from this
                    // call.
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
                        MessageBox.Show(string.Format("绑定的Apple账号无权限：{0}；此种情况可能是激活的Token无效，需要重新激活", ex.Message));
                    }
                    else
                    {
                        MessageBox.Show(ex.Message);
                    }
                    proxy.Abort();
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Opens the item entry dialog and adds one grid row only when the dialog returns OK.
        /// </summary>
        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            ValueAddedItemAppend frm = new ValueAddedItemAppend();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                int index = 0;
                // Rows.Add(1) adds one row and returns the index of the first added row. That
                // index is used to fill the name and price cells.
                index = GV_ValueAddedItems.Rows.Add(1);
                GV_ValueAddedItems.Rows[index].Cells["ItemName"].Value = frm.ItemNames;
                GV_ValueAddedItems.Rows[index].Cells["ItemPrice"].Value = frm.Price;
            }
        }

        private void toolStripMenuItem8_Click(object sender, EventArgs e)
        {
            // Does nothing when no row is selected, so Remove is never called with null.
            if (GV_ValueAddedItems.CurrentRow != null)
            {
                GV_ValueAddedItems.Rows.Remove(GV_ValueAddedItems.CurrentRow);
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Managed designer components are disposed only on an explicit dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
