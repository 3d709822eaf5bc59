using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TALTARIA.Common.Config;
using TALTARIA.Common.Utils;
using TALTARIA.Excel;
using TALTARIA.ServiceProxy.Business;
using TALTARIA.Common.Context;
using TALTARIA.Properties;
using TALTARIA.Dialogs;
using TALTARIA.Utils;
using TALTARIA.IServices.DTO;
using Infrastructure.Querying;
using TALTARIA.IServices;

namespace TALTARIA.Business
{
    partial class SaleAccountForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private ToolStrip toolStrip1;
        private ToolStripButton btnCollectQuery;

        private ToolStripButton btnRefresh;

        private ToolStripButton btnExport;

        private ToolStripButton btnSearch;

        private ToolStripSeparator toolStripSeparator1;

        private ToolStripButton btnColumnSet;

        private Panel pnlQuery;

        private Label label10;

        private Label label9;

        private Label label5;
        private TextBox txtOutSerialNo;

        private PictureBox pctUpDown;

        private CheckBox chkFinish;

        private CheckBox chkComplete;

        private Label label8;

        private Label label2;

        private Label label1;

        private Label label4;
        private TextBox txtProductCode;

        private Button btnReset;

        private Button btnQuery;

        private Label lblProductName;

        private TextBox txtProductName;

        private TALTARIA.UI.Pager.PageBar pageBar1;

