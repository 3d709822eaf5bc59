/*
 * Records a factory return by sending one return shipping number and the G numbers typed one per
 * line in a single ImportKBBReturnShipping call. The G numbers are trimmed, blank lines are
 * dropped and duplicates are removed before the call. The login employee's node ID goes with the
 * call, and the form closes with OK on success.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using TALTARIA.Common.Context;
using TALTARIA.ServiceProxy.Business;
using TALTARIA.Utils;

namespace TALTARIA.Business
{
    /// <summary>
    /// Return to the factory: the G numbers of the KBB test bills sent back (one a line) under one
    /// return shipping number, through KBBTestBillService.ImportKBBReturnShipping.
    /// </summary>
    public class FrmKBBReturnShipping : Form
    {
        private readonly TextBox ReturnShippingNum = new TextBox { Width = 250 };
        private readonly TextBox GNumbers = new TextBox { Width = 250, Height = 150, Multiline = true, ScrollBars = ScrollBars.Vertical };
        private readonly Button btnSave = new Button { Left = 115, Text = "提交" };
        private readonly Button btnClose = new Button { Left = 200, Text = "关闭", DialogResult = DialogResult.Cancel };

        public FrmKBBReturnShipping()
        {
            Text = "退运返厂";
            ClientSize = new System.Drawing.Size(380, 250);
            StartPosition = FormStartPosition.CenterParent;
            btnSave.Top = btnClose.Top = FormLayout.Rows(this, 12, "退运单号：", ReturnShippingNum, "G单号(每行一个)：", GNumbers);
            Controls.AddRange(new Control[] { btnSave, btnClose });
            CancelButton = btnClose;
            btnSave.Click += btnSave_Click;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // For example, the lines " G1", "", "G2", "G1 " become ["G1", "G2"]; Distinct keeps
            // the first occurrence and is case-sensitive.
            var gNumbers = GNumbers.Lines.Select(l => l.Trim()).Where(l => l != "").Distinct().ToList();
            // Both are required: a return number with only blank lines below it is rejected.
            if (ReturnShippingNum.Text.Trim() == "" || gNumbers.Count == 0)
            {
                MessageBox.Show("请输入退运单号和G单号！");
                return;
            }
            var proxy = new KBBTestBillServiceProxy();
            try
            {
                proxy.Open();
                proxy.ImportKBBReturnShipping(ReturnShippingNum.Text.Trim(), gNumbers, SessionProvider.CurrentSession().LoginEmployee.NodeID);
                proxy.Close();
            }
            catch (Exception ex)
            {
                // On failure the proxy is aborted and the form stays open with the input
                // unchanged.
                proxy.Abort();
                MessageBox.Show(ex.Message);
                return;
            }
            MessageBox.Show("退运返厂提交成功！");
            DialogResult = DialogResult.OK;
        }
    }
}
