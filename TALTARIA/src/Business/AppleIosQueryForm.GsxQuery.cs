/*
 * Looks a device up by serial number on the GSX query service and fills the form with its
 * warranty, coverage and repair strategies; the other two buttons fetch its repair history and
 * diagnostic events. Every query goes through QueryGSX, which opens a proxy, makes sure the
 * current session holds an Apple session, runs the query and closes the proxy. On failure,
 * QueryGSX aborts the proxy and shows the error. The lookup has to run first, because it stores
 * the SerialNumber that the history and diagnostics buttons reuse.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using TALTARIA.Common.Context;
using TALTARIA.Common.Utils;
using TALTARIA.ServiceProxy.Business;

namespace TALTARIA.Business
{
    public partial class AppleIosQueryForm : Form
    {
        /// <summary>The serial number of the last lookup; the other queries and the diagnostics use it.</summary>
        private string SerialNumber;
        /// <summary>
        /// Starts empty so that the constructor gives every address a leading "&amp;": two adapters
        /// A and B make "&amp;A&amp;B".
        /// </summary>
        private string MacAddress = "";

        public AppleIosQueryForm()
        {
            InitializeComponent();
            foreach (string mac in NetMacAddresss.GetMacByWMI())
            {
                this.MacAddress = this.MacAddress + "&" + mac;
            }
        }

        /// <summary>
        /// Runs one query on the GSX query service with the cached session, asked for when there is
        /// none. Null when the lookup has no serial number or the call fails (its message is shown;
        /// an expired session is dropped).
        /// </summary>
        private T QueryGSX<T>(Func<AppleGSXQueryServiceProxy, T> query) where T : class
        {
            // This check comes before any proxy is opened. Until a lookup has stored a serial, the
            // history and diagnostics buttons only show this message.
            if (string.IsNullOrEmpty(SerialNumber))
            {
                MessageBox.Show("序列号不能为空！");
                return null;
            }
            var siv = new AppleGSXQueryServiceProxy();
            try
            {
                siv.Open();
                // The Apple session is cached on the shared current session and reused by every
                // query. A new one is asked for only when the cache is null, that is, on first use
                // or after it was dropped below.
                if (SessionProvider.CurrentSession()._AppleSesson == null)
                    SessionProvider.CurrentSession()._AppleSesson = siv.GetSession(MacAddress, SessionProvider.CurrentSession().LoginEmployee.ID);
                T result = query(siv);
                // The proxy is closed only on success. An exception from Open, GetSession, the
                // query or Close goes to the catch, which aborts it instead.
                siv.Close();
                return result;
            }
            catch (Exception ex)
            {
                // Only this expired-session message clears the cache, so the next query asks for a
                // fresh session. Any other failure keeps the cached one.
                if (ex.Message.Contains("授权会话已经失效"))
                {
                    SessionProvider.CurrentSession()._AppleSesson = null;
                }
                siv.Abort();
                MessageBox.Show(ex.Message);
                return null;
            }
        }

        /// <summary>Looks the device up: its warranty and coverage, and the repair strategies it offers.</summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            initCompent();
            // The serial is stored before the query runs. Even after a failed lookup, the history
            // and diagnostics buttons use the newly typed serial.
            SerialNumber = txtSerialNo.Text.Trim();
            var w = QueryGSX(siv => siv.IPhoneWarrantyStatusQuery(SessionProvider.CurrentSession()._AppleSesson,
                SessionProvider.CurrentSession().LoginEmployee.ID, SerialNumber, ""));
            if (w == null) return;
            productDescription.Text = w.productDescription;
            configDescription.Text = w.configDescription;
            serialNumber.Text = w.serialNumber;
            imeiNumber.Text = w.imeiNumber;
            warrantyStatus.Text = w.warrantyStatus;
            estimatedPurchaseDate.Text = w.estimatedPurchaseDate;
            daysRemaining.Text = w.daysRemaining;
            purchaseCountry.Text = w.purchaseCountry;
            soldToName.Text = w.soldToName;
            note.Text = w.notes;
            appleCareContract.Text = w.appleCareContract;
            contractCoverageStartDate.Text = w.contractCoverageStartDate;
            contractCoverageEndDate.Text = w.contractCoverageEndDate;
            activationLockStatus.Text = w.activationLockStatus;
            // This method only ever shows panel2 and never hides it.
            if (w.availableRepairStrategies != null && w.availableRepairStrategies.Count > 0)
            {
                // Two strategies X and Y are shown as "X, Y".
                RepairStrategies.Text = string.Join(", ", w.availableRepairStrategies.Select(s => s.availableRepairStrategy1));
                panel2.Visible = true;
            }
            textBoxSerialNum.Text = SerialNumber;
        }

        private void btnQueryRepairHistory_Click(object sender, EventArgs e)
        {
            var repairs = QueryGSX(siv => siv.IPhoneRepairHistoryQuery(SessionProvider.CurrentSession()._AppleSesson,
                SessionProvider.CurrentSession().LoginEmployee.ID, SerialNumber, ""));
            // Null means the failure was already shown by QueryGSX.
            if (repairs != null) FetchIPhoneRepairDetails(repairs);
        }

        private void btnQueryDiagnostic_Click(object sender, EventArgs e)
        {
            var events = QueryGSX(siv => siv.IPhoneDiagnosticDetailsQuery(SessionProvider.CurrentSession()._AppleSesson,
                SessionProvider.CurrentSession().LoginEmployee.ID, SerialNumber, ""));
            if (events != null) FetchIOSDiagnosticInfo(events);
        }
    }
}