        private TextBox txtReceiverName;
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn ID;
        private DataGridViewTextBoxColumn NodeName;
        private DataGridViewTextBoxColumn ReceiverName;
        private DataGridViewTextBoxColumn DepotName;
        private DataGridViewTextBoxColumn OutSerialNo;
        private DataGridViewTextBoxColumn Progress;
        private DataGridViewTextBoxColumn IMEI;
        private DataGridViewTextBoxColumn MSN;
        private DataGridViewTextBoxColumn Brand;
        private DataGridViewTextBoxColumn Pname;
        private DataGridViewTextBoxColumn Code;
        private DataGridViewTextBoxColumn Family;
        private DataGridViewTextBoxColumn Type;
        private DataGridViewTextBoxColumn Subtype;
        private DataGridViewTextBoxColumn Quantity;
        private DataGridViewTextBoxColumn Price;
        private DataGridViewTextBoxColumn OutApproveTime;
        private ToolStripButton btnRetreatChange;
        private ToolStripSeparator toolStripSeparator2;
        private CheckBox chkRetreat;
        private CheckBox chkSettlementing;
        private Label label3;
        private TextBox txtIMEI;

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
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnSearch = new System.Windows.Forms.ToolStripButton();
            this.btnExport = new System.Windows.Forms.ToolStripButton();
            this.btnCollectQuery = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRetreatChange = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnColumnSet = new System.Windows.Forms.ToolStripButton();
            this.pnlQuery = new System.Windows.Forms.Panel();
            this.chkSettlementing = new System.Windows.Forms.CheckBox();
            this.chkRetreat = new System.Windows.Forms.CheckBox();
            this.txtReceiverName = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtOutSerialNo = new System.Windows.Forms.TextBox();
            this.pctUpDown = new System.Windows.Forms.PictureBox();
            this.chkFinish = new System.Windows.Forms.CheckBox();
            this.chkComplete = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtProductCode = new System.Windows.Forms.TextBox();
            this.btnReset = new System.Windows.Forms.Button();
            this.btnQuery = new System.Windows.Forms.Button();
            this.lblProductName = new System.Windows.Forms.Label();
            this.txtProductName = new System.Windows.Forms.TextBox();
            this.pageBar1 = new TALTARIA.UI.Pager.PageBar();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NodeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReceiverName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DepotName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OutSerialNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Progress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IMEI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MSN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Brand = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Family = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Subtype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Quantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OutApproveTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label3 = new System.Windows.Forms.Label();
            this.txtIMEI = new System.Windows.Forms.TextBox();
            this.toolStrip1.SuspendLayout();
            this.pnlQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnRefresh,
            this.btnSearch,
            this.btnExport,
            this.btnCollectQuery,
            this.toolStripSeparator1,
            this.btnRetreatChange,
            this.toolStripSeparator2,
            this.btnColumnSet});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(880, 25);
            this.toolStrip1.TabIndex = 12;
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
            // btnSearch
            // 
            this.btnSearch.Image = global::TALTARIA.Properties.Resources.query;
            this.btnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(52, 22);
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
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
            // btnCollectQuery
            // 
            this.btnCollectQuery.Image = global::TALTARIA.Properties.Resources.report;
            this.btnCollectQuery.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCollectQuery.Name = "btnCollectQuery";
            this.btnCollectQuery.Size = new System.Drawing.Size(88, 22);
            this.btnCollectQuery.Text = "汇总表查询";
            this.btnCollectQuery.Visible = false;
            this.btnCollectQuery.Click += new System.EventHandler(this.btnCollectQuery_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnRetreatChange
            // 
            this.btnRetreatChange.Image = global::TALTARIA.Properties.Resources.guide;
            this.btnRetreatChange.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRetreatChange.Name = "btnRetreatChange";
            this.btnRetreatChange.Size = new System.Drawing.Size(76, 22);
            this.btnRetreatChange.Text = "退机变更";
            this.btnRetreatChange.Click += new System.EventHandler(this.btnRetreatChange_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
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
            // pnlQuery
            // 
            this.pnlQuery.AutoSize = true;
            this.pnlQuery.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(242)))), ((int)(((byte)(247)))));
            this.pnlQuery.Controls.Add(this.label3);
            this.pnlQuery.Controls.Add(this.txtIMEI);
            this.pnlQuery.Controls.Add(this.chkSettlementing);
            this.pnlQuery.Controls.Add(this.chkRetreat);
            this.pnlQuery.Controls.Add(this.txtReceiverName);
            this.pnlQuery.Controls.Add(this.label10);
            this.pnlQuery.Controls.Add(this.label9);
            this.pnlQuery.Controls.Add(this.label5);
            this.pnlQuery.Controls.Add(this.txtOutSerialNo);
            this.pnlQuery.Controls.Add(this.pctUpDown);
            this.pnlQuery.Controls.Add(this.chkFinish);
            this.pnlQuery.Controls.Add(this.chkComplete);
            this.pnlQuery.Controls.Add(this.label8);
            this.pnlQuery.Controls.Add(this.label2);
            this.pnlQuery.Controls.Add(this.label1);
            this.pnlQuery.Controls.Add(this.label4);
            this.pnlQuery.Controls.Add(this.txtProductCode);
            this.pnlQuery.Controls.Add(this.btnReset);
            this.pnlQuery.Controls.Add(this.btnQuery);
            this.pnlQuery.Controls.Add(this.lblProductName);
            this.pnlQuery.Controls.Add(this.txtProductName);
            this.pnlQuery.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlQuery.Location = new System.Drawing.Point(0, 25);
            this.pnlQuery.Name = "pnlQuery";
            this.pnlQuery.Size = new System.Drawing.Size(880, 111);
            this.pnlQuery.TabIndex = 33;
            // 
            // chkSettlementing
            // 
            this.chkSettlementing.AutoSize = true;
            this.chkSettlementing.BackColor = System.Drawing.Color.Transparent;
            this.chkSettlementing.Location = new System.Drawing.Point(279, 92);
            this.chkSettlementing.Name = "chkSettlementing";
            this.chkSettlementing.Size = new System.Drawing.Size(72, 16);
            this.chkSettlementing.TabIndex = 77;
            this.chkSettlementing.Text = "正在结算";
            this.chkSettlementing.UseVisualStyleBackColor = false;
            this.chkSettlementing.Click += new System.EventHandler(this.QueryCheckBoxConditionChanged);
            // 
            // chkRetreat
            // 
            this.chkRetreat.AutoSize = true;
            this.chkRetreat.BackColor = System.Drawing.Color.Transparent;
            this.chkRetreat.Location = new System.Drawing.Point(446, 92);
            this.chkRetreat.Name = "chkRetreat";
            this.chkRetreat.Size = new System.Drawing.Size(60, 16);
            this.chkRetreat.TabIndex = 76;
            this.chkRetreat.Text = "已退机";
            this.chkRetreat.UseVisualStyleBackColor = false;
            this.chkRetreat.Click += new System.EventHandler(this.QueryCheckBoxConditionChanged);
            // 
            // txtReceiverName
            // 
            this.txtReceiverName.Location = new System.Drawing.Point(402, 32);
            this.txtReceiverName.Name = "txtReceiverName";
            this.txtReceiverName.Size = new System.Drawing.Size(138, 21);
            this.txtReceiverName.TabIndex = 75;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(23, 35);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 69;
            this.label10.Text = "出库信息";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(343, 35);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 68;
            this.label9.Text = "收货方：";
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(97, 35);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 66;
            this.label5.Text = "出库单号：";
            // 
            // txtOutSerialNo
            // 
            this.txtOutSerialNo.Location = new System.Drawing.Point(168, 32);
            this.txtOutSerialNo.Name = "txtOutSerialNo";
            this.txtOutSerialNo.Size = new System.Drawing.Size(138, 21);
            this.txtOutSerialNo.TabIndex = 65;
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
            // chkFinish
            // 
            this.chkFinish.AutoSize = true;
            this.chkFinish.BackColor = System.Drawing.Color.Transparent;
            this.chkFinish.Location = new System.Drawing.Point(366, 91);
            this.chkFinish.Name = "chkFinish";
            this.chkFinish.Size = new System.Drawing.Size(60, 16);
            this.chkFinish.TabIndex = 59;
            this.chkFinish.Text = "已结算";
            this.chkFinish.UseVisualStyleBackColor = false;
            this.chkFinish.Click += new System.EventHandler(this.QueryCheckBoxConditionChanged);
            // 
            // chkComplete
            // 
            this.chkComplete.AutoSize = true;
            this.chkComplete.BackColor = System.Drawing.Color.Transparent;
            this.chkComplete.Location = new System.Drawing.Point(168, 92);
            this.chkComplete.Name = "chkComplete";
            this.chkComplete.Size = new System.Drawing.Size(84, 16);
            this.chkComplete.TabIndex = 58;
            this.chkComplete.Text = "出货待结算";
            this.chkComplete.UseVisualStyleBackColor = false;
            this.chkComplete.Click += new System.EventHandler(this.QueryCheckBoxConditionChanged);

            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(23, 93);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 57;
            this.label8.Text = "结算状态";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(23, 64);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 55;
            this.label2.Text = "产品信息";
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
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(332, 64);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 47;
            this.label4.Text = "产品代码：";
            // 
            // txtProductCode
            // 
            this.txtProductCode.Location = new System.Drawing.Point(403, 61);
            this.txtProductCode.Name = "txtProductCode";
            this.txtProductCode.Size = new System.Drawing.Size(138, 21);
            this.txtProductCode.TabIndex = 1;
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(777, 80);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 44;
            this.btnReset.Text = "清空";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(777, 52);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 43;
            this.btnQuery.Text = "查询";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // lblProductName
            // 
            this.lblProductName.AutoSize = true;
            this.lblProductName.Location = new System.Drawing.Point(97, 64);
            this.lblProductName.Name = "lblProductName";
            this.lblProductName.Size = new System.Drawing.Size(71, 12);
            this.lblProductName.TabIndex = 33;
            this.lblProductName.Text = "产品名称%：";
            // 
            // txtProductName
            // 
            this.txtProductName.Location = new System.Drawing.Point(168, 61);
            this.txtProductName.Name = "txtProductName";
            this.txtProductName.Size = new System.Drawing.Size(138, 21);
            this.txtProductName.TabIndex = 0;
            // 
            // pageBar1
            // 
            this.pageBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pageBar1.Location = new System.Drawing.Point(0, 475);
            this.pageBar1.Margin = new System.Windows.Forms.Padding(4);
            this.pageBar1.Name = "pageBar1";
            this.pageBar1.PageSize = 100;
            this.pageBar1.Size = new System.Drawing.Size(880, 25);
            this.pageBar1.TabIndex = 18;
            this.pageBar1.PageIndexChanged += new TALTARIA.UI.Pager.PageEventHandle(this.pageBar1_PageIndexChanged);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.NodeName,
            this.ReceiverName,
            this.DepotName,
            this.OutSerialNo,
            this.Progress,
            this.IMEI,
            this.MSN,
            this.Brand,
            this.Pname,
            this.Code,
            this.Family,
            this.Type,
            this.Subtype,
            this.Quantity,
            this.Price,
            this.OutApproveTime});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 136);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersWidth = 20;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridView1.Size = new System.Drawing.Size(880, 339);
            this.dataGridView1.TabIndex = 37;
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            this.ID.Width = 42;
            // 
            // NodeName
            // 
            this.NodeName.DataPropertyName = "NodeName";
            this.NodeName.HeaderText = "出库机构";
            this.NodeName.Name = "NodeName";
            this.NodeName.Width = 78;
            // 
            // ReceiverName
            // 
            this.ReceiverName.DataPropertyName = "ReceiverName";
            this.ReceiverName.HeaderText = "收货方";
            this.ReceiverName.Name = "ReceiverName";
            this.ReceiverName.Width = 66;
            // 
            // DepotName
            // 
            this.DepotName.DataPropertyName = "DepotName";
            this.DepotName.HeaderText = "出库仓库";
            this.DepotName.Name = "DepotName";
            this.DepotName.Width = 78;
            // 
            // OutSerialNo
            // 
            this.OutSerialNo.DataPropertyName = "OutSerialNo";
            this.OutSerialNo.HeaderText = "出库单号";
            this.OutSerialNo.Name = "OutSerialNo";
            this.OutSerialNo.Width = 78;
            // 
            // Progress
            // 
            this.Progress.DataPropertyName = "Progress";
            this.Progress.HeaderText = "账目状态";
            this.Progress.Name = "Progress";
            this.Progress.Width = 78;
            // 
            // IMEI
            // 
            this.IMEI.DataPropertyName = "IMEI";
            this.IMEI.HeaderText = "IMEI";
            this.IMEI.Name = "IMEI";
            this.IMEI.Width = 54;
            // 
            // MSN
            // 
            this.MSN.DataPropertyName = "MSN";
            this.MSN.HeaderText = "MSN";
            this.MSN.Name = "MSN";
            this.MSN.Width = 48;
            // 
            // Brand
            // 
            this.Brand.DataPropertyName = "Brand";
            this.Brand.HeaderText = "产品品牌";
            this.Brand.Name = "Brand";
            this.Brand.Width = 78;
            // 
            // Pname
            // 
            this.Pname.DataPropertyName = "Pname";
            this.Pname.HeaderText = "产品名称";
            this.Pname.Name = "Pname";
            this.Pname.Width = 78;
            // 
            // Code
            // 
            this.Code.DataPropertyName = "Code";
            this.Code.HeaderText = "产品代码";
            this.Code.Name = "Code";
            this.Code.Width = 78;
            // 
            // Family
            // 
            this.Family.DataPropertyName = "Family";
            this.Family.HeaderText = "产品型号";
            this.Family.Name = "Family";
            this.Family.Width = 78;
            // 
            // Type
            // 
            this.Type.DataPropertyName = "Type";
            this.Type.HeaderText = "产品类别";
            this.Type.Name = "Type";
            this.Type.Width = 78;
            // 
            // Subtype
            // 
            this.Subtype.DataPropertyName = "Subtype";
            this.Subtype.HeaderText = "产品子类别";
            this.Subtype.Name = "Subtype";
            this.Subtype.Width = 90;
            // 
            // Quantity
            // 
            this.Quantity.DataPropertyName = "Quantity";
            this.Quantity.HeaderText = "数量";
            this.Quantity.Name = "Quantity";
            this.Quantity.ReadOnly = true;
            this.Quantity.Width = 54;
            // 
            // Price
            // 
            this.Price.DataPropertyName = "Price";
            this.Price.HeaderText = "单价";
            this.Price.Name = "Price";
            this.Price.ReadOnly = true;
            this.Price.Width = 54;
            // 
            // OutApproveTime
            // 
            this.OutApproveTime.DataPropertyName = "OutApproveTime";
            this.OutApproveTime.HeaderText = "出库审核时间";
            this.OutApproveTime.Name = "OutApproveTime";
            this.OutApproveTime.Width = 102;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(564, 69);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 79;
            this.label3.Text = "IMEI：";
            // 
            // txtIMEI
            // 
            this.txtIMEI.Location = new System.Drawing.Point(609, 64);
            this.txtIMEI.Name = "txtIMEI";
            this.txtIMEI.Size = new System.Drawing.Size(138, 21);
            this.txtIMEI.TabIndex = 78;
            // 
            // SaleAccountForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(880, 500);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.pageBar1);
            this.Controls.Add(this.pnlQuery);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SaleAccountForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultBounds;
            this.Text = "代销账目";
            this.Load += new System.EventHandler(this.SaleAccountForm_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.pnlQuery.ResumeLayout(false);
            this.pnlQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
