using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TALTARIA.Common.Context;
using TALTARIA.IServices.DTO;
using TALTARIA.IServices.DTO.GSXRestAPI;
using TALTARIA.ServiceProxy.Business;

namespace TALTARIA.Dialogs
{
    /// <summary>
    /// Adds a component issue of the device: the component and issue codes come from GSX's
    /// component issue lookup for DeviceID/DeviceType; each add goes out through
    /// ComponentIssuesAdd, and componentIssues keeps the codes looked up.
    /// </summary>
    public class ComponentIssuesAppend : SimpleDialog
    {
        private readonly ComboBox cbComponent = new ComboBox(), cbIssue = new ComboBox(), cbReproducibility = new ComboBox();
        private readonly NumericUpDown numPriority = new NumericUpDown();

        public ComponentIssuesAppend() : base("添加组件问题", 440)
        {
            // DropDownList lets only the listed items be chosen, never typed text.
            foreach (ComboBox box in new[] { cbComponent, cbIssue, cbReproducibility }) box.DropDownStyle = ComboBoxStyle.DropDownList;
            cbComponent.DisplayMember = "componentDescription";
            cbIssue.DisplayMember = "description";
            // The reproducibility is stored as the item's full text, letter prefix included.
            cbReproducibility.Items.AddRange(new object[] { "A-Not Applicable", "B-Continuous", "C-Intermittent", "D-Fails After Warm Up", "E-Environmental", "F-Configuration: Peripheral", "G-Damaged" });
            // A minimum of 1 also raises the starting value from 0 to 1.
            numPriority.Minimum = 1;
            Field("组件", cbComponent);
            Field("问题", cbIssue);
            Field("重现性", cbReproducibility);
            Field("优先级", numPriority);
            Buttons("添加", (EventHandler)btnAdd_Click, "关闭", DialogResult.Cancel);
            cbComponent.SelectedIndexChanged += (s, e) =>
            {
                GSXRestAPI_ComponentIssuesInfo component = cbComponent.SelectedItem as GSXRestAPI_ComponentIssuesInfo;
                // A change of component rebinds the issues; a component without issues empties the
                // issue list.
                cbIssue.DataSource = component == null || component.issues == null ? null : component.issues.ToList();
            };
            Load += (s, e) =>
            {
                // A failed or empty lookup binds an empty list, so the component box has nothing
                // to choose.
                componentIssues = Lookup() ?? new List<GSXRestAPI_ComponentIssuesInfo>();
                cbComponent.DataSource = componentIssues.ToList();
            };
        }

        public string DeviceID { get; set; }
        public string DeviceType { get; set; }
        public IList<GSXRestAPI_ComponentIssuesInfo> componentIssues { get; set; }

        public event ComponentIssuesAppendEvent ComponentIssuesAdd;

        protected virtual IList<GSXRestAPI_ComponentIssuesInfo> Lookup()
        {
            GSXRestAPI_ComponentIssueLookupResponseInfo response = null;
            // response stays null when the call fails, and Lookup then returns null.
            Call<GSXRestAPI_QueryServiceProxy>(p => response = p.ComponentIssueLookup(GSXSession(p), "", DeviceID, "", DeviceType));
            return response == null ? null : response.componentIssues;
        }

        /// <summary>
        /// The login's GSX session, fetched once.
        /// </summary>
        internal static TALTARIA.IServices.DTO.AppleGSX.AppleSessonInfo GSXSession(GSXRestAPI_QueryServiceProxy proxy)
        {
            Session session = SessionProvider.CurrentSession();
            // The first call fetches the session and later calls reuse it; a null answer is
            // fetched again on the next call.
            if (session._GSXRestAPISesson == null)
                session._GSXRestAPISesson = proxy.GetSession(session.LoginEmployee.ID, true);
            return session._GSXRestAPISesson;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            GSXRestAPI_ComponentIssuesInfo component = cbComponent.SelectedItem as GSXRestAPI_ComponentIssuesInfo;
            GSXRestAPI_Issues issue = cbIssue.SelectedItem as GSXRestAPI_Issues;
            if (component == null || issue == null || cbReproducibility.SelectedItem == null)
            {
                MessageBox.Show("请选择组件、问题和重现性！", "系统消息");
                return;
            }
            if (ComponentIssuesAdd != null)
                ComponentIssuesAdd(new RepairComponentIssueDetailInfo
                {
                    componentCode = component.componentCode,
                    componentDescription = component.componentDescription,
                    IssueCode = issue.code,
                    IssueDesc = issue.description,
                    reproducibility = cbReproducibility.Text,
                    priority = numPriority.Value.ToString()
                });
            // Closes with OK even when no handler is attached to ComponentIssuesAdd.
            DialogResult = DialogResult.OK;
        }
    }

    /// <summary>
    /// The same, with the component issue codes the server keeps (no GSX lookup).
    /// </summary>
    public class ComponentIssuesAppend2 : ComponentIssuesAppend
    {
        protected override IList<GSXRestAPI_ComponentIssuesInfo> Lookup()
        {
            IList<GSXRestAPI_ComponentIssuesInfo> list = null;
            // A null DeviceType is sent as an empty string.
            Call<AcceptQueryServiceProxy>(p => list = p.GetSXRestAPI_ComponentIssuesInfos("", DeviceType ?? ""));
            return list;
        }
    }
}
