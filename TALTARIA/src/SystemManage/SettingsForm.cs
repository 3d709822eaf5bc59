/*
 * Loads the skin, the GSX and report service addresses and the temp folder from the shared
 * ClientConfig instance into the controls, and on OK writes the trimmed values back into that same
 * instance before closing with OK. Cancel leaves the config unchanged, and this form does not
 * write the config to disk itself.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TALTARIA.Common.Config;
using TALTARIA.UI.Forms;

namespace TALTARIA.SystemManage
{
    /// <summary>
    /// 选项: the client settings that the login window does not show. The skin takes effect at
    /// the next login.
    /// </summary>
    public class SettingsForm : Form
    {
        private Label lblSkin;
        private ComboBox cmbSkin;
        private Label lblAppleGSXRemoteAddress;
        private TextBox txtAppleGSXRemoteAddress;
        private Label lblReportRemoteAddress;
        private TextBox txtReportRemoteAddress;
        private Label lblTempFolder;
        private TextBox txtTempFolder;
        private Button btnOk;
        private Button btnCancel;

        public SettingsForm()
        {
            InitializeComponent();
            ClientConfig config = ClientConfig.Instance();
            cmbSkin.Items.AddRange(new object[] { SkinManager.Skin_Professional, SkinManager.Skin_Office2007 });
            // A saved skin that is neither listed value leaves no item selected, and OK then keeps
            // that skin.
            cmbSkin.SelectedItem = config.Skin;
            txtAppleGSXRemoteAddress.Text = config.AppleGSXRemoteAddress;
            txtReportRemoteAddress.Text = config.ReportRemoteAddress;
            txtTempFolder.Text = config.TempFolder;
        }

        /// <summary>
        /// Also runs on Enter, since btnOk is the AcceptButton.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            ClientConfig config = ClientConfig.Instance();
            if (cmbSkin.SelectedItem != null)
                config.Skin = cmbSkin.SelectedItem.ToString();
            config.AppleGSXRemoteAddress = txtAppleGSXRemoteAddress.Text.Trim();
            config.ReportRemoteAddress = txtReportRemoteAddress.Text.Trim();
            config.TempFolder = txtTempFolder.Text.Trim();
            // Setting DialogResult closes the dialog.
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.lblSkin = new Label();
            this.cmbSkin = new ComboBox();
            this.lblAppleGSXRemoteAddress = new Label();
            this.txtAppleGSXRemoteAddress = new TextBox();
            this.lblReportRemoteAddress = new Label();
            this.txtReportRemoteAddress = new TextBox();
            this.lblTempFolder = new Label();
            this.txtTempFolder = new TextBox();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // lblSkin
            // 
            this.lblSkin.AutoSize = true;
            this.lblSkin.Location = new Point(16, 19);
            this.lblSkin.Text = "界面风格：";
            // 
            // cmbSkin
            // 
            this.cmbSkin.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbSkin.Location = new Point(130, 16);
            this.cmbSkin.Name = "cmbSkin";
            this.cmbSkin.Size = new Size(260, 20);
            // 
            // lblAppleGSXRemoteAddress
            // 
            this.lblAppleGSXRemoteAddress.AutoSize = true;
            this.lblAppleGSXRemoteAddress.Location = new Point(16, 51);
            this.lblAppleGSXRemoteAddress.Text = "GSX服务地址：";
            // 
            // txtAppleGSXRemoteAddress
            // 
            this.txtAppleGSXRemoteAddress.Location = new Point(130, 48);
            this.txtAppleGSXRemoteAddress.Name = "txtAppleGSXRemoteAddress";
            this.txtAppleGSXRemoteAddress.Size = new Size(260, 21);
            // 
            // lblReportRemoteAddress
            // 
            this.lblReportRemoteAddress.AutoSize = true;
            this.lblReportRemoteAddress.Location = new Point(16, 83);
            this.lblReportRemoteAddress.Text = "报表服务地址：";
            // 
            // txtReportRemoteAddress
            // 
            this.txtReportRemoteAddress.Location = new Point(130, 80);
            this.txtReportRemoteAddress.Name = "txtReportRemoteAddress";
            this.txtReportRemoteAddress.Size = new Size(260, 21);
            // 
            // lblTempFolder
            // 
            this.lblTempFolder.AutoSize = true;
            this.lblTempFolder.Location = new Point(16, 115);
            this.lblTempFolder.Text = "临时文件夹：";
            // 
            // txtTempFolder
            // 
            this.txtTempFolder.Location = new Point(130, 112);
            this.txtTempFolder.Name = "txtTempFolder";
            this.txtTempFolder.Size = new Size(260, 21);
            // 
            // btnOk
            // 
            this.btnOk.Location = new Point(234, 150);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(75, 23);
            this.btnOk.Text = "确定";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(315, 150);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.Text = "取消";
            // 
            // SettingsForm
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(410, 190);
            this.Controls.AddRange(new Control[] { this.lblSkin, this.cmbSkin, this.lblAppleGSXRemoteAddress,
                this.txtAppleGSXRemoteAddress, this.lblReportRemoteAddress, this.txtReportRemoteAddress,
                this.lblTempFolder, this.txtTempFolder, this.btnOk, this.btnCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SettingsForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "选项";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
