namespace TALTARIA.BaseData
{
    partial class CheckItemEditForm
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CheckItemEditForm));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnEditItem = new System.Windows.Forms.Button();
            this.cbIsDisable = new System.Windows.Forms.CheckBox();
            this.btnItemSave = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.txbItemName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.pageBar1 = new TALTARIA.UI.Pager.PageBar();
            this.dataGridView1 = new TALTARIA.UI.Controls.CollapseDataGridView();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.button2 = new System.Windows.Forms.Button();
            this.btnDetailSave = new System.Windows.Forms.Button();
            this.cbIsDefault = new System.Windows.Forms.CheckBox();
            this.cbIsDisable2 = new System.Windows.Forms.CheckBox();
            this.cbbOperateType = new System.Windows.Forms.ComboBox();
            this.txbCheckResult = new System.Windows.Forms.TextBox();
            this.txbCheckType = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cbbChannel = new System.Windows.Forms.ComboBox();
            this.CheckType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CheckItemID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CheckResult = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OperateType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Channel = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.IsDefault = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.IsDisable = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.btnEditDetail = new System.Windows.Forms.DataGridViewButtonColumn();
            this.btnDeleteDetail = new System.Windows.Forms.DataGridViewButtonColumn();
            this.UpdateUser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UpdateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnEditItem);
            this.groupBox1.Controls.Add(this.cbIsDisable);
            this.groupBox1.Controls.Add(this.btnItemSave);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txbItemName);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(906, 681);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "项目信息";
            // 
            // btnEditItem
            // 
            this.btnEditItem.Location = new System.Drawing.Point(465, 28);
            this.btnEditItem.Name = "btnEditItem";
            this.btnEditItem.Size = new System.Drawing.Size(75, 23);
            this.btnEditItem.TabIndex = 4;
            this.btnEditItem.Text = "保存修改";
            this.btnEditItem.UseVisualStyleBackColor = true;
            this.btnEditItem.Click += new System.EventHandler(this.btnEditItem_Click);
            // 
            // cbIsDisable
            // 
            this.cbIsDisable.AutoSize = true;
            this.cbIsDisable.Location = new System.Drawing.Point(336, 33);
            this.cbIsDisable.Name = "cbIsDisable";
            this.cbIsDisable.Size = new System.Drawing.Size(15, 14);
            this.cbIsDisable.TabIndex = 2;
            this.cbIsDisable.UseVisualStyleBackColor = true;
            // 
            // btnItemSave
            // 
            this.btnItemSave.Location = new System.Drawing.Point(384, 28);
            this.btnItemSave.Name = "btnItemSave";
            this.btnItemSave.Size = new System.Drawing.Size(75, 23);
            this.btnItemSave.TabIndex = 3;
            this.btnItemSave.Text = "添加";
            this.btnItemSave.UseVisualStyleBackColor = true;
            this.btnItemSave.Click += new System.EventHandler(this.btnItemSave_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(271, 33);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "是否禁用:";
            // 
            // txbItemName
            // 
            this.txbItemName.Location = new System.Drawing.Point(92, 30);
            this.txbItemName.Name = "txbItemName";
            this.txbItemName.Size = new System.Drawing.Size(132, 21);
            this.txbItemName.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(27, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "项目名称:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.groupBox4);
            this.groupBox2.Controls.Add(this.groupBox3);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox2.Location = new System.Drawing.Point(0, 76);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(906, 605);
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
            this.groupBox4.Size = new System.Drawing.Size(900, 467);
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
            this.pageBar1.Size = new System.Drawing.Size(894, 25);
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
            this.CheckType,
            this.ID,
            this.CheckItemID,
            this.CheckResult,
            this.OperateType,
            this.Channel,
            this.IsDefault,
            this.IsDisable,
            this.btnEditDetail,
            this.btnDeleteDetail,
            this.UpdateUser,
            this.UpdateTime});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridView1.GroupEvenColor = System.Drawing.Color.Gainsboro;
            this.dataGridView1.GroupOddColor = System.Drawing.Color.White;
            this.dataGridView1.ImageHeight = 15;
            this.dataGridView1.ImageWidth = 15;
            this.dataGridView1.ImgCollapse = global::TALTARIA.Properties.Resources.Collapse;
            this.dataGridView1.ImgExpand = global::TALTARIA.Properties.Resources.Expand;
            this.dataGridView1.IsFreezeGroupHeader = true;
            this.dataGridView1.Location = new System.Drawing.Point(3, 17);
            this.dataGridView1.Name = "dataGridView1";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(41);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new System.Drawing.Size(894, 383);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.button2);
            this.groupBox3.Controls.Add(this.btnDetailSave);
            this.groupBox3.Controls.Add(this.cbIsDefault);
            this.groupBox3.Controls.Add(this.cbIsDisable2);
            this.groupBox3.Controls.Add(this.cbbChannel);
            this.groupBox3.Controls.Add(this.cbbOperateType);
            this.groupBox3.Controls.Add(this.txbCheckResult);
            this.groupBox3.Controls.Add(this.txbCheckType);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(3, 17);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(900, 585);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "添加项目详细信息";
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(600, 79);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 4;
            this.button2.Text = "清空";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // btnDetailSave
            // 
            this.btnDetailSave.Location = new System.Drawing.Point(519, 79);
            this.btnDetailSave.Name = "btnDetailSave";
            this.btnDetailSave.Size = new System.Drawing.Size(75, 23);
            this.btnDetailSave.TabIndex = 5;
            this.btnDetailSave.Text = "添加";
            this.btnDetailSave.Click += new System.EventHandler(this.btnDetailSave_Click);
            // 
            // cbIsDefault
            // 
            this.cbIsDefault.AutoSize = true;
            this.cbIsDefault.Location = new System.Drawing.Point(205, 79);
            this.cbIsDefault.Name = "cbIsDefault";
            this.cbIsDefault.Size = new System.Drawing.Size(15, 14);
            this.cbIsDefault.TabIndex = 2;
            this.cbIsDefault.UseVisualStyleBackColor = true;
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
            // txbCheckResult
            // 
            this.txbCheckResult.Location = new System.Drawing.Point(541, 33);
            this.txbCheckResult.Name = "txbCheckResult";
            this.txbCheckResult.Size = new System.Drawing.Size(132, 21);
            this.txbCheckResult.TabIndex = 1;
            // 
            // txbCheckType
            // 
            this.txbCheckType.Location = new System.Drawing.Point(324, 33);
            this.txbCheckType.Name = "txbCheckType";
            this.txbCheckType.Size = new System.Drawing.Size(132, 21);
            this.txbCheckType.TabIndex = 1;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(140, 81);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 0;
            this.label8.Text = "是否默认值";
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
            this.label7.Location = new System.Drawing.Point(479, 37);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 0;
            this.label7.Text = "检测结果：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(259, 36);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 0;
            this.label6.Text = "检测类型：";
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
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(262, 76);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "渠道：";
            // 
            // cbbChannel
            // 
            this.cbbChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbChannel.FormattingEnabled = true;
            this.cbbChannel.Items.AddRange(new object[] {
            "手动输入",
            "下拉选择"});
            this.cbbChannel.Location = new System.Drawing.Point(324, 73);
            this.cbbChannel.Name = "cbbChannel";
            this.cbbChannel.Size = new System.Drawing.Size(130, 20);
            this.cbbChannel.TabIndex = 1;
            this.cbbChannel.TextChanged += new System.EventHandler(this.cbbChannel_TextChanged);
            this.cbbChannel.SelectedIndexChanged += new System.EventHandler(this.cbbChannel_TextChanged);
            // 
            // CheckType
            // 
            this.CheckType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.CheckType.DataPropertyName = "CheckType";
            this.CheckType.FillWeight = 120F;
            this.CheckType.HeaderText = "检测类型";
            this.CheckType.Name = "CheckType";
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.Visible = false;
            // 
            // CheckItemID
            // 
            this.CheckItemID.DataPropertyName = "CheckItemID";
            this.CheckItemID.HeaderText = "CheckItemID";
            this.CheckItemID.Name = "CheckItemID";
            this.CheckItemID.Visible = false;
            // 
            // CheckResult
            // 
            this.CheckResult.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.CheckResult.DataPropertyName = "CheckResult";
            this.CheckResult.FillWeight = 150F;
            this.CheckResult.HeaderText = "检测结果";
            this.CheckResult.Name = "CheckResult";
            this.CheckResult.Width = 150;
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
            // Channel
            // 
            this.Channel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Channel.DataPropertyName = "Channel";
            this.Channel.HeaderText = "渠道";
            this.Channel.Name = "Channel";
            this.Channel.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Channel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // IsDefault
            // 
            this.IsDefault.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.IsDefault.DataPropertyName = "IsDefault";
            this.IsDefault.HeaderText = "是否默认值";
            this.IsDefault.Name = "IsDefault";
            this.IsDefault.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.IsDefault.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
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
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.NullValue = "保存修改";
            this.btnEditDetail.DefaultCellStyle = dataGridViewCellStyle3;
            this.btnEditDetail.HeaderText = "编辑";
            this.btnEditDetail.Name = "btnEditDetail";
            this.btnEditDetail.Text = "修改";
            this.btnEditDetail.ToolTipText = "修改";
            this.btnEditDetail.Width = 70;
            // 
            // btnDeleteDetail
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.NullValue = "删除";
            this.btnDeleteDetail.DefaultCellStyle = dataGridViewCellStyle4;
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
            // CheckItemEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(242)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(906, 681);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CheckItemEditForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "检测项目定义";
            this.Load += new System.EventHandler(this.CheckItemEditForm_Load);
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
        private System.Windows.Forms.TextBox txbItemName;
        private System.Windows.Forms.CheckBox cbIsDisable;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button btnDetailSave;
        private System.Windows.Forms.CheckBox cbIsDefault;
        private System.Windows.Forms.CheckBox cbIsDisable2;
        private System.Windows.Forms.ComboBox cbbOperateType;
        private System.Windows.Forms.TextBox txbCheckResult;
        private System.Windows.Forms.TextBox txbCheckType;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnItemSave;
        private UI.Pager.PageBar pageBar1;
        public int id { get; set; }
        private System.Windows.Forms.DataGridViewTextBoxColumn CheckType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn CheckItemID;
        private System.Windows.Forms.DataGridViewTextBoxColumn CheckResult;
        private System.Windows.Forms.DataGridViewComboBoxColumn OperateType;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsDefault;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsDisable;
        private System.Windows.Forms.DataGridViewButtonColumn btnEditDetail;
        private System.Windows.Forms.DataGridViewButtonColumn btnDeleteDetail;
        private System.Windows.Forms.DataGridViewTextBoxColumn UpdateUser;
        private System.Windows.Forms.DataGridViewTextBoxColumn UpdateTime;
        private System.Windows.Forms.Button btnEditItem;
        private UI.Controls.CollapseDataGridView dataGridView1;
        private System.Windows.Forms.ComboBox cbbChannel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridViewComboBoxColumn Channel;
    }
}
