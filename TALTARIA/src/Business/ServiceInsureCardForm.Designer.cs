namespace TALTARIA.Business
{
	partial class ServiceInsureCardForm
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
			this.components = new System.ComponentModel.Container();
			this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			this.pnlDown = new System.Windows.Forms.Panel();
			this.lbWCFDownPos = new System.Windows.Forms.Label();
			this.lbWCFDown = new System.Windows.Forms.Label();
			this.pbWCFDown = new System.Windows.Forms.ProgressBar();
			this.lblDownState = new System.Windows.Forms.Label();
			this.pnlQuery = new System.Windows.Forms.Panel();
			this.labelSN = new System.Windows.Forms.Label();
			this.txtSN = new System.Windows.Forms.TextBox();
			this.chkProgress0 = new System.Windows.Forms.CheckBox();
			this.lblServiceInsureCardInfo = new System.Windows.Forms.Label();
			this.lblIMEI = new System.Windows.Forms.Label();
			this.txtIMEI = new System.Windows.Forms.TextBox();
			this.lblInsureCardNo = new System.Windows.Forms.Label();
			this.txtInsureCardNo = new System.Windows.Forms.TextBox();
			this.pctUpDown = new System.Windows.Forms.PictureBox();
			this.chkProgress4 = new System.Windows.Forms.CheckBox();
			this.chkProgress3 = new System.Windows.Forms.CheckBox();
			this.chkProgress2 = new System.Windows.Forms.CheckBox();
			this.chkProgress1 = new System.Windows.Forms.CheckBox();
			this.lblProgress = new System.Windows.Forms.Label();
			this.lblCustomerInfo = new System.Windows.Forms.Label();
			this.lblQuickQuery = new System.Windows.Forms.Label();
			this.lblMobileNo = new System.Windows.Forms.Label();
			this.lblCustomer = new System.Windows.Forms.Label();
			this.txtCustomerMobile = new System.Windows.Forms.TextBox();
			this.txtCustomer = new System.Windows.Forms.TextBox();
			this.btnReset = new System.Windows.Forms.Button();
			this.btnQuery = new System.Windows.Forms.Button();
			this.pageBar1 = new TALTARIA.UI.Pager.PageBar();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.btnEdit = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.btnSearch = new System.Windows.Forms.ToolStripButton();
			this.btnRefresh = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.btnExport = new System.Windows.Forms.ToolStripButton();
			this.btnImportUnderwriter = new System.Windows.Forms.ToolStripButton();
			this.btnColumnSet = new System.Windows.Forms.ToolStripButton();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.NodeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Node__Names = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.InsureCardNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.InsureCardType = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.InsureCardState = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ProductBrand = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ProductName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.SN = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.IMEI = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Customer = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.MobileNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.LinkSerialNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.OrderEndTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ServiceStartDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ServiceEndDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Sellers = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Underwriter = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.MaximumPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.SalesAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Filler = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.FillTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.AcceptTimes = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Terminater = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.TerminateReason = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.TerminateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Updater = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.UpdateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.toolStripContainer1.ContentPanel.SuspendLayout();
			this.toolStripContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			this.pnlDown.SuspendLayout();
			this.pnlQuery.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pctUpDown)).BeginInit();
			this.toolStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// toolStripContainer1
			// 
			this.toolStripContainer1.ContentPanel.Controls.Add(this.dataGridView1);
			this.toolStripContainer1.ContentPanel.Controls.Add(this.pnlDown);
			this.toolStripContainer1.ContentPanel.Controls.Add(this.pnlQuery);
			this.toolStripContainer1.ContentPanel.Controls.Add(this.pageBar1);
			this.toolStripContainer1.ContentPanel.Controls.Add(this.toolStrip1);
			this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(981, 500);
			this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
			this.toolStripContainer1.Name = "toolStripContainer1";
			this.toolStripContainer1.Size = new System.Drawing.Size(981, 500);
			this.toolStripContainer1.TabIndex = 19;
			this.toolStripContainer1.Text = "toolStripContainer1";
			this.toolStripContainer1.TopToolStripPanelVisible = false;
			// 
			// dataGridView1
			// 
			this.dataGridView1.AllowUserToAddRows = false;
			this.dataGridView1.AllowUserToOrderColumns = true;
			this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
			this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
			this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.ID,
			this.NodeID,
			this.Node__Names,
			this.InsureCardNo,
			this.InsureCardType,
			this.InsureCardState,
			this.ProductBrand,
			this.ProductName,
			this.SN,
			this.IMEI,
			this.Customer,
			this.MobileNo,
			this.LinkSerialNo,
			this.OrderEndTime,
			this.ServiceStartDate,
			this.ServiceEndDate,
			this.Sellers,
			this.Underwriter,
			this.MaximumPrice,
			this.SalesAmount,
			this.Filler,
			this.FillTime,
			this.AcceptTimes,
			this.Terminater,
			this.TerminateReason,
			this.TerminateTime,
			this.Updater,
			this.UpdateTime});
			this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.dataGridView1.Location = new System.Drawing.Point(0, 181);
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.RowHeadersWidth = 20;
			this.dataGridView1.RowTemplate.Height = 23;
			this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.dataGridView1.Size = new System.Drawing.Size(981, 294);
			this.dataGridView1.TabIndex = 32;
			this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
			this.dataGridView1.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_ColumnHeaderMouseClick);
			// 
			// pnlDown
			// 
			this.pnlDown.Controls.Add(this.lbWCFDownPos);
			this.pnlDown.Controls.Add(this.lbWCFDown);
			this.pnlDown.Controls.Add(this.pbWCFDown);
			this.pnlDown.Controls.Add(this.lblDownState);
			this.pnlDown.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlDown.Location = new System.Drawing.Point(0, 150);
			this.pnlDown.Margin = new System.Windows.Forms.Padding(2);
			this.pnlDown.Name = "pnlDown";
			this.pnlDown.Size = new System.Drawing.Size(981, 31);
			this.pnlDown.TabIndex = 31;
			this.pnlDown.Visible = false;
			// 
			// lbWCFDownPos
			// 
			this.lbWCFDownPos.AutoSize = true;
			this.lbWCFDownPos.Location = new System.Drawing.Point(451, 9);
			this.lbWCFDownPos.Name = "lbWCFDownPos";
			this.lbWCFDownPos.Size = new System.Drawing.Size(17, 12);
			this.lbWCFDownPos.TabIndex = 7;
			this.lbWCFDownPos.Text = "0%";
			// 
			// lbWCFDown
			// 
			this.lbWCFDown.AutoSize = true;
			this.lbWCFDown.Location = new System.Drawing.Point(484, 9);
			this.lbWCFDown.Name = "lbWCFDown";
			this.lbWCFDown.Size = new System.Drawing.Size(17, 12);
			this.lbWCFDown.TabIndex = 6;
			this.lbWCFDown.Text = "0k";
			// 
			// pbWCFDown
			// 
			this.pbWCFDown.Location = new System.Drawing.Point(105, 5);
			this.pbWCFDown.Margin = new System.Windows.Forms.Padding(2);
			this.pbWCFDown.Name = "pbWCFDown";
			this.pbWCFDown.Size = new System.Drawing.Size(333, 20);
			this.pbWCFDown.TabIndex = 1;
			// 
			// lblDownState
			// 
			this.lblDownState.AutoSize = true;
			this.lblDownState.Location = new System.Drawing.Point(10, 9);
			this.lblDownState.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblDownState.Name = "lblDownState";
			this.lblDownState.Size = new System.Drawing.Size(83, 12);
			this.lblDownState.TabIndex = 0;
			this.lblDownState.Text = "正在查询数据:";
			// 
			// pnlQuery
			// 
			this.pnlQuery.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(242)))), ((int)(((byte)(247)))));
			this.pnlQuery.Controls.Add(this.labelSN);
			this.pnlQuery.Controls.Add(this.txtSN);
			this.pnlQuery.Controls.Add(this.chkProgress0);
			this.pnlQuery.Controls.Add(this.lblServiceInsureCardInfo);
			this.pnlQuery.Controls.Add(this.lblIMEI);
			this.pnlQuery.Controls.Add(this.txtIMEI);
			this.pnlQuery.Controls.Add(this.lblInsureCardNo);
			this.pnlQuery.Controls.Add(this.txtInsureCardNo);
			this.pnlQuery.Controls.Add(this.pctUpDown);
			this.pnlQuery.Controls.Add(this.chkProgress4);
			this.pnlQuery.Controls.Add(this.chkProgress3);
			this.pnlQuery.Controls.Add(this.chkProgress2);
			this.pnlQuery.Controls.Add(this.chkProgress1);
			this.pnlQuery.Controls.Add(this.lblProgress);
			this.pnlQuery.Controls.Add(this.lblCustomerInfo);
			this.pnlQuery.Controls.Add(this.lblQuickQuery);
			this.pnlQuery.Controls.Add(this.lblMobileNo);
			this.pnlQuery.Controls.Add(this.lblCustomer);
			this.pnlQuery.Controls.Add(this.txtCustomerMobile);
			this.pnlQuery.Controls.Add(this.txtCustomer);
			this.pnlQuery.Controls.Add(this.btnReset);
			this.pnlQuery.Controls.Add(this.btnQuery);
			this.pnlQuery.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlQuery.Location = new System.Drawing.Point(0, 25);
			this.pnlQuery.Name = "pnlQuery";
			this.pnlQuery.Size = new System.Drawing.Size(981, 125);
			this.pnlQuery.TabIndex = 29;
			// 
			// labelSN
			// 
			this.labelSN.AutoSize = true;
			this.labelSN.Location = new System.Drawing.Point(521, 35);
			this.labelSN.Name = "labelSN";
			this.labelSN.Size = new System.Drawing.Size(65, 12);
			this.labelSN.TabIndex = 74;
			this.labelSN.Text = "序列号SN：";
			// 
			// txtSN
			// 
			this.txtSN.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtSN.Location = new System.Drawing.Point(593, 31);
			this.txtSN.Name = "txtSN";
			this.txtSN.Size = new System.Drawing.Size(130, 21);
			this.txtSN.TabIndex = 73;
			// 
			// chkProgress0
			// 
			this.chkProgress0.AutoSize = true;
			this.chkProgress0.Location = new System.Drawing.Point(99, 97);
			this.chkProgress0.Name = "chkProgress0";
			this.chkProgress0.Size = new System.Drawing.Size(60, 16);
			this.chkProgress0.TabIndex = 72;
			this.chkProgress0.Text = "未激活";
			this.chkProgress0.UseVisualStyleBackColor = true;
			this.chkProgress0.Click += new System.EventHandler(this.QueryCheckBoxConditionChanged);
			// 
			// lblServiceInsureCardInfo
			// 
			this.lblServiceInsureCardInfo.AutoSize = true;
			this.lblServiceInsureCardInfo.Location = new System.Drawing.Point(23, 35);
			this.lblServiceInsureCardInfo.Name = "lblServiceInsureCardInfo";
			this.lblServiceInsureCardInfo.Size = new System.Drawing.Size(53, 12);
			this.lblServiceInsureCardInfo.TabIndex = 69;
			this.lblServiceInsureCardInfo.Text = "单号查询";
			// 
			// lblIMEI
			// 
			this.lblIMEI.AutoSize = true;
			this.lblIMEI.Location = new System.Drawing.Point(308, 35);
			this.lblIMEI.Name = "lblIMEI";
			this.lblIMEI.Size = new System.Drawing.Size(41, 12);
			this.lblIMEI.TabIndex = 68;
			this.lblIMEI.Text = "IMEI：";
			// 
			// txtIMEI
			// 
			this.txtIMEI.Location = new System.Drawing.Point(378, 31);
			this.txtIMEI.Name = "txtIMEI";
			this.txtIMEI.Size = new System.Drawing.Size(130, 21);
			this.txtIMEI.TabIndex = 67;
			this.txtIMEI.KeyDown += new System.Windows.Forms.KeyEventHandler(this.QueryTextConditionChanged);
			// 
			// lblInsureCardNo
			// 
			this.lblInsureCardNo.AutoSize = true;
			this.lblInsureCardNo.Location = new System.Drawing.Point(97, 35);
			this.lblInsureCardNo.Name = "lblInsureCardNo";
			this.lblInsureCardNo.Size = new System.Drawing.Size(53, 12);
			this.lblInsureCardNo.TabIndex = 66;
			this.lblInsureCardNo.Text = "保单号：";
			// 
			// txtInsureCardNo
			// 
			this.txtInsureCardNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtInsureCardNo.Location = new System.Drawing.Point(168, 31);
			this.txtInsureCardNo.Name = "txtInsureCardNo";
			this.txtInsureCardNo.Size = new System.Drawing.Size(130, 21);
			this.txtInsureCardNo.TabIndex = 65;
			this.txtInsureCardNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.QueryTextConditionChanged);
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
			// chkProgress4
			// 
			this.chkProgress4.AutoSize = true;
			this.chkProgress4.BackColor = System.Drawing.Color.Transparent;
			this.chkProgress4.Location = new System.Drawing.Point(456, 97);
			this.chkProgress4.Name = "chkProgress4";
			this.chkProgress4.Size = new System.Drawing.Size(60, 16);
			this.chkProgress4.TabIndex = 63;
			this.chkProgress4.Text = "已撤销";
			this.chkProgress4.UseVisualStyleBackColor = false;
			this.chkProgress4.Visible = false;
			this.chkProgress4.Click += new System.EventHandler(this.QueryCheckBoxConditionChanged);
			// 
			// chkProgress3
			// 
			this.chkProgress3.AutoSize = true;
			this.chkProgress3.BackColor = System.Drawing.Color.Transparent;
			this.chkProgress3.Location = new System.Drawing.Point(368, 97);
			this.chkProgress3.Name = "chkProgress3";
			this.chkProgress3.Size = new System.Drawing.Size(60, 16);
			this.chkProgress3.TabIndex = 62;
			this.chkProgress3.Text = "已过期";
			this.chkProgress3.UseVisualStyleBackColor = false;
			this.chkProgress3.Click += new System.EventHandler(this.QueryCheckBoxConditionChanged);
			// 
			// chkProgress2
			// 
			this.chkProgress2.AutoSize = true;
			this.chkProgress2.BackColor = System.Drawing.Color.Transparent;
			this.chkProgress2.Location = new System.Drawing.Point(282, 97);
			this.chkProgress2.Name = "chkProgress2";
			this.chkProgress2.Size = new System.Drawing.Size(60, 16);
			this.chkProgress2.TabIndex = 61;
			this.chkProgress2.Text = "已使用";
			this.chkProgress2.UseVisualStyleBackColor = false;
			this.chkProgress2.Click += new System.EventHandler(this.QueryCheckBoxConditionChanged);
			// 
			// chkProgress1
			// 
			this.chkProgress1.AutoSize = true;
			this.chkProgress1.Location = new System.Drawing.Point(190, 97);
			this.chkProgress1.Name = "chkProgress1";
			this.chkProgress1.Size = new System.Drawing.Size(60, 16);
			this.chkProgress1.TabIndex = 60;
			this.chkProgress1.Text = "已激活";
			this.chkProgress1.UseVisualStyleBackColor = true;
			this.chkProgress1.Click += new System.EventHandler(this.QueryCheckBoxConditionChanged);
			// 
			// lblProgress
			// 
			this.lblProgress.AutoSize = true;
			this.lblProgress.Location = new System.Drawing.Point(23, 98);
			this.lblProgress.Name = "lblProgress";
			this.lblProgress.Size = new System.Drawing.Size(53, 12);
			this.lblProgress.TabIndex = 57;
			this.lblProgress.Text = "保单状态";
			// 
			// lblCustomerInfo
			// 
			this.lblCustomerInfo.AutoSize = true;
			this.lblCustomerInfo.Location = new System.Drawing.Point(23, 64);
			this.lblCustomerInfo.Name = "lblCustomerInfo";
			this.lblCustomerInfo.Size = new System.Drawing.Size(53, 12);
			this.lblCustomerInfo.TabIndex = 56;
			this.lblCustomerInfo.Text = "顾客信息";
			// 
			// lblQuickQuery
			// 
			this.lblQuickQuery.AutoSize = true;
			this.lblQuickQuery.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lblQuickQuery.Location = new System.Drawing.Point(22, 9);
			this.lblQuickQuery.Name = "lblQuickQuery";
			this.lblQuickQuery.Size = new System.Drawing.Size(57, 12);
			this.lblQuickQuery.TabIndex = 54;
			this.lblQuickQuery.Text = "快速查询";
			// 
			// lblMobileNo
			// 
			this.lblMobileNo.AutoSize = true;
			this.lblMobileNo.Location = new System.Drawing.Point(308, 64);
			this.lblMobileNo.Name = "lblMobileNo";
			this.lblMobileNo.Size = new System.Drawing.Size(65, 12);
			this.lblMobileNo.TabIndex = 51;
			this.lblMobileNo.Text = "手机号码：";
			// 
			// lblCustomer
			// 
			this.lblCustomer.AutoSize = true;
			this.lblCustomer.Location = new System.Drawing.Point(97, 64);
			this.lblCustomer.Name = "lblCustomer";
			this.lblCustomer.Size = new System.Drawing.Size(65, 12);
			this.lblCustomer.TabIndex = 50;
			this.lblCustomer.Text = "顾客姓名：";
			// 
			// txtCustomerMobile
			// 
			this.txtCustomerMobile.Location = new System.Drawing.Point(378, 60);
			this.txtCustomerMobile.Name = "txtCustomerMobile";
			this.txtCustomerMobile.Size = new System.Drawing.Size(130, 21);
			this.txtCustomerMobile.TabIndex = 4;
			this.txtCustomerMobile.KeyDown += new System.Windows.Forms.KeyEventHandler(this.QueryTextConditionChanged);
			// 
			// txtCustomer
			// 
			this.txtCustomer.Location = new System.Drawing.Point(168, 60);
			this.txtCustomer.Name = "txtCustomer";
			this.txtCustomer.Size = new System.Drawing.Size(130, 21);
			this.txtCustomer.TabIndex = 3;
			this.txtCustomer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.QueryTextConditionChanged);
			// 
			// btnReset
			// 
			this.btnReset.Location = new System.Drawing.Point(860, 86);
			this.btnReset.Name = "btnReset";
			this.btnReset.Size = new System.Drawing.Size(75, 23);
			this.btnReset.TabIndex = 44;
			this.btnReset.Text = "清空";
			this.btnReset.UseVisualStyleBackColor = true;
			this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
			// 
			// btnQuery
			// 
			this.btnQuery.Location = new System.Drawing.Point(764, 86);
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
			this.pageBar1.Margin = new System.Windows.Forms.Padding(4);
			this.pageBar1.Name = "pageBar1";
			this.pageBar1.PageSize = 100;
			this.pageBar1.Size = new System.Drawing.Size(981, 25);
			this.pageBar1.TabIndex = 18;
			this.pageBar1.PageIndexChanged += new TALTARIA.UI.Pager.PageEventHandle(this.pageBar1_PageIndexChanged);
			// 
			// toolStrip1
			// 
			this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripSeparator4,
			this.toolStripSeparator1,
			this.btnEdit,
			this.toolStripSeparator2,
			this.btnSearch,
			this.btnRefresh,
			this.toolStripSeparator3,
			this.btnExport,
			this.btnImportUnderwriter,
			this.btnColumnSet});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(981, 25);
			this.toolStrip1.TabIndex = 11;
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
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
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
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
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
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
			// btnImportUnderwriter
			// 
			this.btnImportUnderwriter.Image = global::TALTARIA.Properties.Resources.excel;
			this.btnImportUnderwriter.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnImportUnderwriter.Name = "btnImportUnderwriter";
			this.btnImportUnderwriter.Size = new System.Drawing.Size(88, 22);
			this.btnImportUnderwriter.Text = "承保方导入";
			this.btnImportUnderwriter.Click += new System.EventHandler(this.btnImportUnderwriter_Click);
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
			// timer1
			// 
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// ID
			// 
			this.ID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.ID.DataPropertyName = "ID";
			this.ID.HeaderText = "单据标识";
			this.ID.Name = "ID";
			this.ID.ReadOnly = true;
			this.ID.Visible = false;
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
			// Node__Names
			// 
			this.Node__Names.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.Node__Names.DataPropertyName = "NodeNames";
			this.Node__Names.HeaderText = "机构";
			this.Node__Names.Name = "Node__Names";
			this.Node__Names.Visible = false;
			this.Node__Names.Width = 54;
			// 
			// InsureCardNo
			// 
			this.InsureCardNo.DataPropertyName = "InsureCardNo";
			this.InsureCardNo.HeaderText = "保单号";
			this.InsureCardNo.Name = "InsureCardNo";
			this.InsureCardNo.ReadOnly = true;
			this.InsureCardNo.Width = 66;
			// 
			// InsureCardType
			// 
			this.InsureCardType.DataPropertyName = "InsureCardType";
			this.InsureCardType.HeaderText = "保单类型";
			this.InsureCardType.Name = "InsureCardType";
			this.InsureCardType.ReadOnly = true;
			this.InsureCardType.Width = 78;
			// 
			// InsureCardState
			// 
			this.InsureCardState.DataPropertyName = "InsureCardState";
			this.InsureCardState.HeaderText = "保单状态";
			this.InsureCardState.Name = "InsureCardState";
			this.InsureCardState.ReadOnly = true;
			this.InsureCardState.Width = 78;
			// 
			// ProductBrand
			// 
			this.ProductBrand.DataPropertyName = "ProductBrand";
			this.ProductBrand.HeaderText = "产品品牌";
			this.ProductBrand.Name = "ProductBrand";
			this.ProductBrand.ReadOnly = true;
			this.ProductBrand.Width = 78;
			// 
			// ProductName
			// 
			this.ProductName.DataPropertyName = "ProductName";
			this.ProductName.HeaderText = "产品名称";
			this.ProductName.Name = "ProductName";
			this.ProductName.ReadOnly = true;
			this.ProductName.Width = 78;
			// 
			// SN
			// 
			this.SN.DataPropertyName = "SN";
			this.SN.HeaderText = "产品序列号";
			this.SN.Name = "SN";
			this.SN.ReadOnly = true;
			this.SN.Width = 90;
			// 
			// IMEI
			// 
			this.IMEI.DataPropertyName = "IMEI";
			this.IMEI.HeaderText = "产品IMEI";
			this.IMEI.Name = "IMEI";
			this.IMEI.ReadOnly = true;
			this.IMEI.Width = 78;
			// 
			// Customer
			// 
			this.Customer.DataPropertyName = "Customer";
			this.Customer.HeaderText = "客户姓名";
			this.Customer.Name = "Customer";
			this.Customer.ReadOnly = true;
			this.Customer.Width = 78;
			// 
			// MobileNo
			// 
			this.MobileNo.DataPropertyName = "MobileNo";
			this.MobileNo.HeaderText = "客户电话";
			this.MobileNo.Name = "MobileNo";
			this.MobileNo.ReadOnly = true;
			this.MobileNo.Width = 78;
			// 
			// LinkSerialNo
			// 
			this.LinkSerialNo.DataPropertyName = "LinkSerialNo";
			this.LinkSerialNo.HeaderText = "关联订单号";
			this.LinkSerialNo.Name = "LinkSerialNo";
			this.LinkSerialNo.ReadOnly = true;
			this.LinkSerialNo.Width = 90;
			// 
			// OrderEndTime
			// 
			this.OrderEndTime.DataPropertyName = "OrderEndTime";
			this.OrderEndTime.HeaderText = "订单完成时间";
			this.OrderEndTime.Name = "OrderEndTime";
			this.OrderEndTime.ReadOnly = true;
			this.OrderEndTime.Width = 102;
			// 
			// ServiceStartDate
			// 
			this.ServiceStartDate.DataPropertyName = "ServiceStartDate";
			this.ServiceStartDate.HeaderText = "服务起始时间";
			this.ServiceStartDate.Name = "ServiceStartDate";
			this.ServiceStartDate.ReadOnly = true;
			this.ServiceStartDate.Width = 102;
			// 
			// ServiceEndDate
			// 
			this.ServiceEndDate.DataPropertyName = "ServiceEndDate";
			this.ServiceEndDate.HeaderText = "服务终止时间";
			this.ServiceEndDate.Name = "ServiceEndDate";
			this.ServiceEndDate.ReadOnly = true;
			this.ServiceEndDate.Width = 102;
			// 
			// Sellers
			// 
			this.Sellers.DataPropertyName = "Sellers";
			this.Sellers.HeaderText = "销售商";
			this.Sellers.Name = "Sellers";
			this.Sellers.ReadOnly = true;
			this.Sellers.Visible = false;
			this.Sellers.Width = 66;
			// 
			// Underwriter
			// 
			this.Underwriter.DataPropertyName = "Underwriter";
			this.Underwriter.HeaderText = "承保方";
			this.Underwriter.Name = "Underwriter";
			this.Underwriter.ReadOnly = true;
			this.Underwriter.Width = 66;
			// 
			// MaximumPrice
			// 
			this.MaximumPrice.DataPropertyName = "MaximumPrice";
			this.MaximumPrice.HeaderText = "最高限价";
			this.MaximumPrice.Name = "MaximumPrice";
			this.MaximumPrice.ReadOnly = true;
			this.MaximumPrice.Width = 78;
			// 
			// SalesAmount
			// 
			this.SalesAmount.DataPropertyName = "SalesAmount";
			this.SalesAmount.HeaderText = "销售金额";
			this.SalesAmount.Name = "SalesAmount";
			this.SalesAmount.ReadOnly = true;
			this.SalesAmount.Visible = false;
			this.SalesAmount.Width = 78;
			// 
			// Filler
			// 
			this.Filler.DataPropertyName = "Filler";
			this.Filler.HeaderText = "制单人";
			this.Filler.Name = "Filler";
			this.Filler.ReadOnly = true;
			this.Filler.Width = 66;
			// 
			// FillTime
			// 
			this.FillTime.DataPropertyName = "FillTime";
			this.FillTime.HeaderText = "制单时间";
			this.FillTime.Name = "FillTime";
			this.FillTime.ReadOnly = true;
			this.FillTime.Width = 78;
			// 
			// AcceptTimes
			// 
			this.AcceptTimes.DataPropertyName = "AcceptTimes";
			this.AcceptTimes.HeaderText = "受理次数";
			this.AcceptTimes.Name = "AcceptTimes";
			this.AcceptTimes.ReadOnly = true;
			this.AcceptTimes.Width = 78;
			// 
			// Terminater
			// 
			this.Terminater.DataPropertyName = "Terminater";
			this.Terminater.HeaderText = "撤销人";
			this.Terminater.Name = "Terminater";
			this.Terminater.ReadOnly = true;
			this.Terminater.Width = 66;
			// 
			// TerminateReason
			// 
			this.TerminateReason.DataPropertyName = "TerminateReason";
			this.TerminateReason.HeaderText = "撤销原因";
			this.TerminateReason.Name = "TerminateReason";
			this.TerminateReason.ReadOnly = true;
			this.TerminateReason.Width = 78;
			// 
			// TerminateTime
			// 
			this.TerminateTime.DataPropertyName = "TerminateTime";
			this.TerminateTime.HeaderText = "撤销时间";
			this.TerminateTime.Name = "TerminateTime";
			this.TerminateTime.ReadOnly = true;
			this.TerminateTime.Width = 78;
			// 
			// Updater
			// 
			this.Updater.DataPropertyName = "Updater";
			this.Updater.HeaderText = "修改人";
			this.Updater.Name = "Updater";
			this.Updater.ReadOnly = true;
			this.Updater.Width = 66;
			// 
			// UpdateTime
			// 
			this.UpdateTime.DataPropertyName = "UpdateTime";
			this.UpdateTime.HeaderText = "修改时间";
			this.UpdateTime.Name = "UpdateTime";
			this.UpdateTime.ReadOnly = true;
			this.UpdateTime.Width = 78;
			// 
			// ServiceInsureCardForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(981, 500);
			this.Controls.Add(this.toolStripContainer1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "ServiceInsureCardForm";
			this.Text = "受理单";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ServiceInsureCardForm_FormClosing);
			this.Load += new System.EventHandler(this.ServiceInsureCardForm_Load);
			this.toolStripContainer1.ContentPanel.ResumeLayout(false);
			this.toolStripContainer1.ContentPanel.PerformLayout();
			this.toolStripContainer1.ResumeLayout(false);
			this.toolStripContainer1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			this.pnlDown.ResumeLayout(false);
			this.pnlDown.PerformLayout();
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
		private System.Windows.Forms.ToolStripButton btnEdit;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripButton btnRefresh;
		private System.Windows.Forms.ToolStripButton btnExport;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripButton btnSearch;
		private System.Windows.Forms.Panel pnlQuery;
		private System.Windows.Forms.Button btnReset;
		private System.Windows.Forms.Button btnQuery;
		private System.Windows.Forms.Label lblCustomerInfo;
		private System.Windows.Forms.Label lblQuickQuery;
		private System.Windows.Forms.Label lblMobileNo;
		private System.Windows.Forms.Label lblCustomer;
		private System.Windows.Forms.TextBox txtCustomerMobile;
		private System.Windows.Forms.TextBox txtCustomer;
		private System.Windows.Forms.CheckBox chkProgress4;
		private System.Windows.Forms.CheckBox chkProgress3;
		private System.Windows.Forms.CheckBox chkProgress2;
		private System.Windows.Forms.CheckBox chkProgress1;
		private System.Windows.Forms.Label lblProgress;
		private System.Windows.Forms.PictureBox pctUpDown;
		private System.Windows.Forms.Label lblServiceInsureCardInfo;
		private System.Windows.Forms.Label lblIMEI;
		private System.Windows.Forms.TextBox txtIMEI;
		private System.Windows.Forms.Label lblInsureCardNo;
		private System.Windows.Forms.TextBox txtInsureCardNo;
		private System.Windows.Forms.ToolStripButton btnColumnSet;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.CheckBox chkProgress0;
		private System.Windows.Forms.DataGridView dataGridView1;
		private System.Windows.Forms.Panel pnlDown;
		private System.Windows.Forms.Label lbWCFDownPos;
		private System.Windows.Forms.Label lbWCFDown;
		private System.Windows.Forms.ProgressBar pbWCFDown;
		private System.Windows.Forms.Label lblDownState;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.Label labelSN;
		private System.Windows.Forms.TextBox txtSN;
		private System.Windows.Forms.ToolStripButton btnImportUnderwriter;
		private System.Windows.Forms.DataGridViewTextBoxColumn ID;
		private System.Windows.Forms.DataGridViewTextBoxColumn NodeID;
		private System.Windows.Forms.DataGridViewTextBoxColumn Node__Names;
		private System.Windows.Forms.DataGridViewTextBoxColumn InsureCardNo;
		private System.Windows.Forms.DataGridViewTextBoxColumn InsureCardType;
		private System.Windows.Forms.DataGridViewTextBoxColumn InsureCardState;
		private System.Windows.Forms.DataGridViewTextBoxColumn ProductBrand;
		private System.Windows.Forms.DataGridViewTextBoxColumn ProductName;
		private System.Windows.Forms.DataGridViewTextBoxColumn SN;
		private System.Windows.Forms.DataGridViewTextBoxColumn IMEI;
		private System.Windows.Forms.DataGridViewTextBoxColumn Customer;
		private System.Windows.Forms.DataGridViewTextBoxColumn MobileNo;
		private System.Windows.Forms.DataGridViewTextBoxColumn LinkSerialNo;
		private System.Windows.Forms.DataGridViewTextBoxColumn OrderEndTime;
		private System.Windows.Forms.DataGridViewTextBoxColumn ServiceStartDate;
		private System.Windows.Forms.DataGridViewTextBoxColumn ServiceEndDate;
		private System.Windows.Forms.DataGridViewTextBoxColumn Sellers;
		private System.Windows.Forms.DataGridViewTextBoxColumn Underwriter;
		private System.Windows.Forms.DataGridViewTextBoxColumn MaximumPrice;
		private System.Windows.Forms.DataGridViewTextBoxColumn SalesAmount;
		private System.Windows.Forms.DataGridViewTextBoxColumn Filler;
		private System.Windows.Forms.DataGridViewTextBoxColumn FillTime;
		private System.Windows.Forms.DataGridViewTextBoxColumn AcceptTimes;
		private System.Windows.Forms.DataGridViewTextBoxColumn Terminater;
		private System.Windows.Forms.DataGridViewTextBoxColumn TerminateReason;
		private System.Windows.Forms.DataGridViewTextBoxColumn TerminateTime;
		private System.Windows.Forms.DataGridViewTextBoxColumn Updater;
		private System.Windows.Forms.DataGridViewTextBoxColumn UpdateTime;
	}
}
