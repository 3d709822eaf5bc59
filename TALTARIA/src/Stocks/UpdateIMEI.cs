/*
 * Modal dialog that shows an item's old IMEI and MSN read-only and collects a new IMEI and MSN,
 * both upper-cased as typed. The caller fills IMEI and MSN, shows the dialog, and on
 * DialogResult.OK reads NewIMEI and NewMSN straight from the text boxes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TALTARIA.Stocks
{
    /// <summary>
    /// 更新领料时的IMEI
    /// </summary>
    public class UpdateIMEI : Form
    {
        private Button btnCancel;
        private Button btnOK;
        private TextBox txtMSN;
        private Label lblColor;
        private TextBox txtIMEI;
        private Label lblNames;
        private TextBox txtNewMSN;
        private Label label1;
        private TextBox txtNewIMEI;
        private Label label2;

        /// <summary>
        /// IMEI
        /// </summary>
        public string IMEI
        {
            get { return txtIMEI.Text; }
            set { txtIMEI.Text = value; }
        }

        /// <summary>
        /// MSN
        /// </summary>
        public string MSN
        {
            get { return txtMSN.Text; }
            set { txtMSN.Text = value; }
        }

        /// <summary>
        /// 新IMEI
        /// </summary>
        public string NewIMEI
        {
            get { return txtNewIMEI.Text; }
            set { txtNewIMEI.Text = value; }
        }

        /// <summary>
        /// 新MSN
        /// </summary>
        public string NewMSN
        {
            get { return txtNewMSN.Text; }
            set { txtNewMSN.Text = value; }
        }

        private IContainer components = null;

        public UpdateIMEI()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Accepts only when the new IMEI has non-whitespace text; the new MSN may stay empty.
        /// Setting DialogResult closes a modally shown form, while the early return keeps it open
        /// with focus back on the new IMEI box.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtNewIMEI.Text.Trim() == "")
            {
                MessageBox.Show("请输入新IMEI!");
                txtNewIMEI.Focus();
                return;
            }
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The button's own DialogResult is also Cancel, so the click closes the dialog either
            // way and the caller gets Cancel.
            DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UpdateIMEI));
            this.btnCancel = new Button();
            this.btnOK = new Button();
            this.txtMSN = new TextBox();
            this.lblColor = new Label();
            this.txtIMEI = new TextBox();
            this.lblNames = new Label();
            this.txtNewMSN = new TextBox();
            this.label1 = new Label();
            this.txtNewIMEI = new TextBox();
            this.label2 = new Label();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(305, 105);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(62, 23);
            this.btnCancel.TabIndex = 52;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new Point(305, 76);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(62, 23);
            this.btnOK.TabIndex = 51;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // txtMSN
            // 
            this.txtMSN.Location = new Point(99, 51);
            this.txtMSN.Name = "txtMSN";
            this.txtMSN.ReadOnly = true;
            this.txtMSN.Size = new Size(178, 21);
            this.txtMSN.TabIndex = 56;
            // 
            // lblColor
            // 
            this.lblColor.AutoSize = true;
            this.lblColor.Location = new Point(26, 54);
            this.lblColor.Name = "lblColor";
            this.lblColor.Size = new Size(47, 12);
            this.lblColor.TabIndex = 55;
            this.lblColor.Text = "旧MSN：";
            // 
            // txtIMEI
            // 
            this.txtIMEI.Location = new Point(99, 25);
            this.txtIMEI.Name = "txtIMEI";
            this.txtIMEI.ReadOnly = true;
            this.txtIMEI.Size = new Size(178, 21);
            this.txtIMEI.TabIndex = 54;
            // 
            // lblNames
            // 
            this.lblNames.AutoSize = true;
            this.lblNames.Location = new Point(26, 28);
            this.lblNames.Name = "lblNames";
            this.lblNames.Size = new Size(53, 12);
            this.lblNames.TabIndex = 53;
            this.lblNames.Text = "旧IMEI：";
            // 
            // txtNewMSN
            // 
            this.txtNewMSN.CharacterCasing = CharacterCasing.Upper;
            this.txtNewMSN.Location = new Point(99, 104);
            this.txtNewMSN.Name = "txtNewMSN";
            this.txtNewMSN.Size = new Size(178, 21);
            this.txtNewMSN.TabIndex = 60;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(26, 107);
            this.label1.Name = "label1";
            this.label1.Size = new Size(47, 12);
            this.label1.TabIndex = 59;
            this.label1.Text = "新MSN：";
            // 
            // txtNewIMEI
            // 
            this.txtNewIMEI.CharacterCasing = CharacterCasing.Upper;
            this.txtNewIMEI.Location = new Point(99, 78);
            this.txtNewIMEI.Name = "txtNewIMEI";
            this.txtNewIMEI.Size = new Size(178, 21);
            this.txtNewIMEI.TabIndex = 58;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(26, 81);
            this.label2.Name = "label2";
            this.label2.Size = new Size(53, 12);
            this.label2.TabIndex = 57;
            this.label2.Text = "新IMEI：";
            // 
            // UpdateIMEI
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(231, 242, 247);
            this.ClientSize = new Size(393, 161);
            this.Controls.Add(this.txtNewMSN);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtNewIMEI);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtMSN);
            this.Controls.Add(this.lblColor);
            this.Controls.Add(this.txtIMEI);
            this.Controls.Add(this.lblNames);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UpdateIMEI";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "更新领料IMEI";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
