/*
 * Runs diagnostic tests and fetches diagnostic event numbers through two remote Apple service
 * proxies, and opens related dialogs from this query form. Whether the device-type combo box text
 * contains IPHONE decides which proxy and which cached session on the current login session are
 * used. Each remote call lazily obtains that session first and reuses it on later calls. A failure
 * whose message carries the session-expired text clears the cached session, so the next call
 * requests a new one.
 */
namespace TALTARIA.Business
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using TALTARIA.Common;
    using TALTARIA.Common.Context;
    using TALTARIA.Dialogs;
    using TALTARIA.IServices.DTO.AppleGSX;
    using TALTARIA.ServiceProxy.Business;

    public partial class AppleIosQueryForm : Form
    {
        private string RunDiagnosticTest(string suiteId)
        {
            // Stays empty when input is missing or any exception is caught, so callers get an
            // empty string rather than an exception on failure.
            string diagnosticResult = "";
            // Both the serial number and the symptom must be non-blank after trimming, or a
            // message box asks for them and no service is contacted.
            if (string.IsNullOrEmpty(this.textBoxSerialNum.Text.Trim()) || string.IsNullOrEmpty(this.textBox_symptom.Text.Trim()))
            {
                MessageBox.Show("请输入序列号与实际故障，再开启诊断");
                return diagnosticResult; 
            }
            // True when the device type text does not contain IPHONE (case-insensitive). Then the
            // ASP proxy and its session are used; otherwise the GSX proxy and its session are
            // used.
            bool IsIphoneorIpad = !this.cbDeviceType.Text.ToUpper().Contains("IPHONE");
            AppleGSXServiceProxy appleSrv = new AppleGSXServiceProxy();
            AppleAspGSXServiceProxy aspSrv = new AppleAspGSXServiceProxy();
            try
            {
                DiagnosticTestRequestDataInfo request = new DiagnosticTestRequestDataInfo();
                request.diagnosticSuiteId = suiteId;
                // The request takes the form's SerialNumber property, while the check above reads
                // the serial text box.
                request.serialNumber = this.SerialNumber;
                request.symptom = this.textBox_symptom.Text.Trim();                
                if (IsIphoneorIpad)
                {
                    aspSrv.Open();
                    
                    // The session is fetched once per login session, keyed by MacAddress and the
                    // employee ID, and reused until an expiry error clears it.
                    if (SessionProvider.CurrentSession()._AppleAspSesson == null)
                    {
                        SessionProvider.CurrentSession()._AppleAspSesson = aspSrv.GetSession(MacAddress, SessionProvider.CurrentSession().LoginEmployee.ID);
                    } 
                    diagnosticResult = aspSrv.RunDiagnosticTest(SessionProvider.CurrentSession()._AppleAspSesson, SessionProvider.CurrentSession().LoginEmployee.ID, request);
                    // Close runs only on success. The catch blocks below call Abort instead, since
                    // closing a faulted WCF channel would itself throw.
                    aspSrv.Close();
                }
                else
                {
                    appleSrv.Open();
                    if (SessionProvider.CurrentSession()._AppleSesson == null)
                    {
                        SessionProvider.CurrentSession()._AppleSesson = appleSrv.GetSession(MacAddress, SessionProvider.CurrentSession().LoginEmployee.ID);
                    }
                    diagnosticResult = appleSrv.RunDiagnosticTest(SessionProvider.CurrentSession()._AppleSesson, SessionProvider.CurrentSession().LoginEmployee.ID, request);
                    appleSrv.Close();
                }
                return diagnosticResult;
            }
            catch (System.ServiceModel.CommunicationException exp)
            {
                // The session to clear is chosen from the same IPHONE test used in the try block,
                // so it matches the proxy that failed. For example, a non-iPhone type clears
                // _AppleAspSesson.
                if (exp.Message.Contains("授权会话已经失效"))
                {
                    if (this.cbDeviceType.Text.Trim().ToUpper().Contains("IPHONE"))
                    {
                        SessionProvider.CurrentSession()._AppleSesson = null;
                    }
                    else
                    {
                        SessionProvider.CurrentSession()._AppleAspSesson = null;
                    }
                }
                appleSrv.Abort();
                aspSrv.Abort();
                MessageBox.Show(exp.Message);                              
                return diagnosticResult;
            }
            catch (System.TimeoutException exp)
            {
                appleSrv.Abort();
                aspSrv.Abort();
                MessageBox.Show(exp.Message);
                return diagnosticResult;
            }
            catch (Exception exp)
            {
                if (exp.Message.Contains("授权会话已经失效"))
                {
                    if (this.cbDeviceType.Text.Trim().ToUpper().Contains("IPHONE"))
                    {
                        SessionProvider.CurrentSession()._AppleSesson = null;
                    }
                    else
                    {
                        SessionProvider.CurrentSession()._AppleAspSesson = null;
                    }
                }
                appleSrv.Abort();
                aspSrv.Abort();
                MessageBox.Show(exp.Message);
                return diagnosticResult;
            }             
        }

        private void btnViewDiagnostic1_Click(object sender, EventArgs e)
        {
            // The button's Tag must already hold an IList of testResultData; any other Tag makes
            // the cast throw.
            Button btn = (Button)sender;
            IList<testResultData> resultData = (IList<testResultData>)(btn.Tag);
            // The details dialog opens only when there is at least one result, so an empty list
            // does nothing.
            if (resultData.Count() > 0)
            {
                DiagnosticDetailsView dialog = new DiagnosticDetailsView();
                dialog._testResultDateList = resultData;
                dialog.ShowDialog();
            }
        }

       
        /// <summary>
        /// Always uses the GSX proxy and its session, whatever device type is selected.
        /// </summary>
        private void btnDiagnosticConfirm_Click(object sender, EventArgs e)
        {
            AppleGSXServiceProxy gsxSrv = new AppleGSXServiceProxy();
            try
            {
                // Falls back to the SerialNumber property when the serial text box is empty, and
                // writes it into the box before the call.
                if (string.IsNullOrEmpty(this.textBoxSerialNum.Text))
                    this.textBoxSerialNum.Text = this.SerialNumber;
                gsxSrv.Open();
                if (SessionProvider.CurrentSession()._AppleSesson == null)
                {
                    SessionProvider.CurrentSession()._AppleSesson = gsxSrv.GetSession(MacAddress, SessionProvider.CurrentSession().LoginEmployee.ID);
                }
                string eventNumber = gsxSrv.FetchDiagnosticEventNumber(SessionProvider.CurrentSession()._AppleSesson, SessionProvider.CurrentSession().LoginEmployee.ID, this.textBoxSerialNum.Text);
                gsxSrv.Close();
                // The message shows the event number and tells the user to open the diagnostic
                // information page and query it for detailed results.
                MessageBox.Show(string.Format("诊断事件号为【{0}】,请点进入诊断信息页面点击查询查看具体的诊断结果！", eventNumber));
            }
            catch (System.ServiceModel.CommunicationException exp)
            {
                if (exp.Message.Contains("授权会话已经失效"))
                {
                    SessionProvider.CurrentSession()._AppleSesson = null;
                }
                gsxSrv.Abort();
                MessageBox.Show(exp.Message);
            }
            catch (System.TimeoutException exp)
            {
                gsxSrv.Abort();
                MessageBox.Show(exp.Message);
            }
            catch (Exception exp)
            {
                if (exp.Message.Contains("授权会话已经失效"))
                {
                    SessionProvider.CurrentSession()._AppleSesson = null;
                }
                gsxSrv.Abort();
                MessageBox.Show(exp.Message);
            }         
        }

        private void btnCreateBeatsSerialNo_Click(object sender, EventArgs e)
        {
        }

        private void cbDeviceType_SelectedValueChanged(object sender, EventArgs e)
        {
            // The group box is shown only for device types containing IPHONE and hidden for all
            // others.
            if (this.cbDeviceType.Text.ToUpper().Contains("IPHONE"))
            {
                this.groupBox2.Visible = true;
            }
            else
            {
                this.groupBox2.Visible = false;
            }
        }

        private void btnCreateAccept_Click(object sender, EventArgs e)
        {
            // Opens the acceptance form with id 0, marks it as created from GSX, and prefills the
            // IMEI, serial and estimated purchase date shown on this form.
            AppleAcceptEditForm frm = new AppleAcceptEditForm();
            frm.id = 0;
            frm.BeCreateByGSX = true;
            frm.str_IMEI = this.imeiNumber.Text;
            frm.str_MSN = this.serialNumber.Text;
            frm.str_ShopDate = this.estimatedPurchaseDate.Text;
            frm.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            // Designer-created components are released only on an explicit dispose, not during
            // finalization.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
