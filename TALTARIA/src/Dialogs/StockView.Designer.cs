namespace TALTARIA.Dialogs
{
    partial class StockView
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
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.txtSearch = new System.Windows.Forms.ToolStripTextBox();
            this.btnSearch = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnAppend = new System.Windows.Forms.ToolStripButton();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.pnlContent = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NodeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DepotID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DepotNames = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductBrand = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductNames = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WillQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AllowQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LockQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CostPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductSubType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductFamily = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductColor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductMeasure = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pageBar1 = new TALTARIA.UI.Pager.PageBar();
            this.panel2 = new System.Windows.Forms.Panel();
            this.DepotComboBox = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Nodelabel = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tvCategory = new System.Windows.Forms.TreeView();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.toolStrip1.SuspendLayout();
            this.pnlContent.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(242)))), ((int)(((byte)(247)))));
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.txtSearch,
            this.btnSearch,
            this.toolStripSeparator1,
            this.btnAppend,
            this.btnClose,
            this.toolStripSeparator2});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(712, 25);
            this.toolStrip1.TabIndex = 12;
            // 
            // txtSearch
            // 
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(120, 25);
            this.txtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyDown);
            // 
            // btnSearch
            // 
            this.btnSearch.Image = global::TALTARIA.Properties.Resources.query;
            this.btnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(52, 22);
            this.btnSearch.Text = "搜索";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnAppend
            // 
            this.btnAppend.Image = global::TALTARIA.Properties.Resources.add;
            this.btnAppend.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAppend.Name = "btnAppend";
            this.btnAppend.Size = new System.Drawing.Size(52, 22);
            this.btnAppend.Text = "添加";
            this.btnAppend.Click += new System.EventHandler(this.btnAppend_Click);
            // 
            // btnClose
            // 
            this.btnClose.Image = global::TALTARIA.Properties.Resources.close;
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(52, 22);
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // pnlContent
            // 
            this.pnlContent.Controls.Add(this.panel1);
            this.pnlContent.Controls.Add(this.tvCategory);
            this.pnlContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContent.Location = new System.Drawing.Point(0, 25);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(712, 361);
            this.pnlContent.TabIndex = 21;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(242)))), ((int)(((byte)(247)))));
            this.panel1.Controls.Add(this.dataGridView1);
            this.panel1.Controls.Add(this.pageBar1);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(176, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(536, 361);
            this.panel1.TabIndex = 21;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.NodeID,
            this.DepotID,
            this.DepotNames,
            this.ProductID,
            this.ProductBrand,
            this.ProductNames,
            this.ProductCode,
            this.WillQuantity,
            this.AllowQuantity,
            this.LockQuantity,
            this.CostPrice,
            this.Total,
            this.ProductType,
            this.ProductSubType,
            this.ProductFamily,
            this.ProductColor,
            this.ProductMeasure});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 44);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridView1.ShowEditingIcon = false;
            this.dataGridView1.Size = new System.Drawing.Size(536, 292);
            this.dataGridView1.TabIndex = 98;
            this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            // 
            // NodeID
            // 
            this.NodeID.DataPropertyName = "NodeID";
            this.NodeID.HeaderText = "NodeID";
            this.NodeID.Name = "NodeID";
            this.NodeID.ReadOnly = true;
            this.NodeID.Visible = false;
            // 
            // DepotID
            // 
            this.DepotID.DataPropertyName = "DepotID";
            this.DepotID.HeaderText = "DepotID";
            this.DepotID.Name = "DepotID";
            this.DepotID.ReadOnly = true;
            this.DepotID.Visible = false;
            // 
            // DepotNames
            // 
            this.DepotNames.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.DepotNames.DataPropertyName = "DepotNames";
            this.DepotNames.HeaderText = "仓库";
            this.DepotNames.Name = "DepotNames";
            this.DepotNames.ReadOnly = true;
            this.DepotNames.Width = 120;
            // 
            // ProductID
            // 
            this.ProductID.DataPropertyName = "ProductID";
            this.ProductID.HeaderText = "ProductID";
            this.ProductID.Name = "ProductID";
            this.ProductID.ReadOnly = true;
            this.ProductID.Visible = false;
            // 
            // ProductBrand
            // 
            this.ProductBrand.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ProductBrand.DataPropertyName = "ProductBrand";
            this.ProductBrand.HeaderText = "品牌";
            this.ProductBrand.Name = "ProductBrand";
            this.ProductBrand.ReadOnly = true;
            this.ProductBrand.Width = 90;
            // 
            // ProductNames
            // 
            this.ProductNames.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ProductNames.DataPropertyName = "ProductNames";
            this.ProductNames.HeaderText = "产品名称";
            this.ProductNames.Name = "ProductNames";
            this.ProductNames.ReadOnly = true;
            this.ProductNames.Width = 78;
            // 
            // ProductCode
            // 
            this.ProductCode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ProductCode.DataPropertyName = "ProductCode";
            this.ProductCode.HeaderText = "代码";
            this.ProductCode.Name = "ProductCode";
            this.ProductCode.ReadOnly = true;
            this.ProductCode.Width = 130;
            // 
            // WillQuantity
            // 
            this.WillQuantity.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.WillQuantity.DataPropertyName = "WillQuantity";
            this.WillQuantity.HeaderText = "在途数量";
            this.WillQuantity.Name = "WillQuantity";
            this.WillQuantity.ReadOnly = true;
            this.WillQuantity.Width = 80;
            // 
            // AllowQuantity
            // 
            this.AllowQuantity.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.AllowQuantity.DataPropertyName = "AllowQuantity";
            this.AllowQuantity.HeaderText = "可分配数量";
            this.AllowQuantity.Name = "AllowQuantity";
            this.AllowQuantity.ReadOnly = true;
            this.AllowQuantity.Width = 80;
            // 
            // LockQuantity
            // 
            this.LockQuantity.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.LockQuantity.DataPropertyName = "LockQuantity";
            this.LockQuantity.HeaderText = "锁定数量";
            this.LockQuantity.Name = "LockQuantity";
            this.LockQuantity.ReadOnly = true;
            this.LockQuantity.Width = 80;
            // 
            // CostPrice
            // 
            this.CostPrice.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.CostPrice.DataPropertyName = "CostPrice";
            this.CostPrice.HeaderText = "成本价格";
            this.CostPrice.Name = "CostPrice";
            this.CostPrice.ReadOnly = true;
            this.CostPrice.Width = 80;
            // 
            // Total
            // 
            this.Total.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Total.DataPropertyName = "Total";
            this.Total.HeaderText = "金额";
            this.Total.Name = "Total";
            this.Total.ReadOnly = true;
            this.Total.Width = 90;
            // 
            // ProductType
            // 
            this.ProductType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ProductType.DataPropertyName = "ProductType";
            this.ProductType.HeaderText = "产品类别";
            this.ProductType.Name = "ProductType";
            this.ProductType.ReadOnly = true;
            this.ProductType.Width = 80;
            // 
            // ProductSubType
            // 
            this.ProductSubType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ProductSubType.DataPropertyName = "ProductSubType";
            this.ProductSubType.HeaderText = "子类别";
            this.ProductSubType.Name = "ProductSubType";
            this.ProductSubType.ReadOnly = true;
            this.ProductSubType.Width = 80;
            // 
            // ProductFamily
            // 
            this.ProductFamily.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ProductFamily.DataPropertyName = "ProductFamily";
            this.ProductFamily.HeaderText = "型号";
            this.ProductFamily.Name = "ProductFamily";
            this.ProductFamily.ReadOnly = true;
            this.ProductFamily.Width = 80;
            // 
            // ProductColor
            // 
            this.ProductColor.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ProductColor.DataPropertyName = "ProductColor";
            this.ProductColor.HeaderText = "颜色";
            this.ProductColor.Name = "ProductColor";
            this.ProductColor.ReadOnly = true;
            this.ProductColor.Width = 60;
            // 
            // ProductMeasure
            // 
            this.ProductMeasure.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ProductMeasure.DataPropertyName = "ProductMeasure";
            this.ProductMeasure.HeaderText = "单位";
            this.ProductMeasure.Name = "ProductMeasure";
            this.ProductMeasure.ReadOnly = true;
            this.ProductMeasure.Width = 60;
            // 
            // pageBar1
            // 
            this.pageBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pageBar1.Location = new System.Drawing.Point(0, 336);
            this.pageBar1.Name = "pageBar1";
            this.pageBar1.PageSize = 100;
            this.pageBar1.Size = new System.Drawing.Size(536, 25);
            this.pageBar1.TabIndex = 97;
            this.pageBar1.PageIndexChanged += new TALTARIA.UI.Pager.PageEventHandle(this.pageBar1_PageIndexChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.DepotComboBox);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.Nodelabel);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(536, 44);
            this.panel2.TabIndex = 95;
            // 
            // DepotComboBox
            // 
            this.DepotComboBox.DisplayMember = "Names";
            this.DepotComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DepotComboBox.Location = new System.Drawing.Point(384, 15);
            this.DepotComboBox.Name = "DepotComboBox";
            this.DepotComboBox.Size = new System.Drawing.Size(135, 20);
            this.DepotComboBox.TabIndex = 97;
            this.DepotComboBox.ValueMember = "ID";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(313, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 96;
            this.label2.Text = "仓    库：";
            // 
            // Nodelabel
            // 
            this.Nodelabel.AutoSize = true;
            this.Nodelabel.Location = new System.Drawing.Point(82, 19);
            this.Nodelabel.Name = "Nodelabel";
            this.Nodelabel.Size = new System.Drawing.Size(29, 12);
            this.Nodelabel.TabIndex = 95;
            this.Nodelabel.Text = "机构";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(18, 19);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 94;
            this.label4.Text = "机    构：";
            // 
            // tvCategory
            // 
            this.tvCategory.Dock = System.Windows.Forms.DockStyle.Left;
            this.tvCategory.Location = new System.Drawing.Point(0, 0);
            this.tvCategory.Name = "tvCategory";
            this.tvCategory.Size = new System.Drawing.Size(176, 361);
            this.tvCategory.TabIndex = 22;
            // 
            // StockView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(712, 386);
            this.Controls.Add(this.pnlContent);
            this.Controls.Add(this.toolStrip1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StockView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "库存浏览";
            this.Load += new System.EventHandler(this.ProductView_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.pnlContent.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnClose;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.Panel pnlContent;
        private System.Windows.Forms.ToolStripTextBox txtSearch;
        private System.Windows.Forms.ToolStripButton btnSearch;
        private System.Windows.Forms.ToolStripButton btnAppend;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TreeView tvCategory;
        private System.Windows.Forms.BindingSource bindingSource1;
        private TALTARIA.UI.Pager.PageBar pageBar1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ComboBox DepotComboBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label Nodelabel;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn NodeID;
        private System.Windows.Forms.DataGridViewTextBoxColumn DepotID;
        private System.Windows.Forms.DataGridViewTextBoxColumn DepotNames;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductBrand;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductNames;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn WillQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn AllowQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn LockQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn CostPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Total;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductSubType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductFamily;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductColor;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductMeasure;
    }
}
