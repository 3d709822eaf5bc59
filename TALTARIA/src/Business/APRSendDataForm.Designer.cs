namespace TALTARIA.Business
{
    partial class APRSendDataForm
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
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.BeSelected = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Node__Names = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NodeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SoNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GSXSnrNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PiplNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.K9AcceptId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RepairProgress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PosCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PosName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ShipTo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ShipToName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ModeNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SerialNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ShipDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ShipAwb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SFReceiveDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ASPReceiveDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AspSendDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CustName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Phone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Email = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ASPGSXNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReturnShipAwb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlQuery = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.textPosName = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textPosCode = new System.Windows.Forms.TextBox();
            this.chkTodayReceive = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textK9AcceptId = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textSerialNo = new System.Windows.Forms.TextBox();
            this.chkProgress5 = new System.Windows.Forms.CheckBox();
            this.chkProgress2 = new System.Windows.Forms.CheckBox();
            this.chkProgress4 = new System.Windows.Forms.CheckBox();
            this.chkTodaySend = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtSoNo = new System.Windows.Forms.TextBox();
            this.pctUpDown = new System.Windows.Forms.PictureBox();
            this.chkProgress3 = new System.Windows.Forms.CheckBox();
            this.chkProgress1 = new System.Windows.Forms.CheckBox();
            this.chkTodayReturn = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnReset = new System.Windows.Forms.Button();
            this.btnQuery = new System.Windows.Forms.Button();
            this.pageBar1 = new TALTARIA.UI.Pager.PageBar();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSearch = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnExport = new System.Windows.Forms.ToolStripButton();
            this.btnColumnSet = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnReceiveToAccept = new System.Windows.Forms.ToolStripButton();
            this.btnCancel = new System.Windows.Forms.ToolStripButton();
            this.btnCancel2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.pnlQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctUpDown)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer1
            // 
            this.toolStripContainer1.ContentPanel.Controls.Add(this.dataGridView1);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.pnlQuery);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.pageBar1);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.toolStrip1);
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(850, 500);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.Size = new System.Drawing.Size(850, 500);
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
            this.BeSelected,
            this.ID,
            this.Node__Names,
            this.NodeID,
            this.SoNo,
            this.GSXSnrNo,
            this.PiplNo,
            this.K9AcceptId,
            this.RepairProgress,
            this.PosCode,
            this.PosName,
            this.ShipTo,
            this.ShipToName,
            this.ModeNo,
            this.SerialNo,
            this.ShipDate,
            this.ShipAwb,
            this.SFReceiveDate,
            this.ASPReceiveDate,
            this.AspSendDate,
            this.CustName,
            this.Phone,
            this.Email,
            this.ASPGSXNo,
            this.ReturnShipAwb});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 140);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersWidth = 20;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridView1.Size = new System.Drawing.Size(850, 335);
            this.dataGridView1.TabIndex = 31;
            this.dataGridView1.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dataGridView1_RowPrePaint);
            // 
            // BeSelected
            // 
            this.BeSelected.FalseValue = "False";
            this.BeSelected.Frozen = true;
            this.BeSelected.HeaderText = "选择";
            this.BeSelected.Name = "BeSelected";
            this.BeSelected.TrueValue = "True";
            this.BeSelected.Width = 35;
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.Visible = false;
            this.ID.Width = 42;
            // 
            // Node__Names
            // 
            this.Node__Names.DataPropertyName = "NodeNames";
            this.Node__Names.HeaderText = "机构";
            this.Node__Names.Name = "Node__Names";
            this.Node__Names.Width = 54;
            // 
            // NodeID
            // 
            this.NodeID.DataPropertyName = "NodeID";
            this.NodeID.HeaderText = "机构ID";
            this.NodeID.Name = "NodeID";
            this.NodeID.ReadOnly = true;
            this.NodeID.Visible = false;
            this.NodeID.Width = 66;
            // 
            // SoNo
            // 
            this.SoNo.DataPropertyName = "SoNo";
            this.SoNo.HeaderText = "订单号";
            this.SoNo.Name = "SoNo";
            this.SoNo.Width = 66;
            // 
            // GSXSnrNo
            // 
            this.GSXSnrNo.DataPropertyName = "GSXSnrNo";
            this.GSXSnrNo.HeaderText = "GSXSnr单号";
            this.GSXSnrNo.Name = "GSXSnrNo";
            this.GSXSnrNo.Width = 90;
            // 
            // PiplNo
            // 
            this.PiplNo.DataPropertyName = "PiplNo";
            this.PiplNo.HeaderText = "PIPL案例号";
            this.PiplNo.Name = "PiplNo";
            this.PiplNo.ReadOnly = true;
            this.PiplNo.Width = 90;
            // 
            // K9AcceptId
            // 
            this.K9AcceptId.DataPropertyName = "K9AcceptId";
            this.K9AcceptId.HeaderText = "受理单ID";
            this.K9AcceptId.Name = "K9AcceptId";
            this.K9AcceptId.ReadOnly = true;
            this.K9AcceptId.Width = 78;
            // 
            // RepairProgress
            // 
            this.RepairProgress.DataPropertyName = "RepairProgress";
            this.RepairProgress.HeaderText = "进度";
            this.RepairProgress.Name = "RepairProgress";
            this.RepairProgress.Width = 54;
            // 
            // PosCode
            // 
            this.PosCode.DataPropertyName = "PosCode";
            this.PosCode.HeaderText = "APR代码";
            this.PosCode.Name = "PosCode";
            this.PosCode.Width = 72;
            // 
            // PosName
            // 
            this.PosName.DataPropertyName = "PosName";
            this.PosName.HeaderText = "APR名称";
            this.PosName.Name = "PosName";
            this.PosName.Width = 72;
            // 
            // ShipTo
            // 
            this.ShipTo.DataPropertyName = "ShipTo";
            this.ShipTo.HeaderText = "授权商代码";
            this.ShipTo.Name = "ShipTo";
            this.ShipTo.Width = 90;
            // 
            // ShipToName
            // 
            this.ShipToName.DataPropertyName = "ShipToName";
            this.ShipToName.HeaderText = "授权商";
            this.ShipToName.Name = "ShipToName";
            this.ShipToName.ReadOnly = true;
            this.ShipToName.Width = 66;
            // 
            // ModeNo
            // 
            this.ModeNo.DataPropertyName = "ModeNo";
            this.ModeNo.HeaderText = "设备描述";
            this.ModeNo.Name = "ModeNo";
            this.ModeNo.ReadOnly = true;
            this.ModeNo.Width = 78;
            // 
            // SerialNo
            // 
            this.SerialNo.DataPropertyName = "SerialNo";
            this.SerialNo.HeaderText = "设备序列号";
            this.SerialNo.Name = "SerialNo";
            this.SerialNo.ReadOnly = true;
            this.SerialNo.Width = 90;
            // 
            // ShipDate
            // 
            this.ShipDate.DataPropertyName = "ShipDate";
            this.ShipDate.HeaderText = "POS寄出时间";
            this.ShipDate.Name = "ShipDate";
            this.ShipDate.ReadOnly = true;
            this.ShipDate.Width = 96;
            // 
            // ShipAwb
            // 
            this.ShipAwb.DataPropertyName = "ShipAwb";
            this.ShipAwb.HeaderText = "快递运单号";
            this.ShipAwb.Name = "ShipAwb";
            this.ShipAwb.ReadOnly = true;
            this.ShipAwb.Width = 90;
            // 
            // SFReceiveDate
            // 
            this.SFReceiveDate.DataPropertyName = "SFReceiveDate";
            this.SFReceiveDate.HeaderText = "快递签收时间";
            this.SFReceiveDate.Name = "SFReceiveDate";
            this.SFReceiveDate.ReadOnly = true;
            this.SFReceiveDate.Width = 102;
            // 
            // ASPReceiveDate
            // 
            this.ASPReceiveDate.DataPropertyName = "ASPReceiveDate";
            this.ASPReceiveDate.HeaderText = "K9接收时间";
            this.ASPReceiveDate.Name = "ASPReceiveDate";
            this.ASPReceiveDate.ReadOnly = true;
            this.ASPReceiveDate.Width = 90;
            // 
            // AspSendDate
            // 
            this.AspSendDate.DataPropertyName = "AspSendDate";
            this.AspSendDate.HeaderText = "Asp发回时间";
            this.AspSendDate.Name = "AspSendDate";
            this.AspSendDate.ReadOnly = true;
            this.AspSendDate.Width = 96;
            // 
            // CustName
            // 
            this.CustName.DataPropertyName = "CustName";
            this.CustName.HeaderText = "客户姓名";
            this.CustName.Name = "CustName";
            this.CustName.ReadOnly = true;
            this.CustName.Width = 78;
            // 
            // Phone
            // 
            this.Phone.DataPropertyName = "Phone";
            this.Phone.HeaderText = "手机号码";
            this.Phone.Name = "Phone";
            this.Phone.ReadOnly = true;
            this.Phone.Width = 78;
            // 
            // Email
            // 
            this.Email.DataPropertyName = "Email";
            this.Email.HeaderText = "Email";
            this.Email.Name = "Email";
            this.Email.ReadOnly = true;
            this.Email.Width = 60;
            // 
            // ASPGSXNo
            // 
            this.ASPGSXNo.DataPropertyName = "ASPGSXNo";
            this.ASPGSXNo.HeaderText = "ASPG单号";
            this.ASPGSXNo.Name = "ASPGSXNo";
            this.ASPGSXNo.ReadOnly = true;
            this.ASPGSXNo.Width = 78;
            // 
            // ReturnShipAwb
            // 
            this.ReturnShipAwb.DataPropertyName = "ReturnShipAwb";
            this.ReturnShipAwb.HeaderText = "ASP发回运单号";
            this.ReturnShipAwb.Name = "ReturnShipAwb";
            this.ReturnShipAwb.ReadOnly = true;
            this.ReturnShipAwb.Width = 108;
            // 
            // pnlQuery
            // 
            this.pnlQuery.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(242)))), ((int)(((byte)(247)))));
            this.pnlQuery.Controls.Add(this.label4);
            this.pnlQuery.Controls.Add(this.textPosName);
            this.pnlQuery.Controls.Add(this.label6);
            this.pnlQuery.Controls.Add(this.textPosCode);
            this.pnlQuery.Controls.Add(this.chkTodayReceive);
            this.pnlQuery.Controls.Add(this.label3);
            this.pnlQuery.Controls.Add(this.textK9AcceptId);
            this.pnlQuery.Controls.Add(this.label2);
            this.pnlQuery.Controls.Add(this.textSerialNo);
            this.pnlQuery.Controls.Add(this.chkProgress5);
            this.pnlQuery.Controls.Add(this.chkProgress2);
            this.pnlQuery.Controls.Add(this.chkProgress4);
            this.pnlQuery.Controls.Add(this.chkTodaySend);
            this.pnlQuery.Controls.Add(this.label5);
            this.pnlQuery.Controls.Add(this.txtSoNo);
            this.pnlQuery.Controls.Add(this.pctUpDown);
            this.pnlQuery.Controls.Add(this.chkProgress3);
            this.pnlQuery.Controls.Add(this.chkProgress1);
            this.pnlQuery.Controls.Add(this.chkTodayReturn);
            this.pnlQuery.Controls.Add(this.label8);
            this.pnlQuery.Controls.Add(this.label1);
            this.pnlQuery.Controls.Add(this.btnReset);
            this.pnlQuery.Controls.Add(this.btnQuery);
            this.pnlQuery.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlQuery.Location = new System.Drawing.Point(0, 25);
            this.pnlQuery.Name = "pnlQuery";
            this.pnlQuery.Size = new System.Drawing.Size(850, 115);
            this.pnlQuery.TabIndex = 30;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(230, 61);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 12);
            this.label4.TabIndex = 82;
            this.label4.Text = "APR名称：";
            // 
            // textPosName
            // 
            this.textPosName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textPosName.Location = new System.Drawing.Point(313, 56);
            this.textPosName.Name = "textPosName";
            this.textPosName.Size = new System.Drawing.Size(146, 21);
            this.textPosName.TabIndex = 81;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(29, 61);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(59, 12);
            this.label6.TabIndex = 80;
            this.label6.Text = "APR代码：";
            // 
            // textPosCode
            // 
            this.textPosCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textPosCode.Location = new System.Drawing.Point(88, 56);
            this.textPosCode.Name = "textPosCode";
            this.textPosCode.Size = new System.Drawing.Size(121, 21);
            this.textPosCode.TabIndex = 79;
            // 
            // chkTodayReceive
            // 
            this.chkTodayReceive.AutoSize = true;
            this.chkTodayReceive.BackColor = System.Drawing.Color.Transparent;
            this.chkTodayReceive.Location = new System.Drawing.Point(265, 87);
            this.chkTodayReceive.Name = "chkTodayReceive";
            this.chkTodayReceive.Size = new System.Drawing.Size(72, 16);
            this.chkTodayReceive.TabIndex = 78;
            this.chkTodayReceive.Text = "当日签收";
            this.chkTodayReceive.UseVisualStyleBackColor = false;
            this.chkTodayReceive.Click += new System.EventHandler(this.QueryCheckBoxConditionChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(483, 34);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 12);
            this.label3.TabIndex = 77;
            this.label3.Text = "K9受理单ID：";
            // 
            // textK9AcceptId
            // 
            this.textK9AcceptId.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textK9AcceptId.Location = new System.Drawing.Point(566, 29);
            this.textK9AcceptId.Name = "textK9AcceptId";
            this.textK9AcceptId.Size = new System.Drawing.Size(121, 21);
            this.textK9AcceptId.TabIndex = 76;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(230, 34);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 12);
            this.label2.TabIndex = 75;
            this.label2.Text = "设备序列号：";
            // 
            // textSerialNo
            // 
            this.textSerialNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textSerialNo.Location = new System.Drawing.Point(313, 29);
            this.textSerialNo.Name = "textSerialNo";
            this.textSerialNo.Size = new System.Drawing.Size(146, 21);
            this.textSerialNo.TabIndex = 74;
            // 
            // chkProgress5
            // 
            this.chkProgress5.AutoSize = true;
            this.chkProgress5.BackColor = System.Drawing.Color.Transparent;
            this.chkProgress5.Location = new System.Drawing.Point(661, 87);
            this.chkProgress5.Name = "chkProgress5";
            this.chkProgress5.Size = new System.Drawing.Size(60, 16);
            this.chkProgress5.TabIndex = 73;
            this.chkProgress5.Text = "已取消";
            this.chkProgress5.UseVisualStyleBackColor = false;
            this.chkProgress5.Click += new System.EventHandler(this.QueryCheckBoxConditionChanged);
            // 
            // chkProgress2
            // 
            this.chkProgress2.AutoSize = true;
            this.chkProgress2.BackColor = System.Drawing.Color.Transparent;
            this.chkProgress2.Location = new System.Drawing.Point(430, 87);
            this.chkProgress2.Name = "chkProgress2";
            this.chkProgress2.Size = new System.Drawing.Size(60, 16);
            this.chkProgress2.TabIndex = 72;
            this.chkProgress2.Text = "已寄出";
            this.chkProgress2.UseVisualStyleBackColor = false;
            this.chkProgress2.Click += new System.EventHandler(this.QueryCheckBoxConditionChanged);
            // 
            // chkProgress4
            // 
            this.chkProgress4.AutoSize = true;
            this.chkProgress4.BackColor = System.Drawing.Color.Transparent;
            this.chkProgress4.Location = new System.Drawing.Point(584, 87);
            this.chkProgress4.Name = "chkProgress4";
            this.chkProgress4.Size = new System.Drawing.Size(60, 16);
            this.chkProgress4.TabIndex = 71;
            this.chkProgress4.Text = "已发回";
            this.chkProgress4.UseVisualStyleBackColor = false;
            this.chkProgress4.Click += new System.EventHandler(this.QueryCheckBoxConditionChanged);
            // 
            // chkTodaySend
            // 
            this.chkTodaySend.AutoSize = true;
            this.chkTodaySend.BackColor = System.Drawing.Color.Transparent;
            this.chkTodaySend.Location = new System.Drawing.Point(99, 87);
            this.chkTodaySend.Name = "chkTodaySend";
            this.chkTodaySend.Size = new System.Drawing.Size(72, 16);
            this.chkTodaySend.TabIndex = 70;
            this.chkTodaySend.Text = "当日寄出";
            this.chkTodaySend.UseVisualStyleBackColor = false;
            this.chkTodaySend.Click += new System.EventHandler(this.QueryCheckBoxConditionChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(29, 34);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 66;
            this.label5.Text = "订单号：";
            // 
            // txtSoNo
            // 
            this.txtSoNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSoNo.Location = new System.Drawing.Point(88, 29);
            this.txtSoNo.Name = "txtSoNo";
            this.txtSoNo.Size = new System.Drawing.Size(121, 21);
            this.txtSoNo.TabIndex = 65;
            this.txtSoNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.QueryTextConditionChanged);
            // 
            // pctUpDown
            // 
            this.pctUpDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pctUpDown.Image = global::TALTARIA.Properties.Resources.bullet_arrow_up;
            this.pctUpDown.InitialImage = global::TALTARIA.Properties.Resources.bullet_arrow_up;
            this.pctUpDown.Location = new System.Drawing.Point(3, 5);
            this.pctUpDown.Name = "pctUpDown";
            this.pctUpDown.Size = new System.Drawing.Size(19, 21);
            this.pctUpDown.TabIndex = 64;
            this.pctUpDown.TabStop = false;
            this.pctUpDown.Click += new System.EventHandler(this.pctUpDown_Click);
            // 
            // chkProgress3
            // 
            this.chkProgress3.AutoSize = true;
            this.chkProgress3.BackColor = System.Drawing.Color.Transparent;
            this.chkProgress3.Location = new System.Drawing.Point(507, 87);
            this.chkProgress3.Name = "chkProgress3";
            this.chkProgress3.Size = new System.Drawing.Size(60, 16);
            this.chkProgress3.TabIndex = 62;
            this.chkProgress3.Text = "已接收";
            this.chkProgress3.UseVisualStyleBackColor = false;
            this.chkProgress3.Click += new System.EventHandler(this.QueryCheckBoxConditionChanged);
            // 
            // chkProgress1
            // 
            this.chkProgress1.AutoSize = true;
            this.chkProgress1.BackColor = System.Drawing.Color.Transparent;
            this.chkProgress1.Location = new System.Drawing.Point(353, 87);
            this.chkProgress1.Name = "chkProgress1";
            this.chkProgress1.Size = new System.Drawing.Size(60, 16);
            this.chkProgress1.TabIndex = 60;
            this.chkProgress1.Text = "待寄出";
            this.chkProgress1.UseVisualStyleBackColor = false;
            this.chkProgress1.Click += new System.EventHandler(this.QueryCheckBoxConditionChanged);
            // 
            // chkTodayReturn
            // 
            this.chkTodayReturn.AutoSize = true;
            this.chkTodayReturn.BackColor = System.Drawing.Color.Transparent;
            this.chkTodayReturn.Location = new System.Drawing.Point(182, 87);
            this.chkTodayReturn.Name = "chkTodayReturn";
            this.chkTodayReturn.Size = new System.Drawing.Size(72, 16);
            this.chkTodayReturn.TabIndex = 58;
            this.chkTodayReturn.Text = "当日寄回";
            this.chkTodayReturn.UseVisualStyleBackColor = false;
            this.chkTodayReturn.Click += new System.EventHandler(this.QueryCheckBoxConditionChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(23, 88);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(59, 12);
            this.label8.TabIndex = 57;
            this.label8.Text = "当日&&进度";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(22, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 12);
            this.label1.TabIndex = 54;
            this.label1.Text = "快速查询";
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(750, 52);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 44;
            this.btnReset.Text = "清空";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(750, 24);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 43;
            this.btnQuery.Text = "查询";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // pageBar1
            // 
            this.pageBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pageBar1.Location = new System.Drawing.Point(0, 475);
            this.pageBar1.Name = "pageBar1";
            this.pageBar1.PageSize = 100;
            this.pageBar1.Size = new System.Drawing.Size(850, 25);
            this.pageBar1.TabIndex = 18;
            this.pageBar1.PageIndexChanged += new TALTARIA.UI.Pager.PageEventHandle(this.pageBar1_PageIndexChanged);
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator1,
            this.btnSearch,
            this.btnRefresh,
            this.btnExport,
            this.btnColumnSet,
            this.toolStripSeparator2,
            this.btnReceiveToAccept,
            this.btnCancel,
            this.btnCancel2});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(850, 25);
            this.toolStrip1.TabIndex = 11;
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
            this.btnSearch.Size = new System.Drawing.Size(52, 22);
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::TALTARIA.Properties.Resources.refresh;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(52, 22);
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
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
            // btnColumnSet
            // 
            this.btnColumnSet.Image = global::TALTARIA.Properties.Resources.Shell32113_16;
            this.btnColumnSet.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnColumnSet.Name = "btnColumnSet";
            this.btnColumnSet.Size = new System.Drawing.Size(64, 22);
            this.btnColumnSet.Text = "列设置";
            this.btnColumnSet.Click += new System.EventHandler(this.btnColumnSet_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // btnReceiveToAccept
            // 
            this.btnReceiveToAccept.Image = global::TALTARIA.Properties.Resources.note_edit;
            this.btnReceiveToAccept.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnReceiveToAccept.Name = "btnReceiveToAccept";
            this.btnReceiveToAccept.Size = new System.Drawing.Size(124, 22);
            this.btnReceiveToAccept.Text = "接收并创建受理单";
            this.btnReceiveToAccept.Click += new System.EventHandler(this.btnReceiveToAccept_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Image = global::TALTARIA.Properties.Resources.trash;
            this.btnCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(76, 22);
            this.btnCancel.Text = "放弃设备";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnCancel2
            // 
            this.btnCancel2.Image = global::TALTARIA.Properties.Resources.close;
            this.btnCancel2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancel2.Name = "btnCancel2";
            this.btnCancel2.Size = new System.Drawing.Size(92, 22);
            this.btnCancel2.Text = "已在US退回";
            this.btnCancel2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btnCancel2.Click += new System.EventHandler(this.btnCancel2_Click);
            // 
            // APRSendDataForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(850, 500);
            this.Controls.Add(this.toolStripContainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "APRSendDataForm";
            this.Text = "APR寄出设备";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.APRSendDataForm_FormClosing);
            this.Load += new System.EventHandler(this.APRSendDataForm_Load);
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.ContentPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.pnlQuery.ResumeLayout(false);
            this.pnlQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctUpDown)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private TALTARIA.UI.Pager.PageBar pageBar1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripButton btnExport;
        private System.Windows.Forms.ToolStripButton btnSearch;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Panel pnlQuery;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtSoNo;
        private System.Windows.Forms.PictureBox pctUpDown;
        private System.Windows.Forms.CheckBox chkProgress3;
        private System.Windows.Forms.CheckBox chkProgress1;
        private System.Windows.Forms.CheckBox chkTodayReturn;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.CheckBox chkTodaySend;
        private System.Windows.Forms.CheckBox chkProgress4;
        private System.Windows.Forms.ToolStripButton btnColumnSet;
        private System.Windows.Forms.CheckBox chkProgress2;
        private System.Windows.Forms.CheckBox chkProgress5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textSerialNo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textK9AcceptId;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnReceiveToAccept;
        private System.Windows.Forms.ToolStripButton btnCancel;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textPosName;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textPosCode;
        private System.Windows.Forms.CheckBox chkTodayReceive;
        private System.Windows.Forms.ToolStripButton btnCancel2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn BeSelected;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Node__Names;
        private System.Windows.Forms.DataGridViewTextBoxColumn NodeID;
        private System.Windows.Forms.DataGridViewTextBoxColumn SoNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn GSXSnrNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn PiplNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn K9AcceptId;
        private System.Windows.Forms.DataGridViewTextBoxColumn RepairProgress;
        private System.Windows.Forms.DataGridViewTextBoxColumn PosCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn PosName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ShipTo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ShipToName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ModeNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn SerialNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ShipDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ShipAwb;
        private System.Windows.Forms.DataGridViewTextBoxColumn SFReceiveDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ASPReceiveDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn AspSendDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn CustName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Phone;
        private System.Windows.Forms.DataGridViewTextBoxColumn Email;
        private System.Windows.Forms.DataGridViewTextBoxColumn ASPGSXNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReturnShipAwb;
    }
}
