namespace TALTARIA.Reports
{
    partial class NokiaAcceptForm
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
            this.ORDER_STATUS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BRAND_CODE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PRODUCT_CATEGORY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MODEL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IMEI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IMEI2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LOGISTICS_APPLY_TYPE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.REPAIR_APPLY_TYPE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RETURN_TYPE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ORDERNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PURCHASE_DATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.REFERENCE_ORDER_NO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLIENT_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLIENT_TYPE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MOBILE_PHONE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PROVIENCE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CITY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AREA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ADDRESS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SENT_PROVIENCE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SENT_CITY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SENT_AREA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SENT_ADDRESS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TEL_PHONE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EMAIL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SEND_DEPT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CUSTOMER_PROBLEM_MEMO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CENTER_PREFIX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CC_ACCEPTER = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CC_CREATOR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AUDITOR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CC_CREATE_DATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CC_ACCEPT_REMARK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RECEIVE_STATE_CODE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ATTACHMENT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PLACE_BUYING = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PRICE_BUYING = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.INVOICE_BUYING = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SPECWARR_REF_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ACCEPTER = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ACCEPT_REMARK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CENTER_CREATE_DATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RECEIVE_APPEARANCE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FACTORY_SET_VERSION = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLIENT_LIMIT_PRICE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.REPAIR_TYPE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.REPAIR_ENGINEER = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.REPAIR_LEVEL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.REPAIR_STATE_CODE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RETURN_RESULT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.REPAIR_APPEARANCE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SOFTWARE_VERSION = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.REPAIR_COUNT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SERVICE_CODE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PRODUCT_CODE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NEW_PROD_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NEW_MSN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NEW_IMEI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NEW_IMEI2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BOARD_FAULT_DESC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.REPAIR_CYCLE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.REPAIR_RESULT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.REPAIR_RESULT_MEMO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.REPAIR_TIME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.REPAIR_REMARK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NEW_IMEI_C = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NEW_IMEI2_C = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NEW_MSN_C = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SWAP_REASON = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BOARD_FAULT_DESC_C = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CONTACT_TIME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CONTACT_INFORMER = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CONTACT_MATTER = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CONTACT_RESULT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TRANSACTOR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TAKE_MEMO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.USER_VALUATION = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TAKE_TIME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TAKE_RETURN_TYPE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TAKE_INVOICE_NO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.INVALID_DATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.INVALID_CREATOR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.INVALID_REMARK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PRODUCT_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SEND_PERSON = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SEND_TELPHONE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OPERATOR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PROCESS_CYCLE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IS_SMS_VERIFIED = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TRANS_IN_TIME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TRANS_RE_IN_TIME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TRANS_RE_OUT_TIME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IS_API_APPLY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IS_API_SERVICE_LIMITED = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TY_PROCESSING_CODE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CENTER_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.APPLY_TYPE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.REPAIR_CREATE_DATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TAKE_STATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CENTER_CONFIRM_DATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TY_PROCESS_DATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FAULTCODELIST = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PARTLIST = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.REPAIRCODE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ErrorInfo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pageBar1 = new TALTARIA.UI.Pager.PageBar();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnQuery = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnExport = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnImportFactory = new System.Windows.Forms.ToolStripButton();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer1
            // 
            this.toolStripContainer1.ContentPanel.Controls.Add(this.dataGridView1);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.pageBar1);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.toolStrip1);
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(900, 500);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.Size = new System.Drawing.Size(900, 500);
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
            this.ORDER_STATUS,
            this.BRAND_CODE,
            this.PRODUCT_CATEGORY,
            this.MODEL,
            this.IMEI,
            this.IMEI2,
            this.SN,
            this.LOGISTICS_APPLY_TYPE,
            this.REPAIR_APPLY_TYPE,
            this.RETURN_TYPE,
            this.ORDERNO,
            this.PURCHASE_DATE,
            this.REFERENCE_ORDER_NO,
            this.CLIENT_NAME,
            this.CLIENT_TYPE,
            this.MOBILE_PHONE,
            this.PROVIENCE,
            this.CITY,
            this.AREA,
            this.ADDRESS,
            this.SENT_PROVIENCE,
            this.SENT_CITY,
            this.SENT_AREA,
            this.SENT_ADDRESS,
            this.TEL_PHONE,
            this.EMAIL,
            this.SEND_DEPT,
            this.CUSTOMER_PROBLEM_MEMO,
            this.CENTER_PREFIX,
            this.CC_ACCEPTER,
            this.CC_CREATOR,
            this.AUDITOR,
            this.CC_CREATE_DATE,
            this.CC_ACCEPT_REMARK,
            this.RECEIVE_STATE_CODE,
            this.ATTACHMENT,
            this.PLACE_BUYING,
            this.PRICE_BUYING,
            this.INVOICE_BUYING,
            this.VID,
            this.SPECWARR_REF_ID,
            this.ACCEPTER,
            this.ACCEPT_REMARK,
            this.CENTER_CREATE_DATE,
            this.RECEIVE_APPEARANCE,
            this.FACTORY_SET_VERSION,
            this.CLIENT_LIMIT_PRICE,
            this.REPAIR_TYPE,
            this.REPAIR_ENGINEER,
            this.REPAIR_LEVEL,
            this.REPAIR_STATE_CODE,
            this.RETURN_RESULT,
            this.REPAIR_APPEARANCE,
            this.SOFTWARE_VERSION,
            this.REPAIR_COUNT,
            this.SERVICE_CODE,
            this.PRODUCT_CODE,
            this.NEW_PROD_NAME,
            this.NEW_MSN,
            this.NEW_IMEI,
            this.NEW_IMEI2,
            this.BOARD_FAULT_DESC,
            this.REPAIR_CYCLE,
            this.REPAIR_RESULT,
            this.REPAIR_RESULT_MEMO,
            this.REPAIR_TIME,
            this.REPAIR_REMARK,
            this.NEW_IMEI_C,
            this.NEW_IMEI2_C,
            this.NEW_MSN_C,
            this.SWAP_REASON,
            this.BOARD_FAULT_DESC_C,
            this.CONTACT_TIME,
            this.CONTACT_INFORMER,
            this.CONTACT_MATTER,
            this.CONTACT_RESULT,
            this.TRANSACTOR,
            this.TAKE_MEMO,
            this.USER_VALUATION,
            this.TAKE_TIME,
            this.TAKE_RETURN_TYPE,
            this.TAKE_INVOICE_NO,
            this.INVALID_DATE,
            this.INVALID_CREATOR,
            this.INVALID_REMARK,
            this.PRODUCT_NAME,
            this.SEND_PERSON,
            this.SEND_TELPHONE,
            this.OPERATOR,
            this.PROCESS_CYCLE,
            this.IS_SMS_VERIFIED,
            this.TRANS_IN_TIME,
            this.TRANS_RE_IN_TIME,
            this.TRANS_RE_OUT_TIME,
            this.IS_API_APPLY,
            this.IS_API_SERVICE_LIMITED,
            this.TY_PROCESSING_CODE,
            this.CENTER_NAME,
            this.APPLY_TYPE,
            this.REPAIR_CREATE_DATE,
            this.TAKE_STATE,
            this.CENTER_CONFIRM_DATE,
            this.TY_PROCESS_DATE,
            this.FAULTCODELIST,
            this.PARTLIST,
            this.REPAIRCODE,
            this.ErrorInfo});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 25);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersWidth = 20;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(900, 450);
            this.dataGridView1.TabIndex = 32;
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
            // ORDER_STATUS
            // 
            this.ORDER_STATUS.DataPropertyName = "ORDER_STATUS";
            this.ORDER_STATUS.HeaderText = "单据状态";
            this.ORDER_STATUS.Name = "ORDER_STATUS";
            this.ORDER_STATUS.ReadOnly = true;
            this.ORDER_STATUS.Width = 78;
            // 
            // BRAND_CODE
            // 
            this.BRAND_CODE.DataPropertyName = "BRAND_CODE";
            this.BRAND_CODE.HeaderText = "品牌";
            this.BRAND_CODE.Name = "BRAND_CODE";
            this.BRAND_CODE.ReadOnly = true;
            this.BRAND_CODE.Width = 54;
            // 
            // PRODUCT_CATEGORY
            // 
            this.PRODUCT_CATEGORY.DataPropertyName = "PRODUCT_CATEGORY";
            this.PRODUCT_CATEGORY.HeaderText = "产品类別";
            this.PRODUCT_CATEGORY.Name = "PRODUCT_CATEGORY";
            this.PRODUCT_CATEGORY.ReadOnly = true;
            this.PRODUCT_CATEGORY.Width = 78;
            // 
            // MODEL
            // 
            this.MODEL.DataPropertyName = "MODEL";
            this.MODEL.HeaderText = "型号";
            this.MODEL.Name = "MODEL";
            this.MODEL.ReadOnly = true;
            this.MODEL.Width = 54;
            // 
            // IMEI
            // 
            this.IMEI.DataPropertyName = "IMEI";
            this.IMEI.HeaderText = "IMEI";
            this.IMEI.Name = "IMEI";
            this.IMEI.ReadOnly = true;
            this.IMEI.Width = 54;
            // 
            // IMEI2
            // 
            this.IMEI2.DataPropertyName = "IMEI2";
            this.IMEI2.HeaderText = "IMEI2";
            this.IMEI2.Name = "IMEI2";
            this.IMEI2.ReadOnly = true;
            this.IMEI2.Width = 60;
            // 
            // SN
            // 
            this.SN.DataPropertyName = "SN";
            this.SN.HeaderText = "序列号";
            this.SN.Name = "SN";
            this.SN.ReadOnly = true;
            this.SN.Width = 66;
            // 
            // LOGISTICS_APPLY_TYPE
            // 
            this.LOGISTICS_APPLY_TYPE.DataPropertyName = "LOGISTICS_APPLY_TYPE";
            this.LOGISTICS_APPLY_TYPE.HeaderText = "物流申請方式";
            this.LOGISTICS_APPLY_TYPE.Name = "LOGISTICS_APPLY_TYPE";
            this.LOGISTICS_APPLY_TYPE.ReadOnly = true;
            this.LOGISTICS_APPLY_TYPE.Width = 102;
            // 
            // REPAIR_APPLY_TYPE
            // 
            this.REPAIR_APPLY_TYPE.DataPropertyName = "REPAIR_APPLY_TYPE";
            this.REPAIR_APPLY_TYPE.HeaderText = "維修申請方式";
            this.REPAIR_APPLY_TYPE.Name = "REPAIR_APPLY_TYPE";
            this.REPAIR_APPLY_TYPE.ReadOnly = true;
            this.REPAIR_APPLY_TYPE.Width = 102;
            // 
            // RETURN_TYPE
            // 
            this.RETURN_TYPE.DataPropertyName = "RETURN_TYPE";
            this.RETURN_TYPE.HeaderText = "返回类型";
            this.RETURN_TYPE.Name = "RETURN_TYPE";
            this.RETURN_TYPE.ReadOnly = true;
            this.RETURN_TYPE.Width = 78;
            // 
            // ORDERNO
            // 
            this.ORDERNO.DataPropertyName = "ORDERNO";
            this.ORDERNO.HeaderText = "受理单号";
            this.ORDERNO.Name = "ORDERNO";
            this.ORDERNO.ReadOnly = true;
            this.ORDERNO.Width = 78;
            // 
            // PURCHASE_DATE
            // 
            this.PURCHASE_DATE.DataPropertyName = "PURCHASE_DATE";
            this.PURCHASE_DATE.HeaderText = "购机日期";
            this.PURCHASE_DATE.Name = "PURCHASE_DATE";
            this.PURCHASE_DATE.ReadOnly = true;
            this.PURCHASE_DATE.Width = 78;
            // 
            // REFERENCE_ORDER_NO
            // 
            this.REFERENCE_ORDER_NO.DataPropertyName = "REFERENCE_ORDER_NO";
            this.REFERENCE_ORDER_NO.HeaderText = "参考单号";
            this.REFERENCE_ORDER_NO.Name = "REFERENCE_ORDER_NO";
            this.REFERENCE_ORDER_NO.ReadOnly = true;
            this.REFERENCE_ORDER_NO.Width = 78;
            // 
            // CLIENT_NAME
            // 
            this.CLIENT_NAME.DataPropertyName = "CLIENT_NAME";
            this.CLIENT_NAME.HeaderText = "顾客姓名";
            this.CLIENT_NAME.Name = "CLIENT_NAME";
            this.CLIENT_NAME.ReadOnly = true;
            this.CLIENT_NAME.Width = 78;
            // 
            // CLIENT_TYPE
            // 
            this.CLIENT_TYPE.DataPropertyName = "CLIENT_TYPE";
            this.CLIENT_TYPE.HeaderText = "顾客类别";
            this.CLIENT_TYPE.Name = "CLIENT_TYPE";
            this.CLIENT_TYPE.ReadOnly = true;
            this.CLIENT_TYPE.Width = 78;
            // 
            // MOBILE_PHONE
            // 
            this.MOBILE_PHONE.DataPropertyName = "MOBILE_PHONE";
            this.MOBILE_PHONE.HeaderText = "客戶手机号码";
            this.MOBILE_PHONE.Name = "MOBILE_PHONE";
            this.MOBILE_PHONE.ReadOnly = true;
            this.MOBILE_PHONE.Width = 102;
            // 
            // PROVIENCE
            // 
            this.PROVIENCE.DataPropertyName = "PROVIENCE";
            this.PROVIENCE.HeaderText = "取件地址(省)";
            this.PROVIENCE.Name = "PROVIENCE";
            this.PROVIENCE.ReadOnly = true;
            this.PROVIENCE.Width = 102;
            // 
            // CITY
            // 
            this.CITY.DataPropertyName = "CITY";
            this.CITY.HeaderText = "取件地址（市）";
            this.CITY.Name = "CITY";
            this.CITY.ReadOnly = true;
            this.CITY.Width = 114;
            // 
            // AREA
            // 
            this.AREA.DataPropertyName = "AREA";
            this.AREA.HeaderText = "取件地址（区）";
            this.AREA.Name = "AREA";
            this.AREA.ReadOnly = true;
            this.AREA.Width = 114;
            // 
            // ADDRESS
            // 
            this.ADDRESS.DataPropertyName = "ADDRESS";
            this.ADDRESS.HeaderText = "取件地址（详细地址）";
            this.ADDRESS.Name = "ADDRESS";
            this.ADDRESS.ReadOnly = true;
            this.ADDRESS.Width = 150;
            // 
            // SENT_PROVIENCE
            // 
            this.SENT_PROVIENCE.DataPropertyName = "SENT_PROVIENCE";
            this.SENT_PROVIENCE.HeaderText = "送件地址（省）";
            this.SENT_PROVIENCE.Name = "SENT_PROVIENCE";
            this.SENT_PROVIENCE.ReadOnly = true;
            this.SENT_PROVIENCE.Width = 114;
            // 
            // SENT_CITY
            // 
            this.SENT_CITY.DataPropertyName = "SENT_CITY";
            this.SENT_CITY.HeaderText = "送件地址（市）";
            this.SENT_CITY.Name = "SENT_CITY";
            this.SENT_CITY.ReadOnly = true;
            this.SENT_CITY.Width = 114;
            // 
            // SENT_AREA
            // 
            this.SENT_AREA.DataPropertyName = "SENT_AREA";
            this.SENT_AREA.HeaderText = "送件地址（区）";
            this.SENT_AREA.Name = "SENT_AREA";
            this.SENT_AREA.ReadOnly = true;
            this.SENT_AREA.Width = 114;
            // 
            // SENT_ADDRESS
            // 
            this.SENT_ADDRESS.DataPropertyName = "SENT_ADDRESS";
            this.SENT_ADDRESS.HeaderText = "送件地址（详细地址）";
            this.SENT_ADDRESS.Name = "SENT_ADDRESS";
            this.SENT_ADDRESS.ReadOnly = true;
            this.SENT_ADDRESS.Width = 150;
            // 
            // TEL_PHONE
            // 
            this.TEL_PHONE.DataPropertyName = "TEL_PHONE";
            this.TEL_PHONE.HeaderText = "其他电话";
            this.TEL_PHONE.Name = "TEL_PHONE";
            this.TEL_PHONE.ReadOnly = true;
            this.TEL_PHONE.Width = 78;
            // 
            // EMAIL
            // 
            this.EMAIL.DataPropertyName = "EMAIL";
            this.EMAIL.HeaderText = "电子邮件";
            this.EMAIL.Name = "EMAIL";
            this.EMAIL.ReadOnly = true;
            this.EMAIL.Width = 78;
            // 
            // SEND_DEPT
            // 
            this.SEND_DEPT.DataPropertyName = "SEND_DEPT";
            this.SEND_DEPT.HeaderText = "送修单位";
            this.SEND_DEPT.Name = "SEND_DEPT";
            this.SEND_DEPT.ReadOnly = true;
            this.SEND_DEPT.Width = 78;
            // 
            // CUSTOMER_PROBLEM_MEMO
            // 
            this.CUSTOMER_PROBLEM_MEMO.DataPropertyName = "CUSTOMER_PROBLEM_MEMO";
            this.CUSTOMER_PROBLEM_MEMO.HeaderText = "客戶问题描述";
            this.CUSTOMER_PROBLEM_MEMO.Name = "CUSTOMER_PROBLEM_MEMO";
            this.CUSTOMER_PROBLEM_MEMO.ReadOnly = true;
            this.CUSTOMER_PROBLEM_MEMO.Width = 102;
            // 
            // CENTER_PREFIX
            // 
            this.CENTER_PREFIX.DataPropertyName = "CENTER_PREFIX";
            this.CENTER_PREFIX.HeaderText = "受理门店";
            this.CENTER_PREFIX.Name = "CENTER_PREFIX";
            this.CENTER_PREFIX.ReadOnly = true;
            this.CENTER_PREFIX.Width = 78;
            // 
            // CC_ACCEPTER
            // 
            this.CC_ACCEPTER.DataPropertyName = "CC_ACCEPTER";
            this.CC_ACCEPTER.HeaderText = "客服受理人";
            this.CC_ACCEPTER.Name = "CC_ACCEPTER";
            this.CC_ACCEPTER.ReadOnly = true;
            this.CC_ACCEPTER.Width = 90;
            // 
            // CC_CREATOR
            // 
            this.CC_CREATOR.DataPropertyName = "CC_CREATOR";
            this.CC_CREATOR.HeaderText = "客服录单人";
            this.CC_CREATOR.Name = "CC_CREATOR";
            this.CC_CREATOR.ReadOnly = true;
            this.CC_CREATOR.Width = 90;
            // 
            // AUDITOR
            // 
            this.AUDITOR.DataPropertyName = "AUDITOR";
            this.AUDITOR.HeaderText = "审核人";
            this.AUDITOR.Name = "AUDITOR";
            this.AUDITOR.ReadOnly = true;
            this.AUDITOR.Width = 66;
            // 
            // CC_CREATE_DATE
            // 
            this.CC_CREATE_DATE.DataPropertyName = "CC_CREATE_DATE";
            this.CC_CREATE_DATE.HeaderText = "客服受理时间";
            this.CC_CREATE_DATE.Name = "CC_CREATE_DATE";
            this.CC_CREATE_DATE.ReadOnly = true;
            this.CC_CREATE_DATE.Width = 102;
            // 
            // CC_ACCEPT_REMARK
            // 
            this.CC_ACCEPT_REMARK.DataPropertyName = "CC_ACCEPT_REMARK";
            this.CC_ACCEPT_REMARK.HeaderText = "客服受理备注";
            this.CC_ACCEPT_REMARK.Name = "CC_ACCEPT_REMARK";
            this.CC_ACCEPT_REMARK.ReadOnly = true;
            this.CC_ACCEPT_REMARK.Width = 102;
            // 
            // RECEIVE_STATE_CODE
            // 
            this.RECEIVE_STATE_CODE.DataPropertyName = "RECEIVE_STATE_CODE";
            this.RECEIVE_STATE_CODE.HeaderText = "初检状态";
            this.RECEIVE_STATE_CODE.Name = "RECEIVE_STATE_CODE";
            this.RECEIVE_STATE_CODE.ReadOnly = true;
            this.RECEIVE_STATE_CODE.Width = 78;
            // 
            // ATTACHMENT
            // 
            this.ATTACHMENT.DataPropertyName = "ATTACHMENT";
            this.ATTACHMENT.HeaderText = "随机附件";
            this.ATTACHMENT.Name = "ATTACHMENT";
            this.ATTACHMENT.ReadOnly = true;
            this.ATTACHMENT.Width = 78;
            // 
            // PLACE_BUYING
            // 
            this.PLACE_BUYING.DataPropertyName = "PLACE_BUYING";
            this.PLACE_BUYING.HeaderText = "购机地点";
            this.PLACE_BUYING.Name = "PLACE_BUYING";
            this.PLACE_BUYING.ReadOnly = true;
            this.PLACE_BUYING.Width = 78;
            // 
            // PRICE_BUYING
            // 
            this.PRICE_BUYING.DataPropertyName = "PRICE_BUYING";
            this.PRICE_BUYING.HeaderText = "购机价格";
            this.PRICE_BUYING.Name = "PRICE_BUYING";
            this.PRICE_BUYING.ReadOnly = true;
            this.PRICE_BUYING.Width = 78;
            // 
            // INVOICE_BUYING
            // 
            this.INVOICE_BUYING.DataPropertyName = "INVOICE_BUYING";
            this.INVOICE_BUYING.HeaderText = "购机发票";
            this.INVOICE_BUYING.Name = "INVOICE_BUYING";
            this.INVOICE_BUYING.ReadOnly = true;
            this.INVOICE_BUYING.Width = 78;
            // 
            // VID
            // 
            this.VID.DataPropertyName = "VID";
            this.VID.HeaderText = "责任归属";
            this.VID.Name = "VID";
            this.VID.ReadOnly = true;
            this.VID.Width = 78;
            // 
            // SPECWARR_REF_ID
            // 
            this.SPECWARR_REF_ID.DataPropertyName = "SPECWARR_REF_ID";
            this.SPECWARR_REF_ID.HeaderText = "特殊保修代码";
            this.SPECWARR_REF_ID.Name = "SPECWARR_REF_ID";
            this.SPECWARR_REF_ID.ReadOnly = true;
            this.SPECWARR_REF_ID.Width = 102;
            // 
            // ACCEPTER
            // 
            this.ACCEPTER.DataPropertyName = "ACCEPTER";
            this.ACCEPTER.HeaderText = "受理人";
            this.ACCEPTER.Name = "ACCEPTER";
            this.ACCEPTER.ReadOnly = true;
            this.ACCEPTER.Width = 66;
            // 
            // ACCEPT_REMARK
            // 
            this.ACCEPT_REMARK.DataPropertyName = "ACCEPT_REMARK";
            this.ACCEPT_REMARK.HeaderText = "受理备注";
            this.ACCEPT_REMARK.Name = "ACCEPT_REMARK";
            this.ACCEPT_REMARK.ReadOnly = true;
            this.ACCEPT_REMARK.Width = 78;
            // 
            // CENTER_CREATE_DATE
            // 
            this.CENTER_CREATE_DATE.DataPropertyName = "CENTER_CREATE_DATE";
            this.CENTER_CREATE_DATE.HeaderText = "门店受理时间";
            this.CENTER_CREATE_DATE.Name = "CENTER_CREATE_DATE";
            this.CENTER_CREATE_DATE.ReadOnly = true;
            this.CENTER_CREATE_DATE.Width = 102;
            // 
            // RECEIVE_APPEARANCE
            // 
            this.RECEIVE_APPEARANCE.DataPropertyName = "RECEIVE_APPEARANCE";
            this.RECEIVE_APPEARANCE.HeaderText = "初检外观现象";
            this.RECEIVE_APPEARANCE.Name = "RECEIVE_APPEARANCE";
            this.RECEIVE_APPEARANCE.ReadOnly = true;
            this.RECEIVE_APPEARANCE.Width = 102;
            // 
            // FACTORY_SET_VERSION
            // 
            this.FACTORY_SET_VERSION.DataPropertyName = "FACTORY_SET_VERSION";
            this.FACTORY_SET_VERSION.HeaderText = "原始软件版本";
            this.FACTORY_SET_VERSION.Name = "FACTORY_SET_VERSION";
            this.FACTORY_SET_VERSION.ReadOnly = true;
            this.FACTORY_SET_VERSION.Width = 102;
            // 
            // CLIENT_LIMIT_PRICE
            // 
            this.CLIENT_LIMIT_PRICE.DataPropertyName = "CLIENT_LIMIT_PRICE";
            this.CLIENT_LIMIT_PRICE.HeaderText = "顾客限价";
            this.CLIENT_LIMIT_PRICE.Name = "CLIENT_LIMIT_PRICE";
            this.CLIENT_LIMIT_PRICE.ReadOnly = true;
            this.CLIENT_LIMIT_PRICE.Width = 78;
            // 
            // REPAIR_TYPE
            // 
            this.REPAIR_TYPE.DataPropertyName = "REPAIR_TYPE";
            this.REPAIR_TYPE.HeaderText = "维修方式";
            this.REPAIR_TYPE.Name = "REPAIR_TYPE";
            this.REPAIR_TYPE.ReadOnly = true;
            this.REPAIR_TYPE.Width = 78;
            // 
            // REPAIR_ENGINEER
            // 
            this.REPAIR_ENGINEER.DataPropertyName = "REPAIR_ENGINEER";
            this.REPAIR_ENGINEER.HeaderText = "维修工程师";
            this.REPAIR_ENGINEER.Name = "REPAIR_ENGINEER";
            this.REPAIR_ENGINEER.ReadOnly = true;
            this.REPAIR_ENGINEER.Width = 90;
            // 
            // REPAIR_LEVEL
            // 
            this.REPAIR_LEVEL.DataPropertyName = "REPAIR_LEVEL";
            this.REPAIR_LEVEL.HeaderText = "维修级别";
            this.REPAIR_LEVEL.Name = "REPAIR_LEVEL";
            this.REPAIR_LEVEL.ReadOnly = true;
            this.REPAIR_LEVEL.Width = 78;
            // 
            // REPAIR_STATE_CODE
            // 
            this.REPAIR_STATE_CODE.DataPropertyName = "REPAIR_STATE_CODE";
            this.REPAIR_STATE_CODE.HeaderText = "最终状态";
            this.REPAIR_STATE_CODE.Name = "REPAIR_STATE_CODE";
            this.REPAIR_STATE_CODE.ReadOnly = true;
            this.REPAIR_STATE_CODE.Width = 78;
            // 
            // RETURN_RESULT
            // 
            this.RETURN_RESULT.DataPropertyName = "RETURN_RESULT";
            this.RETURN_RESULT.HeaderText = "检测结果";
            this.RETURN_RESULT.Name = "RETURN_RESULT";
            this.RETURN_RESULT.ReadOnly = true;
            this.RETURN_RESULT.Width = 78;
            // 
            // REPAIR_APPEARANCE
            // 
            this.REPAIR_APPEARANCE.DataPropertyName = "REPAIR_APPEARANCE";
            this.REPAIR_APPEARANCE.HeaderText = "补充外观现象";
            this.REPAIR_APPEARANCE.Name = "REPAIR_APPEARANCE";
            this.REPAIR_APPEARANCE.ReadOnly = true;
            this.REPAIR_APPEARANCE.Width = 102;
            // 
            // SOFTWARE_VERSION
            // 
            this.SOFTWARE_VERSION.DataPropertyName = "SOFTWARE_VERSION";
            this.SOFTWARE_VERSION.HeaderText = "新软件版本";
            this.SOFTWARE_VERSION.Name = "SOFTWARE_VERSION";
            this.SOFTWARE_VERSION.ReadOnly = true;
            this.SOFTWARE_VERSION.Width = 90;
            // 
            // REPAIR_COUNT
            // 
            this.REPAIR_COUNT.DataPropertyName = "REPAIR_COUNT";
            this.REPAIR_COUNT.HeaderText = "维修次数";
            this.REPAIR_COUNT.Name = "REPAIR_COUNT";
            this.REPAIR_COUNT.ReadOnly = true;
            this.REPAIR_COUNT.Width = 78;
            // 
            // SERVICE_CODE
            // 
            this.SERVICE_CODE.DataPropertyName = "SERVICE_CODE";
            this.SERVICE_CODE.HeaderText = "服务代码";
            this.SERVICE_CODE.Name = "SERVICE_CODE";
            this.SERVICE_CODE.ReadOnly = true;
            this.SERVICE_CODE.Width = 78;
            // 
            // PRODUCT_CODE
            // 
            this.PRODUCT_CODE.DataPropertyName = "PRODUCT_CODE";
            this.PRODUCT_CODE.HeaderText = "整机料号";
            this.PRODUCT_CODE.Name = "PRODUCT_CODE";
            this.PRODUCT_CODE.ReadOnly = true;
            this.PRODUCT_CODE.Width = 78;
            // 
            // NEW_PROD_NAME
            // 
            this.NEW_PROD_NAME.DataPropertyName = "NEW_PROD_NAME";
            this.NEW_PROD_NAME.HeaderText = "更换主机板名称";
            this.NEW_PROD_NAME.Name = "NEW_PROD_NAME";
            this.NEW_PROD_NAME.ReadOnly = true;
            this.NEW_PROD_NAME.Width = 114;
            // 
            // NEW_MSN
            // 
            this.NEW_MSN.DataPropertyName = "NEW_MSN";
            this.NEW_MSN.HeaderText = "新SN";
            this.NEW_MSN.Name = "NEW_MSN";
            this.NEW_MSN.ReadOnly = true;
            this.NEW_MSN.Width = 54;
            // 
            // NEW_IMEI
            // 
            this.NEW_IMEI.DataPropertyName = "NEW_IMEI";
            this.NEW_IMEI.HeaderText = "新IMEI";
            this.NEW_IMEI.Name = "NEW_IMEI";
            this.NEW_IMEI.ReadOnly = true;
            this.NEW_IMEI.Width = 66;
            // 
            // NEW_IMEI2
            // 
            this.NEW_IMEI2.DataPropertyName = "NEW_IMEI2";
            this.NEW_IMEI2.HeaderText = "新IMEI2";
            this.NEW_IMEI2.Name = "NEW_IMEI2";
            this.NEW_IMEI2.ReadOnly = true;
            this.NEW_IMEI2.Width = 72;
            // 
            // BOARD_FAULT_DESC
            // 
            this.BOARD_FAULT_DESC.DataPropertyName = "BOARD_FAULT_DESC";
            this.BOARD_FAULT_DESC.HeaderText = "故障检测说明";
            this.BOARD_FAULT_DESC.Name = "BOARD_FAULT_DESC";
            this.BOARD_FAULT_DESC.ReadOnly = true;
            this.BOARD_FAULT_DESC.Width = 102;
            // 
            // REPAIR_CYCLE
            // 
            this.REPAIR_CYCLE.DataPropertyName = "REPAIR_CYCLE";
            this.REPAIR_CYCLE.HeaderText = "维修周期";
            this.REPAIR_CYCLE.Name = "REPAIR_CYCLE";
            this.REPAIR_CYCLE.ReadOnly = true;
            this.REPAIR_CYCLE.Width = 78;
            // 
            // REPAIR_RESULT
            // 
            this.REPAIR_RESULT.DataPropertyName = "REPAIR_RESULT";
            this.REPAIR_RESULT.HeaderText = "维修結果";
            this.REPAIR_RESULT.Name = "REPAIR_RESULT";
            this.REPAIR_RESULT.ReadOnly = true;
            this.REPAIR_RESULT.Width = 78;
            // 
            // REPAIR_RESULT_MEMO
            // 
            this.REPAIR_RESULT_MEMO.DataPropertyName = "REPAIR_RESULT_MEMO";
            this.REPAIR_RESULT_MEMO.HeaderText = "维修結果描述";
            this.REPAIR_RESULT_MEMO.Name = "REPAIR_RESULT_MEMO";
            this.REPAIR_RESULT_MEMO.ReadOnly = true;
            this.REPAIR_RESULT_MEMO.Width = 102;
            // 
            // REPAIR_TIME
            // 
            this.REPAIR_TIME.DataPropertyName = "REPAIR_TIME";
            this.REPAIR_TIME.HeaderText = "维修完成时间";
            this.REPAIR_TIME.Name = "REPAIR_TIME";
            this.REPAIR_TIME.ReadOnly = true;
            this.REPAIR_TIME.Width = 102;
            // 
            // REPAIR_REMARK
            // 
            this.REPAIR_REMARK.DataPropertyName = "REPAIR_REMARK";
            this.REPAIR_REMARK.HeaderText = "维修备注";
            this.REPAIR_REMARK.Name = "REPAIR_REMARK";
            this.REPAIR_REMARK.ReadOnly = true;
            this.REPAIR_REMARK.Width = 78;
            // 
            // NEW_IMEI_C
            // 
            this.NEW_IMEI_C.DataPropertyName = "NEW_IMEI_C";
            this.NEW_IMEI_C.HeaderText = "换机新IMEI1";
            this.NEW_IMEI_C.Name = "NEW_IMEI_C";
            this.NEW_IMEI_C.ReadOnly = true;
            this.NEW_IMEI_C.Width = 96;
            // 
            // NEW_IMEI2_C
            // 
            this.NEW_IMEI2_C.DataPropertyName = "NEW_IMEI2_C";
            this.NEW_IMEI2_C.HeaderText = "换机新IMEI2";
            this.NEW_IMEI2_C.Name = "NEW_IMEI2_C";
            this.NEW_IMEI2_C.ReadOnly = true;
            this.NEW_IMEI2_C.Width = 96;
            // 
            // NEW_MSN_C
            // 
            this.NEW_MSN_C.DataPropertyName = "NEW_MSN_C";
            this.NEW_MSN_C.HeaderText = "换机新SN";
            this.NEW_MSN_C.Name = "NEW_MSN_C";
            this.NEW_MSN_C.ReadOnly = true;
            this.NEW_MSN_C.Width = 78;
            // 
            // SWAP_REASON
            // 
            this.SWAP_REASON.DataPropertyName = "SWAP_REASON";
            this.SWAP_REASON.HeaderText = "换机原因";
            this.SWAP_REASON.Name = "SWAP_REASON";
            this.SWAP_REASON.ReadOnly = true;
            this.SWAP_REASON.Width = 78;
            // 
            // BOARD_FAULT_DESC_C
            // 
            this.BOARD_FAULT_DESC_C.DataPropertyName = "BOARD_FAULT_DESC_C";
            this.BOARD_FAULT_DESC_C.HeaderText = "新机检测说明";
            this.BOARD_FAULT_DESC_C.Name = "BOARD_FAULT_DESC_C";
            this.BOARD_FAULT_DESC_C.ReadOnly = true;
            this.BOARD_FAULT_DESC_C.Width = 102;
            // 
            // CONTACT_TIME
            // 
            this.CONTACT_TIME.DataPropertyName = "CONTACT_TIME";
            this.CONTACT_TIME.HeaderText = "联系时间";
            this.CONTACT_TIME.Name = "CONTACT_TIME";
            this.CONTACT_TIME.ReadOnly = true;
            this.CONTACT_TIME.Width = 78;
            // 
            // CONTACT_INFORMER
            // 
            this.CONTACT_INFORMER.DataPropertyName = "CONTACT_INFORMER";
            this.CONTACT_INFORMER.HeaderText = "联系通知人";
            this.CONTACT_INFORMER.Name = "CONTACT_INFORMER";
            this.CONTACT_INFORMER.ReadOnly = true;
            this.CONTACT_INFORMER.Width = 90;
            // 
            // CONTACT_MATTER
            // 
            this.CONTACT_MATTER.DataPropertyName = "CONTACT_MATTER";
            this.CONTACT_MATTER.HeaderText = "联系事由";
            this.CONTACT_MATTER.Name = "CONTACT_MATTER";
            this.CONTACT_MATTER.ReadOnly = true;
            this.CONTACT_MATTER.Width = 78;
            // 
            // CONTACT_RESULT
            // 
            this.CONTACT_RESULT.DataPropertyName = "CONTACT_RESULT";
            this.CONTACT_RESULT.HeaderText = "联系結果";
            this.CONTACT_RESULT.Name = "CONTACT_RESULT";
            this.CONTACT_RESULT.ReadOnly = true;
            this.CONTACT_RESULT.Width = 78;
            // 
            // TRANSACTOR
            // 
            this.TRANSACTOR.DataPropertyName = "TRANSACTOR";
            this.TRANSACTOR.HeaderText = "经手人";
            this.TRANSACTOR.Name = "TRANSACTOR";
            this.TRANSACTOR.ReadOnly = true;
            this.TRANSACTOR.Width = 66;
            // 
            // TAKE_MEMO
            // 
            this.TAKE_MEMO.DataPropertyName = "TAKE_MEMO";
            this.TAKE_MEMO.HeaderText = "取机备注";
            this.TAKE_MEMO.Name = "TAKE_MEMO";
            this.TAKE_MEMO.ReadOnly = true;
            this.TAKE_MEMO.Width = 78;
            // 
            // USER_VALUATION
            // 
            this.USER_VALUATION.DataPropertyName = "USER_VALUATION";
            this.USER_VALUATION.HeaderText = "客户评价";
            this.USER_VALUATION.Name = "USER_VALUATION";
            this.USER_VALUATION.ReadOnly = true;
            this.USER_VALUATION.Width = 78;
            // 
            // TAKE_TIME
            // 
            this.TAKE_TIME.DataPropertyName = "TAKE_TIME";
            this.TAKE_TIME.HeaderText = "取机时间";
            this.TAKE_TIME.Name = "TAKE_TIME";
            this.TAKE_TIME.ReadOnly = true;
            this.TAKE_TIME.Width = 78;
            // 
            // TAKE_RETURN_TYPE
            // 
            this.TAKE_RETURN_TYPE.DataPropertyName = "TAKE_RETURN_TYPE";
            this.TAKE_RETURN_TYPE.HeaderText = "返件类型";
            this.TAKE_RETURN_TYPE.Name = "TAKE_RETURN_TYPE";
            this.TAKE_RETURN_TYPE.ReadOnly = true;
            this.TAKE_RETURN_TYPE.Width = 78;
            // 
            // TAKE_INVOICE_NO
            // 
            this.TAKE_INVOICE_NO.DataPropertyName = "TAKE_INVOICE_NO";
            this.TAKE_INVOICE_NO.HeaderText = "发票号码";
            this.TAKE_INVOICE_NO.Name = "TAKE_INVOICE_NO";
            this.TAKE_INVOICE_NO.ReadOnly = true;
            this.TAKE_INVOICE_NO.Width = 78;
            // 
            // INVALID_DATE
            // 
            this.INVALID_DATE.DataPropertyName = "INVALID_DATE";
            this.INVALID_DATE.HeaderText = "失效日期";
            this.INVALID_DATE.Name = "INVALID_DATE";
            this.INVALID_DATE.ReadOnly = true;
            this.INVALID_DATE.Width = 78;
            // 
            // INVALID_CREATOR
            // 
            this.INVALID_CREATOR.DataPropertyName = "INVALID_CREATOR";
            this.INVALID_CREATOR.HeaderText = "失效人";
            this.INVALID_CREATOR.Name = "INVALID_CREATOR";
            this.INVALID_CREATOR.ReadOnly = true;
            this.INVALID_CREATOR.Width = 66;
            // 
            // INVALID_REMARK
            // 
            this.INVALID_REMARK.DataPropertyName = "INVALID_REMARK";
            this.INVALID_REMARK.HeaderText = "失效备注";
            this.INVALID_REMARK.Name = "INVALID_REMARK";
            this.INVALID_REMARK.ReadOnly = true;
            this.INVALID_REMARK.Width = 78;
            // 
            // PRODUCT_NAME
            // 
            this.PRODUCT_NAME.DataPropertyName = "PRODUCT_NAME";
            this.PRODUCT_NAME.HeaderText = "产品名称";
            this.PRODUCT_NAME.Name = "PRODUCT_NAME";
            this.PRODUCT_NAME.ReadOnly = true;
            this.PRODUCT_NAME.Width = 78;
            // 
            // SEND_PERSON
            // 
            this.SEND_PERSON.DataPropertyName = "SEND_PERSON";
            this.SEND_PERSON.HeaderText = "送修人";
            this.SEND_PERSON.Name = "SEND_PERSON";
            this.SEND_PERSON.ReadOnly = true;
            this.SEND_PERSON.Width = 66;
            // 
            // SEND_TELPHONE
            // 
            this.SEND_TELPHONE.DataPropertyName = "SEND_TELPHONE";
            this.SEND_TELPHONE.HeaderText = "送修人电话";
            this.SEND_TELPHONE.Name = "SEND_TELPHONE";
            this.SEND_TELPHONE.ReadOnly = true;
            this.SEND_TELPHONE.Width = 90;
            // 
            // OPERATOR
            // 
            this.OPERATOR.DataPropertyName = "OPERATOR";
            this.OPERATOR.HeaderText = "运营商";
            this.OPERATOR.Name = "OPERATOR";
            this.OPERATOR.ReadOnly = true;
            this.OPERATOR.Width = 66;
            // 
            // PROCESS_CYCLE
            // 
            this.PROCESS_CYCLE.DataPropertyName = "PROCESS_CYCLE";
            this.PROCESS_CYCLE.HeaderText = "处理周期";
            this.PROCESS_CYCLE.Name = "PROCESS_CYCLE";
            this.PROCESS_CYCLE.ReadOnly = true;
            this.PROCESS_CYCLE.Width = 78;
            // 
            // IS_SMS_VERIFIED
            // 
            this.IS_SMS_VERIFIED.DataPropertyName = "IS_SMS_VERIFIED";
            this.IS_SMS_VERIFIED.HeaderText = "是否短信验证";
            this.IS_SMS_VERIFIED.Name = "IS_SMS_VERIFIED";
            this.IS_SMS_VERIFIED.ReadOnly = true;
            this.IS_SMS_VERIFIED.Width = 102;
            // 
            // TRANS_IN_TIME
            // 
            this.TRANS_IN_TIME.DataPropertyName = "TRANS_IN_TIME";
            this.TRANS_IN_TIME.HeaderText = "转送入库时间";
            this.TRANS_IN_TIME.Name = "TRANS_IN_TIME";
            this.TRANS_IN_TIME.ReadOnly = true;
            this.TRANS_IN_TIME.Width = 102;
            // 
            // TRANS_RE_IN_TIME
            // 
            this.TRANS_RE_IN_TIME.DataPropertyName = "TRANS_RE_IN_TIME";
            this.TRANS_RE_IN_TIME.HeaderText = "转送返回入库时间";
            this.TRANS_RE_IN_TIME.Name = "TRANS_RE_IN_TIME";
            this.TRANS_RE_IN_TIME.ReadOnly = true;
            this.TRANS_RE_IN_TIME.Width = 126;
            // 
            // TRANS_RE_OUT_TIME
            // 
            this.TRANS_RE_OUT_TIME.DataPropertyName = "TRANS_RE_OUT_TIME";
            this.TRANS_RE_OUT_TIME.HeaderText = "转送返回出库时间";
            this.TRANS_RE_OUT_TIME.Name = "TRANS_RE_OUT_TIME";
            this.TRANS_RE_OUT_TIME.ReadOnly = true;
            this.TRANS_RE_OUT_TIME.Width = 126;
            // 
            // IS_API_APPLY
            // 
            this.IS_API_APPLY.DataPropertyName = "IS_API_APPLY";
            this.IS_API_APPLY.HeaderText = "是否API挂单";
            this.IS_API_APPLY.Name = "IS_API_APPLY";
            this.IS_API_APPLY.ReadOnly = true;
            this.IS_API_APPLY.Width = 96;
            // 
            // IS_API_SERVICE_LIMITED
            // 
            this.IS_API_SERVICE_LIMITED.DataPropertyName = "IS_API_SERVICE_LIMITED";
            this.IS_API_SERVICE_LIMITED.HeaderText = "是否API服务受限";
            this.IS_API_SERVICE_LIMITED.Name = "IS_API_SERVICE_LIMITED";
            this.IS_API_SERVICE_LIMITED.ReadOnly = true;
            this.IS_API_SERVICE_LIMITED.Width = 120;
            // 
            // TY_PROCESSING_CODE
            // 
            this.TY_PROCESSING_CODE.DataPropertyName = "TY_PROCESSING_CODE";
            this.TY_PROCESSING_CODE.HeaderText = "天音处理方式";
            this.TY_PROCESSING_CODE.Name = "TY_PROCESSING_CODE";
            this.TY_PROCESSING_CODE.ReadOnly = true;
            this.TY_PROCESSING_CODE.Width = 102;
            // 
            // CENTER_NAME
            // 
            this.CENTER_NAME.DataPropertyName = "CENTER_NAME";
            this.CENTER_NAME.HeaderText = "受理门店名称";
            this.CENTER_NAME.Name = "CENTER_NAME";
            this.CENTER_NAME.ReadOnly = true;
            this.CENTER_NAME.Width = 102;
            // 
            // APPLY_TYPE
            // 
            this.APPLY_TYPE.DataPropertyName = "APPLY_TYPE";
            this.APPLY_TYPE.HeaderText = "报修类型";
            this.APPLY_TYPE.Name = "APPLY_TYPE";
            this.APPLY_TYPE.ReadOnly = true;
            this.APPLY_TYPE.Width = 78;
            // 
            // REPAIR_CREATE_DATE
            // 
            this.REPAIR_CREATE_DATE.DataPropertyName = "REPAIR_CREATE_DATE";
            this.REPAIR_CREATE_DATE.HeaderText = "维修单创建时间";
            this.REPAIR_CREATE_DATE.Name = "REPAIR_CREATE_DATE";
            this.REPAIR_CREATE_DATE.ReadOnly = true;
            this.REPAIR_CREATE_DATE.Width = 114;
            // 
            // TAKE_STATE
            // 
            this.TAKE_STATE.DataPropertyName = "TAKE_STATE";
            this.TAKE_STATE.HeaderText = "取机状态";
            this.TAKE_STATE.Name = "TAKE_STATE";
            this.TAKE_STATE.ReadOnly = true;
            this.TAKE_STATE.Width = 78;
            // 
            // CENTER_CONFIRM_DATE
            // 
            this.CENTER_CONFIRM_DATE.DataPropertyName = "CENTER_CONFIRM_DATE";
            this.CENTER_CONFIRM_DATE.HeaderText = "门店受理提交时间";
            this.CENTER_CONFIRM_DATE.Name = "CENTER_CONFIRM_DATE";
            this.CENTER_CONFIRM_DATE.ReadOnly = true;
            this.CENTER_CONFIRM_DATE.Width = 126;
            // 
            // TY_PROCESS_DATE
            // 
            this.TY_PROCESS_DATE.DataPropertyName = "TY_PROCESS_DATE";
            this.TY_PROCESS_DATE.HeaderText = "取机时间";
            this.TY_PROCESS_DATE.Name = "TY_PROCESS_DATE";
            this.TY_PROCESS_DATE.ReadOnly = true;
            this.TY_PROCESS_DATE.Width = 78;
            // 
            // FAULTCODELIST
            // 
            this.FAULTCODELIST.DataPropertyName = "FAULTCODELIST";
            this.FAULTCODELIST.HeaderText = "FAULTCODELIST";
            this.FAULTCODELIST.Name = "FAULTCODELIST";
            this.FAULTCODELIST.ReadOnly = true;
            this.FAULTCODELIST.Width = 108;
            // 
            // PARTLIST
            // 
            this.PARTLIST.DataPropertyName = "PARTLIST";
            this.PARTLIST.HeaderText = "PARTLIST";
            this.PARTLIST.Name = "PARTLIST";
            this.PARTLIST.ReadOnly = true;
            this.PARTLIST.Width = 78;
            // 
            // REPAIRCODE
            // 
            this.REPAIRCODE.DataPropertyName = "REPAIRCODE";
            this.REPAIRCODE.HeaderText = "REPAIRCODE";
            this.REPAIRCODE.Name = "REPAIRCODE";
            this.REPAIRCODE.ReadOnly = true;
            this.REPAIRCODE.Width = 90;
            // 
            // ErrorInfo
            // 
            this.ErrorInfo.DataPropertyName = "ErrorInfo";
            this.ErrorInfo.HeaderText = "错误描述";
            this.ErrorInfo.Name = "ErrorInfo";
            this.ErrorInfo.ReadOnly = true;
            this.ErrorInfo.Width = 78;
            // 
            // pageBar1
            // 
            this.pageBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pageBar1.Location = new System.Drawing.Point(0, 475);
            this.pageBar1.Name = "pageBar1";
            this.pageBar1.PageSize = 100;
            this.pageBar1.Size = new System.Drawing.Size(900, 25);
            this.pageBar1.TabIndex = 18;
            this.pageBar1.PageIndexChanged += new TALTARIA.UI.Pager.PageEventHandle(this.pageBar1_PageIndexChanged);
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnQuery,
            this.btnDelete,
            this.btnExport,
            this.toolStripSeparator1,
            this.btnImportFactory});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(900, 25);
            this.toolStrip1.TabIndex = 11;
            // 
            // btnQuery
            // 
            this.btnQuery.Image = global::TALTARIA.Properties.Resources.refresh;
            this.btnQuery.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(76, 22);
            this.btnQuery.Text = "刷新数据";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Image = global::TALTARIA.Properties.Resources.delete;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(52, 22);
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnExport
            // 
            this.btnExport.Image = global::TALTARIA.Properties.Resources.excel;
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
            // btnImportFactory
            // 
            this.btnImportFactory.Image = global::TALTARIA.Properties.Resources.application_putall;
            this.btnImportFactory.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnImportFactory.Name = "btnImportFactory";
            this.btnImportFactory.Size = new System.Drawing.Size(76, 22);
            this.btnImportFactory.Text = "导入数据";
            this.btnImportFactory.Click += new System.EventHandler(this.btnImportFactory_Click);
            // 
            // NokiaAcceptForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.toolStripContainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "NokiaAcceptForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "诺基亚维修导入失败数据";
            this.Load += new System.EventHandler(this.NokiaAcceptForm_Load);
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.ContentPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private TALTARIA.UI.Pager.PageBar pageBar1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnExport;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnImportFactory;
        private System.Windows.Forms.ToolStripButton btnQuery;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ORDER_STATUS;
        private System.Windows.Forms.DataGridViewTextBoxColumn BRAND_CODE;
        private System.Windows.Forms.DataGridViewTextBoxColumn PRODUCT_CATEGORY;
        private System.Windows.Forms.DataGridViewTextBoxColumn MODEL;
        private System.Windows.Forms.DataGridViewTextBoxColumn IMEI;
        private System.Windows.Forms.DataGridViewTextBoxColumn IMEI2;
        private System.Windows.Forms.DataGridViewTextBoxColumn SN;
        private System.Windows.Forms.DataGridViewTextBoxColumn LOGISTICS_APPLY_TYPE;
        private System.Windows.Forms.DataGridViewTextBoxColumn REPAIR_APPLY_TYPE;
        private System.Windows.Forms.DataGridViewTextBoxColumn RETURN_TYPE;
        private System.Windows.Forms.DataGridViewTextBoxColumn ORDERNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn PURCHASE_DATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn REFERENCE_ORDER_NO;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLIENT_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLIENT_TYPE;
        private System.Windows.Forms.DataGridViewTextBoxColumn MOBILE_PHONE;
        private System.Windows.Forms.DataGridViewTextBoxColumn PROVIENCE;
        private System.Windows.Forms.DataGridViewTextBoxColumn CITY;
        private System.Windows.Forms.DataGridViewTextBoxColumn AREA;
        private System.Windows.Forms.DataGridViewTextBoxColumn ADDRESS;
        private System.Windows.Forms.DataGridViewTextBoxColumn SENT_PROVIENCE;
        private System.Windows.Forms.DataGridViewTextBoxColumn SENT_CITY;
        private System.Windows.Forms.DataGridViewTextBoxColumn SENT_AREA;
        private System.Windows.Forms.DataGridViewTextBoxColumn SENT_ADDRESS;
        private System.Windows.Forms.DataGridViewTextBoxColumn TEL_PHONE;
        private System.Windows.Forms.DataGridViewTextBoxColumn EMAIL;
        private System.Windows.Forms.DataGridViewTextBoxColumn SEND_DEPT;
        private System.Windows.Forms.DataGridViewTextBoxColumn CUSTOMER_PROBLEM_MEMO;
        private System.Windows.Forms.DataGridViewTextBoxColumn CENTER_PREFIX;
        private System.Windows.Forms.DataGridViewTextBoxColumn CC_ACCEPTER;
        private System.Windows.Forms.DataGridViewTextBoxColumn CC_CREATOR;
        private System.Windows.Forms.DataGridViewTextBoxColumn AUDITOR;
        private System.Windows.Forms.DataGridViewTextBoxColumn CC_CREATE_DATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn CC_ACCEPT_REMARK;
        private System.Windows.Forms.DataGridViewTextBoxColumn RECEIVE_STATE_CODE;
        private System.Windows.Forms.DataGridViewTextBoxColumn ATTACHMENT;
        private System.Windows.Forms.DataGridViewTextBoxColumn PLACE_BUYING;
        private System.Windows.Forms.DataGridViewTextBoxColumn PRICE_BUYING;
        private System.Windows.Forms.DataGridViewTextBoxColumn INVOICE_BUYING;
        private System.Windows.Forms.DataGridViewTextBoxColumn VID;
        private System.Windows.Forms.DataGridViewTextBoxColumn SPECWARR_REF_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ACCEPTER;
        private System.Windows.Forms.DataGridViewTextBoxColumn ACCEPT_REMARK;
        private System.Windows.Forms.DataGridViewTextBoxColumn CENTER_CREATE_DATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn RECEIVE_APPEARANCE;
        private System.Windows.Forms.DataGridViewTextBoxColumn FACTORY_SET_VERSION;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLIENT_LIMIT_PRICE;
        private System.Windows.Forms.DataGridViewTextBoxColumn REPAIR_TYPE;
        private System.Windows.Forms.DataGridViewTextBoxColumn REPAIR_ENGINEER;
        private System.Windows.Forms.DataGridViewTextBoxColumn REPAIR_LEVEL;
        private System.Windows.Forms.DataGridViewTextBoxColumn REPAIR_STATE_CODE;
        private System.Windows.Forms.DataGridViewTextBoxColumn RETURN_RESULT;
        private System.Windows.Forms.DataGridViewTextBoxColumn REPAIR_APPEARANCE;
        private System.Windows.Forms.DataGridViewTextBoxColumn SOFTWARE_VERSION;
        private System.Windows.Forms.DataGridViewTextBoxColumn REPAIR_COUNT;
        private System.Windows.Forms.DataGridViewTextBoxColumn SERVICE_CODE;
        private System.Windows.Forms.DataGridViewTextBoxColumn PRODUCT_CODE;
        private System.Windows.Forms.DataGridViewTextBoxColumn NEW_PROD_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn NEW_MSN;
        private System.Windows.Forms.DataGridViewTextBoxColumn NEW_IMEI;
        private System.Windows.Forms.DataGridViewTextBoxColumn NEW_IMEI2;
        private System.Windows.Forms.DataGridViewTextBoxColumn BOARD_FAULT_DESC;
        private System.Windows.Forms.DataGridViewTextBoxColumn REPAIR_CYCLE;
        private System.Windows.Forms.DataGridViewTextBoxColumn REPAIR_RESULT;
        private System.Windows.Forms.DataGridViewTextBoxColumn REPAIR_RESULT_MEMO;
        private System.Windows.Forms.DataGridViewTextBoxColumn REPAIR_TIME;
        private System.Windows.Forms.DataGridViewTextBoxColumn REPAIR_REMARK;
        private System.Windows.Forms.DataGridViewTextBoxColumn NEW_IMEI_C;
        private System.Windows.Forms.DataGridViewTextBoxColumn NEW_IMEI2_C;
        private System.Windows.Forms.DataGridViewTextBoxColumn NEW_MSN_C;
        private System.Windows.Forms.DataGridViewTextBoxColumn SWAP_REASON;
        private System.Windows.Forms.DataGridViewTextBoxColumn BOARD_FAULT_DESC_C;
        private System.Windows.Forms.DataGridViewTextBoxColumn CONTACT_TIME;
        private System.Windows.Forms.DataGridViewTextBoxColumn CONTACT_INFORMER;
        private System.Windows.Forms.DataGridViewTextBoxColumn CONTACT_MATTER;
        private System.Windows.Forms.DataGridViewTextBoxColumn CONTACT_RESULT;
        private System.Windows.Forms.DataGridViewTextBoxColumn TRANSACTOR;
        private System.Windows.Forms.DataGridViewTextBoxColumn TAKE_MEMO;
        private System.Windows.Forms.DataGridViewTextBoxColumn USER_VALUATION;
        private System.Windows.Forms.DataGridViewTextBoxColumn TAKE_TIME;
        private System.Windows.Forms.DataGridViewTextBoxColumn TAKE_RETURN_TYPE;
        private System.Windows.Forms.DataGridViewTextBoxColumn TAKE_INVOICE_NO;
        private System.Windows.Forms.DataGridViewTextBoxColumn INVALID_DATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn INVALID_CREATOR;
        private System.Windows.Forms.DataGridViewTextBoxColumn INVALID_REMARK;
        private System.Windows.Forms.DataGridViewTextBoxColumn PRODUCT_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn SEND_PERSON;
        private System.Windows.Forms.DataGridViewTextBoxColumn SEND_TELPHONE;
        private System.Windows.Forms.DataGridViewTextBoxColumn OPERATOR;
        private System.Windows.Forms.DataGridViewTextBoxColumn PROCESS_CYCLE;
        private System.Windows.Forms.DataGridViewTextBoxColumn IS_SMS_VERIFIED;
        private System.Windows.Forms.DataGridViewTextBoxColumn TRANS_IN_TIME;
        private System.Windows.Forms.DataGridViewTextBoxColumn TRANS_RE_IN_TIME;
        private System.Windows.Forms.DataGridViewTextBoxColumn TRANS_RE_OUT_TIME;
        private System.Windows.Forms.DataGridViewTextBoxColumn IS_API_APPLY;
        private System.Windows.Forms.DataGridViewTextBoxColumn IS_API_SERVICE_LIMITED;
        private System.Windows.Forms.DataGridViewTextBoxColumn TY_PROCESSING_CODE;
        private System.Windows.Forms.DataGridViewTextBoxColumn CENTER_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn APPLY_TYPE;
        private System.Windows.Forms.DataGridViewTextBoxColumn REPAIR_CREATE_DATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn TAKE_STATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn CENTER_CONFIRM_DATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn TY_PROCESS_DATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn FAULTCODELIST;
        private System.Windows.Forms.DataGridViewTextBoxColumn PARTLIST;
        private System.Windows.Forms.DataGridViewTextBoxColumn REPAIRCODE;
        private System.Windows.Forms.DataGridViewTextBoxColumn ErrorInfo;
    }
}
