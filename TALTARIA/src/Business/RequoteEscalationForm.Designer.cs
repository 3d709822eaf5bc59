namespace TALTARIA.Business
{
    partial class RequoteEscalationForm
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.escalationId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.escalationType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dispatchID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unitSerialNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.escalationStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.disposition = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.escalatedTo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.createdBy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.createTimestamp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lastViewedBy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lastViewedTimestamp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lastModifiedBy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lastModifiedTimestamp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lockedIndicator = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.escalationAge = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnUpdateEscalation = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSearch = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExport = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer1
            // 
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.Controls.Add(this.dataGridView1);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.toolStrip1);
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(805, 439);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.Size = new System.Drawing.Size(805, 439);
            this.toolStripContainer1.TabIndex = 19;
            this.toolStripContainer1.Text = "toolStripContainer1";
            this.toolStripContainer1.TopToolStripPanelVisible = false;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.escalationId,
            this.escalationType,
            this.dispatchID,
            this.unitSerialNumber,
            this.escalationStatus,
            this.disposition,
            this.escalatedTo,
            this.createdBy,
            this.createTimestamp,
            this.lastViewedBy,
            this.lastViewedTimestamp,
            this.lastModifiedBy,
            this.lastModifiedTimestamp,
            this.lockedIndicator,
            this.escalationAge});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 25);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersWidth = 20;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridView1.Size = new System.Drawing.Size(805, 414);
            this.dataGridView1.TabIndex = 19;
            this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            // 
            // escalationId
            // 
            this.escalationId.DataPropertyName = "escalationId";
            this.escalationId.Frozen = true;
            this.escalationId.HeaderText = "升级标识";
            this.escalationId.Name = "escalationId";
            this.escalationId.ReadOnly = true;
            this.escalationId.Width = 78;
            // 
            // escalationType
            // 
            this.escalationType.DataPropertyName = "escalationType";
            this.escalationType.Frozen = true;
            this.escalationType.HeaderText = "升级类型";
            this.escalationType.Name = "escalationType";
            this.escalationType.ReadOnly = true;
            this.escalationType.Width = 78;
            // 
            // dispatchID
            // 
            this.dispatchID.DataPropertyName = "dispatchID";
            this.dispatchID.Frozen = true;
            this.dispatchID.HeaderText = "派单ID";
            this.dispatchID.Name = "dispatchID";
            this.dispatchID.ReadOnly = true;
            this.dispatchID.Width = 66;
            // 
            // unitSerialNumber
            // 
            this.unitSerialNumber.DataPropertyName = "unitSerialNumber";
            this.unitSerialNumber.Frozen = true;
            this.unitSerialNumber.HeaderText = "设备序列号";
            this.unitSerialNumber.Name = "unitSerialNumber";
            this.unitSerialNumber.ReadOnly = true;
            this.unitSerialNumber.Width = 90;
            // 
            // escalationStatus
            // 
            this.escalationStatus.DataPropertyName = "escalationStatus";
            this.escalationStatus.HeaderText = "升级状态";
            this.escalationStatus.Name = "escalationStatus";
            this.escalationStatus.ReadOnly = true;
            this.escalationStatus.Width = 78;
            // 
            // disposition
            // 
            this.disposition.DataPropertyName = "disposition";
            this.disposition.HeaderText = "升级处理";
            this.disposition.Name = "disposition";
            this.disposition.ReadOnly = true;
            this.disposition.Width = 78;
            // 
            // escalatedTo
            // 
            this.escalatedTo.DataPropertyName = "escalatedTo";
            this.escalatedTo.HeaderText = "升级到";
            this.escalatedTo.Name = "escalatedTo";
            this.escalatedTo.ReadOnly = true;
            this.escalatedTo.Width = 66;
            // 
            // createdBy
            // 
            this.createdBy.DataPropertyName = "createdBy";
            this.createdBy.HeaderText = "升级创建人";
            this.createdBy.Name = "createdBy";
            this.createdBy.ReadOnly = true;
            this.createdBy.Width = 90;
            // 
            // createTimestamp
            // 
            this.createTimestamp.DataPropertyName = "createTimestamp";
            this.createTimestamp.HeaderText = "升级创建时间";
            this.createTimestamp.Name = "createTimestamp";
            this.createTimestamp.ReadOnly = true;
            this.createTimestamp.Width = 102;
            // 
            // lastViewedBy
            // 
            this.lastViewedBy.DataPropertyName = "lastViewedBy";
            this.lastViewedBy.HeaderText = "最后查看人";
            this.lastViewedBy.Name = "lastViewedBy";
            this.lastViewedBy.ReadOnly = true;
            this.lastViewedBy.Width = 90;
            // 
            // lastViewedTimestamp
            // 
            this.lastViewedTimestamp.DataPropertyName = "lastViewedTimestamp";
            this.lastViewedTimestamp.HeaderText = "最后查看时间";
            this.lastViewedTimestamp.Name = "lastViewedTimestamp";
            this.lastViewedTimestamp.ReadOnly = true;
            this.lastViewedTimestamp.Width = 102;
            // 
            // lastModifiedBy
            // 
            this.lastModifiedBy.DataPropertyName = "lastModifiedBy";
            this.lastModifiedBy.HeaderText = "最后修改人";
            this.lastModifiedBy.Name = "lastModifiedBy";
            this.lastModifiedBy.ReadOnly = true;
            this.lastModifiedBy.Width = 90;
            // 
            // lastModifiedTimestamp
            // 
            this.lastModifiedTimestamp.DataPropertyName = "lastModifiedTimestamp";
            this.lastModifiedTimestamp.HeaderText = "最后修改时间";
            this.lastModifiedTimestamp.Name = "lastModifiedTimestamp";
            this.lastModifiedTimestamp.ReadOnly = true;
            this.lastModifiedTimestamp.Width = 102;
            // 
            // lockedIndicator
            // 
            this.lockedIndicator.DataPropertyName = "lockedIndicator";
            this.lockedIndicator.HeaderText = "已锁定";
            this.lockedIndicator.Name = "lockedIndicator";
            this.lockedIndicator.ReadOnly = true;
            this.lockedIndicator.Width = 66;
            // 
            // escalationAge
            // 
            this.escalationAge.DataPropertyName = "escalationAge";
            this.escalationAge.HeaderText = "升级时间段";
            this.escalationAge.Name = "escalationAge";
            this.escalationAge.ReadOnly = true;
            this.escalationAge.Width = 90;
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnUpdateEscalation,
            this.toolStripSeparator1,
            this.btnSearch,
            this.toolStripSeparator2,
            this.btnExport,
            this.toolStripSeparator3});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(805, 25);
            this.toolStrip1.TabIndex = 11;
            // 
            // btnUpdateEscalation
            // 
            this.btnUpdateEscalation.Image = global::TALTARIA.Properties.Resources.edit;
            this.btnUpdateEscalation.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnUpdateEscalation.Name = "btnUpdateEscalation";
            this.btnUpdateEscalation.Size = new System.Drawing.Size(76, 22);
            this.btnUpdateEscalation.Text = "更新报价";
            this.btnUpdateEscalation.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnSearch
            // 
            this.btnSearch.Image = global::TALTARIA.Properties.Resources.query;
            this.btnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(76, 22);
            this.btnSearch.Text = "获取报价";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // btnExport
            // 
            this.btnExport.Image = global::TALTARIA.Properties.Resources.grid;
            this.btnExport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(52, 22);
            this.btnExport.Text = "导出";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // RequoteEscalationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(805, 439);
            this.Controls.Add(this.toolStripContainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "RequoteEscalationForm";
            this.Text = "区域定义";
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.ContentPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnUpdateEscalation;
        private System.Windows.Forms.ToolStripButton btnExport;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btnSearch;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.DataGridViewTextBoxColumn escalationId;
        private System.Windows.Forms.DataGridViewTextBoxColumn escalationType;
        private System.Windows.Forms.DataGridViewTextBoxColumn dispatchID;
        private System.Windows.Forms.DataGridViewTextBoxColumn unitSerialNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn escalationStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn disposition;
        private System.Windows.Forms.DataGridViewTextBoxColumn escalatedTo;
        private System.Windows.Forms.DataGridViewTextBoxColumn createdBy;
        private System.Windows.Forms.DataGridViewTextBoxColumn createTimestamp;
        private System.Windows.Forms.DataGridViewTextBoxColumn lastViewedBy;
        private System.Windows.Forms.DataGridViewTextBoxColumn lastViewedTimestamp;
        private System.Windows.Forms.DataGridViewTextBoxColumn lastModifiedBy;
        private System.Windows.Forms.DataGridViewTextBoxColumn lastModifiedTimestamp;
        private System.Windows.Forms.DataGridViewTextBoxColumn lockedIndicator;
        private System.Windows.Forms.DataGridViewTextBoxColumn escalationAge;


    }
}
