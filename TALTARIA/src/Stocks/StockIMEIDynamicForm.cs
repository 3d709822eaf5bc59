/*
 * Shows, in a read-only grid, the stock IMEI change records for one stock. The caller sets stockID
 * before the form is shown. The Load handler then turns off column auto-generation and calls
 * BindDataGridView. That method queries the service proxy and binds the returned DataSource to the
 * columns declared in InitializeComponent, matched by DataPropertyName.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TALTARIA.ServiceProxy.Stocks;
using TALTARIA.IServices.DTO;
using TALTARIA.IServices;
using System.ServiceModel;

namespace TALTARIA.Stocks
{
    public class StockIMEIDynamicForm : Form
    {
        private Panel panel2;
        private Label lblInStock;
        private GroupBox groupBox1;
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn ColumnID;
        private DataGridViewTextBoxColumn ColumnStockID;
        private DataGridViewTextBoxColumn ColumnBillType;
        private DataGridViewTextBoxColumn ColumnBillSerialNo;
        private DataGridViewTextBoxColumn ColumnUpdateState;
        private DataGridViewTextBoxColumn ColumnIMEIState;
        private DataGridViewTextBoxColumn ColumnIMEI;
        private DataGridViewTextBoxColumn ColumnMSN;
        private DataGridViewTextBoxColumn ColumnUpdateTime;

        /// <summary>
        /// Stock whose records are listed. It is read only once, when Load runs, so it must be set
        /// before the form is shown; later changes have no effect on the grid.
        /// </summary>
        public int stockID { get; set; }

        private IContainer components = null;

        public StockIMEIDynamicForm()
        {
            InitializeComponent();
        }

        private void StockIMEIDynamicForm_Load(object sender, EventArgs e)
        {
            // Keeps the grid to the nine designer columns matched by DataPropertyName, instead of
            // adding one column per property of the bound objects.
            dataGridView1.AutoGenerateColumns = false;
            BindDataGridView();
        }

        private void BindDataGridView()
        {
            DataResponse<StockIMEIDynamicInfo> dataResponse = null;
            StockIMEIDynamicFindRequest findRequest = new StockIMEIDynamicFindRequest() { Mode = FindMode.TransferFind, NoCheckToken = true, StockID = stockID };
            StockIMEIDynamicServiceProxy proxy = new StockIMEIDynamicServiceProxy();
            // The proxy is closed only after a successful call. Any exception aborts it, shows the
            // message and returns before binding, so the grid stays empty on load.
            try
            {
                proxy.Open();
                dataResponse = proxy.FindStockIMEIDynamicInfo(findRequest);
                proxy.Close();
            }
            catch (CommunicationException exc)
            {
                proxy.Abort();
                MessageBox.Show(exc.Message);
                return;
            }
            catch (TimeoutException exc)
            {
                proxy.Abort();
                MessageBox.Show(exc.Message);
                return;
            }
            catch (Exception exc)
            {
                proxy.Abort();
                MessageBox.Show(exc.Message);
                return;
            }
            // ID and StockID values are bound but hidden; the remaining seven columns are visible
            // and read-only.
            dataGridView1.DataSource = dataResponse.DataSource;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel2 = new Panel();
            this.dataGridView1 = new DataGridView();
            this.groupBox1 = new GroupBox();
            this.lblInStock = new Label();
            this.ColumnID = new DataGridViewTextBoxColumn();
            this.ColumnStockID = new DataGridViewTextBoxColumn();
            this.ColumnBillType = new DataGridViewTextBoxColumn();
            this.ColumnBillSerialNo = new DataGridViewTextBoxColumn();
            this.ColumnUpdateState = new DataGridViewTextBoxColumn();
            this.ColumnIMEIState = new DataGridViewTextBoxColumn();
            this.ColumnIMEI = new DataGridViewTextBoxColumn();
            this.ColumnMSN = new DataGridViewTextBoxColumn();
            this.ColumnUpdateTime = new DataGridViewTextBoxColumn();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.White;
            this.panel2.Controls.Add(this.dataGridView1);
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Controls.Add(this.lblInStock);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(786, 486);
            this.panel2.TabIndex = 3;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.BackgroundColor = Color.White;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
            this.ColumnID,
            this.ColumnStockID,
            this.ColumnBillType,
            this.ColumnBillSerialNo,
            this.ColumnUpdateState,
            this.ColumnIMEIState,
            this.ColumnIMEI,
            this.ColumnMSN,
            this.ColumnUpdateTime});
            this.dataGridView1.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dataGridView1.Location = new Point(12, 35);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dataGridView1.Size = new Size(771, 439);
            this.dataGridView1.TabIndex = 52;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = SystemColors.ActiveCaption;
            this.groupBox1.Location = new Point(89, 15);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(688, 1);
            this.groupBox1.TabIndex = 51;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "dd";
            // 
            // lblInStock
            // 
            this.lblInStock.AutoSize = true;
            this.lblInStock.ImeMode = ImeMode.NoControl;
            this.lblInStock.Location = new Point(6, 9);
            this.lblInStock.Name = "lblInStock";
            this.lblInStock.Size = new Size(77, 12);
            this.lblInStock.TabIndex = 50;
            this.lblInStock.Text = "库存动态记录";
            // 
            // ColumnID
            // 
            this.ColumnID.DataPropertyName = "ID";
            this.ColumnID.HeaderText = "表ID";
            this.ColumnID.Name = "ColumnID";
            this.ColumnID.ReadOnly = true;
            this.ColumnID.Visible = false;
            // 
            // ColumnStockID
            // 
            this.ColumnStockID.DataPropertyName = "StockID";
            this.ColumnStockID.HeaderText = "库存ID";
            this.ColumnStockID.Name = "ColumnStockID";
            this.ColumnStockID.ReadOnly = true;
            this.ColumnStockID.Visible = false;
            // 
            // ColumnBillType
            // 
            this.ColumnBillType.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.ColumnBillType.DataPropertyName = "BillType";
            this.ColumnBillType.HeaderText = "变更单据类型";
            this.ColumnBillType.Name = "ColumnBillType";
            this.ColumnBillType.ReadOnly = true;
            this.ColumnBillType.Width = 110;
            // 
            // ColumnBillSerialNo
            // 
            this.ColumnBillSerialNo.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.ColumnBillSerialNo.DataPropertyName = "BillSerialNo";
            this.ColumnBillSerialNo.FillWeight = 130F;
            this.ColumnBillSerialNo.HeaderText = "变更单据单号";
            this.ColumnBillSerialNo.Name = "ColumnBillSerialNo";
            this.ColumnBillSerialNo.ReadOnly = true;
            this.ColumnBillSerialNo.Width = 130;
            // 
            // ColumnUpdateState
            // 
            this.ColumnUpdateState.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.ColumnUpdateState.DataPropertyName = "UpdateState";
            this.ColumnUpdateState.HeaderText = "变更状态";
            this.ColumnUpdateState.Name = "ColumnUpdateState";
            this.ColumnUpdateState.ReadOnly = true;
            this.ColumnUpdateState.Width = 80;
            // 
            // ColumnIMEIState
            // 
            this.ColumnIMEIState.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.ColumnIMEIState.DataPropertyName = "IMEIState";
            this.ColumnIMEIState.HeaderText = "IMEI状态";
            this.ColumnIMEIState.Name = "ColumnIMEIState";
            this.ColumnIMEIState.ReadOnly = true;
            this.ColumnIMEIState.Width = 80;
            // 
            // ColumnIMEI
            // 
            this.ColumnIMEI.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.ColumnIMEI.DataPropertyName = "IMEI";
            this.ColumnIMEI.HeaderText = "IMEI";
            this.ColumnIMEI.Name = "ColumnIMEI";
            this.ColumnIMEI.ReadOnly = true;
            this.ColumnIMEI.Width = 130;
            // 
            // ColumnMSN
            // 
            this.ColumnMSN.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.ColumnMSN.DataPropertyName = "MSN";
            this.ColumnMSN.HeaderText = "MSN";
            this.ColumnMSN.Name = "ColumnMSN";
            this.ColumnMSN.ReadOnly = true;
            this.ColumnMSN.Width = 110;
            // 
            // ColumnUpdateTime
            // 
            this.ColumnUpdateTime.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.ColumnUpdateTime.DataPropertyName = "UpdateTime";
            this.ColumnUpdateTime.FillWeight = 130F;
            this.ColumnUpdateTime.HeaderText = "更新时间";
            this.ColumnUpdateTime.Name = "ColumnUpdateTime";
            this.ColumnUpdateTime.ReadOnly = true;
            this.ColumnUpdateTime.Width = 110;
            // 
            // StockIMEIDynamicForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = Color.FromArgb(231, 242, 247);
            this.ClientSize = new Size(786, 486);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StockIMEIDynamicForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "动态IMEI标签卡";
            this.Load += new EventHandler(this.StockIMEIDynamicForm_Load);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
