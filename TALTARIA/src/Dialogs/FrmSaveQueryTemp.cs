using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infrastructure.Querying;
using TALTARIA.Common.Context;
using TALTARIA.ServiceProxy.SystemManage;

namespace TALTARIA.Dialogs
{
    /// <summary>
    /// Saves the query builder's conditions as a named template of the bill (in the local
    /// template file, and on the server when asked, where FrmGetQueryTemp fetches it).
    /// </summary>
    public class FrmSaveQueryTemp : Form
    {
        private readonly TextBox txtNames = new TextBox { Left = 90, Top = 15, Width = 220 };
        private readonly TextBox txtRemark = new TextBox { Left = 90, Top = 45, Width = 220 };
        private readonly CheckBox chkUpload = new CheckBox { Left = 90, Top = 75, Width = 220, Text = "同时上传到服务器" };
        private readonly Button btnOk = new Button { Left = 150, Top = 105, Text = "保存" };
        private readonly Button btnCancel = new Button { Left = 235, Top = 105, Text = "取消", DialogResult = DialogResult.Cancel };

        public string BillName;
        public IList<QueryCondition> searchCondition;
        public IList<OrderByClause> orderCondition;
        public IList<string> UnVisableColumnsList;

        public FrmSaveQueryTemp()
        {
            Text = "保存查询模版";
            ClientSize = new System.Drawing.Size(330, 140);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Controls.AddRange(new Control[] { new Label { Left = 15, Top = 18, Text = "模版名称：" }, txtNames,
                new Label { Left = 15, Top = 48, Text = "备注：" }, txtRemark, chkUpload, btnOk, btnCancel });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            btnOk.Click += btnOk_Click;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtNames.Text.Trim()))
            {
                MessageBox.Show("请输入模版名称！");
                return;
            }
            SearchTempItem item = new SearchTempItem
            {
                Names = txtNames.Text.Trim(),
                Remark = txtRemark.Text,
                UpdateUser = SessionProvider.CurrentSession().LoginEmployee.DisplayName,
                UpdateTime = DateTime.Now,
                UnVisableColumns = string.Join(",", UnVisableColumnsList ?? new List<string>()),
                searchCondition = searchCondition ?? new List<QueryCondition>(),
                orderCondition = orderCondition ?? new List<OrderByClause>()
            };
            new SearchTempSupport().UpdateSearchTempItem(BillName, item);
            if (chkUpload.Checked)
            {
                GroupsServiceProxy proxy = new GroupsServiceProxy();
                try
                {
                    proxy.UploadQueryTemp(BillName, item);
                    proxy.Close();
                }
                catch (Exception ex)
                {
                    proxy.Abort();
                    MessageBox.Show(ex.Message);
                    return;
                }
            }
            DialogResult = DialogResult.OK;
        }
    }
}
