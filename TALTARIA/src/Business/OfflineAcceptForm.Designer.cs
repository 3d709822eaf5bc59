namespace TALTARIA.Business
{
    partial class OfflineAcceptForm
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
            this.panelAccept = new System.Windows.Forms.Panel();
            this.lblAcceptType = new System.Windows.Forms.Label();
            this.AcceptType = new System.Windows.Forms.ComboBox();
            this.lblProductBrand = new System.Windows.Forms.Label();
            this.ProductBrand = new System.Windows.Forms.ComboBox();
            this.lblProductType = new System.Windows.Forms.Label();
            this.ProductType = new System.Windows.Forms.ComboBox();
            this.lblProductFamily = new System.Windows.Forms.Label();
            this.ProductFamily = new System.Windows.Forms.ComboBox();
            this.lblProductNames = new System.Windows.Forms.Label();
            this.ProductNames = new System.Windows.Forms.ComboBox();
            this.lblProductCode = new System.Windows.Forms.Label();
            this.ProductCode = new System.Windows.Forms.TextBox();
            this.lblIMEI = new System.Windows.Forms.Label();
            this.IMEI = new System.Windows.Forms.TextBox();
            this.lblMSN = new System.Windows.Forms.Label();
            this.MSN = new System.Windows.Forms.TextBox();
            this.lblCommunications = new System.Windows.Forms.Label();
            this.cmbCommunications = new System.Windows.Forms.ComboBox();
            this.lblBuyDate = new System.Windows.Forms.Label();
            this.BuyDate = new System.Windows.Forms.TextBox();
            this.lblInvoiceNo = new System.Windows.Forms.Label();
            this.InvoiceNo = new System.Windows.Forms.TextBox();
            this.lblNote = new System.Windows.Forms.Label();
            this.Note = new System.Windows.Forms.TextBox();
            this.lblCustomer = new System.Windows.Forms.Label();
            this.Customer = new System.Windows.Forms.TextBox();
            this.lblCustomerMobile = new System.Windows.Forms.Label();
            this.CustomerMobile = new System.Windows.Forms.TextBox();
            this.lblCustomerTel = new System.Windows.Forms.Label();
            this.CustomerTel = new System.Windows.Forms.TextBox();
            this.lblCustomerType = new System.Windows.Forms.Label();
            this.CustomerType = new System.Windows.Forms.ComboBox();
            this.lblNodeDealer = new System.Windows.Forms.Label();
            this.NodeDealer = new System.Windows.Forms.ComboBox();
            this.lblCustomerAddr = new System.Windows.Forms.Label();
            this.CustomerAddr = new System.Windows.Forms.TextBox();
            this.lblFaceDescription = new System.Windows.Forms.Label();
            this.FaceDescription = new System.Windows.Forms.TextBox();
            this.lblFaultDescription = new System.Windows.Forms.Label();
            this.FaultDescription = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.lblOfflineAccepts = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.colOfflineNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAcceptTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAcceptType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProductBrand = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProductNames = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIMEI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCustomer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCustomerMobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelAccept.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblAcceptType
            // 
            this.lblAcceptType.AutoSize = true;
            this.lblAcceptType.Location = new System.Drawing.Point(12, 16);
            this.lblAcceptType.Name = "lblAcceptType";
            this.lblAcceptType.Text = "受理类型：";
            // 
            // AcceptType
            // 
            this.AcceptType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AcceptType.Location = new System.Drawing.Point(84, 12);
            this.AcceptType.Name = "AcceptType";
            this.AcceptType.Size = new System.Drawing.Size(150, 21);
            this.AcceptType.TabIndex = 0;
            // 
            // lblProductBrand
            // 
            this.lblProductBrand.AutoSize = true;
            this.lblProductBrand.Location = new System.Drawing.Point(12, 44);
            this.lblProductBrand.Name = "lblProductBrand";
            this.lblProductBrand.Text = "产品品牌：";
            // 
            // ProductBrand
            // 
            this.ProductBrand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ProductBrand.DisplayMember = "Names";
            this.ProductBrand.Location = new System.Drawing.Point(84, 40);
            this.ProductBrand.Name = "ProductBrand";
            this.ProductBrand.Size = new System.Drawing.Size(150, 21);
            this.ProductBrand.TabIndex = 1;
            this.ProductBrand.SelectedIndexChanged += new System.EventHandler(this.ProductBrand_SelectedIndexChanged);
            // 
            // lblProductType
            // 
            this.lblProductType.AutoSize = true;
            this.lblProductType.Location = new System.Drawing.Point(12, 72);
            this.lblProductType.Name = "lblProductType";
            this.lblProductType.Text = "产品类型：";
            // 
            // ProductType
            // 
            this.ProductType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ProductType.DisplayMember = "Names";
            this.ProductType.Location = new System.Drawing.Point(84, 68);
            this.ProductType.Name = "ProductType";
            this.ProductType.Size = new System.Drawing.Size(150, 21);
            this.ProductType.TabIndex = 2;
            this.ProductType.SelectedIndexChanged += new System.EventHandler(this.ProductType_SelectedIndexChanged);
            // 
            // lblProductFamily
            // 
            this.lblProductFamily.AutoSize = true;
            this.lblProductFamily.Location = new System.Drawing.Point(12, 100);
            this.lblProductFamily.Name = "lblProductFamily";
            this.lblProductFamily.Text = "机型系列：";
            // 
            // ProductFamily
            // 
            this.ProductFamily.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ProductFamily.Location = new System.Drawing.Point(84, 96);
            this.ProductFamily.Name = "ProductFamily";
            this.ProductFamily.Size = new System.Drawing.Size(150, 21);
            this.ProductFamily.TabIndex = 3;
            this.ProductFamily.SelectedIndexChanged += new System.EventHandler(this.ProductFamily_SelectedIndexChanged);
            // 
            // lblProductNames
            // 
            this.lblProductNames.AutoSize = true;
            this.lblProductNames.Location = new System.Drawing.Point(12, 128);
            this.lblProductNames.Name = "lblProductNames";
            this.lblProductNames.Text = "产品型号：";
            // 
            // ProductNames
            // 
            this.ProductNames.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ProductNames.DisplayMember = "Names";
            this.ProductNames.Location = new System.Drawing.Point(84, 124);
            this.ProductNames.Name = "ProductNames";
            this.ProductNames.Size = new System.Drawing.Size(150, 21);
            this.ProductNames.TabIndex = 4;
            this.ProductNames.SelectedIndexChanged += new System.EventHandler(this.ProductNames_SelectedIndexChanged);
            // 
            // lblProductCode
            // 
            this.lblProductCode.AutoSize = true;
            this.lblProductCode.Location = new System.Drawing.Point(12, 156);
            this.lblProductCode.Name = "lblProductCode";
            this.lblProductCode.Text = "产品编码：";
            // 
            // ProductCode
            // 
            this.ProductCode.ReadOnly = true;
            this.ProductCode.Location = new System.Drawing.Point(84, 152);
            this.ProductCode.Name = "ProductCode";
            this.ProductCode.Size = new System.Drawing.Size(150, 21);
            this.ProductCode.TabIndex = 5;
            // 
            // lblIMEI
            // 
            this.lblIMEI.AutoSize = true;
            this.lblIMEI.Location = new System.Drawing.Point(252, 16);
            this.lblIMEI.Name = "lblIMEI";
            this.lblIMEI.Text = "IMEI：";
            // 
            // IMEI
            // 
            this.IMEI.Location = new System.Drawing.Point(324, 12);
            this.IMEI.Name = "IMEI";
            this.IMEI.Size = new System.Drawing.Size(150, 21);
            this.IMEI.TabIndex = 6;
            // 
            // lblMSN
            // 
            this.lblMSN.AutoSize = true;
            this.lblMSN.Location = new System.Drawing.Point(252, 44);
            this.lblMSN.Name = "lblMSN";
            this.lblMSN.Text = "MSN：";
            // 
            // MSN
            // 
            this.MSN.Location = new System.Drawing.Point(324, 40);
            this.MSN.Name = "MSN";
            this.MSN.Size = new System.Drawing.Size(150, 21);
            this.MSN.TabIndex = 7;
            // 
            // lblCommunications
            // 
            this.lblCommunications.AutoSize = true;
            this.lblCommunications.Location = new System.Drawing.Point(252, 72);
            this.lblCommunications.Name = "lblCommunications";
            this.lblCommunications.Text = "通讯制式：";
            // 
            // cmbCommunications
            // 
            this.cmbCommunications.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCommunications.Location = new System.Drawing.Point(324, 68);
            this.cmbCommunications.Name = "cmbCommunications";
            this.cmbCommunications.Size = new System.Drawing.Size(150, 21);
            this.cmbCommunications.TabIndex = 8;
            // 
            // lblBuyDate
            // 
            this.lblBuyDate.AutoSize = true;
            this.lblBuyDate.Location = new System.Drawing.Point(252, 100);
            this.lblBuyDate.Name = "lblBuyDate";
            this.lblBuyDate.Text = "购机日期：";
            // 
            // BuyDate
            // 
            this.BuyDate.Location = new System.Drawing.Point(324, 96);
            this.BuyDate.Name = "BuyDate";
            this.BuyDate.Size = new System.Drawing.Size(150, 21);
            this.BuyDate.TabIndex = 9;
            // 
            // lblInvoiceNo
            // 
            this.lblInvoiceNo.AutoSize = true;
            this.lblInvoiceNo.Location = new System.Drawing.Point(252, 128);
            this.lblInvoiceNo.Name = "lblInvoiceNo";
            this.lblInvoiceNo.Text = "发票号码：";
            // 
            // InvoiceNo
            // 
            this.InvoiceNo.Location = new System.Drawing.Point(324, 124);
            this.InvoiceNo.Name = "InvoiceNo";
            this.InvoiceNo.Size = new System.Drawing.Size(150, 21);
            this.InvoiceNo.TabIndex = 10;
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Location = new System.Drawing.Point(252, 156);
            this.lblNote.Name = "lblNote";
            this.lblNote.Text = "备注：";
            // 
            // Note
            // 
            this.Note.Location = new System.Drawing.Point(324, 152);
            this.Note.Name = "Note";
            this.Note.Size = new System.Drawing.Size(150, 21);
            this.Note.TabIndex = 11;
            // 
            // lblCustomer
            // 
            this.lblCustomer.AutoSize = true;
            this.lblCustomer.Location = new System.Drawing.Point(492, 16);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Text = "送修客户：";
            // 
            // Customer
            // 
            this.Customer.Location = new System.Drawing.Point(564, 12);
            this.Customer.Name = "Customer";
            this.Customer.Size = new System.Drawing.Size(150, 21);
            this.Customer.TabIndex = 12;
            // 
            // lblCustomerMobile
            // 
            this.lblCustomerMobile.AutoSize = true;
            this.lblCustomerMobile.Location = new System.Drawing.Point(492, 44);
            this.lblCustomerMobile.Name = "lblCustomerMobile";
            this.lblCustomerMobile.Text = "手机号码：";
            // 
            // CustomerMobile
            // 
            this.CustomerMobile.Location = new System.Drawing.Point(564, 40);
            this.CustomerMobile.Name = "CustomerMobile";
            this.CustomerMobile.Size = new System.Drawing.Size(150, 21);
            this.CustomerMobile.TabIndex = 13;
            // 
            // lblCustomerTel
            // 
            this.lblCustomerTel.AutoSize = true;
            this.lblCustomerTel.Location = new System.Drawing.Point(492, 72);
            this.lblCustomerTel.Name = "lblCustomerTel";
            this.lblCustomerTel.Text = "固定电话：";
            // 
            // CustomerTel
            // 
            this.CustomerTel.Location = new System.Drawing.Point(564, 68);
            this.CustomerTel.Name = "CustomerTel";
            this.CustomerTel.Size = new System.Drawing.Size(150, 21);
            this.CustomerTel.TabIndex = 14;
            // 
            // lblCustomerType
            // 
            this.lblCustomerType.AutoSize = true;
            this.lblCustomerType.Location = new System.Drawing.Point(492, 100);
            this.lblCustomerType.Name = "lblCustomerType";
            this.lblCustomerType.Text = "客户类型：";
            // 
            // CustomerType
            // 
            this.CustomerType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CustomerType.Location = new System.Drawing.Point(564, 96);
            this.CustomerType.Name = "CustomerType";
            this.CustomerType.Size = new System.Drawing.Size(150, 21);
            this.CustomerType.TabIndex = 15;
            this.CustomerType.SelectedIndexChanged += new System.EventHandler(this.CustomerType_SelectedIndexChanged);
            // 
            // lblNodeDealer
            // 
            this.lblNodeDealer.AutoSize = true;
            this.lblNodeDealer.Location = new System.Drawing.Point(492, 128);
            this.lblNodeDealer.Name = "lblNodeDealer";
            this.lblNodeDealer.Text = "送修单位：";
            // 
            // NodeDealer
            // 
            this.NodeDealer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.NodeDealer.DisplayMember = "Names";
            this.NodeDealer.Location = new System.Drawing.Point(564, 124);
            this.NodeDealer.Name = "NodeDealer";
            this.NodeDealer.Size = new System.Drawing.Size(150, 21);
            this.NodeDealer.TabIndex = 16;
            // 
            // lblCustomerAddr
            // 
            this.lblCustomerAddr.AutoSize = true;
            this.lblCustomerAddr.Location = new System.Drawing.Point(492, 156);
            this.lblCustomerAddr.Name = "lblCustomerAddr";
            this.lblCustomerAddr.Text = "客户地址：";
            // 
            // CustomerAddr
            // 
            this.CustomerAddr.Location = new System.Drawing.Point(564, 152);
            this.CustomerAddr.Name = "CustomerAddr";
            this.CustomerAddr.Size = new System.Drawing.Size(150, 21);
            this.CustomerAddr.TabIndex = 17;
            // 
            // lblFaceDescription
            // 
            this.lblFaceDescription.AutoSize = true;
            this.lblFaceDescription.Location = new System.Drawing.Point(12, 184);
            this.lblFaceDescription.Name = "lblFaceDescription";
            this.lblFaceDescription.Text = "外观描述：";
            // 
            // FaceDescription
            // 
            this.FaceDescription.Location = new System.Drawing.Point(84, 180);
            this.FaceDescription.Name = "FaceDescription";
            this.FaceDescription.Size = new System.Drawing.Size(390, 21);
            this.FaceDescription.TabIndex = 18;
            // 
            // lblFaultDescription
            // 
            this.lblFaultDescription.AutoSize = true;
            this.lblFaultDescription.Location = new System.Drawing.Point(12, 212);
            this.lblFaultDescription.Name = "lblFaultDescription";
            this.lblFaultDescription.Text = "故障描述：";
            // 
            // FaultDescription
            // 
            this.FaultDescription.Location = new System.Drawing.Point(84, 208);
            this.FaultDescription.Name = "FaultDescription";
            this.FaultDescription.Size = new System.Drawing.Size(390, 21);
            this.FaultDescription.TabIndex = 19;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(564, 206);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 20;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblOfflineAccepts
            // 
            this.lblOfflineAccepts.AutoSize = true;
            this.lblOfflineAccepts.Location = new System.Drawing.Point(12, 244);
            this.lblOfflineAccepts.Name = "lblOfflineAccepts";
            this.lblOfflineAccepts.Text = "本机保存、尚未上传的离线受理单（服务器恢复后自动上传）：";
            // 
            // panelAccept
            // 
            this.panelAccept.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.lblAcceptType, this.AcceptType,
                this.lblProductBrand, this.ProductBrand,
                this.lblProductType, this.ProductType,
                this.lblProductFamily, this.ProductFamily,
                this.lblProductNames, this.ProductNames,
                this.lblProductCode, this.ProductCode,
                this.lblIMEI, this.IMEI,
                this.lblMSN, this.MSN,
                this.lblCommunications, this.cmbCommunications,
                this.lblBuyDate, this.BuyDate,
                this.lblInvoiceNo, this.InvoiceNo,
                this.lblNote, this.Note,
                this.lblCustomer, this.Customer,
                this.lblCustomerMobile, this.CustomerMobile,
                this.lblCustomerTel, this.CustomerTel,
                this.lblCustomerType, this.CustomerType,
                this.lblNodeDealer, this.NodeDealer,
                this.lblCustomerAddr, this.CustomerAddr,
                this.lblFaceDescription, this.FaceDescription,
                this.lblFaultDescription, this.FaultDescription,
                this.btnSave, this.lblOfflineAccepts });
            this.panelAccept.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelAccept.Name = "panelAccept";
            this.panelAccept.Size = new System.Drawing.Size(900, 264);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.colOfflineNo, this.colAcceptTime, this.colAcceptType, this.colProductBrand, this.colProductNames, this.colIMEI, this.colCustomer, this.colCustomerMobile });
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // colOfflineNo
            // 
            this.colOfflineNo.DataPropertyName = "OfflineNo";
            this.colOfflineNo.HeaderText = "离线单号";
            this.colOfflineNo.Name = "colOfflineNo";
            this.colOfflineNo.Width = 160;
            // 
            // colAcceptTime
            // 
            this.colAcceptTime.DataPropertyName = "AcceptTime";
            this.colAcceptTime.HeaderText = "受理时间";
            this.colAcceptTime.Name = "colAcceptTime";
            this.colAcceptTime.Width = 130;
            this.colAcceptTime.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            // 
            // colAcceptType
            // 
            this.colAcceptType.DataPropertyName = "AcceptType";
            this.colAcceptType.HeaderText = "受理类型";
            this.colAcceptType.Name = "colAcceptType";
            this.colAcceptType.Width = 70;
            // 
            // colProductBrand
            // 
            this.colProductBrand.DataPropertyName = "ProductBrand";
            this.colProductBrand.HeaderText = "产品品牌";
            this.colProductBrand.Name = "colProductBrand";
            this.colProductBrand.Width = 90;
            // 
            // colProductNames
            // 
            this.colProductNames.DataPropertyName = "ProductNames";
            this.colProductNames.HeaderText = "产品型号";
            this.colProductNames.Name = "colProductNames";
            this.colProductNames.Width = 120;
            // 
            // colIMEI
            // 
            this.colIMEI.DataPropertyName = "IMEI";
            this.colIMEI.HeaderText = "IMEI";
            this.colIMEI.Name = "colIMEI";
            this.colIMEI.Width = 110;
            // 
            // colCustomer
            // 
            this.colCustomer.DataPropertyName = "Customer";
            this.colCustomer.HeaderText = "送修客户";
            this.colCustomer.Name = "colCustomer";
            this.colCustomer.Width = 90;
            // 
            // colCustomerMobile
            // 
            this.colCustomerMobile.DataPropertyName = "CustomerMobile";
            this.colCustomerMobile.HeaderText = "手机号码";
            this.colCustomerMobile.Name = "colCustomerMobile";
            this.colCustomerMobile.Width = 100;
            // 
            // OfflineAcceptForm
            // 
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.panelAccept);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "OfflineAcceptForm";
            this.Text = "离线受理";
            this.panelAccept.ResumeLayout(false);
            this.panelAccept.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panelAccept;
        private System.Windows.Forms.Label lblAcceptType;
        private System.Windows.Forms.ComboBox AcceptType;
        private System.Windows.Forms.Label lblProductBrand;
        private System.Windows.Forms.ComboBox ProductBrand;
        private System.Windows.Forms.Label lblProductType;
        private System.Windows.Forms.ComboBox ProductType;
        private System.Windows.Forms.Label lblProductFamily;
        private System.Windows.Forms.ComboBox ProductFamily;
        private System.Windows.Forms.Label lblProductNames;
        private System.Windows.Forms.ComboBox ProductNames;
        private System.Windows.Forms.Label lblProductCode;
        private System.Windows.Forms.TextBox ProductCode;
        private System.Windows.Forms.Label lblIMEI;
        private System.Windows.Forms.TextBox IMEI;
        private System.Windows.Forms.Label lblMSN;
        private System.Windows.Forms.TextBox MSN;
        private System.Windows.Forms.Label lblCommunications;
        private System.Windows.Forms.ComboBox cmbCommunications;
        private System.Windows.Forms.Label lblBuyDate;
        private System.Windows.Forms.TextBox BuyDate;
        private System.Windows.Forms.Label lblInvoiceNo;
        private System.Windows.Forms.TextBox InvoiceNo;
        private System.Windows.Forms.Label lblNote;
        private System.Windows.Forms.TextBox Note;
        private System.Windows.Forms.Label lblCustomer;
        private System.Windows.Forms.TextBox Customer;
        private System.Windows.Forms.Label lblCustomerMobile;
        private System.Windows.Forms.TextBox CustomerMobile;
        private System.Windows.Forms.Label lblCustomerTel;
        private System.Windows.Forms.TextBox CustomerTel;
        private System.Windows.Forms.Label lblCustomerType;
        private System.Windows.Forms.ComboBox CustomerType;
        private System.Windows.Forms.Label lblNodeDealer;
        private System.Windows.Forms.ComboBox NodeDealer;
        private System.Windows.Forms.Label lblCustomerAddr;
        private System.Windows.Forms.TextBox CustomerAddr;
        private System.Windows.Forms.Label lblFaceDescription;
        private System.Windows.Forms.TextBox FaceDescription;
        private System.Windows.Forms.Label lblFaultDescription;
        private System.Windows.Forms.TextBox FaultDescription;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Label lblOfflineAccepts;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOfflineNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAcceptTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAcceptType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProductBrand;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProductNames;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIMEI;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCustomer;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCustomerMobile;
    }
}
