namespace TALTARIA.Business
{
	partial class GSXRestAPI_EscalationForm
	{
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.pageBar1 = new TALTARIA.UI.Pager.PageBar();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnCreateEscalation = new System.Windows.Forms.ToolStripButton();
            this.btnUptoDate = new System.Windows.Forms.ToolStripButton();
            this.btnUpdateEscalation = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnQuery = new System.Windows.Forms.ToolStripButton();
            this.btnExport = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NodeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NodeNames = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NodeCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.partnerShipToCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.escalationTypeDesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statusDesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dispatchID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BeNotifyCustomer = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.NotifyCustomerTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BeOverDueNotifyCustomer = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.OverDueNotifyCustomerTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CustomerReply = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CustomerReplyTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.escalationId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.createdDateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.customerContacted = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unitSerialNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dispositionDesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.escalateToAccountId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lastModifiedDateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.productName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.repairTypeDesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.requoteStatusDesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.serviceLevel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.serviceNotificationNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ServiceFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PartFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RequoteTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.toolStripContainer1.ContentPanel.Controls.Add(this.pageBar1);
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
            this.ID,
            this.NodeID,
            this.NodeNames,
            this.NodeCode,
            this.partnerShipToCode,
            this.escalationTypeDesc,
            this.statusDesc,
            this.dispatchID,
            this.BeNotifyCustomer,
            this.NotifyCustomerTime,
            this.BeOverDueNotifyCustomer,
            this.OverDueNotifyCustomerTime,
            this.CustomerReply,
            this.CustomerReplyTime,
            this.escalationId,
            this.createdDateTime,
            this.customerContacted,
            this.unitSerialNumber,
            this.dispositionDesc,
            this.escalateToAccountId,
            this.lastModifiedDateTime,
            this.productName,
            this.repairTypeDesc,
            this.requoteStatusDesc,
            this.serviceLevel,
            this.serviceNotificationNumber,
            this.ServiceFee,
            this.PartFee,
            this.RequoteTotal});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 25);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersWidth = 20;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridView1.Size = new System.Drawing.Size(805, 389);
            this.dataGridView1.TabIndex = 21;
            this.dataGridView1.DoubleClick += new System.EventHandler(this.btnEdit_Click);
            // 
            // pageBar1
            // 
            this.pageBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pageBar1.Location = new System.Drawing.Point(0, 414);
            this.pageBar1.Name = "pageBar1";
            this.pageBar1.PageSize = 100;
            this.pageBar1.Size = new System.Drawing.Size(805, 25);
            this.pageBar1.TabIndex = 20;
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator1,
            this.btnCreateEscalation,
            this.btnUptoDate,
            this.btnUpdateEscalation,
            this.toolStripSeparator2,
            this.btnQuery,
            this.btnExport,
            this.toolStripSeparator3});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(805, 25);
            this.toolStrip1.TabIndex = 11;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnCreateEscalation
            // 
            this.btnCreateEscalation.Image = global::TALTARIA.Properties.Resources.tasks;
            this.btnCreateEscalation.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCreateEscalation.Name = "btnCreateEscalation";
            this.btnCreateEscalation.Size = new System.Drawing.Size(76, 22);
            this.btnCreateEscalation.Text = "创建升级";
            this.btnCreateEscalation.Click += new System.EventHandler(this.btnCreateEscalation_Click);
            // 
            // btnUptoDate
            // 
            this.btnUptoDate.Image = global::TALTARIA.Properties.Resources.downarrow;
            this.btnUptoDate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnUptoDate.Name = "btnUptoDate";
            this.btnUptoDate.Size = new System.Drawing.Size(100, 22);
            this.btnUptoDate.Text = "获取GSX升级";
            this.btnUptoDate.Click += new System.EventHandler(this.btnUptoDate_Click);
            // 
            // btnUpdateEscalation
            // 
            this.btnUpdateEscalation.Image = global::TALTARIA.Properties.Resources.edit;
            this.btnUpdateEscalation.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnUpdateEscalation.Name = "btnUpdateEscalation";
            this.btnUpdateEscalation.Size = new System.Drawing.Size(100, 22);
            this.btnUpdateEscalation.Text = "打开更新升级";
            this.btnUpdateEscalation.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // btnQuery
            // 
            this.btnQuery.Image = global::TALTARIA.Properties.Resources.query;
            this.btnQuery.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(52, 22);
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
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
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.Frozen = true;
            this.ID.HeaderText = "主键ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            this.ID.Width = 66;
            // 
            // NodeID
            // 
            this.NodeID.DataPropertyName = "NodeID";
            this.NodeID.HeaderText = "NodeID";
            this.NodeID.Name = "NodeID";
            this.NodeID.ReadOnly = true;
            this.NodeID.Visible = false;
            this.NodeID.Width = 66;
            // 
            // NodeNames
            // 
            this.NodeNames.DataPropertyName = "NodeNames";
            this.NodeNames.HeaderText = "机构";
            this.NodeNames.Name = "NodeNames";
            this.NodeNames.ReadOnly = true;
            this.NodeNames.Width = 54;
            // 
            // NodeCode
            // 
            this.NodeCode.DataPropertyName = "NodeCode";
            this.NodeCode.HeaderText = "机构代码";
            this.NodeCode.Name = "NodeCode";
            this.NodeCode.ReadOnly = true;
            this.NodeCode.Width = 78;
            // 
            // partnerShipToCode
            // 
            this.partnerShipToCode.DataPropertyName = "partnerShipToCode";
            this.partnerShipToCode.HeaderText = "ShipToCode";
            this.partnerShipToCode.Name = "partnerShipToCode";
            this.partnerShipToCode.ReadOnly = true;
            this.partnerShipToCode.Width = 90;
            // 
            // escalationTypeDesc
            // 
            this.escalationTypeDesc.DataPropertyName = "escalationTypeDesc";
            this.escalationTypeDesc.HeaderText = "升级类型";
            this.escalationTypeDesc.Name = "escalationTypeDesc";
            this.escalationTypeDesc.ReadOnly = true;
            this.escalationTypeDesc.Width = 78;
            // 
            // statusDesc
            // 
            this.statusDesc.DataPropertyName = "statusDesc";
            this.statusDesc.HeaderText = "升级状态";
            this.statusDesc.Name = "statusDesc";
            this.statusDesc.ReadOnly = true;
            this.statusDesc.Width = 78;
            // 
            // dispatchID
            // 
            this.dispatchID.DataPropertyName = "dispatchID";
            this.dispatchID.HeaderText = "派单号";
            this.dispatchID.Name = "dispatchID";
            this.dispatchID.ReadOnly = true;
            this.dispatchID.Width = 66;
            // 
            // BeNotifyCustomer
            // 
            this.BeNotifyCustomer.DataPropertyName = "BeNotifyCustomer";
            this.BeNotifyCustomer.HeaderText = "是否微信通知客户";
            this.BeNotifyCustomer.Name = "BeNotifyCustomer";
            this.BeNotifyCustomer.ReadOnly = true;
            this.BeNotifyCustomer.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.BeNotifyCustomer.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.BeNotifyCustomer.Width = 126;
            // 
            // NotifyCustomerTime
            // 
            this.NotifyCustomerTime.DataPropertyName = "NotifyCustomerTime";
            this.NotifyCustomerTime.HeaderText = "微信通知客户时间";
            this.NotifyCustomerTime.Name = "NotifyCustomerTime";
            this.NotifyCustomerTime.ReadOnly = true;
            this.NotifyCustomerTime.Width = 126;
            // 
            // BeOverDueNotifyCustomer
            // 
            this.BeOverDueNotifyCustomer.DataPropertyName = "BeOverDueNotifyCustomer";
            this.BeOverDueNotifyCustomer.HeaderText = "是否逾期微信通知客户";
            this.BeOverDueNotifyCustomer.Name = "BeOverDueNotifyCustomer";
            this.BeOverDueNotifyCustomer.ReadOnly = true;
            this.BeOverDueNotifyCustomer.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.BeOverDueNotifyCustomer.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.BeOverDueNotifyCustomer.Width = 150;
            // 
            // OverDueNotifyCustomerTime
            // 
            this.OverDueNotifyCustomerTime.DataPropertyName = "OverDueNotifyCustomerTime";
            this.OverDueNotifyCustomerTime.HeaderText = "逾期微信通知客户时间";
            this.OverDueNotifyCustomerTime.Name = "OverDueNotifyCustomerTime";
            this.OverDueNotifyCustomerTime.ReadOnly = true;
            this.OverDueNotifyCustomerTime.Width = 150;
            // 
            // CustomerReply
            // 
            this.CustomerReply.DataPropertyName = "CustomerReply";
            this.CustomerReply.HeaderText = "客户回复结果";
            this.CustomerReply.Name = "CustomerReply";
            this.CustomerReply.ReadOnly = true;
            this.CustomerReply.Width = 102;
            // 
            // CustomerReplyTime
            // 
            this.CustomerReplyTime.DataPropertyName = "CustomerReplyTime";
            this.CustomerReplyTime.HeaderText = "客户回复时间";
            this.CustomerReplyTime.Name = "CustomerReplyTime";
            this.CustomerReplyTime.ReadOnly = true;
            this.CustomerReplyTime.Width = 102;
            // 
            // escalationId
            // 
            this.escalationId.DataPropertyName = "escalationId";
            this.escalationId.HeaderText = "升级号";
            this.escalationId.Name = "escalationId";
            this.escalationId.ReadOnly = true;
            this.escalationId.Width = 66;
            // 
            // createdDateTime
            // 
            this.createdDateTime.DataPropertyName = "createdDateTime";
            this.createdDateTime.HeaderText = "创建时间";
            this.createdDateTime.Name = "createdDateTime";
            this.createdDateTime.ReadOnly = true;
            this.createdDateTime.Width = 78;
            // 
            // customerContacted
            // 
            this.customerContacted.DataPropertyName = "customerContacted";
            this.customerContacted.HeaderText = "是否通知客户";
            this.customerContacted.Name = "customerContacted";
            this.customerContacted.ReadOnly = true;
            this.customerContacted.Width = 102;
            // 
            // unitSerialNumber
            // 
            this.unitSerialNumber.DataPropertyName = "unitSerialNumber";
            this.unitSerialNumber.HeaderText = "设备序列号";
            this.unitSerialNumber.Name = "unitSerialNumber";
            this.unitSerialNumber.ReadOnly = true;
            this.unitSerialNumber.Width = 90;
            // 
            // dispositionDesc
            // 
            this.dispositionDesc.DataPropertyName = "dispositionDesc";
            this.dispositionDesc.HeaderText = "派单状态描述";
            this.dispositionDesc.Name = "dispositionDesc";
            this.dispositionDesc.ReadOnly = true;
            this.dispositionDesc.Width = 102;
            // 
            // escalateToAccountId
            // 
            this.escalateToAccountId.DataPropertyName = "escalateToAccountId";
            this.escalateToAccountId.HeaderText = "升级账号ID";
            this.escalateToAccountId.Name = "escalateToAccountId";
            this.escalateToAccountId.ReadOnly = true;
            this.escalateToAccountId.Width = 90;
            // 
            // lastModifiedDateTime
            // 
            this.lastModifiedDateTime.DataPropertyName = "lastModifiedDateTime";
            this.lastModifiedDateTime.HeaderText = "最后修改时间";
            this.lastModifiedDateTime.Name = "lastModifiedDateTime";
            this.lastModifiedDateTime.ReadOnly = true;
            this.lastModifiedDateTime.Width = 102;
            // 
            // productName
            // 
            this.productName.DataPropertyName = "productName";
            this.productName.HeaderText = "设备描述";
            this.productName.Name = "productName";
            this.productName.ReadOnly = true;
            this.productName.Width = 78;
            // 
            // repairTypeDesc
            // 
            this.repairTypeDesc.DataPropertyName = "repairTypeDesc";
            this.repairTypeDesc.HeaderText = "维修类型描述";
            this.repairTypeDesc.Name = "repairTypeDesc";
            this.repairTypeDesc.ReadOnly = true;
            this.repairTypeDesc.Width = 102;
            // 
            // requoteStatusDesc
            // 
            this.requoteStatusDesc.DataPropertyName = "requoteStatusDesc";
            this.requoteStatusDesc.HeaderText = "报价状态";
            this.requoteStatusDesc.Name = "requoteStatusDesc";
            this.requoteStatusDesc.ReadOnly = true;
            this.requoteStatusDesc.Width = 78;
            // 
            // serviceLevel
            // 
            this.serviceLevel.DataPropertyName = "serviceLevel";
            this.serviceLevel.HeaderText = "服务级别";
            this.serviceLevel.Name = "serviceLevel";
            this.serviceLevel.ReadOnly = true;
            this.serviceLevel.Width = 78;
            // 
            // serviceNotificationNumber
            // 
            this.serviceNotificationNumber.DataPropertyName = "serviceNotificationNumber";
            this.serviceNotificationNumber.HeaderText = "服务消息号";
            this.serviceNotificationNumber.Name = "serviceNotificationNumber";
            this.serviceNotificationNumber.ReadOnly = true;
            this.serviceNotificationNumber.Width = 90;
            // 
            // ServiceFee
            // 
            this.ServiceFee.DataPropertyName = "ServiceFee";
            this.ServiceFee.HeaderText = "服务费";
            this.ServiceFee.Name = "ServiceFee";
            this.ServiceFee.ReadOnly = true;
            this.ServiceFee.Width = 66;
            // 
            // PartFee
            // 
            this.PartFee.DataPropertyName = "PartFee";
            this.PartFee.HeaderText = "零件价格";
            this.PartFee.Name = "PartFee";
            this.PartFee.ReadOnly = true;
            this.PartFee.Width = 78;
            // 
            // RequoteTotal
            // 
            this.RequoteTotal.DataPropertyName = "RequoteTotal";
            this.RequoteTotal.HeaderText = "报价总金额";
            this.RequoteTotal.Name = "RequoteTotal";
            this.RequoteTotal.ReadOnly = true;
            this.RequoteTotal.Width = 90;
            // 
            // GSXRestAPI_EscalationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(805, 439);
            this.Controls.Add(this.toolStripContainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "GSXRestAPI_EscalationForm";
            this.Text = "区域定义";
            this.Load += new System.EventHandler(this.GSXRestAPI_EscalationForm_Load);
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
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnUpdateEscalation;
        private System.Windows.Forms.ToolStripButton btnExport;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btnUptoDate;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnCreateEscalation;
        private System.Windows.Forms.ToolStripButton btnQuery;
        private TALTARIA.UI.Pager.PageBar pageBar1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn NodeID;
        private System.Windows.Forms.DataGridViewTextBoxColumn NodeNames;
        private System.Windows.Forms.DataGridViewTextBoxColumn NodeCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn partnerShipToCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn escalationTypeDesc;
        private System.Windows.Forms.DataGridViewTextBoxColumn statusDesc;
        private System.Windows.Forms.DataGridViewTextBoxColumn dispatchID;
        private System.Windows.Forms.DataGridViewCheckBoxColumn BeNotifyCustomer;
        private System.Windows.Forms.DataGridViewTextBoxColumn NotifyCustomerTime;
        private System.Windows.Forms.DataGridViewCheckBoxColumn BeOverDueNotifyCustomer;
        private System.Windows.Forms.DataGridViewTextBoxColumn OverDueNotifyCustomerTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn CustomerReply;
        private System.Windows.Forms.DataGridViewTextBoxColumn CustomerReplyTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn escalationId;
        private System.Windows.Forms.DataGridViewTextBoxColumn createdDateTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn customerContacted;
        private System.Windows.Forms.DataGridViewTextBoxColumn unitSerialNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn dispositionDesc;
        private System.Windows.Forms.DataGridViewTextBoxColumn escalateToAccountId;
        private System.Windows.Forms.DataGridViewTextBoxColumn lastModifiedDateTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn productName;
        private System.Windows.Forms.DataGridViewTextBoxColumn repairTypeDesc;
        private System.Windows.Forms.DataGridViewTextBoxColumn requoteStatusDesc;
        private System.Windows.Forms.DataGridViewTextBoxColumn serviceLevel;
        private System.Windows.Forms.DataGridViewTextBoxColumn serviceNotificationNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn ServiceFee;
        private System.Windows.Forms.DataGridViewTextBoxColumn PartFee;
        private System.Windows.Forms.DataGridViewTextBoxColumn RequoteTotal;
        private bool beUseOldSesson = false;
    }
}
