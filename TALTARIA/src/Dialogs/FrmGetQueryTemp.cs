using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infrastructure.Querying;
using TALTARIA.ServiceProxy.SystemManage;

namespace TALTARIA.Dialogs
{
    /// <summary>
    /// Lists the bill's query templates kept on the server; the chosen ones are saved to the local
    /// template file, and RefreshQueryTemp tells the query builder to reload its list.
    /// </summary>
    public class FrmGetQueryTemp : Form
    {
        private readonly ListBox lstTemps = new ListBox { Left = 12, Top = 12, Width = 300, Height = 200, SelectionMode = SelectionMode.MultiExtended };
        private readonly Button btnOk = new Button { Left = 152, Top = 222, Text = "获取" };
        private readonly Button btnCancel = new Button { Left = 237, Top = 222, Text = "关闭", DialogResult = DialogResult.Cancel };
        private IList<SearchTempItem> _Items = new List<SearchTempItem>();

        public string BillName;

        public event Action RefreshQueryTemp;

        public FrmGetQueryTemp()
        {
            Text = "获取服务器查询模版";
            ClientSize = new System.Drawing.Size(324, 256);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Controls.AddRange(new Control[] { lstTemps, btnOk, btnCancel });
            CancelButton = btnCancel;
            btnOk.Click += btnOk_Click;
            Load += FrmGetQueryTemp_Load;
        }

        private void FrmGetQueryTemp_Load(object sender, EventArgs e)
        {
            GroupsServiceProxy proxy = new GroupsServiceProxy();
            try
            {
                _Items = proxy.DownloadQueryTemp(BillName) ?? new List<SearchTempItem>();
                proxy.Close();
            }
            catch (Exception ex)
            {
                proxy.Abort();
                MessageBox.Show(ex.Message);
            }
            foreach (SearchTempItem item in _Items)
                lstTemps.Items.Add(item.Names);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (lstTemps.SelectedIndices.Count == 0)
            {
                MessageBox.Show("请选择要获取的模版！");
                return;
            }
            SearchTempSupport support = new SearchTempSupport();
            foreach (int index in lstTemps.SelectedIndices)
                support.UpdateSearchTempItem(BillName, _Items[index]);
            if (RefreshQueryTemp != null)
                RefreshQueryTemp();
        }
    }
}
