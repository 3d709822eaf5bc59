using System;
using System.Drawing;
using System.Windows.Forms;
using TALTARIA.Common.Context;
using TALTARIA.ServiceProxy.Reports;

namespace TALTARIA.Dialogs
{
    /// <summary>
    /// 服务器地址: shows the server addresses and their state as the report service lists them for
    /// the login employee.
    /// </summary>
    public class ServerAddressView : Form
    {
        private DataGridView dataGridView1;

        public ServerAddressView()
        {
            InitializeComponent();
        }

        private void ServerAddressView_Load(object sender, EventArgs e)
        {
            ReportServiceProxy proxy = new ReportServiceProxy();
            try
            {
                proxy.Open();
                dataGridView1.DataSource = proxy.GetServerAddressState(SessionProvider.CurrentSession().LoginEmployee.ID);
                proxy.Close();
            }
            catch (Exception ex)
            {
                proxy.Abort();
                MessageBox.Show(ex.Message);
            }
        }

        private void InitializeComponent()
        {
            dataGridView1 = new DataGridView
            {
                Dock = DockStyle.Fill, AllowUserToAddRows = false, ReadOnly = true, RowHeadersWidth = 20,
                BackgroundColor = Color.White, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells
            };
            Button btnClose = new Button { Text = "关闭", Dock = DockStyle.Bottom, DialogResult = DialogResult.Cancel };
            Controls.Add(dataGridView1);
            Controls.Add(btnClose);
            CancelButton = btnClose;
            ClientSize = new Size(560, 320);
            StartPosition = FormStartPosition.CenterParent;
            Text = "服务器地址";
            Load += ServerAddressView_Load;
        }
    }
}
