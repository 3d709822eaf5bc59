namespace TALTARIA.Dialogs
{
    partial class FrmQuery
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmQuery));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.LeftView = new BSE.Windows.Forms.Panel();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.ValueComboBox = new System.Windows.Forms.ComboBox();
            this.OperatorComboBox = new System.Windows.Forms.ComboBox();
            this.FieldComboBox = new System.Windows.Forms.ComboBox();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.SortOperatorComboBox = new System.Windows.Forms.ComboBox();
            this.SortFieldComboBox = new System.Windows.Forms.ComboBox();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.msDetailOperater = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuDetailRemove = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1.SuspendLayout();
            this.LeftView.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.msDetailOperater.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripButton4,
            this.toolStripButton5,
            this.toolStripButton6});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(566, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(52, 22);
            this.toolStripButton1.Text = "查询";
            this.toolStripButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(52, 22);
            this.toolStripButton2.Text = "取消";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(52, 22);
            this.toolStripButton3.Text = "清除";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(76, 22);
            this.toolStripButton4.Text = "全部清除";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Image = global::TALTARIA.Properties.Resources.save;
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(52, 22);
            this.toolStripButton5.Text = "保存";
            this.toolStripButton5.ToolTipText = "保存当前查询为模版";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.Image = global::TALTARIA.Properties.Resources.basedata;
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(76, 22);
            this.toolStripButton6.Text = "获取模版";
            this.toolStripButton6.ToolTipText = "到获取服务器模版";
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "News-Ok.ico");
            this.imageList1.Images.SetKeyName(1, "News-Send.ico");
            // 
            // LeftView
            // 
            this.LeftView.AssociatedSplitter = null;
            this.LeftView.BackColor = System.Drawing.Color.Transparent;
            this.LeftView.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.LeftView.CaptionHeight = 27;
            this.LeftView.Controls.Add(this.listBox1);
            this.LeftView.CustomColors.BorderColor = System.Drawing.Color.FromArgb(184, 184, 184);
            this.LeftView.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.LeftView.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.LeftView.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(252, 252, 252);
            this.LeftView.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.LeftView.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(248, 248, 248);
            this.LeftView.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(194, 224, 255);
            this.LeftView.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(194, 224, 255);
            this.LeftView.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.LeftView.CustomColors.CollapsedCaptionText = System.Drawing.SystemColors.ControlText;
            this.LeftView.CustomColors.ContentGradientBegin = System.Drawing.SystemColors.ButtonFace;
            this.LeftView.CustomColors.ContentGradientEnd = System.Drawing.Color.FromArgb(252, 252, 252);
            this.LeftView.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.LeftView.Dock = System.Windows.Forms.DockStyle.Left;
            this.LeftView.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LeftView.Image = null;
            this.LeftView.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.LeftView.Location = new System.Drawing.Point(0, 25);
            this.LeftView.MinimumSize = new System.Drawing.Size(27, 27);
            this.LeftView.Name = "LeftView";
            this.LeftView.PanelStyle = BSE.Windows.Forms.PanelStyle.Default;
            this.LeftView.ShowExpandIcon = true;
            this.LeftView.ShowTransparentBackground = false;
            this.LeftView.Size = new System.Drawing.Size(125, 356);
            this.LeftView.TabIndex = 4;
            this.LeftView.Text = "查询模版";
            this.LeftView.ToolTipTextCloseIcon = "隐藏面板";
            this.LeftView.ToolTipTextExpandIconPanelCollapsed = "";
            this.LeftView.ToolTipTextExpandIconPanelExpanded = "";
            // 
            // listBox1
            // 
            this.listBox1.ContextMenuStrip = this.msDetailOperater;
            this.listBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBox1.FormattingEnabled = true;
            this.listBox1.ItemHeight = 12;
            this.listBox1.Location = new System.Drawing.Point(1, 28);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(123, 327);
            this.listBox1.TabIndex = 0;
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.ImageList = this.imageList1;
            this.tabControl1.Location = new System.Drawing.Point(125, 25);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(441, 356);
            this.tabControl1.TabIndex = 5;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.ValueComboBox);
            this.tabPage1.Controls.Add(this.OperatorComboBox);
            this.tabPage1.Controls.Add(this.FieldComboBox);
            this.tabPage1.Controls.Add(this.dateTimePicker1);
            this.tabPage1.Controls.Add(this.dataGridView1);
            this.tabPage1.ImageIndex = 0;
            this.tabPage1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(433, 329);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "筛选";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // ValueComboBox
            // 
            this.ValueComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ValueComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ValueComboBox.FormattingEnabled = true;
            this.ValueComboBox.Location = new System.Drawing.Point(123, 152);
            this.ValueComboBox.Name = "ValueComboBox";
            this.ValueComboBox.Size = new System.Drawing.Size(17, 20);
            this.ValueComboBox.TabIndex = 4;
            this.ValueComboBox.Visible = false;
            this.ValueComboBox.TextChanged += new System.EventHandler(this.ValueComboBox_TextChanged);
            this.ValueComboBox.SelectedIndexChanged += new System.EventHandler(this.ValueComboBox_TextChanged);
            // 
            // OperatorComboBox
            // 
            this.OperatorComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.OperatorComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.OperatorComboBox.FormattingEnabled = true;
            this.OperatorComboBox.Location = new System.Drawing.Point(123, 115);
            this.OperatorComboBox.Name = "OperatorComboBox";
            this.OperatorComboBox.Size = new System.Drawing.Size(17, 20);
            this.OperatorComboBox.TabIndex = 3;
            this.OperatorComboBox.Visible = false;
            this.OperatorComboBox.TextChanged += new System.EventHandler(this.OperatorComboBox_TextChanged);
            this.OperatorComboBox.SelectedIndexChanged += new System.EventHandler(this.OperatorComboBox_TextChanged);
            // 
            // FieldComboBox
            // 
            this.FieldComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FieldComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.FieldComboBox.FormattingEnabled = true;
            this.FieldComboBox.Location = new System.Drawing.Point(123, 77);
            this.FieldComboBox.Name = "FieldComboBox";
            this.FieldComboBox.Size = new System.Drawing.Size(17, 20);
            this.FieldComboBox.TabIndex = 2;
            this.FieldComboBox.TextChanged += new System.EventHandler(this.FieldComboBox_TextChanged);
            this.FieldComboBox.SelectedIndexChanged += new System.EventHandler(this.FieldComboBox_TextChanged);
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.CustomFormat = "YYYY-MM-DD";
            this.dateTimePicker1.Location = new System.Drawing.Point(48, 22);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(16, 21);
            this.dateTimePicker1.TabIndex = 1;
            this.dateTimePicker1.Value = new System.DateTime(2013, 12, 6, 0, 0, 0, 0);
            this.dateTimePicker1.Visible = false;
            this.dateTimePicker1.ValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
            // 
            // dataGridView1
            // 
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridView1.GridColor = System.Drawing.SystemColors.Control;
            this.dataGridView1.Location = new System.Drawing.Point(3, 3);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new System.Drawing.Size(427, 323);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEnter);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.SortOperatorComboBox);
            this.tabPage2.Controls.Add(this.SortFieldComboBox);
            this.tabPage2.Controls.Add(this.dataGridView2);
            this.tabPage2.ImageIndex = 1;
            this.tabPage2.Location = new System.Drawing.Point(4, 23);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(433, 329);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "排序";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // SortOperatorComboBox
            // 
            this.SortOperatorComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SortOperatorComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SortOperatorComboBox.FormattingEnabled = true;
            this.SortOperatorComboBox.Location = new System.Drawing.Point(317, 111);
            this.SortOperatorComboBox.Name = "SortOperatorComboBox";
            this.SortOperatorComboBox.Size = new System.Drawing.Size(121, 20);
            this.SortOperatorComboBox.TabIndex = 4;
            this.SortOperatorComboBox.Visible = false;
            this.SortOperatorComboBox.TextChanged += new System.EventHandler(this.SortOperatorComboBox_TextChanged);
            this.SortOperatorComboBox.SelectedIndexChanged += new System.EventHandler(this.SortOperatorComboBox_TextChanged);
            // 
            // SortFieldComboBox
            // 
            this.SortFieldComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SortFieldComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SortFieldComboBox.FormattingEnabled = true;
            this.SortFieldComboBox.Location = new System.Drawing.Point(317, 69);
            this.SortFieldComboBox.Name = "SortFieldComboBox";
            this.SortFieldComboBox.Size = new System.Drawing.Size(121, 20);
            this.SortFieldComboBox.TabIndex = 3;
            this.SortFieldComboBox.Visible = false;
            this.SortFieldComboBox.TextChanged += new System.EventHandler(this.SortFieldComboBox_TextChanged);
            this.SortFieldComboBox.SelectedIndexChanged += new System.EventHandler(this.SortFieldComboBox_TextChanged);
            // 
            // dataGridView2
            // 
            this.dataGridView2.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView2.GridColor = System.Drawing.SystemColors.Control;
            this.dataGridView2.Location = new System.Drawing.Point(3, 3);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.RowHeadersVisible = false;
            this.dataGridView2.RowTemplate.Height = 23;
            this.dataGridView2.Size = new System.Drawing.Size(427, 323);
            this.dataGridView2.TabIndex = 1;
            this.dataGridView2.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView2_CellEnter);
            // 
            // msDetailOperater
            // 
            this.msDetailOperater.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuDetailRemove});
            this.msDetailOperater.Name = "msDetailOperater";
            this.msDetailOperater.Size = new System.Drawing.Size(153, 48);
            // 
            // mnuDetailRemove
            // 
            this.mnuDetailRemove.Image = ((System.Drawing.Image)(resources.GetObject("mnuDetailRemove.Image")));
            this.mnuDetailRemove.Name = "mnuDetailRemove";
            this.mnuDetailRemove.Size = new System.Drawing.Size(152, 22);
            this.mnuDetailRemove.Text = "移除";
            this.mnuDetailRemove.Click += new System.EventHandler(this.mnuDetailRemove_Click);
            // 
            // FrmQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CausesValidation = false;
            this.ClientSize = new System.Drawing.Size(566, 381);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.LeftView);
            this.Controls.Add(this.toolStrip1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmQuery";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "设置查询条件";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmQuery_FormClosed);
            this.Load += new System.EventHandler(this.FrmQuery_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.LeftView.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.msDetailOperater.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private BSE.Windows.Forms.Panel LeftView;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.ComboBox ValueComboBox;
        private System.Windows.Forms.ComboBox OperatorComboBox;
        private System.Windows.Forms.ComboBox FieldComboBox;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.ComboBox SortOperatorComboBox;
        private System.Windows.Forms.ComboBox SortFieldComboBox;
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ContextMenuStrip msDetailOperater;
        private System.Windows.Forms.ToolStripMenuItem mnuDetailRemove;
    }
}
