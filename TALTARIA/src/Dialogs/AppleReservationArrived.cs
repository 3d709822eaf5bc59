/*
 * Drives one GSX reservation from a dialog: on load it copies the fields of _AppleReservationInfo,
 * which the caller must set before showing the form, into read-only boxes and collects the
 * machine's MAC addresses. Four buttons each submit one update (arrived, cancelled, delayed,
 * no-show) through the same sequence: show a wait form on a background worker, open the query and
 * repair proxies, copy the edited serial number into the shared info object, get or reuse a GSX
 * session, call the repair service, then close the wait form and re-enable the button. Failures
 * abort both proxies and sort the error message into token-still-active, unauthorized or other,
 * which updates the cached session and beUseOldSesson for the next click.
 */
using TALTARIA.Common.Context;
using TALTARIA.Common.Utils;
using TALTARIA.IServices.DTO.AppleGSX;
using TALTARIA.ServiceProxy.Business;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace TALTARIA.Dialogs
{
    public partial class AppleReservationArrived : Form
    {
        /// <summary>
        /// Passed to GetSession on every session fetch from this form. Set to true after an
        /// AUTH_TOKEN_STILL_ACTIVE failure and back to false only after an unauthorized failure, so
        /// it carries over between clicks on any of the four buttons.
        /// </summary>
        private bool beUseOldSesson = false;

        public AppleReservationArrived()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Submits the arrival update with the dispatch ID and the arrival note; the other three
        /// handlers follow the same steps with a different service call.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // The wait form runs modally on the worker thread so this handler can keep running its
            // blocking service calls on the UI thread.
            WaitProcessForm frmMessage = new WaitProcessForm();
            BackgroundWorker backMessageThread = new BackgroundWorker();
            backMessageThread.DoWork += new DoWorkEventHandler(delegate (object sender1, DoWorkEventArgs e1) { frmMessage.SecondValue = 0; frmMessage.ShowDialog(); });
            // ReportProgress(1) after the service call raises this handler, which sets
            // DialogResult to Cancel and so closes the modal wait form and lets DoWork return.
            backMessageThread.ProgressChanged += new ProgressChangedEventHandler(delegate (object sender1, ProgressChangedEventArgs e1) { frmMessage.DialogResult = DialogResult.Cancel; });
            frmMessage.sValue = "正在从GSX平台提交数据，请稍后.......";
            backMessageThread.WorkerReportsProgress = true;
            backMessageThread.WorkerSupportsCancellation = true;
            backMessageThread.RunWorkerAsync();
            // The button stays disabled until one of the exit paths below enables it again, which
            // keeps a second click from sending a duplicate update while the call is in flight.
            btnOk.Enabled = false;

            // Fresh proxies per click; every failure path aborts both, so neither is reused after
            // an error.
            GSXRestAPI_RepairServiceProxy _RepairServiceClient = new GSXRestAPI_RepairServiceProxy();
            GSXRestAPI_QueryServiceProxy _QueryServiceClient = new GSXRestAPI_QueryServiceProxy();

            try
            {
                _QueryServiceClient.Open();
                _RepairServiceClient.Open();
                // The info object is updated from the editable serial box, which the designer
                // forces to upper case; the read-only serial box keeps the value shown at load.
                _AppleReservationInfo.serialNumber = textBox_serialNumber.Text.Trim();
               // A cached session on the shared login session is reused unless it was cleared by
               // an earlier failure or the employee has several GSX accounts, in which case a new
               // one is fetched on every submit.
               if (SessionProvider.CurrentSession()._GSXRestAPISesson == null || SessionProvider.CurrentSession().LoginEmployee.BeMoreGSXAccount)
                {
                    SessionProvider.CurrentSession()._GSXRestAPISesson = _QueryServiceClient.GetSession(SessionProvider.CurrentSession().LoginEmployee.ID ,beUseOldSesson);
                }
               
                // The empty string is passed as the fourth argument; only this call sends the
                // dispatch ID and note, while the delay and no-show calls send just the session
                // and the info object.
                _RepairServiceClient.AppleReservationArrived(SessionProvider.CurrentSession()._GSXRestAPISesson, _AppleReservationInfo, dispatchId.Text, "", textBox_ArriveNote.Text);

                // CancelAsync only raises the cancellation flag; it is ReportProgress that closes
                // the wait form before the result box appears.
                backMessageThread.ReportProgress(1); backMessageThread.CancelAsync();
                MessageBox.Show("到达更新已经完成！");

                btnOk.Enabled = true;
            }
            catch (System.ServiceModel.CommunicationException exp)
            {
                // The wait form is closed first so the message box below is not hidden behind it.
                backMessageThread.ReportProgress(1); backMessageThread.CancelAsync(); 
                _RepairServiceClient.Abort();
                _QueryServiceClient.Abort();

                // Upper-casing makes the match case-insensitive. Clearing the session forces
                // GetSession on the next click, and beUseOldSesson tells that call to take the
                // old-session path.
                if (exp.Message.ToUpper().Contains("AUTH_TOKEN_STILL_ACTIVE"))
                {
                    SessionProvider.CurrentSession()._GSXRestAPISesson = null;
                    beUseOldSesson = true;
                    MessageBox.Show("获取Apple会话出现异常，请重新提交一次");
                }
                else if (exp.Message.ToLower().Contains("unauthorized"))
                {
                    // Also matched case-insensitively by lowering the text. The session is dropped
                    // and the old-session flag reset, so the next click requests a fresh session
                    // normally.
                    SessionProvider.CurrentSession()._GSXRestAPISesson = null;
                    beUseOldSesson = false;
                    MessageBox.Show(string.Format("绑定的Apple账号无权限：{0}；此种情况可能是激活的Token无效，需要重新激活", exp.Message));
                }
                else
                {
                    MessageBox.Show(exp.Message);
                }

                btnOk.Enabled = true;
            }
            catch (TimeoutException ex)
            {
                // Timeouts only report the message; the cached session and beUseOldSesson are left
                // as they were.
                backMessageThread.ReportProgress(1); backMessageThread.CancelAsync();
                _RepairServiceClient.Abort();
                _QueryServiceClient.Abort();

                MessageBox.Show(ex.Message, "到达更新失败");

                btnOk.Enabled = true;
            }
            catch (Exception exp)
            {
                // Same message classification as the communication-error branch, applied to any
                // other exception type.
                backMessageThread.ReportProgress(1); backMessageThread.CancelAsync();
                _RepairServiceClient.Abort();
                _QueryServiceClient.Abort();

                if (exp.Message.ToUpper().Contains("AUTH_TOKEN_STILL_ACTIVE"))
                {
                    SessionProvider.CurrentSession()._GSXRestAPISesson = null;
                    beUseOldSesson = true;
                    MessageBox.Show("获取Apple会话出现异常，请重新提交一次");
                }
                else if (exp.Message.ToLower().Contains("unauthorized"))
                {
                    SessionProvider.CurrentSession()._GSXRestAPISesson = null;
                    beUseOldSesson = false;
                    MessageBox.Show(string.Format("绑定的Apple账号无权限：{0}；此种情况可能是激活的Token无效，需要重新激活", exp.Message));
                }
                else
                {
                    MessageBox.Show(exp.Message);
                }

                btnOk.Enabled = true;
            }
        }

        /// <summary>
        /// Must be assigned by the opener before Show or ShowDialog, because the Load handler reads
        /// its fields directly; the submit handlers also modify it.
        /// </summary>
        public AppleReservationInfo _AppleReservationInfo;
        private void AppleReservationArrived_Load(object sender, EventArgs e)
        {
            txtReservationId.Text = _AppleReservationInfo.reservationId;
            currentStatus.Text = _AppleReservationInfo.currentStatus;
            serialNumber.Text = _AppleReservationInfo.serialNumber;
            productCode.Text = _AppleReservationInfo.productCode;
            issueReported.Text = _AppleReservationInfo.issueReported;
            customer.Text = _AppleReservationInfo.customer;
            phoneNumber.Text = _AppleReservationInfo.phoneNumber;
            addressLine1.Text = _AppleReservationInfo.addressLine1;
            // Shown as year-month-day with 24-hour time to the second.
            reservationDate.Text = _AppleReservationInfo.reservationDate.ToString("yyyy-MM-dd HH:mm:ss");
            late.Checked = _AppleReservationInfo.late;
            textBox_cancelReason.Text = _AppleReservationInfo.cancelReason.ToString();
            notes.Text = _AppleReservationInfo.notes;
            // Pre-fills the editable serial box with the stored serial so an unchanged submit
            // sends the same value.
            textBox_serialNumber.Text = _AppleReservationInfo.serialNumber;

            // Each MAC is appended with a leading ampersand; starting from a null string, two
            // addresses a and b give "&a&b".
            List<string> macs = NetMacAddresss.GetMacByWMI();
            foreach(string  mac in macs)
            {
                MacAddress = MacAddress + "&" + mac;
            }
        }

        private string MacAddress;

        /// <summary>
        /// Sends the cancellation with the reason code taken from the selected drop-down entry.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The combo box is a drop-down list, so its text is either empty (nothing picked) or
            // one of the designer's items; empty stops here before any wait form or proxy is
            // created.
            if(string.IsNullOrEmpty(cancelReason.Text))
            {
                MessageBox.Show ("取消原因不能为空！");
                return;
            }

            WaitProcessForm frmMessage = new WaitProcessForm();
            BackgroundWorker backMessageThread = new BackgroundWorker();
            backMessageThread.DoWork += new DoWorkEventHandler(delegate (object sender1, DoWorkEventArgs e1) { frmMessage.SecondValue = 0; frmMessage.ShowDialog(); });
            backMessageThread.ProgressChanged += new ProgressChangedEventHandler(delegate (object sender1, ProgressChangedEventArgs e1) { frmMessage.DialogResult = DialogResult.Cancel; });
            frmMessage.sValue = "正在从GSX平台提交数据，请稍后.......";
            backMessageThread.WorkerReportsProgress = true;
            backMessageThread.WorkerSupportsCancellation = true;
            backMessageThread.RunWorkerAsync();
            btnCancel.Enabled = false;

            GSXRestAPI_RepairServiceProxy _RepairServiceClient = new GSXRestAPI_RepairServiceProxy();
            GSXRestAPI_QueryServiceProxy _QueryServiceClient = new GSXRestAPI_QueryServiceProxy();


            try
            {
                _QueryServiceClient.Open();
                _RepairServiceClient.Open();
                _AppleReservationInfo.serialNumber = textBox_serialNumber.Text.Trim();

                if (SessionProvider.CurrentSession()._GSXRestAPISesson == null || SessionProvider.CurrentSession().LoginEmployee.BeMoreGSXAccount)
                {
                    SessionProvider.CurrentSession()._GSXRestAPISesson = _QueryServiceClient.GetSession(SessionProvider.CurrentSession().LoginEmployee.ID, beUseOldSesson);
                }
               
                // Sends only the part after the first hyphen: for "客户请求取消-CUSTOMER_CANCELLED"
                // IndexOf returns 6 and Substring(7) yields "CUSTOMER_CANCELLED". Every designer
                // item contains a hyphen; with none, IndexOf gives -1 and the whole text would be
                // sent.
                _RepairServiceClient.AppleReservationCancelled(SessionProvider.CurrentSession()._GSXRestAPISesson, _AppleReservationInfo, cancelReason.Text.Substring(cancelReason.Text.IndexOf('-')+1));

                backMessageThread.ReportProgress(1); backMessageThread.CancelAsync();
               MessageBox.Show("取消更新已经完成！");

                btnCancel.Enabled = true;
            }
            catch (System.ServiceModel.CommunicationException exp)
            {
                // Error handling matches the arrival handler so that session recovery behaves the
                // same whichever button triggered it.
                backMessageThread.ReportProgress(1); backMessageThread.CancelAsync(); 
                _RepairServiceClient.Abort();
                _QueryServiceClient.Abort();

                if (exp.Message.ToUpper().Contains("AUTH_TOKEN_STILL_ACTIVE"))
                {
                    SessionProvider.CurrentSession()._GSXRestAPISesson = null;
                    beUseOldSesson = true;
                    MessageBox.Show("获取Apple会话出现异常，请重新提交一次");
                }
                else if (exp.Message.ToLower().Contains("unauthorized"))
                {
                    SessionProvider.CurrentSession()._GSXRestAPISesson = null;
                    beUseOldSesson = false;
                    MessageBox.Show(string.Format("绑定的Apple账号无权限：{0}；此种情况可能是激活的Token无效，需要重新激活", exp.Message));
                }
                else
                {
                    MessageBox.Show(exp.Message);
                }

                btnCancel.Enabled = true;
            }
            catch (TimeoutException ex)
            {
                // Only the caption of the timeout box differs from the arrival handler.
                backMessageThread.ReportProgress(1); backMessageThread.CancelAsync();
                _RepairServiceClient.Abort();
                _QueryServiceClient.Abort();

                MessageBox.Show(ex.Message, "取消更新失败");

                btnCancel.Enabled = true;
            }
            catch (Exception exp)
            {
                backMessageThread.ReportProgress(1); backMessageThread.CancelAsync();
                _RepairServiceClient.Abort();
                _QueryServiceClient.Abort();

                if (exp.Message.ToUpper().Contains("AUTH_TOKEN_STILL_ACTIVE"))
                {
                    SessionProvider.CurrentSession()._GSXRestAPISesson = null;
                    beUseOldSesson = true;
                    MessageBox.Show("获取Apple会话出现异常，请重新提交一次");
                }
                else if (exp.Message.ToLower().Contains("unauthorized"))
                {
                    SessionProvider.CurrentSession()._GSXRestAPISesson = null;
                    beUseOldSesson = false;
                    MessageBox.Show(string.Format("绑定的Apple账号无权限：{0}；此种情况可能是激活的Token无效，需要重新激活", exp.Message));
                }
                else
                {
                    MessageBox.Show(exp.Message);
                }

                btnCancel.Enabled = true;
            }
        }

        /// <summary>
        /// Submits a delay update; unlike arrival it sends no extra fields beyond the session and
        /// the info object.
        /// </summary>
        private void btnDelay_Click(object sender, EventArgs e)
        {
            WaitProcessForm frmMessage = new WaitProcessForm();
            BackgroundWorker backMessageThread = new BackgroundWorker();
            backMessageThread.DoWork += new DoWorkEventHandler(delegate (object sender1, DoWorkEventArgs e1) { frmMessage.SecondValue = 0; frmMessage.ShowDialog(); });
            backMessageThread.ProgressChanged += new ProgressChangedEventHandler(delegate (object sender1, ProgressChangedEventArgs e1) { frmMessage.DialogResult = DialogResult.Cancel; });
            frmMessage.sValue = "正在从GSX平台提交数据，请稍后.......";
            backMessageThread.WorkerReportsProgress = true;
            backMessageThread.WorkerSupportsCancellation = true;
            backMessageThread.RunWorkerAsync();
            btnDelay.Enabled = false;

                GSXRestAPI_RepairServiceProxy _RepairServiceClient = new GSXRestAPI_RepairServiceProxy();
                GSXRestAPI_QueryServiceProxy _QueryServiceClient = new GSXRestAPI_QueryServiceProxy();


            try
            {
                _QueryServiceClient.Open();
                _RepairServiceClient.Open();
                // Even here the serial from the editable box overwrites the info object, so edits
                // made for an arrival also apply to a delay.
                _AppleReservationInfo.serialNumber = textBox_serialNumber.Text.Trim();

                if (SessionProvider.CurrentSession()._GSXRestAPISesson == null || SessionProvider.CurrentSession().LoginEmployee.BeMoreGSXAccount)
                {
                    SessionProvider.CurrentSession()._GSXRestAPISesson = _QueryServiceClient.GetSession(SessionProvider.CurrentSession().LoginEmployee.ID, beUseOldSesson);
                }
                
                // The delay call takes only the session and the info object; the late check box is
                // display-only and is not read back.
                _RepairServiceClient.AppleReservationDelay(SessionProvider.CurrentSession()._GSXRestAPISesson, _AppleReservationInfo);

                backMessageThread.ReportProgress(1); backMessageThread.CancelAsync();
                MessageBox.Show("更新已经完成！");

                btnDelay.Enabled = true;
            }
            catch (System.ServiceModel.CommunicationException exp)
            {
                // The session-error handling below is shared with the other three handlers through
                // the same cached session and flag.
                backMessageThread.ReportProgress(1); backMessageThread.CancelAsync();
                _RepairServiceClient.Abort();
                _QueryServiceClient.Abort();

                if (exp.Message.ToUpper().Contains("AUTH_TOKEN_STILL_ACTIVE"))
                {
                    SessionProvider.CurrentSession()._GSXRestAPISesson = null;
                    beUseOldSesson = true;
                    MessageBox.Show("获取Apple会话出现异常，请重新提交一次");
                }
                else if (exp.Message.ToLower().Contains("unauthorized"))
                {
                    SessionProvider.CurrentSession()._GSXRestAPISesson = null;
                    beUseOldSesson = false;
                    MessageBox.Show(string.Format("绑定的Apple账号无权限：{0}；此种情况可能是激活的Token无效，需要重新激活", exp.Message));
                }
                else
                {
                    MessageBox.Show(exp.Message);
                }

                btnDelay.Enabled = true;
            }
            catch (TimeoutException ex)
            {
                // Timeouts leave the session cache untouched, so a retry reuses the same session
                // if one was cached.
                backMessageThread.ReportProgress(1); backMessageThread.CancelAsync();
                _RepairServiceClient.Abort();
                _QueryServiceClient.Abort();

                MessageBox.Show(ex.Message, "更新失败");

                btnDelay.Enabled = true;
            }
            catch (Exception exp)
            {
                backMessageThread.ReportProgress(1); backMessageThread.CancelAsync();
                _RepairServiceClient.Abort();
                _QueryServiceClient.Abort();

                if (exp.Message.ToUpper().Contains("AUTH_TOKEN_STILL_ACTIVE"))
                {
                    SessionProvider.CurrentSession()._GSXRestAPISesson = null;
                    beUseOldSesson = true;
                    MessageBox.Show("获取Apple会话出现异常，请重新提交一次");
                }
                else if (exp.Message.ToLower().Contains("unauthorized"))
                {
                    SessionProvider.CurrentSession()._GSXRestAPISesson = null;
                    beUseOldSesson = false;
                    MessageBox.Show(string.Format("绑定的Apple账号无权限：{0}；此种情况可能是激活的Token无效，需要重新激活", exp.Message));
                }
                else
                {
                    MessageBox.Show(exp.Message);
                }

                btnDelay.Enabled = true;
            }
        }

        /// <summary>
        /// Submits a no-show update, following the delay handler step for step with a different
        /// repair-service call.
        /// </summary>
        private void btnNoShow_Click(object sender, EventArgs e)
        {
            WaitProcessForm frmMessage = new WaitProcessForm();
            BackgroundWorker backMessageThread = new BackgroundWorker();
            backMessageThread.DoWork += new DoWorkEventHandler(delegate (object sender1, DoWorkEventArgs e1) { frmMessage.SecondValue = 0; frmMessage.ShowDialog(); });
            backMessageThread.ProgressChanged += new ProgressChangedEventHandler(delegate (object sender1, ProgressChangedEventArgs e1) { frmMessage.DialogResult = DialogResult.Cancel; });
            frmMessage.sValue = "正在从GSX平台提交数据，请稍后.......";
            backMessageThread.WorkerReportsProgress = true;
            backMessageThread.WorkerSupportsCancellation = true;
            backMessageThread.RunWorkerAsync();
            btnNoShow.Enabled = false;

            GSXRestAPI_RepairServiceProxy _RepairServiceClient = new GSXRestAPI_RepairServiceProxy();
                GSXRestAPI_QueryServiceProxy _QueryServiceClient = new GSXRestAPI_QueryServiceProxy();


            try
            {
                _QueryServiceClient.Open();
                _RepairServiceClient.Open();
                // Copies the trimmed, upper-cased serial into the info object before the call.
                _AppleReservationInfo.serialNumber = textBox_serialNumber.Text.Trim();

                if (SessionProvider.CurrentSession()._GSXRestAPISesson == null || SessionProvider.CurrentSession().LoginEmployee.BeMoreGSXAccount)
                {
                    SessionProvider.CurrentSession()._GSXRestAPISesson = _QueryServiceClient.GetSession(SessionProvider.CurrentSession().LoginEmployee.ID, beUseOldSesson);
                }
                
                // Like the delay call, only the session and the info object are sent.
                _RepairServiceClient.AppleReservationNoShow(SessionProvider.CurrentSession()._GSXRestAPISesson, _AppleReservationInfo);

                // Closes the wait form before the completion message is shown.
                backMessageThread.ReportProgress(1); 
                backMessageThread.CancelAsync();
                MessageBox.Show("更新已经完成！");

                btnNoShow.Enabled = true;
            }
            catch (System.ServiceModel.CommunicationException exp)
            {
                // A failure after GetSession keeps the new session cached unless the message
                // matches one of the two session cases below.
                backMessageThread.ReportProgress(1); backMessageThread.CancelAsync();
                _RepairServiceClient.Abort();
                _QueryServiceClient.Abort();

                if (exp.Message.ToUpper().Contains("AUTH_TOKEN_STILL_ACTIVE"))
                {
                    SessionProvider.CurrentSession()._GSXRestAPISesson = null;
                    beUseOldSesson = true;
                    MessageBox.Show("获取Apple会话出现异常，请重新提交一次");
                }
                else if (exp.Message.ToLower().Contains("unauthorized"))
                {
                    SessionProvider.CurrentSession()._GSXRestAPISesson = null;
                    beUseOldSesson = false;
                    MessageBox.Show(string.Format("绑定的Apple账号无权限：{0}；此种情况可能是激活的Token无效，需要重新激活", exp.Message));
                }
                else
                {
                    MessageBox.Show(exp.Message);
                }

                btnNoShow.Enabled = true;
            }
            catch (TimeoutException ex)
            {
                // The timeout box shares its caption with the delay handler.
                backMessageThread.ReportProgress(1); backMessageThread.CancelAsync();
                _RepairServiceClient.Abort();
                _QueryServiceClient.Abort();

                MessageBox.Show(ex.Message, "更新失败");

                btnNoShow.Enabled = true;
            }
            catch (Exception exp)
            {
                // Any other exception is classified by its message text in the same way as a
                // communication error.
                backMessageThread.ReportProgress(1); backMessageThread.CancelAsync();
                _RepairServiceClient.Abort();
                _QueryServiceClient.Abort();

                if (exp.Message.ToUpper().Contains("AUTH_TOKEN_STILL_ACTIVE"))
                {
                    SessionProvider.CurrentSession()._GSXRestAPISesson = null;
                    beUseOldSesson = true;
                    MessageBox.Show("获取Apple会话出现异常，请重新提交一次");
                }
                else if (exp.Message.ToLower().Contains("unauthorized"))
                {
                    SessionProvider.CurrentSession()._GSXRestAPISesson = null;
                    beUseOldSesson = false;
                    MessageBox.Show(string.Format("绑定的Apple账号无权限：{0}；此种情况可能是激活的Token无效，需要重新激活", exp.Message));
                }
                else
                {
                    MessageBox.Show(exp.Message);
                }

                // Every exit path re-enables the button, so the dialog stays usable for another
                // attempt after any failure.
                btnNoShow.Enabled = true;
            }
        }
    }
}
