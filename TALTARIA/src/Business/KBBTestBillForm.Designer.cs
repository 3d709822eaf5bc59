namespace TALTARIA.Business
{
    partial class KBBTestBillForm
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
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NodeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Node__Names = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AcceptNodeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AcceptNode__Names = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SerialNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CurrentStateProgress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BeAppeal = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.AppealReason = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AppealTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BeReturnShipping = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ReturnShippingNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReturnShippingTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BeGSXDeduction = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.GSXDeductionTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FillGSXTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Filler = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FilleTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TestOperator = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TestTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TestResult = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AppealResult = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AppealReply = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AppealOperator = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AppealReplyTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.File1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.File2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.File3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.File4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.File5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.File6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlQuery = new System.Windows.Forms.Panel();
            this.chkTestResultOk = new System.Windows.Forms.CheckBox();
            this.chkBeGSXDeduction = new System.Windows.Forms.CheckBox();
            this.chkBeReturnShipping = new System.Windows.Forms.CheckBox();
            this.chkBeAppeal = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textReturnShippingNum = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textGNumber = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtSerialNo = new System.Windows.Forms.TextBox();
            this.pctUpDown = new System.Windows.Forms.PictureBox();
            this.chkProgress2 = new System.Windows.Forms.CheckBox();
            this.chkProgress1 = new System.Windows.Forms.CheckBox();
            this.chkTodayApprove = new System.Windows.Forms.CheckBox();
            this.chkTodayFill = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnReset = new System.Windows.Forms.Button();
            this.btnQuery = new System.Windows.Forms.Button();
            this.pageBar1 = new TALTARIA.UI.Pager.PageBar();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnNew = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnSearch = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnExport = new System.Windows.Forms.ToolStripButton();
            this.btnColumnSet = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnReturnShipping = new System.Windows.Forms.ToolStripButton();
            this.chkTestResultNo = new System.Windows.Forms.CheckBox();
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
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(914, 500);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.Size = new System.Drawing.Size(914, 500);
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
            this.Node__Names,
            this.AcceptNodeID,
            this.AcceptNode__Names,
            this.SerialNo,
            this.CurrentStateProgress,
            this.GNumber,
            this.BeAppeal,
            this.AppealReason,
            this.AppealTime,
            this.BeReturnShipping,
            this.ReturnShippingNum,
            this.ReturnShippingTime,
            this.BeGSXDeduction,
            this.GSXDeductionTotal,
            this.FillGSXTime,
            this.Remark,
            this.Filler,
            this.FilleTime,
            this.TestOperator,
            this.TestTime,
            this.TestResult,
            this.AppealResult,
            this.AppealReply,
            this.AppealOperator,
            this.AppealReplyTime,
            this.File1,
            this.File2,
            this.File3,
            this.File4,
            this.File5,
            this.File6});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 129);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersWidth = 20;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridView1.Size = new System.Drawing.Size(914, 346);
            this.dataGridView1.TabIndex = 32;
            this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            this.dataGridView1.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_ColumnHeaderMouseClick);
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.Visible = false;
            this.ID.Width = 42;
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
            // Node__Names
            // 
            this.Node__Names.DataPropertyName = "NodeNames";
            this.Node__Names.HeaderText = "检测机构";
            this.Node__Names.Name = "Node__Names";
            this.Node__Names.ReadOnly = true;
            this.Node__Names.Width = 78;
            // 
            // AcceptNodeID
            // 
            this.AcceptNodeID.DataPropertyName = "AcceptNodeID";
            this.AcceptNodeID.HeaderText = "AcceptNodeID";
            this.AcceptNodeID.Name = "AcceptNodeID";
            this.AcceptNodeID.ReadOnly = true;
            this.AcceptNodeID.Visible = false;
            this.AcceptNodeID.Width = 102;
            // 
            // AcceptNode__Names
            // 
            this.AcceptNode__Names.DataPropertyName = "AcceptNodeNames";
            this.AcceptNode__Names.HeaderText = "维修机构";
            this.AcceptNode__Names.Name = "AcceptNode__Names";
            this.AcceptNode__Names.ReadOnly = true;
            this.AcceptNode__Names.Width = 78;
            // 
            // SerialNo
            // 
            this.SerialNo.DataPropertyName = "SerialNo";
            this.SerialNo.HeaderText = "单号";
            this.SerialNo.Name = "SerialNo";
            this.SerialNo.ReadOnly = true;
            this.SerialNo.Width = 54;
            // 
            // CurrentStateProgress
            // 
            this.CurrentStateProgress.DataPropertyName = "CurrentStateProgress";
            this.CurrentStateProgress.HeaderText = "进度";
            this.CurrentStateProgress.Name = "CurrentStateProgress";
            this.CurrentStateProgress.ReadOnly = true;
            this.CurrentStateProgress.Width = 54;
            // 
            // GNumber
            // 
            this.GNumber.DataPropertyName = "GNumber";
            this.GNumber.HeaderText = "厂家单号";
            this.GNumber.Name = "GNumber";
            this.GNumber.ReadOnly = true;
            this.GNumber.Width = 78;
            // 
            // BeAppeal
            // 
            this.BeAppeal.DataPropertyName = "BeAppeal";
            this.BeAppeal.HeaderText = "是否申诉";
            this.BeAppeal.Name = "BeAppeal";
            this.BeAppeal.ReadOnly = true;
            this.BeAppeal.Width = 59;
            // 
            // AppealReason
            // 
            this.AppealReason.DataPropertyName = "AppealReason";
            this.AppealReason.HeaderText = "申诉原因";
            this.AppealReason.Name = "AppealReason";
            this.AppealReason.ReadOnly = true;
            this.AppealReason.Width = 78;
            // 
            // AppealTime
            // 
            this.AppealTime.DataPropertyName = "AppealTime";
            this.AppealTime.HeaderText = "申诉时间";
            this.AppealTime.Name = "AppealTime";
            this.AppealTime.ReadOnly = true;
            this.AppealTime.Width = 78;
            // 
            // BeReturnShipping
            // 
            this.BeReturnShipping.DataPropertyName = "BeReturnShipping";
            this.BeReturnShipping.HeaderText = "是否退运";
            this.BeReturnShipping.Name = "BeReturnShipping";
            this.BeReturnShipping.ReadOnly = true;
            this.BeReturnShipping.Width = 59;
            // 
            // ReturnShippingNum
            // 
            this.ReturnShippingNum.DataPropertyName = "ReturnShippingNum";
            this.ReturnShippingNum.HeaderText = "退运单号";
            this.ReturnShippingNum.Name = "ReturnShippingNum";
            this.ReturnShippingNum.ReadOnly = true;
            this.ReturnShippingNum.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ReturnShippingNum.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ReturnShippingNum.Width = 59;
            // 
            // ReturnShippingTime
            // 
            this.ReturnShippingTime.DataPropertyName = "ReturnShippingTime";
            this.ReturnShippingTime.HeaderText = "退运时间";
            this.ReturnShippingTime.Name = "ReturnShippingTime";
            this.ReturnShippingTime.ReadOnly = true;
            this.ReturnShippingTime.Width = 78;
            // 
            // BeGSXDeduction
            // 
            this.BeGSXDeduction.DataPropertyName = "BeGSXDeduction";
            this.BeGSXDeduction.HeaderText = "是否扣罚";
            this.BeGSXDeduction.Name = "BeGSXDeduction";
            this.BeGSXDeduction.ReadOnly = true;
            this.BeGSXDeduction.Width = 59;
            // 
            // GSXDeductionTotal
            // 
            this.GSXDeductionTotal.DataPropertyName = "GSXDeductionTotal";
            this.GSXDeductionTotal.HeaderText = "扣罚金额";
            this.GSXDeductionTotal.Name = "GSXDeductionTotal";
            this.GSXDeductionTotal.ReadOnly = true;
            this.GSXDeductionTotal.Width = 78;
            // 
            // FillGSXTime
            // 
            this.FillGSXTime.DataPropertyName = "FillGSXTime";
            this.FillGSXTime.HeaderText = "GSX结果录入时间";
            this.FillGSXTime.Name = "FillGSXTime";
            this.FillGSXTime.ReadOnly = true;
            this.FillGSXTime.Width = 120;
            // 
            // Remark
            // 
            this.Remark.DataPropertyName = "Remark";
            this.Remark.HeaderText = "备注";
            this.Remark.Name = "Remark";
            this.Remark.ReadOnly = true;
            this.Remark.Width = 54;
            // 
            // Filler
            // 
            this.Filler.DataPropertyName = "Filler";
            this.Filler.HeaderText = "制单人";
            this.Filler.Name = "Filler";
            this.Filler.ReadOnly = true;
            this.Filler.Width = 66;
            // 
            // FilleTime
            // 
            this.FilleTime.DataPropertyName = "FilleTime";
            this.FilleTime.HeaderText = "制单时间";
            this.FilleTime.Name = "FilleTime";
            this.FilleTime.ReadOnly = true;
            this.FilleTime.Width = 78;
            // 
            // TestOperator
            // 
            this.TestOperator.DataPropertyName = "TestOperator";
            this.TestOperator.HeaderText = "检测人";
            this.TestOperator.Name = "TestOperator";
            this.TestOperator.ReadOnly = true;
            this.TestOperator.Width = 66;
            // 
            // TestTime
            // 
            this.TestTime.DataPropertyName = "TestTime";
            this.TestTime.HeaderText = "检测时间";
            this.TestTime.Name = "TestTime";
            this.TestTime.ReadOnly = true;
            this.TestTime.Width = 78;
            // 
            // TestResult
            // 
            this.TestResult.DataPropertyName = "TestResult";
            this.TestResult.HeaderText = "检测结果";
            this.TestResult.Name = "TestResult";
            this.TestResult.ReadOnly = true;
            this.TestResult.Width = 78;
            // 
            // AppealResult
            // 
            this.AppealResult.DataPropertyName = "AppealResult";
            this.AppealResult.HeaderText = "申诉结果";
            this.AppealResult.Name = "AppealResult";
            this.AppealResult.ReadOnly = true;
            this.AppealResult.Width = 78;
            // 
            // AppealReply
            // 
            this.AppealReply.DataPropertyName = "AppealReply";
            this.AppealReply.HeaderText = "申诉回复";
            this.AppealReply.Name = "AppealReply";
            this.AppealReply.ReadOnly = true;
            this.AppealReply.Width = 78;
            // 
            // AppealOperator
            // 
            this.AppealOperator.DataPropertyName = "AppealOperator";
            this.AppealOperator.HeaderText = "申诉处理人";
            this.AppealOperator.Name = "AppealOperator";
            this.AppealOperator.ReadOnly = true;
            this.AppealOperator.Width = 90;
            // 
            // AppealReplyTime
            // 
            this.AppealReplyTime.DataPropertyName = "AppealReplyTime";
            this.AppealReplyTime.HeaderText = "申诉处理时间";
            this.AppealReplyTime.Name = "AppealReplyTime";
            this.AppealReplyTime.ReadOnly = true;
            this.AppealReplyTime.Width = 102;
            // 
            // File1
            // 
            this.File1.DataPropertyName = "File1";
            this.File1.HeaderText = "图片1";
            this.File1.Name = "File1";
            this.File1.ReadOnly = true;
            this.File1.Visible = false;
            this.File1.Width = 60;
            // 
            // File2
            // 
            this.File2.DataPropertyName = "File2";
            this.File2.HeaderText = "图片2";
            this.File2.Name = "File2";
            this.File2.ReadOnly = true;
            this.File2.Visible = false;
            this.File2.Width = 60;
            // 
            // File3
            // 
            this.File3.DataPropertyName = "File3";
            this.File3.HeaderText = "图片3";
            this.File3.Name = "File3";
            this.File3.ReadOnly = true;
            this.File3.Visible = false;
            this.File3.Width = 60;
            // 
            // File4
            // 
            this.File4.DataPropertyName = "File4";
            this.File4.HeaderText = "图片4";
            this.File4.Name = "File4";
            this.File4.ReadOnly = true;
            this.File4.Visible = false;
            this.File4.Width = 60;
            // 
            // File5
            // 
            this.File5.DataPropertyName = "File5";
            this.File5.HeaderText = "图片5";
            this.File5.Name = "File5";
            this.File5.ReadOnly = true;
            this.File5.Visible = false;
            this.File5.Width = 60;
            // 
            // File6
            // 
            this.File6.DataPropertyName = "File6";
            this.File6.HeaderText = "图片6";
            this.File6.Name = "File6";
            this.File6.ReadOnly = true;
            this.File6.Visible = false;
            this.File6.Width = 60;
            // 
            // pnlQuery
            // 
            this.pnlQuery.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(242)))), ((int)(((byte)(247)))));
            this.pnlQuery.Controls.Add(this.chkTestResultNo);
            this.pnlQuery.Controls.Add(this.chkTestResultOk);
            this.pnlQuery.Controls.Add(this.chkBeGSXDeduction);
            this.pnlQuery.Controls.Add(this.chkBeReturnShipping);
            this.pnlQuery.Controls.Add(this.chkBeAppeal);
            this.pnlQuery.Controls.Add(this.label6);
            this.pnlQuery.Controls.Add(this.textReturnShippingNum);
            this.pnlQuery.Controls.Add(this.label3);
            this.pnlQuery.Controls.Add(this.textGNumber);
            this.pnlQuery.Controls.Add(this.label10);
            this.pnlQuery.Controls.Add(this.label5);
            this.pnlQuery.Controls.Add(this.txtSerialNo);
            this.pnlQuery.Controls.Add(this.pctUpDown);
            this.pnlQuery.Controls.Add(this.chkProgress2);
            this.pnlQuery.Controls.Add(this.chkProgress1);
            this.pnlQuery.Controls.Add(this.chkTodayApprove);
            this.pnlQuery.Controls.Add(this.chkTodayFill);
            this.pnlQuery.Controls.Add(this.label8);
            this.pnlQuery.Controls.Add(this.label1);
            this.pnlQuery.Controls.Add(this.btnReset);
            this.pnlQuery.Controls.Add(this.btnQuery);
            this.pnlQuery.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlQuery.Location = new System.Drawing.Point(0, 25);
            this.pnlQuery.Name = "pnlQuery";
            this.pnlQuery.Size = new System.Drawing.Size(914, 104);
            this.pnlQuery.TabIndex = 31;
            // 
            // chkTestResultOk
            // 
            this.chkTestResultOk.AutoSize = true;
            this.chkTestResultOk.BackColor = System.Drawing.Color.Transparent;
            this.chkTestResultOk.Location = new System.Drawing.Point(730, 38);
            this.chkTestResultOk.Name = "chkTestResultOk";
            this.chkTestResultOk.Size = new System.Drawing.Size(72, 16);
            this.chkTestResultOk.TabIndex = 82;
            this.chkTestResultOk.Text = "检测通过";
            this.chkTestResultOk.UseVisualStyleBackColor = false;
            // 
            // chkBeGSXDeduction
            // 
            this.chkBeGSXDeduction.AutoSize = true;
            this.chkBeGSXDeduction.BackColor = System.Drawing.Color.Transparent;
            this.chkBeGSXDeduction.Location = new System.Drawing.Point(622, 76);
            this.chkBeGSXDeduction.Name = "chkBeGSXDeduction";
            this.chkBeGSXDeduction.Size = new System.Drawing.Size(72, 16);
            this.chkBeGSXDeduction.TabIndex = 81;
            this.chkBeGSXDeduction.Text = "厂家扣罚";
            this.chkBeGSXDeduction.UseVisualStyleBackColor = false;
            // 
            // chkBeReturnShipping
            // 
            this.chkBeReturnShipping.AutoSize = true;
            this.chkBeReturnShipping.BackColor = System.Drawing.Color.Transparent;
            this.chkBeReturnShipping.Location = new System.Drawing.Point(542, 76);
            this.chkBeReturnShipping.Name = "chkBeReturnShipping";
            this.chkBeReturnShipping.Size = new System.Drawing.Size(60, 16);
            this.chkBeReturnShipping.TabIndex = 80;
            this.chkBeReturnShipping.Text = "已退运";
            this.chkBeReturnShipping.UseVisualStyleBackColor = false;
            // 
            // chkBeAppeal
            // 
            this.chkBeAppeal.AutoSize = true;
            this.chkBeAppeal.BackColor = System.Drawing.Color.Transparent;
            this.chkBeAppeal.Location = new System.Drawing.Point(462, 76);
            this.chkBeAppeal.Name = "chkBeAppeal";
            this.chkBeAppeal.Size = new System.Drawing.Size(60, 16);
            this.chkBeAppeal.TabIndex = 79;
            this.chkBeAppeal.Text = "已申诉";
            this.chkBeAppeal.UseVisualStyleBackColor = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(523, 38);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 78;
            this.label6.Text = "退运单号：";
            // 
            // textReturnShippingNum
            // 
            this.textReturnShippingNum.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textReturnShippingNum.Location = new System.Drawing.Point(594, 35);
            this.textReturnShippingNum.Name = "textReturnShippingNum";
            this.textReturnShippingNum.Size = new System.Drawing.Size(130, 21);
            this.textReturnShippingNum.TabIndex = 77;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(307, 35);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 76;
            this.label3.Text = "厂家单号：";
            // 
            // textGNumber
            // 
            this.textGNumber.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textGNumber.Location = new System.Drawing.Point(378, 32);
            this.textGNumber.Name = "textGNumber";
            this.textGNumber.Size = new System.Drawing.Size(130, 21);
            this.textGNumber.TabIndex = 75;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(23, 35);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 69;
            this.label10.Text = "检测信息";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(97, 35);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 66;
            this.label5.Text = "检测单号：";
            // 
            // txtSerialNo
            // 
            this.txtSerialNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSerialNo.Location = new System.Drawing.Point(168, 32);
            this.txtSerialNo.Name = "txtSerialNo";
            this.txtSerialNo.Size = new System.Drawing.Size(130, 21);
            this.txtSerialNo.TabIndex = 65;
            this.txtSerialNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSerialNo_KeyDown);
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
            // 
            // chkProgress2
            // 
            this.chkProgress2.AutoSize = true;
            this.chkProgress2.BackColor = System.Drawing.Color.Transparent;
            this.chkProgress2.Location = new System.Drawing.Point(382, 76);
            this.chkProgress2.Name = "chkProgress2";
            this.chkProgress2.Size = new System.Drawing.Size(60, 16);
            this.chkProgress2.TabIndex = 61;
            this.chkProgress2.Text = "已完成";
            this.chkProgress2.UseVisualStyleBackColor = false;
            this.chkProgress2.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // chkProgress1
            // 
            this.chkProgress1.AutoSize = true;
            this.chkProgress1.BackColor = System.Drawing.Color.Transparent;
            this.chkProgress1.Location = new System.Drawing.Point(302, 76);
            this.chkProgress1.Name = "chkProgress1";
            this.chkProgress1.Size = new System.Drawing.Size(60, 16);
            this.chkProgress1.TabIndex = 60;
            this.chkProgress1.Text = "待检测";
            this.chkProgress1.UseVisualStyleBackColor = false;
            this.chkProgress1.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // chkTodayApprove
            // 
            this.chkTodayApprove.AutoSize = true;
            this.chkTodayApprove.BackColor = System.Drawing.Color.Transparent;
            this.chkTodayApprove.Location = new System.Drawing.Point(200, 76);
            this.chkTodayApprove.Name = "chkTodayApprove";
            this.chkTodayApprove.Size = new System.Drawing.Size(72, 16);
            this.chkTodayApprove.TabIndex = 59;
            this.chkTodayApprove.Text = "当日检测";
            this.chkTodayApprove.UseVisualStyleBackColor = false;
            this.chkTodayApprove.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // chkTodayFill
            // 
            this.chkTodayFill.AutoSize = true;
            this.chkTodayFill.BackColor = System.Drawing.Color.Transparent;
            this.chkTodayFill.Location = new System.Drawing.Point(98, 76);
            this.chkTodayFill.Name = "chkTodayFill";
            this.chkTodayFill.Size = new System.Drawing.Size(72, 16);
            this.chkTodayFill.TabIndex = 58;
            this.chkTodayFill.Text = "当日制单";
            this.chkTodayFill.UseVisualStyleBackColor = false;
            this.chkTodayFill.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(23, 77);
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
            this.btnReset.Location = new System.Drawing.Point(814, 66);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 44;
            this.btnReset.Text = "清空";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(814, 38);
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
            this.pageBar1.Size = new System.Drawing.Size(914, 25);
            this.pageBar1.TabIndex = 18;
            this.pageBar1.PageIndexChanged += new TALTARIA.UI.Pager.PageEventHandle(this.pageBar1_PageIndexChanged);
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNew,
            this.toolStripSeparator1,
            this.btnEdit,
            this.btnSearch,
            this.toolStripSeparator2,
            this.btnRefresh,
            this.btnExport,
            this.btnColumnSet,
            this.toolStripSeparator3,
            this.btnReturnShipping});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(914, 25);
            this.toolStrip1.TabIndex = 11;
            // 
            // btnNew
            // 
            this.btnNew.Image = global::TALTARIA.Properties.Resources.add;
            this.btnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(52, 22);
            this.btnNew.Text = "新建";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnEdit
            // 
            this.btnEdit.Image = global::TALTARIA.Properties.Resources.open;
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(52, 22);
            this.btnEdit.Text = "打开";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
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
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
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
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // btnReturnShipping
            // 
            this.btnReturnShipping.Image = global::TALTARIA.Properties.Resources.excel;
            this.btnReturnShipping.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnReturnShipping.Name = "btnReturnShipping";
            this.btnReturnShipping.Size = new System.Drawing.Size(76, 22);
            this.btnReturnShipping.Text = "退运返厂";
            this.btnReturnShipping.Click += new System.EventHandler(this.btnReturnShipping_Click);
            // 
            // chkTestResultNo
            // 
            this.chkTestResultNo.AutoSize = true;
            this.chkTestResultNo.BackColor = System.Drawing.Color.Transparent;
            this.chkTestResultNo.Location = new System.Drawing.Point(730, 76);
            this.chkTestResultNo.Name = "chkTestResultNo";
            this.chkTestResultNo.Size = new System.Drawing.Size(84, 16);
            this.chkTestResultNo.TabIndex = 83;
            this.chkTestResultNo.Text = "检测不通过";
            this.chkTestResultNo.UseVisualStyleBackColor = false;
            // 
            // KBBTestBillForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(914, 500);
            this.Controls.Add(this.toolStripContainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "KBBTestBillForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultBounds;
            this.Text = "采购订单";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.KBBTestBillForm_FormClosing);
            this.Load += new System.EventHandler(this.KBBTestBillForm_Load);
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

        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private TALTARIA.UI.Pager.PageBar pageBar1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnNew;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripButton btnExport;
        private System.Windows.Forms.ToolStripButton btnSearch;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Panel pnlQuery;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtSerialNo;
        private System.Windows.Forms.PictureBox pctUpDown;
        private System.Windows.Forms.CheckBox chkProgress2;
        private System.Windows.Forms.CheckBox chkProgress1;
        private System.Windows.Forms.CheckBox chkTodayApprove;
        private System.Windows.Forms.CheckBox chkTodayFill;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.ToolStripButton btnColumnSet;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textGNumber;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textReturnShippingNum;
        private System.Windows.Forms.CheckBox chkBeAppeal;
        private System.Windows.Forms.CheckBox chkBeGSXDeduction;
        private System.Windows.Forms.CheckBox chkBeReturnShipping;
        private System.Windows.Forms.ToolStripButton btnReturnShipping;
        private System.Windows.Forms.CheckBox chkTestResultOk;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn NodeID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Node__Names;
        private System.Windows.Forms.DataGridViewTextBoxColumn AcceptNodeID;
        private System.Windows.Forms.DataGridViewTextBoxColumn AcceptNode__Names;
        private System.Windows.Forms.DataGridViewTextBoxColumn SerialNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn CurrentStateProgress;
        private System.Windows.Forms.DataGridViewTextBoxColumn GNumber;
        private System.Windows.Forms.DataGridViewCheckBoxColumn BeAppeal;
        private System.Windows.Forms.DataGridViewTextBoxColumn AppealReason;
        private System.Windows.Forms.DataGridViewTextBoxColumn AppealTime;
        private System.Windows.Forms.DataGridViewCheckBoxColumn BeReturnShipping;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReturnShippingNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReturnShippingTime;
        private System.Windows.Forms.DataGridViewCheckBoxColumn BeGSXDeduction;
        private System.Windows.Forms.DataGridViewTextBoxColumn GSXDeductionTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn FillGSXTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn Remark;
        private System.Windows.Forms.DataGridViewTextBoxColumn Filler;
        private System.Windows.Forms.DataGridViewTextBoxColumn FilleTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn TestOperator;
        private System.Windows.Forms.DataGridViewTextBoxColumn TestTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn TestResult;
        private System.Windows.Forms.DataGridViewTextBoxColumn AppealResult;
        private System.Windows.Forms.DataGridViewTextBoxColumn AppealReply;
        private System.Windows.Forms.DataGridViewTextBoxColumn AppealOperator;
        private System.Windows.Forms.DataGridViewTextBoxColumn AppealReplyTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn File1;
        private System.Windows.Forms.DataGridViewTextBoxColumn File2;
        private System.Windows.Forms.DataGridViewTextBoxColumn File3;
        private System.Windows.Forms.DataGridViewTextBoxColumn File4;
        private System.Windows.Forms.DataGridViewTextBoxColumn File5;
        private System.Windows.Forms.DataGridViewTextBoxColumn File6;
        private System.Windows.Forms.CheckBox chkTestResultNo;
    }
}
