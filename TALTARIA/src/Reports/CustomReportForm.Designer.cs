namespace TALTARIA.Reports
{
    partial class CustomReportForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomReportForm));
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.pnlDown = new System.Windows.Forms.Panel();
            this.lbWCFDownPos = new System.Windows.Forms.Label();
            this.lbWCFDown = new System.Windows.Forms.Label();
            this.pbWCFDown = new System.Windows.Forms.ProgressBar();
            this.lblDownState = new System.Windows.Forms.Label();
            this.pageBar1 = new TALTARIA.UI.Pager.PageBar();
            this.lstReport = new System.Windows.Forms.ListBox();
            this.rdoByLevel = new System.Windows.Forms.RadioButton();
            this.rdoByGroup = new System.Windows.Forms.RadioButton();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnColumnSet = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSearch = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExport = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.label_BusyHours = new System.Windows.Forms.Label();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.pnlDown.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer1
            // 
            this.toolStripContainer1.ContentPanel.Controls.Add(this.label_BusyHours);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.dataGridView1);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.pnlDown);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.pageBar1);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.lstReport);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.rdoByLevel);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.rdoByGroup);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.toolStrip1);
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(775, 415);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.Size = new System.Drawing.Size(775, 415);
            this.toolStripContainer1.TabIndex = 19;
            this.toolStripContainer1.Text = "toolStripContainer1";
            this.toolStripContainer1.TopToolStripPanelVisible = false;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToOrderColumns = true;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(164, 56);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersWidth = 20;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridView1.Size = new System.Drawing.Size(611, 334);
            this.dataGridView1.TabIndex = 26;
            // 
            // pnlDown
            // 
            this.pnlDown.Controls.Add(this.lbWCFDownPos);
            this.pnlDown.Controls.Add(this.lbWCFDown);
            this.pnlDown.Controls.Add(this.pbWCFDown);
            this.pnlDown.Controls.Add(this.lblDownState);
            this.pnlDown.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDown.Location = new System.Drawing.Point(164, 25);
            this.pnlDown.Margin = new System.Windows.Forms.Padding(2);
            this.pnlDown.Name = "pnlDown";
            this.pnlDown.Size = new System.Drawing.Size(611, 31);
            this.pnlDown.TabIndex = 25;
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
            // pageBar1
            // 
            this.pageBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pageBar1.Location = new System.Drawing.Point(164, 390);
            this.pageBar1.Margin = new System.Windows.Forms.Padding(4);
            this.pageBar1.Name = "pageBar1";
            this.pageBar1.PageSize = 100;
            this.pageBar1.Size = new System.Drawing.Size(611, 25);
            this.pageBar1.TabIndex = 23;
            this.pageBar1.PageIndexChanged += new TALTARIA.UI.Pager.PageEventHandle(this.pageBar1_PageIndexChanged);
            // 
            // lstReport
            // 
            this.lstReport.DisplayMember = "Names";
            this.lstReport.Dock = System.Windows.Forms.DockStyle.Left;
            this.lstReport.FormattingEnabled = true;
            this.lstReport.ItemHeight = 12;
            this.lstReport.Location = new System.Drawing.Point(0, 25);
            this.lstReport.Name = "lstReport";
            this.lstReport.Size = new System.Drawing.Size(164, 390);
            this.lstReport.TabIndex = 22;
            this.lstReport.ValueMember = "ID";
            this.lstReport.SelectedIndexChanged += new System.EventHandler(this.lstReport_SelectedIndexChanged);
            // 
            // rdoByLevel
            // 
            this.rdoByLevel.AutoSize = true;
            this.rdoByLevel.BackColor = System.Drawing.Color.Transparent;
            this.rdoByLevel.Checked = true;
            this.rdoByLevel.Enabled = false;
            this.rdoByLevel.Location = new System.Drawing.Point(192, 3);
            this.rdoByLevel.Name = "rdoByLevel";
            this.rdoByLevel.Size = new System.Drawing.Size(59, 16);
            this.rdoByLevel.TabIndex = 21;
            this.rdoByLevel.TabStop = true;
            this.rdoByLevel.Text = "本机构";
            this.rdoByLevel.UseVisualStyleBackColor = false;
            this.rdoByLevel.Click += new System.EventHandler(this.rdoByLevel_Click);
            // 
            // rdoByGroup
            // 
            this.rdoByGroup.AutoSize = true;
            this.rdoByGroup.BackColor = System.Drawing.Color.Transparent;
            this.rdoByGroup.Enabled = false;
            this.rdoByGroup.Location = new System.Drawing.Point(258, 3);
            this.rdoByGroup.Name = "rdoByGroup";
            this.rdoByGroup.Size = new System.Drawing.Size(59, 16);
            this.rdoByGroup.TabIndex = 20;
            this.rdoByGroup.Text = "查询组";
            this.rdoByGroup.UseVisualStyleBackColor = false;
            this.rdoByGroup.Click += new System.EventHandler(this.rdoByGroup_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnColumnSet,
            this.toolStripSeparator3,
            this.btnSearch,
            this.toolStripSeparator2,
            this.btnExport,
            this.toolStripSeparator1,
            new System.Windows.Forms.ToolStripButton("刷新", TALTARIA.Properties.Resources.refresh, this.btnRefresh_Click) { Name = "btnRefresh", Enabled = false }});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(775, 25);
            this.toolStrip1.TabIndex = 11;
            // 
            // btnColumnSet
            // 
            this.btnColumnSet.Enabled = false;
            this.btnColumnSet.Image = TALTARIA.Properties.Resources.Shell32113_16;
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
            // btnSearch
            // 
            this.btnSearch.Enabled = false;
            this.btnSearch.Image = TALTARIA.Properties.Resources.query;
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
            // btnExport
            // 
            this.btnExport.Enabled = false;
            this.btnExport.Image = TALTARIA.Properties.Resources.grid;
            this.btnExport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(52, 22);
            this.btnExport.Text = "导出";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // timer1
            // 
            this.timer1.Interval = 300;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // label_BusyHours
            // 
            this.label_BusyHours.AutoSize = true;
            this.label_BusyHours.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.label_BusyHours.Location = new System.Drawing.Point(362, 5);
            this.label_BusyHours.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_BusyHours.Name = "label_BusyHours";
            this.label_BusyHours.Size = new System.Drawing.Size(0, 12);
            this.label_BusyHours.TabIndex = 27;
            // 
            // CustomReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(775, 415);
            this.Controls.Add(this.toolStripContainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CustomReportForm";
            this.Text = "报表";
            this.Load += new System.EventHandler(this.CustomReportForm_Load);
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.ContentPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.pnlDown.ResumeLayout(false);
            this.pnlDown.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnSearch;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnExport;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.RadioButton rdoByLevel;
        private System.Windows.Forms.RadioButton rdoByGroup;
        private TALTARIA.UI.Pager.PageBar pageBar1;
        private System.Windows.Forms.ListBox lstReport;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btnColumnSet;
        private System.Windows.Forms.Panel pnlDown;
        private System.Windows.Forms.Label lbWCFDownPos;
        private System.Windows.Forms.Label lbWCFDown;
        private System.Windows.Forms.ProgressBar pbWCFDown;
        private System.Windows.Forms.Label lblDownState;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label label_BusyHours;
    }
}
