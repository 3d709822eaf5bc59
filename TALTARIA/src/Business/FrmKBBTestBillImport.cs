/*
 * Looks up an intake order by the number entered and, when it exists, returns it to the caller
 * wrapped in acceptPackInfo with DialogResult OK. The caller reads acceptPackInfo after ShowDialog
 * returns OK, and KBBTestBillEditForm builds a new bill from it. Service errors and unknown
 * numbers show a message and keep the dialog open.
 */
using System;
using System.Windows.Forms;
using TALTARIA.IServices.DTO;
using TALTARIA.ServiceProxy.Business;
using TALTARIA.Utils;

namespace TALTARIA.Business
{
    /// <summary>
    /// Picks the intake order a KBB test bill is made from: the order of the number entered,
    /// through AcceptService.GetAcceptBySerialNo, handed back as acceptPackInfo with OK.
    /// </summary>
    public class FrmKBBTestBillImport : Form
    {
        private readonly TextBox SerialNo = new TextBox { Width = 200 };
        private readonly Button btnOk = new Button { Left = 115, Text = "确定" };
        private readonly Button btnCancel = new Button { Left = 200, Text = "取消", DialogResult = DialogResult.Cancel };

        /// <summary>
        /// Set only on the success path, so it stays null whenever the dialog ends with Cancel.
        /// </summary>
        public AcceptPackInfo acceptPackInfo { get; set; }

        public FrmKBBTestBillImport()
        {
            Text = "导入制单";
            ClientSize = new System.Drawing.Size(330, 80);
            StartPosition = FormStartPosition.CenterParent;
            btnOk.Top = btnCancel.Top = FormLayout.Rows(this, 12, "受理单号：", SerialNo);
            Controls.AddRange(new Control[] { btnOk, btnCancel });
            // Enter in the text box triggers btnOk_Click, and Escape cancels.
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            btnOk.Click += btnOk_Click;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (SerialNo.Text.Trim() == "")
            {
                MessageBox.Show("请输入受理单号！");
                return;
            }
            AcceptInfo accept = null;
            var proxy = new AcceptServiceProxy();
            try
            {
                proxy.Open();
                accept = proxy.GetAcceptBySerialNo(SerialNo.Text.Trim());
                proxy.Close();
            }
            catch (Exception ex)
            {
                proxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
            // A null reply from GetAcceptBySerialNo is treated as an unknown number, not as an
            // error.
            if (accept == null)
            {
                MessageBox.Show("受理单号不存在，请核查！");
                return;
            }
            // Only AcceptInfo is filled in; any other members of the pack keep their defaults.
            acceptPackInfo = new AcceptPackInfo { AcceptInfo = accept };
            DialogResult = DialogResult.OK;
        }
    }
}
