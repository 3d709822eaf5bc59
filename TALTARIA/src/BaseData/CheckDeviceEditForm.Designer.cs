namespace TALTARIA.BaseData
{
    partial class CheckDeviceEditForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CheckDeviceEditForm));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnEditDevice = new System.Windows.Forms.Button();
            this.cbIsDisable = new System.Windows.Forms.CheckBox();
            this.btnDeviceSave = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.txbBrandName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txbDeviceType = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.pageBar1 = new TALTARIA.UI.Pager.PageBar();
            this.dataGridView1 = new TALTARIA.UI.Controls.CollapseDataGridView();
            this.AttributeType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CheckDeviceInfoID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OperateType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.AttributeContent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NotNull = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.IsDisable = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.btnEditDetail = new System.Windows.Forms.DataGridViewButtonColumn();
            this.btnDeleteDetail = new System.Windows.Forms.DataGridViewButtonColumn();
            this.UpdateUser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UpdateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.button2 = new System.Windows.Forms.Button();
            this.btnDeviceDetailSave = new System.Windows.Forms.Button();
            this.cbNotNull = new System.Windows.Forms.CheckBox();
            this.cbIsDisable2 = new System.Windows.Forms.CheckBox();
            this.cbbOperateType = new System.Windows.Forms.ComboBox();
            this.txbAttributeContent = new System.Windows.Forms.TextBox();
            this.txbAttributeType = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnEditDevice);
            this.groupBox1.Controls.Add(this.cbIsDisable);
            this.groupBox1.Controls.Add(this.btnDeviceSave);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txbBrandName);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txbDeviceType);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(980, 681);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "设备信息";
            // 
            // btnEditDevice
            // 
            this.btnEditDevice.Location = new System.Drawing.Point(603, 33);
            this.btnEditDevice.Name = "btnEditDevice";
            this.btnEditDevice.Size = new System.Drawing.Size(75, 23);
            this.btnEditDevice.TabIndex = 4;
            this.btnEditDevice.Text = "保存修改";
            this.btnEditDevice.UseVisualStyleBackColor = true;
            this.btnEditDevice.Click += new System.EventHandler(this.btnEditDevice_Click);
            // 
            // cbIsDisable
            // 
            this.cbIsDisable.AutoSize = true;
            this.cbIsDisable.Location = new System.Drawing.Point(497, 36);
            this.cbIsDisable.Name = "cbIsDisable";
            this.cbIsDisable.Size = new System.Drawing.Size(15, 14);
            this.cbIsDisable.TabIndex = 2;
            this.cbIsDisable.UseVisualStyleBackColor = true;
            // 
            // btnDeviceSave
            // 
            this.btnDeviceSave.Location = new System.Drawing.Point(522, 33);
            this.btnDeviceSave.Name = "btnDeviceSave";
            this.btnDeviceSave.Size = new System.Drawing.Size(75, 23);
            this.btnDeviceSave.TabIndex = 3;
            this.btnDeviceSave.Text = "添加";
            this.btnDeviceSave.UseVisualStyleBackColor = true;
            this.btnDeviceSave.Click += new System.EventHandler(this.btnDeviceSave_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(432, 36);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "是否禁用:";
            // 
            // txbBrandName
            // 
            this.txbBrandName.Location = new System.Drawing.Point(281, 30);
            this.txbBrandName.Name = "txbBrandName";
            this.txbBrandName.Size = new System.Drawing.Size(132, 21);
            this.txbBrandName.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(240, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "品牌:";
            // 
            // txbDeviceType
            // 
            this.txbDeviceType.Location = new System.Drawing.Point(92, 30);
            this.txbDeviceType.Name = "txbDeviceType";
            this.txbDeviceType.Size = new System.Drawing.Size(132, 21);
            this.txbDeviceType.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(27, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "设备类型:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.groupBox4);
            this.groupBox2.Controls.Add(this.groupBox3);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox2.Location = new System.Drawing.Point(0, 76);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(980, 605);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.pageBar1);
            this.groupBox4.Controls.Add(this.dataGridView1);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox4.Location = new System.Drawing.Point(3, 135);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(974, 467);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "设备数据列表";
            // 
            // pageBar1
            // 
            this.pageBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pageBar1.Location = new System.Drawing.Point(3, 439);
            this.pageBar1.Name = "pageBar1";
            this.pageBar1.PageSize = 100;
            this.pageBar1.Size = new System.Drawing.Size(968, 25);
            this.pageBar1.TabIndex = 2;
            this.pageBar1.PageIndexChanged += new TALTARIA.UI.Pager.PageEventHandle(this.pageBar1_PageIndexChanged);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AttributeType,
            this.ID,
            this.CheckDeviceInfoID,
            this.OperateType,
            this.AttributeContent,
            this.NotNull,
            this.IsDisable,
            this.btnEditDetail,
            this.btnDeleteDetail,
            this.UpdateUser,
            this.UpdateTime});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dataGridView1.GroupEvenColor = System.Drawing.Color.Gainsboro;
            this.dataGridView1.GroupOddColor = System.Drawing.Color.White;
            this.dataGridView1.ImageHeight = 15;
            this.dataGridView1.ImageWidth = 15;
            this.dataGridView1.ImgCollapse = TALTARIA.Properties.Resources.Collapse;
            this.dataGridView1.ImgExpand = TALTARIA.Properties.Resources.Expand;
            this.dataGridView1.IsFreezeGroupHeader = true;
            this.dataGridView1.Location = new System.Drawing.Point(3, 17);
            this.dataGridView1.Name = "dataGridView1";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(41);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new System.Drawing.Size(968, 383);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            // 
            // AttributeType
            // 
            this.AttributeType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.AttributeType.DataPropertyName = "AttributeType";
            this.AttributeType.FillWeight = 120F;
            this.AttributeType.HeaderText = "属性类型";
            this.AttributeType.Name = "AttributeType";
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.Visible = false;
            // 
            // CheckDeviceInfoID
            // 
            this.CheckDeviceInfoID.DataPropertyName = "CheckDeviceInfoID";
            this.CheckDeviceInfoID.HeaderText = "CheckDeviceInfoID";
            this.CheckDeviceInfoID.Name = "CheckDeviceInfoID";
            this.CheckDeviceInfoID.Visible = false;
            // 
            // OperateType
            // 
            this.OperateType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.OperateType.DataPropertyName = "OperateType";
            this.OperateType.FillWeight = 80F;
            this.OperateType.HeaderText = "操作类型";
            this.OperateType.Items.AddRange(new object[] {
            "手动输入",
            "下拉选择"});
            this.OperateType.Name = "OperateType";
            this.OperateType.ReadOnly = true;
            this.OperateType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.OperateType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // AttributeContent
            // 
            this.AttributeContent.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.AttributeContent.DataPropertyName = "AttributeContent";
            this.AttributeContent.FillWeight = 150F;
            this.AttributeContent.HeaderText = "属性内容";
            this.AttributeContent.Name = "AttributeContent";
            this.AttributeContent.Width = 150;
            // 
            // NotNull
            // 
            this.NotNull.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.NotNull.DataPropertyName = "NotNull";
            this.NotNull.HeaderText = "是否必填";
            this.NotNull.Name = "NotNull";
            this.NotNull.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.NotNull.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.NotNull.Width = 80;
            // 
            // IsDisable
            // 
            this.IsDisable.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.IsDisable.DataPropertyName = "IsDisable";
            this.IsDisable.FillWeight = 80F;
            this.IsDisable.HeaderText = "是否禁用";
            this.IsDisable.Name = "IsDisable";
            this.IsDisable.Width = 80;
            // 
            // btnEditDetail
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.NullValue = "保存修改";
            this.btnEditDetail.DefaultCellStyle = dataGridViewCellStyle2;
            this.btnEditDetail.HeaderText = "编辑";
            this.btnEditDetail.Name = "btnEditDetail";
            this.btnEditDetail.Text = "修改";
            this.btnEditDetail.ToolTipText = "修改";
            this.btnEditDetail.Width = 70;
            // 
            // btnDeleteDetail
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.NullValue = "删除";
            this.btnDeleteDetail.DefaultCellStyle = dataGridViewCellStyle3;
            this.btnDeleteDetail.HeaderText = "删除";
            this.btnDeleteDetail.Name = "btnDeleteDetail";
            this.btnDeleteDetail.Text = "删除";
            this.btnDeleteDetail.Width = 70;
            // 
            // UpdateUser
            // 
            this.UpdateUser.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.UpdateUser.DataPropertyName = "UpdateUser";
            this.UpdateUser.HeaderText = "修改人";
            this.UpdateUser.Name = "UpdateUser";
            this.UpdateUser.Width = 80;
            // 
            // UpdateTime
            // 
            this.UpdateTime.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.UpdateTime.DataPropertyName = "UpdateTime";
            this.UpdateTime.HeaderText = "修改时间";
            this.UpdateTime.Name = "UpdateTime";
            this.UpdateTime.Width = 120;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.button2);
            this.groupBox3.Controls.Add(this.btnDeviceDetailSave);
            this.groupBox3.Controls.Add(this.cbNotNull);
            this.groupBox3.Controls.Add(this.cbIsDisable2);
            this.groupBox3.Controls.Add(this.cbbOperateType);
            this.groupBox3.Controls.Add(this.txbAttributeContent);
            this.groupBox3.Controls.Add(this.txbAttributeType);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(3, 17);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(974, 585);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "添加设备详细信息";
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(572, 79);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 4;
            this.button2.Text = "清空";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // btnDeviceDetailSave
            // 
            this.btnDeviceDetailSave.Location = new System.Drawing.Point(462, 79);
            this.btnDeviceDetailSave.Name = "btnDeviceDetailSave";
            this.btnDeviceDetailSave.Size = new System.Drawing.Size(75, 23);
            this.btnDeviceDetailSave.TabIndex = 5;
            this.btnDeviceDetailSave.Text = "添加";
            this.btnDeviceDetailSave.Click += new System.EventHandler(this.btnDeviceDetailSave_Click);
            // 
            // cbNotNull
            // 
            this.cbNotNull.AutoSize = true;
            this.cbNotNull.Location = new System.Drawing.Point(205, 79);
            this.cbNotNull.Name = "cbNotNull";
            this.cbNotNull.Size = new System.Drawing.Size(15, 14);
            this.cbNotNull.TabIndex = 2;
            this.cbNotNull.UseVisualStyleBackColor = true;
            // 
            // cbIsDisable2
            // 
            this.cbIsDisable2.AutoSize = true;
            this.cbIsDisable2.Location = new System.Drawing.Point(86, 79);
            this.cbIsDisable2.Name = "cbIsDisable2";
            this.cbIsDisable2.Size = new System.Drawing.Size(15, 14);
            this.cbIsDisable2.TabIndex = 2;
            this.cbIsDisable2.UseVisualStyleBackColor = true;
            // 
            // cbbOperateType
            // 
            this.cbbOperateType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbOperateType.FormattingEnabled = true;
            this.cbbOperateType.Items.AddRange(new object[] {
            "手动输入",
            "下拉选择"});
            this.cbbOperateType.Location = new System.Drawing.Point(86, 33);
            this.cbbOperateType.Name = "cbbOperateType";
            this.cbbOperateType.Size = new System.Drawing.Size(121, 20);
            this.cbbOperateType.TabIndex = 1;
            // 
            // txbAttributeContent
            // 
            this.txbAttributeContent.Location = new System.Drawing.Point(287, 78);
            this.txbAttributeContent.Name = "txbAttributeContent";
            this.txbAttributeContent.Size = new System.Drawing.Size(132, 21);
            this.txbAttributeContent.TabIndex = 1;
            // 
            // txbAttributeType
            // 
            this.txbAttributeType.Location = new System.Drawing.Point(287, 32);
            this.txbAttributeType.Name = "txbAttributeType";
            this.txbAttributeType.Size = new System.Drawing.Size(132, 21);
            this.txbAttributeType.TabIndex = 1;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(140, 81);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 0;
            this.label8.Text = "是否必填";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(21, 79);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "是否禁用:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(243, 82);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 12);
            this.label7.TabIndex = 0;
            this.label7.Text = "内容：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(241, 35);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 0;
            this.label6.Text = "属性：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 36);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "操作类型：";
            // 
            // CheckDeviceEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(242)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(980, 681);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CheckDeviceEditForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "检测设备定义";
            this.Load += new System.EventHandler(this.CheckDeviceEditForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txbBrandName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txbDeviceType;
        private System.Windows.Forms.CheckBox cbIsDisable;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button btnDeviceDetailSave;
        private System.Windows.Forms.CheckBox cbNotNull;
        private System.Windows.Forms.CheckBox cbIsDisable2;
        private System.Windows.Forms.ComboBox cbbOperateType;
        private System.Windows.Forms.TextBox txbAttributeContent;
        private System.Windows.Forms.TextBox txbAttributeType;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnDeviceSave;
        private TALTARIA.UI.Pager.PageBar pageBar1;
        private System.Windows.Forms.Button btnEditDevice;
        private TALTARIA.UI.Controls.CollapseDataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn AttributeType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn CheckDeviceInfoID;
        private System.Windows.Forms.DataGridViewComboBoxColumn OperateType;
        private System.Windows.Forms.DataGridViewTextBoxColumn AttributeContent;
        private System.Windows.Forms.DataGridViewCheckBoxColumn NotNull;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsDisable;
        private System.Windows.Forms.DataGridViewButtonColumn btnEditDetail;
        private System.Windows.Forms.DataGridViewButtonColumn btnDeleteDetail;
        private System.Windows.Forms.DataGridViewTextBoxColumn UpdateUser;
        private System.Windows.Forms.DataGridViewTextBoxColumn UpdateTime;
    }
}
