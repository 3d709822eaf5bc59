/*
 * Shows the courier route events for one order and tracking number in a read-only grid, fetched
 * from the routes service once, when the form loads. The caller sets _AcceptID and _TrackingNumber
 * before showing it, and the close button only cancels the dialog.
 */
using TALTARIA.Properties;
using TALTARIA.ServiceProxy.Business;
using TALTARIA.IServices.DTO;

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace TALTARIA.Dialogs
{
    public class SFRoutesView : Form
    {
        private ToolStrip toolStrip1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnClose;
        private ToolStripSeparator toolStripSeparator2;
        private Panel pnlContent;
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn ID;
        private DataGridViewTextBoxColumn AcceptID;
        private DataGridViewTextBoxColumn mailNo;
        private DataGridViewTextBoxColumn acceptAddress;
        private DataGridViewTextBoxColumn firstStatusCode;
        private DataGridViewTextBoxColumn secondaryStatusName;
        private DataGridViewTextBoxColumn acceptTime;
        private DataGridViewTextBoxColumn remark;
        private DataGridViewTextBoxColumn opCode;
        private DataGridViewTextBoxColumn secondaryStatusCode;
        private DataGridViewTextBoxColumn firstStatusName;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Passed with _TrackingNumber to GetSFRoutesInfoList at load, so changing either
        /// afterwards has no effect on the grid.
        /// </summary>
        public int _AcceptID
        {
            get;
            set;
        }
        public string _TrackingNumber
        {
            get;
            set;
        }

        public SFRoutesView()
        {
            InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Assigning DialogResult closes the form when it is shown modally.
            DialogResult = DialogResult.Cancel;
        }

        private void SFRoutesView_Load(object sender, EventArgs e)
        {
            // Off so that only the designer columns bind. Of these, only mailNo, acceptAddress,
            // acceptTime and remark are visible, and the rest are hidden.
            dataGridView1.AutoGenerateColumns = false;
            BindDataGridView();
        }

        private void BindDataGridView()
        {
            IList<SFRoutesInfo> detailList = null;

            SFRoutesServiceProxy serviceProxy = new SFRoutesServiceProxy();
            // Every failure aborts the proxy, reports the message and returns, so the grid is left
            // with no data source.
            try
            {
                serviceProxy.Open();
                detailList = serviceProxy.GetSFRoutesInfoList(_AcceptID, _TrackingNumber);
                serviceProxy.Close();
            }
            catch (System.ServiceModel.CommunicationException ce)
            {
                serviceProxy.Abort();
                MessageBox.Show(ce.Message);
                return;
            }
            catch (TimeoutException te)
            {
                serviceProxy.Abort();
                MessageBox.Show(te.Message);
                return;
            }
            catch (Exception e)
            {
                serviceProxy.Abort();
                MessageBox.Show(e.Message);
                return;
            }

            // Columns find their values through DataPropertyName, so a renamed SFRoutesInfo
            // property leaves its column blank.
            dataGridView1.DataSource = detailList;
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SFRoutesView));
            this.toolStrip1 = new ToolStrip();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.btnClose = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.pnlContent = new Panel();
            this.dataGridView1 = new DataGridView();
            this.ID = new DataGridViewTextBoxColumn();
            this.AcceptID = new DataGridViewTextBoxColumn();
            this.mailNo = new DataGridViewTextBoxColumn();
            this.acceptAddress = new DataGridViewTextBoxColumn();
            this.firstStatusCode = new DataGridViewTextBoxColumn();
            this.secondaryStatusName = new DataGridViewTextBoxColumn();
            this.acceptTime = new DataGridViewTextBoxColumn();
            this.remark = new DataGridViewTextBoxColumn();
            this.opCode = new DataGridViewTextBoxColumn();
            this.secondaryStatusCode = new DataGridViewTextBoxColumn();
            this.firstStatusName = new DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            this.pnlContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripSeparator1,
            this.btnClose,
            this.toolStripSeparator2});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(712, 25);
            this.toolStrip1.TabIndex = 12;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 25);
            // 
            // btnClose
            // 
            this.btnClose.Image = Resources.close;
            this.btnClose.ImageTransparentColor = Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(52, 22);
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 25);
            // 
            // pnlContent
            // 
            this.pnlContent.Controls.Add(this.dataGridView1);
            this.pnlContent.Dock = DockStyle.Fill;
            this.pnlContent.Location = new Point(0, 25);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new Size(712, 361);
            this.pnlContent.TabIndex = 21;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridView1.BackgroundColor = Color.White;
            this.dataGridView1.BorderStyle = BorderStyle.Fixed3D;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
            this.ID,
            this.AcceptID,
            this.mailNo,
            this.acceptAddress,
            this.firstStatusCode,
            this.secondaryStatusName,
            this.acceptTime,
            this.remark,
            this.opCode,
            this.secondaryStatusCode,
            this.firstStatusName});
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.Location = new Point(0, 0);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dataGridView1.ShowEditingIcon = false;
            this.dataGridView1.Size = new Size(712, 361);
            this.dataGridView1.TabIndex = 20;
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
            // AcceptID
            // 
            this.AcceptID.DataPropertyName = "AcceptID";
            this.AcceptID.HeaderText = "受理单ID";
            this.AcceptID.Name = "AcceptID";
            this.AcceptID.ReadOnly = true;
            this.AcceptID.Visible = false;
            this.AcceptID.Width = 78;
            // 
            // mailNo
            // 
            this.mailNo.DataPropertyName = "mailNo";
            this.mailNo.FillWeight = 120F;
            this.mailNo.HeaderText = "物流单号";
            this.mailNo.Name = "mailNo";
            this.mailNo.ReadOnly = true;
            this.mailNo.Width = 78;
            // 
            // acceptAddress
            // 
            this.acceptAddress.DataPropertyName = "acceptAddress";
            this.acceptAddress.FillWeight = 200F;
            this.acceptAddress.HeaderText = "收货地址";
            this.acceptAddress.Name = "acceptAddress";
            this.acceptAddress.ReadOnly = true;
            this.acceptAddress.Width = 78;
            // 
            // firstStatusCode
            // 
            this.firstStatusCode.DataPropertyName = "firstStatusCode";
            this.firstStatusCode.HeaderText = "firstStatusCode";
            this.firstStatusCode.Name = "firstStatusCode";
            this.firstStatusCode.ReadOnly = true;
            this.firstStatusCode.Visible = false;
            this.firstStatusCode.Width = 120;
            // 
            // secondaryStatusName
            // 
            this.secondaryStatusName.DataPropertyName = "secondaryStatusName";
            this.secondaryStatusName.HeaderText = "secondaryStatusName";
            this.secondaryStatusName.Name = "secondaryStatusName";
            this.secondaryStatusName.ReadOnly = true;
            this.secondaryStatusName.Visible = false;
            this.secondaryStatusName.Width = 144;
            // 
            // acceptTime
            // 
            this.acceptTime.DataPropertyName = "acceptTime";
            this.acceptTime.HeaderText = "发生时间";
            this.acceptTime.Name = "acceptTime";
            this.acceptTime.ReadOnly = true;
            this.acceptTime.Width = 78;
            // 
            // remark
            // 
            this.remark.DataPropertyName = "remark";
            this.remark.FillWeight = 200F;
            this.remark.HeaderText = "备注详情";
            this.remark.Name = "remark";
            this.remark.ReadOnly = true;
            this.remark.Width = 78;
            // 
            // opCode
            // 
            this.opCode.DataPropertyName = "opCode";
            this.opCode.HeaderText = "opCode";
            this.opCode.Name = "opCode";
            this.opCode.ReadOnly = true;
            this.opCode.Visible = false;
            this.opCode.Width = 66;
            // 
            // secondaryStatusCode
            // 
            this.secondaryStatusCode.DataPropertyName = "secondaryStatusCode";
            this.secondaryStatusCode.HeaderText = "secondaryStatusCode";
            this.secondaryStatusCode.Name = "secondaryStatusCode";
            this.secondaryStatusCode.ReadOnly = true;
            this.secondaryStatusCode.Visible = false;
            this.secondaryStatusCode.Width = 144;
            // 
            // firstStatusName
            // 
            this.firstStatusName.DataPropertyName = "firstStatusName";
            this.firstStatusName.HeaderText = "firstStatusName";
            this.firstStatusName.Name = "firstStatusName";
            this.firstStatusName.ReadOnly = true;
            this.firstStatusName.Visible = false;
            this.firstStatusName.Width = 120;
            // 
            // SFRoutesView
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(712, 386);
            this.Controls.Add(this.pnlContent);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SFRoutesView";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "物流路由详情";
            this.Load += new EventHandler(this.SFRoutesView_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.pnlContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
