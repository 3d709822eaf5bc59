using System;
using System.Windows.Forms;

namespace TALTARIA.Dialogs
{
    /// <summary>
    /// Shows why the order may repeat an earlier one and asks for the reason to take it in anyway;
    /// OK only with a reason, which RepeatRemark hands back.
    /// </summary>
    public class FrmRepateMessage : SimpleDialog
    {
        private readonly TextBox txtMsg = new TextBox();
        private readonly TextBox txtRemark = new TextBox();

        public FrmRepateMessage() : this("重复受理提示")
        {
        }

        protected FrmRepateMessage(string title) : base(title, 460)
        {
            txtMsg.ReadOnly = true;
            Field("提示", txtMsg, 70);
            Field("受理原因", txtRemark, 60);
            Buttons("确定", (EventHandler)btnOk_Click, "取消", DialogResult.Cancel);
        }

        public string Msg { get { return txtMsg.Text; } set { txtMsg.Text = value; } }

        public string TitleText { get { return Text; } set { Text = value; } }

        public string RepeatRemark { get { return txtRemark.Text.Trim(); } }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (RepeatRemark.Length == 0)
            {
                MessageBox.Show("请录入原因！");
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }

    /// <summary>
    /// The same question with its own title: a check that needs a reason to go on.
    /// </summary>
    public class FrmInfoMessage : FrmRepateMessage
    {
        public FrmInfoMessage() : base("系统提示")
        {
        }
    }
}
