using System.Drawing;
using System.Windows.Forms;

namespace TALTARIA.Dialogs
{
    /// <summary>
    /// A message with one button (确定) or two (确定, 取消); 确定 closes it with OK.
    /// </summary>
    public class FrmMessageBox : Form
    {
        private Label lblMsg;
        private Button btnOk;
        private Button btnCancel;

        public FrmMessageBox()
        {
            InitializeComponent();
        }

        public string Title
        {
            get { return Text; }
            set { Text = value; }
        }

        public string Msg
        {
            get { return lblMsg.Text; }
            set { lblMsg.Text = value; }
        }

        /// <summary>
        /// 1 shows only 确定; more shows 取消 as well.
        /// </summary>
        public int BtnCount
        {
            get { return btnCancel.Visible ? 2 : 1; }
            set { btnCancel.Visible = value > 1; }
        }

        private void InitializeComponent()
        {
            this.lblMsg = new Label();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // lblMsg
            // 
            this.lblMsg.Location = new Point(16, 16);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new Size(348, 80);
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.Location = new Point(208, 108);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(75, 23);
            this.btnOk.Text = "确定";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(289, 108);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.Text = "取消";
            this.btnCancel.Visible = false;
            // 
            // FrmMessageBox
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(380, 145);
            this.Controls.Add(this.lblMsg);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMessageBox";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
