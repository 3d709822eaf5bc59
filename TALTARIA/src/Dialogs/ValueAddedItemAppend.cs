/*
 * Dialog for adding one value-added item: the user picks or types a description and, optionally, a
 * unit price. The caller reads ItemNames and Price after an OK result.
 */
namespace TALTARIA.Dialogs
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class ValueAddedItemAppend : Form
    {
        // Fields
        private Button btnCancel;
        private Button btnOK;
        private IContainer components = null;
        private ComboBox ItemName;
        private Label labelDepot;
        private Label lblPrice1;
        private TextBox txtPrice;

        // Methods
        public ValueAddedItemAppend()
        {
            this.InitializeComponent();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            decimal price;
            // An empty price is accepted and later read as zero. Only non-empty text that fails to
            // parse blocks OK.
            if (!string.IsNullOrEmpty(this.txtPrice.Text) && !decimal.TryParse(this.txtPrice.Text, out price))
            {
                MessageBox.Show("请输入有效的单价金额。");
                this.txtPrice.Focus();
                return;
            }
            base.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.txtPrice = new TextBox();
            this.lblPrice1 = new Label();
            this.btnCancel = new Button();
            this.btnOK = new Button();
            this.ItemName = new ComboBox();
            this.labelDepot = new Label();
            base.SuspendLayout();
            this.txtPrice.Location = new Point(0x6f, 0x3b);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Size = new Size(0xb2, 0x15);
            this.txtPrice.TabIndex = 0x2e;
            this.lblPrice1.AutoSize = true;
            this.lblPrice1.Location = new Point(40, 0x3e);
            this.lblPrice1.Name = "lblPrice1";
            this.lblPrice1.Size = new Size(0x41, 12);
            this.lblPrice1.TabIndex = 0x2d;
            this.lblPrice1.Text = "单价金额：";
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new Point(0xe3, 0x6c);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(0x3e, 0x17);
            this.btnCancel.TabIndex = 50;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnOK.Location = new Point(0x143, 0x6c);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(0x3e, 0x17);
            this.btnOK.TabIndex = 0x31;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.ItemName.Items.AddRange(new object[] { "手机贴膜", "手机清洁", "手机壳" });
            this.ItemName.Location = new Point(0x6f, 12);
            this.ItemName.Name = "ItemName";
            this.ItemName.Size = new Size(0x112, 20);
            this.ItemName.TabIndex = 0x36;
            this.ItemName.Text = "请选择或输入...";
            this.ItemName.ValueMember = "ID";
            this.labelDepot.AutoSize = true;
            this.labelDepot.Location = new Point(0x10, 15);
            this.labelDepot.Name = "labelDepot";
            this.labelDepot.Size = new Size(0x59, 12);
            this.labelDepot.TabIndex = 0x37;
            this.labelDepot.Text = "增值项目描述：";
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(0xe7, 0xf2, 0xf7);
            base.ClientSize = new Size(0x1a7, 0xb0);
            base.Controls.Add(this.labelDepot);
            base.Controls.Add(this.ItemName);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnOK);
            base.Controls.Add(this.txtPrice);
            base.Controls.Add(this.lblPrice1);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "ValueAddedItemAppend";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "添加增值项";
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        // Properties
        public string ItemNames
        {
            get
            {
                // Returns whatever the combo box shows: a typed name, one of the three preset
                // items, or the untouched prompt text.
                return this.ItemName.Text;
            }
            set
            {
                this.ItemName.Text = value;
            }
        }

        public decimal Price
        {
            get
            {
                if (string.IsNullOrEmpty(this.txtPrice.Text))
                {
                    return decimal.Zero;
                }
                // Uses the same current-culture parse that btnOK validated, so read this only
                // after an OK result.
                return decimal.Parse(this.txtPrice.Text);
            }
            set
            {
                // Formats with at most two decimals: 12.5 gives "12.5", 1.239 gives "1.24", and
                // zero gives an empty box, which the getter reads back as zero.
                this.txtPrice.Text = value.ToString("#.##");
            }
        }
    }
}
