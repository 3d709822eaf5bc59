/*
 * Small fixed dialog with the product name and the version text taken from MainForm.Str_Version;
 * OK or Enter closes it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace TALTARIA.Dialogs
{
    /// <summary>
    /// 关于: the program's name and version.
    /// </summary>
    public class AboutForm : Form
    {
        private Label lblProduct;
        private Label lblVersion;
        private Button btnOk;

        public AboutForm()
        {
            InitializeComponent();
            lblVersion.Text = "版本：" + MainForm.Str_Version;
        }

        private void InitializeComponent()
        {
            this.lblProduct = new Label();
            this.lblVersion = new Label();
            this.btnOk = new Button();
            this.SuspendLayout();
            // 
            // lblProduct
            // 
            this.lblProduct.AutoSize = true;
            this.lblProduct.Location = new Point(24, 24);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Text = "K9-北辰业务系统";
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.Location = new Point(24, 52);
            this.lblVersion.Name = "lblVersion";
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.Location = new Point(190, 84);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(75, 23);
            this.btnOk.Text = "确定";
            // 
            // AboutForm
            // 
            this.AcceptButton = this.btnOk;
            this.ClientSize = new Size(284, 121);
            this.Controls.Add(this.lblProduct);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "关于";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
