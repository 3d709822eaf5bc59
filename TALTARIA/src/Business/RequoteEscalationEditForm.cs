/*
 * Shows the GSX details of one whole-unit requote escalation and sends the answer to it. The
 * details lookup on Load and the update on save both run through Call, which opens a GSX query
 * proxy, hands it to an action and reports any failure in a message box. Both requests need an
 * Apple session, which Session takes from the current login session or, when none is cached,
 * fetches with the machine's MAC addresses and the employee ID. EscalationId must be set before
 * the form is shown, since Load reads it.
 */
using System;
using System.Windows.Forms;
using TALTARIA.Common.Context;
using TALTARIA.Common.Utils;
using TALTARIA.IServices.DTO.AppleGSX;
using TALTARIA.ServiceProxy.Business;
using TALTARIA.Utils;

namespace TALTARIA.Business
{
    /// <summary>
    /// One whole-unit requote escalation (EscalationId): its details from GSX
    /// (RequoteEscalationDetailsLookup) and the answer to it (UpdateWholeUnitRequoteEscalation:
    /// requote status, notes, close).
    /// </summary>
    public class RequoteEscalationEditForm : Form
    {
        private readonly PropertyGrid pgDetails = new PropertyGrid { Width = 450, Height = 250, HelpVisible = false, ToolbarVisible = false };
        private readonly ComboBox requoteStatus = new ComboBox { Width = 150, DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly TextBox notes = new TextBox { Width = 450, Height = 50, Multiline = true };
        private readonly CheckBox closeIndicator = new CheckBox { Text = "关闭升级" };
        private readonly Button btnSave = new Button { Left = 115, Text = "提交" };
        private readonly Button btnClose = new Button { Left = 200, Text = "关闭", DialogResult = DialogResult.Cancel };
        /// <summary>
        /// Built in the constructor as "&amp;" plus each MAC address in turn, e.g. "&amp;A&amp;B"
        /// for two adapters; it stays null when none is found.
        /// </summary>
        private string MacAddress;

        public string EscalationId { get; set; }

        public RequoteEscalationEditForm()
        {
            Text = "整机报价升级";
            ClientSize = new System.Drawing.Size(590, 440);
            StartPosition = FormStartPosition.CenterParent;
            requoteStatus.Items.AddRange(new object[] { "ACCEPTED", "DECLINED" });
            btnSave.Top = btnClose.Top = FormLayout.Rows(this, 12, "升级详情：", pgDetails, "报价结果：", requoteStatus, "备注：", notes, "", closeIndicator);
            Controls.AddRange(new Control[] { btnSave, btnClose });
            CancelButton = btnClose;
            foreach (var mac in NetMacAddresss.GetMacByWMI())
                MacAddress += "&" + mac;
            Load += (s, e) => Call(p => pgDetails.SelectedObject = p.RequoteEscalationDetailsLookup(Session(p), SessionProvider.CurrentSession().LoginEmployee.ID, EscalationId));
            btnSave.Click += btnSave_Click;
        }

        private AppleSessonInfo Session(AppleAspGSXQueryServiceProxy proxy)
        {
            // The session is fetched once and cached on the login session; Call clears it when the
            // server reports it expired, so the next request fetches a new one.
            if (SessionProvider.CurrentSession()._AppleAspSesson == null)
                SessionProvider.CurrentSession()._AppleAspSesson = proxy.GetSession(MacAddress, SessionProvider.CurrentSession().LoginEmployee.ID);
            return SessionProvider.CurrentSession()._AppleAspSesson;
        }

        private bool Call(Action<AppleAspGSXQueryServiceProxy> action)
        {
            var proxy = new AppleAspGSXQueryServiceProxy();
            try
            {
                proxy.Open();
                action(proxy);
                proxy.Close();
                return true;
            }
            catch (Exception ex)
            {
                // Matches the server's expired-session message text; dropping the cached session
                // makes the next Session call request a fresh one.
                if (ex.Message.Contains("授权会话已经失效"))
                    SessionProvider.CurrentSession()._AppleAspSesson = null;
                proxy.Abort();
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The status box is a drop-down list, so its text stays empty until ACCEPTED or
            // DECLINED is picked.
            if (requoteStatus.Text == "")
            {
                MessageBox.Show("请选择报价结果！");
                return;
            }
            var request = new escalationRequest
            {
                escalationId = EscalationId,
                requoteStatus = requoteStatus.Text,
                notes = notes.Text.Trim(),
                closeIndicator = closeIndicator.Checked ? "Y" : "N",
                callUserID = SessionProvider.CurrentSession().LoginEmployee.DisplayName,
                callTimestamp = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")
            };
            var proxy = new AppleAspGSXServiceProxy();
            // Call's query proxy only supplies the session here; the update goes through a second
            // proxy opened inside the action, so its errors also land in Call's message box.
            Call(query =>
            {
                proxy.Open();
                MessageBox.Show(proxy.UpdateWholeUnitRequoteEscalation(Session(query), SessionProvider.CurrentSession().LoginEmployee.ID, request), "操作成功");
                proxy.Close();
            });
        }
    }
}
