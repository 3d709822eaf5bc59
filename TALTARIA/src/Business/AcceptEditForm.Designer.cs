using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic.PowerPacks;
using L = TALTARIA.Utils.PlainLayout;

namespace TALTARIA.Business
{
    partial class AcceptEditForm
    {
        private System.ComponentModel.IContainer components = null;

        private ToolStrip toolStrip1;
        private ToolStripDropDownButton btnAddNew, btnLoanAndReturn;
        private ToolStripMenuItem btnNew, btnNewAndCopy, CopyChose, btnLoan, btnReturn;
        private ToolStripButton btnSave, btnSubmit, btnReceive, btnRollback, btnCancel, btnPrint, btnNotePad, BtnFilePreview,
            btnDownloadFile, btnMaterialRequest, btnMaterialLack, btnStatement, btnUp, btnDown, btnClose;
        private Panel panelProgress, panelSMSVali;
        private ShapeContainer shapeContainer1;
        private OvalShape ProgressOvalShape1, ProgressOvalShape2, ProgressOvalShape3, ProgressOvalShape4, ProgressOvalShape5,
            ProgressOvalShape6, ProgressOvalShape7, ProgressOvalShape8, ProgressOvalShape9;
        private LineShape lineShape1, lineShape2, lineShape3, lineShape4, lineShape5, lineShape6, lineShape7, lineShape8;
        private Label ProgressLable1, ProgressLable2, ProgressLable3, ProgressLable4, ProgressLable5, ProgressLable6,
            ProgressLable7, ProgressLable8, ProgressLable9;
        private TabControl tabControl1;
        private TabPage tpAccept, tpDetect, tpProcess, tpTake, tabPageGSX;
        private TextBox SerialNo, CheckCode, Progress, Accepter, AcceptTime, UnitArrivedTime, AcceptNode, ProductCode, IMEI, MSN,
            SoftwareVersion, BuyDate, InvoiceNo, BuyFrom, PressNo, Customer, CustomerMobile, CustomerTel, CustomerEmail, txtSender,
            regionCode, txtVIPCode, CustomerAddr, FaceDescription, FaultDescription, Note, TxtCode;
        private TextBox SerialNo2, CheckCode2, Progress2, Accepter2, DetectTime, SoftwareVersion2, PreQuotedPrice, Discount,
            DiscountRate, ReceivablePrice, ReportedSymptomCode, ReportedIssueCode, DetectResult, PreProcessMode;
        private TextBox SerialNo3, CheckCode3, Progress3, NewSoftwareVersion, NewIMEI, NewMSN, QuotedPrice, Discount3,
            DiscountRate3, ReceivablePrice3, OutSendPrice, OutSendNodeNames, MaterialCost, ProcessContent;
        private TextBox SerialNo4, CheckCode4, Progress4, Accepter4, VIPFee, TakeNote, FactorySystemNo, FactorySystemFiller;
        private TextBox tb_RepairNumber, tb_repairConfirmationNumber, tb_repairStatus, tb_coverageStatus, tb_createDate,
            tb_repairCategory, tb_purchaseOrderNumber, tb_shipToCode, tb_serialNumber, tb_newSerialNumber, tb_pConfigDescription,
            tb_partnerName, tb_customerName, tb_customerMobile, tb_customerAddress, tb_userName, tb_TabGetNowDate,
            tb_TabCompleteDate, tb_Notes, tb_repairNote;
        private ComboBox AcceptType, ProductType, ProductBrand, ProductFamily, ProductNames, cmbCommunications, CustomerType,
            NodeDealer, Engineer, cbProvince, cbCity, DetectEngineer2, DetectState, ReportedSymptom, ReportedIssue,
            ProcessEngineer3, ProcessMode, VIPType, CustomerAppraise, cbRepairStrategy2;
        private CheckBox IsValidate, checkBox_BeServiceInsureCard, IsConfirm1;
        private DateTimePicker FactorySystemFillTime;
        private LinkLabel PrintTimes, lnkHandoverDetail;
        private Label lblIMEI, lblPhone, lblInvoice, lblEmail, lblIMEILength, lblMobileLength, lblOutBoxSerialNo;
        private Button btnGetTop1Product, btnGetTopNProduct, btnGetProduct, BtnSendSMS, BtnGetReportedSymptom, btnUpdateVipFee,
            btnUpdateFactoryInfo, btnCreateAppleRepair, btn_UpdateKGBSerialNu, button5, btn_MarkGetNow, btn_MarkComplete,
            btnUpdatePartSerialNo, CancelConsignmentBtn;
        private DataGridView dataGridView1, dataGridView2, dataGridView3, RepairPartDetails;
        private ContextMenuStrip menuProcessDetail, menuFaultDetail;
        private ToolStripMenuItem mnuDetailAdd, mnuDetailRemove, mnuDetailAdd1, mnuDetailRemove1;
        private FlowLayoutPanel flowGSXButtons;
        private Timer timer1;
        private ToolTip toolTip1;

        private static ToolStripButton Tool(string name, string text, System.EventHandler click)
        {
            ToolStripButton b = new ToolStripButton(text) { Name = name };
            b.Click += click;
            return b;
        }

        private static ToolStripMenuItem Item(string name, string text, System.EventHandler click)
        {
            ToolStripMenuItem m = new ToolStripMenuItem(text) { Name = name };
            m.Click += click;
            return m;
        }

        private static TextBox ReadOnlyBox()
        {
            return new TextBox { ReadOnly = true };
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer1 = new Timer(this.components) { Interval = 1000 };
            this.timer1.Tick += timer1_Tick;
            this.toolTip1 = new ToolTip(this.components);
            this.SuspendLayout();

            // The toolbar: new (plain, copy, copy options), the stage actions, documents, stock, previous/next.
            btnNew = Item("btnNew", "新建", btnNew_Click);
            btnNewAndCopy = Item("btnNewAndCopy", "新建并复制", btnNewAndCopy_Click);
            CopyChose = Item("CopyChose", "复制选项", CopyChose_Click);
            btnAddNew = new ToolStripDropDownButton("新建") { Name = "btnAddNew" };
            btnAddNew.DropDownItems.AddRange(new ToolStripItem[] { btnNew, btnNewAndCopy, CopyChose });
            btnLoan = Item("btnLoan", "备机出借", btnLoan_Click);
            btnReturn = Item("btnReturn", "备机归还", btnReturn_Click);
            btnLoanAndReturn = new ToolStripDropDownButton("备机借还") { Name = "btnLoanAndReturn" };
            btnLoanAndReturn.DropDownItems.AddRange(new ToolStripItem[] { btnLoan, btnReturn });
            btnSave = Tool("btnSave", "保存", btnSave_Click);
            btnSubmit = Tool("btnSubmit", "提交", btnSubmit_Click);
            btnReceive = Tool("btnReceive", "接收", btnReceive_Click);
            btnRollback = Tool("btnRollback", "回滚", btnRollback_Click);
            btnCancel = Tool("btnCancel", "撤销", btnCancel_Click);
            btnPrint = Tool("btnPrint", "打印", btnPrint_Click);
            btnNotePad = Tool("btnNotePad", "记事本", btnNotePad_Click);
            BtnFilePreview = Tool("BtnFilePreview", "附件", BtnFilePreview_Click);
            btnDownloadFile = Tool("btnDownloadFile", "照片", btnDownloadFile_Click);
            btnMaterialRequest = Tool("btnMaterialRequest", "领料", btnMaterialRequest_Click);
            btnMaterialLack = Tool("btnMaterialLack", "缺料", btnMaterialLack_Click);
            btnStatement = Tool("btnStatement", "结算", btnStatement_Click);
            btnUp = Tool("btnUp", "上一条", btnUp_Click);
            btnDown = Tool("btnDown", "下一条", btnDown_Click);
            btnClose = Tool("btnClose", "关闭", btnClose_Click);
            toolStrip1 = new ToolStrip { Name = "toolStrip1" };
            toolStrip1.Items.AddRange(new ToolStripItem[] { btnAddNew, btnSave, btnSubmit, btnReceive, btnRollback, btnCancel,
                btnPrint, btnNotePad, BtnFilePreview, btnDownloadFile, btnMaterialRequest, btnMaterialLack, btnLoanAndReturn,
                btnStatement, btnUp, btnDown, btnClose });

            // The progress line: nine stages on one line; 3, 4, 7 and 8 are the send-out detour.
            panelProgress = new Panel { Name = "panelProgress", Dock = DockStyle.Top, Height = 62 };
            shapeContainer1 = new ShapeContainer { Name = "shapeContainer1", Dock = DockStyle.Fill };
            panelProgress.Controls.Add(shapeContainer1);
            OvalShape[] ovals = new OvalShape[9];
            Label[] labels = new Label[9];
            LineShape[] lines = new LineShape[8];
            string[] stages = { "受理", "待检测", "外送出库", "外送入库", "检测", "处理", "返回出库", "返回入库", "取机" };
            for (int i = 0; i < 9; i++)
            {
                ovals[i] = new OvalShape { Name = "ProgressOvalShape" + (i + 1), Location = new Point(40 + i * 120, 8), Size = new Size(20, 20),
                    BorderWidth = 3, BorderColor = Color.Silver, SelectionColor = Color.Green };
                ovals[i].MouseHover += ProgressOvalShape1_MouseHover;
                ovals[i].MouseLeave += ProgressOvalShape1_MouseLeave;
                labels[i] = L.Put(shapeContainer1, new Label { TextAlign = ContentAlignment.MiddleCenter }, "ProgressLable" + (i + 1), stages[i], 10 + i * 120, 32, 80, 20);
                if (i < 8)
                    lines[i] = new LineShape { Name = "lineShape" + (i + 1), X1 = 62 + i * 120, Y1 = 18, X2 = 158 + i * 120, Y2 = 18,
                        BorderWidth = 3, BorderColor = Color.Silver, SelectionColor = Color.Green };
            }
            shapeContainer1.Shapes.AddRange(lines);
            shapeContainer1.Shapes.AddRange(ovals);
            ProgressOvalShape1 = ovals[0]; ProgressOvalShape2 = ovals[1]; ProgressOvalShape3 = ovals[2]; ProgressOvalShape4 = ovals[3];
            ProgressOvalShape5 = ovals[4]; ProgressOvalShape6 = ovals[5]; ProgressOvalShape7 = ovals[6]; ProgressOvalShape8 = ovals[7];
            ProgressOvalShape9 = ovals[8];
            lineShape1 = lines[0]; lineShape2 = lines[1]; lineShape3 = lines[2]; lineShape4 = lines[3];
            lineShape5 = lines[4]; lineShape6 = lines[5]; lineShape7 = lines[6]; lineShape8 = lines[7];
            ProgressLable1 = labels[0]; ProgressLable2 = labels[1]; ProgressLable3 = labels[2]; ProgressLable4 = labels[3];
            ProgressLable5 = labels[4]; ProgressLable6 = labels[5]; ProgressLable7 = labels[6]; ProgressLable8 = labels[7];
            ProgressLable9 = labels[8];

            tabControl1 = new TabControl { Name = "tabControl1", Dock = DockStyle.Fill };
            tpAccept = new TabPage("受理") { Name = "tpAccept", AutoScroll = true };
            tpDetect = new TabPage("检测") { Name = "tpDetect", AutoScroll = true };
            tpProcess = new TabPage("处理") { Name = "tpProcess", AutoScroll = true };
            tpTake = new TabPage("取机") { Name = "tpTake", AutoScroll = true };
            tabPageGSX = new TabPage("GSX维修信息") { Name = "tabPageGSX", AutoScroll = true };
            tabControl1.TabPages.AddRange(new TabPage[] { tpAccept, tpDetect, tpProcess, tpTake, tabPageGSX });

            // 受理: the intake fields are direct children of tpAccept (ChangeFieldFlag names them there).
            TabPage p = tpAccept;
            SerialNo = L.Field(p, ReadOnlyBox(), "SerialNo", "受理单号", 0, 0);
            CheckCode = L.Field(p, ReadOnlyBox(), "CheckCode", "校验码", 1, 0);
            Progress = L.Field(p, ReadOnlyBox(), "Progress", "当前进度", 2, 0);
            Accepter = L.Field(p, ReadOnlyBox(), "Accepter", "受理人", 3, 0);
            AcceptTime = L.Field(p, ReadOnlyBox(), "AcceptTime", "受理时间", 0, 1);
            UnitArrivedTime = L.Field(p, new TextBox(), "UnitArrivedTime", "到店时间", 1, 1);
            AcceptNode = L.Field(p, ReadOnlyBox(), "AcceptNode", "受理网点", 2, 1);
            PrintTimes = L.Field(p, new LinkLabel { Text = "0", TextAlign = ContentAlignment.MiddleLeft }, "PrintTimes", "打印次数", 3, 1, 60);
            PrintTimes.LinkClicked += PrintTimes_LinkClicked;
            AcceptType = L.Field(p, new ComboBox(), "AcceptType", "客户受理需求", 0, 2);
            ProductType = L.Field(p, new ComboBox { DisplayMember = "Names", ValueMember = "Names" }, "ProductType", "产品类型", 1, 2);
            ProductType.SelectionChangeCommitted += ProductType_SelectionChangeCommitted;
            ProductBrand = L.Field(p, new ComboBox { DisplayMember = "Names", ValueMember = "Names" }, "ProductBrand", "品牌", 2, 2);
            ProductBrand.SelectionChangeCommitted += ProductBrand_SelectionChangeCommitted;
            ProductFamily = L.Field(p, new ComboBox(), "ProductFamily", "产品系列", 3, 2);
            ProductFamily.SelectionChangeCommitted += ProductFamily_SelectionChangeCommitted;
            ProductNames = L.Field(p, new ComboBox { DisplayMember = "Names", ValueMember = "ID" }, "ProductNames", "产品名称", 0, 3);
            ProductNames.SelectionChangeCommitted += ProductNames_SelectionChangeCommitted;
            ProductCode = L.Field(p, ReadOnlyBox(), "ProductCode", "产品编码", 1, 3);
            btnGetTop1Product = L.Button(p, new Button(), "btnGetTop1Product", "上次受理产品", 2, 3, btnGetTop1Product_Click, 90);
            btnGetTopNProduct = L.Put(p, new Button(), "btnGetTopNProduct", "最近受理产品", L.X(2) + 192, L.Y(3), 90, 23);
            btnGetTopNProduct.Click += btnGetTopNProduct_Click;
            btnGetProduct = L.Button(p, new Button(), "btnGetProduct", "选择产品", 3, 3, btnGetProduct_Click, 90);
            lblIMEI = L.Caption(p, new Label { ForeColor = Color.Blue, Cursor = Cursors.Hand }, "lblIMEI", "IMEI", 0, 4);
            lblIMEI.Click += lblIMEI_Click;
            IMEI = L.Field(p, new TextBox { Tag = "IMEI" }, "IMEI", null, 0, 4, 150);
            IMEI.TextChanged += IMEI_TextChanged;
            lblIMEILength = L.Put(p, new Label(), "lblIMEILength", "0", L.X(0) + 252, L.Y(4) + 3, 30, 20);
            MSN = L.Field(p, new TextBox(), "MSN", "MSN", 1, 4);
            SoftwareVersion = L.Field(p, new TextBox(), "SoftwareVersion", "软件版本", 2, 4);
            cmbCommunications = L.Field(p, new ComboBox(), "cmbCommunications", "通讯制式", 3, 4);
            BuyDate = L.Field(p, new TextBox(), "BuyDate", "购机日期", 0, 5);
            lblInvoice = L.Caption(p, new Label { ForeColor = Color.Blue, Cursor = Cursors.Hand }, "lblInvoice", "发票号", 1, 5);
            lblInvoice.Click += lblInvoice_Click;
            InvoiceNo = L.Field(p, new TextBox { Tag = "发票号" }, "InvoiceNo", null, 1, 5);
            BuyFrom = L.Field(p, new TextBox(), "BuyFrom", "购买地点", 2, 5);
            PressNo = L.Field(p, new TextBox(), "PressNo", "送修单号", 3, 5);
            Customer = L.Field(p, new TextBox(), "Customer", "顾客姓名", 0, 6);
            lblPhone = L.Caption(p, new Label { ForeColor = Color.Blue, Cursor = Cursors.Hand }, "lblPhone", "手机号码", 1, 6);
            lblPhone.Click += lblPhone_Click;
            CustomerMobile = L.Field(p, new TextBox { Tag = "手机号码" }, "CustomerMobile", null, 1, 6, 150);
            CustomerMobile.TextChanged += CustomerMobile_TextChanged;
            lblMobileLength = L.Put(p, new Label(), "lblMobileLength", "0", L.X(1) + 252, L.Y(6) + 3, 30, 20);
            CustomerTel = L.Field(p, new TextBox(), "CustomerTel", "固定电话", 2, 6);
            lblEmail = L.Caption(p, new Label { ForeColor = Color.Blue, Cursor = Cursors.Hand }, "lblEmail", "电子邮箱", 3, 6);
            lblEmail.Click += lblEmail_Click;
            CustomerEmail = L.Field(p, new TextBox { Tag = "电子邮箱" }, "CustomerEmail", null, 3, 6);
            CustomerType = L.Field(p, new ComboBox(), "CustomerType", "客户类型", 0, 7);
            CustomerType.SelectionChangeCommitted += CustomerType_SelectionChangeCommitted;
            NodeDealer = L.Field(p, new ComboBox { DisplayMember = "Names", ValueMember = "ID", Enabled = false }, "NodeDealer", "送修单位", 1, 7);
            txtSender = L.Field(p, new TextBox(), "txtSender", "送修人", 2, 7);
            Engineer = L.Field(p, new ComboBox(), "Engineer", "工程师", 3, 7);
            cbProvince = L.Field(p, new ComboBox { DisplayMember = "Name" }, "cbProvince", "省份", 0, 8);
            cbProvince.SelectionChangeCommitted += cbProvince_SelectionChangeCommitted;
            cbCity = L.Field(p, new ComboBox { DisplayMember = "Name", ValueMember = "Name" }, "cbCity", "城市", 1, 8);
            regionCode = L.Field(p, ReadOnlyBox(), "regionCode", "区域代码", 2, 8);
            txtVIPCode = L.Field(p, new TextBox(), "txtVIPCode", "VIP申请码", 3, 8);
            CustomerAddr = L.Field(p, new TextBox(), "CustomerAddr", "顾客地址", 0, 9, 480);
            lblOutBoxSerialNo = L.Field(p, new Label { TextAlign = ContentAlignment.MiddleLeft }, "lblOutBoxSerialNo", "交货单号", 2, 9);
            IsValidate = L.Put(p, new CheckBox(), "IsValidate", "免短信验证", L.X(3) + 10, L.Y(9), 100, 23);
            checkBox_BeServiceInsureCard = L.Put(p, new CheckBox(), "checkBox_BeServiceInsureCard", "服务保险卡", L.X(3) + 120, L.Y(9), 120, 23);
            FaceDescription = L.Field(p, new TextBox(), "FaceDescription", "实物外观描述", 0, 10, 480, 2);
            FaultDescription = L.Field(p, new TextBox(), "FaultDescription", "顾客描述故障", 2, 10, 480, 2);
            Note = L.Field(p, new TextBox(), "Note", "备注", 0, 12, 480, 2);
            panelSMSVali = L.Put(p, new Panel { Visible = false }, "panelSMSVali", null, L.X(2), L.Y(12), 580, 50);
            TxtCode = L.Field(panelSMSVali, new TextBox(), "TxtCode", "短信验证码", 0, 0, 100);
            BtnSendSMS = L.Put(panelSMSVali, new Button(), "BtnSendSMS", "获取验证码", 216, 8, 75, 23);
            BtnSendSMS.Click += BtnSendSMS_Click;
            foreach (Control c in new Control[] { IMEI, MSN, SoftwareVersion, BuyDate, InvoiceNo, BuyFrom, PressNo, Customer, CustomerMobile,
                CustomerTel, CustomerEmail, txtSender, CustomerAddr, FaceDescription, FaultDescription, Note })
                c.DoubleClick += DataChangeRequested;

            // 检测
            p = tpDetect;
            SerialNo2 = L.Field(p, ReadOnlyBox(), "SerialNo2", "受理单号", 0, 0);
            CheckCode2 = L.Field(p, ReadOnlyBox(), "CheckCode2", "校验码", 1, 0);
            Progress2 = L.Field(p, ReadOnlyBox(), "Progress2", "当前进度", 2, 0);
            Accepter2 = L.Field(p, ReadOnlyBox(), "Accepter2", "受理人", 3, 0);
            DetectEngineer2 = L.Field(p, new ComboBox(), "DetectEngineer2", "检测工程师", 0, 1);
            DetectState = L.Field(p, new ComboBox { DisplayMember = "Names", ValueMember = "ID" }, "DetectState", "检测状态", 1, 1);
            DetectTime = L.Field(p, ReadOnlyBox(), "DetectTime", "检测时间", 2, 1);
            SoftwareVersion2 = L.Field(p, new TextBox(), "SoftwareVersion2", "软件版本", 3, 1);
            PreQuotedPrice = L.Field(p, new TextBox(), "PreQuotedPrice", "预报价", 0, 2);
            PreQuotedPrice.TextChanged += PreQuotedPrice_TextChanged;
            Discount = L.Field(p, new TextBox(), "Discount", "折扣金额", 1, 2);
            Discount.TextChanged += Discount_TextChanged;
            DiscountRate = L.Field(p, ReadOnlyBox(), "DiscountRate", "折扣率", 2, 2);
            ReceivablePrice = L.Field(p, ReadOnlyBox(), "ReceivablePrice", "应收金额", 3, 2);
            ReportedSymptom = L.Field(p, new ComboBox { DisplayMember = "reportedSymptomDesc" }, "ReportedSymptom", "报告症状", 0, 3);
            ReportedSymptom.SelectionChangeCommitted += ReportedSymptom_SelectionChangeCommitted;
            ReportedSymptomCode = L.Field(p, ReadOnlyBox(), "ReportedSymptomCode", "症状代码", 1, 3);
            ReportedIssue = L.Field(p, new ComboBox { DisplayMember = "reportedIssueDesc" }, "ReportedIssue", "报告问题", 2, 3);
            ReportedIssue.SelectionChangeCommitted += ReportedIssue_SelectionChangeCommitted;
            ReportedSymptom.DropDownStyle = ReportedIssue.DropDownStyle = ComboBoxStyle.DropDown;
            ReportedIssueCode = L.Field(p, ReadOnlyBox(), "ReportedIssueCode", "问题代码", 3, 3);
            BtnGetReportedSymptom = L.Button(p, new Button(), "BtnGetReportedSymptom", "获取GSX报告症状", 0, 4, BtnGetReportedSymptom_Click);
            IsConfirm1 = L.Put(p, new CheckBox(), "IsConfirm1", "顾客确认报价", L.X(1) + 100, L.Y(4), 150, 23);
            DetectResult = L.Field(p, new TextBox(), "DetectResult", "检测故障", 0, 5, 480, 2);
            PreProcessMode = L.Field(p, new TextBox(), "PreProcessMode", "预计处理方式", 2, 5, 480, 2);
            L.Put(p, new Label(), null, "故障代码（右键增行、删行）：", 8, L.Y(7), 300, 20);
            mnuDetailAdd1 = Item("mnuDetailAdd1", "增行", mnuDetailAdd1_Click);
            mnuDetailRemove1 = Item("mnuDetailRemove1", "删行", mnuDetailRemove1_Click);
            menuFaultDetail = new ContextMenuStrip(this.components) { Name = "menuFaultDetail" };
            menuFaultDetail.Items.AddRange(new ToolStripItem[] { mnuDetailAdd1, mnuDetailRemove1 });
            dataGridView3 = L.Grid(p, new DataGridView { ContextMenuStrip = menuFaultDetail }, "dataGridView3", 8, L.Y(8), 1180, 220,
                L.Column("FaultCodeID", "ID", "FaultCodeID", 60), L.Column("HitchCode", "故障代码", "FaultCodeHitchCode"),
                L.Column("FaultNote", "故障描述", "FaultCodeFaultNote", 400), L.Column("FaultCodeNote", "备注", "Note", 400));
            dataGridView3.Columns["FaultCodeID"].Visible = false;

            // 处理
            p = tpProcess;
            SerialNo3 = L.Field(p, ReadOnlyBox(), "SerialNo3", "受理单号", 0, 0);
            CheckCode3 = L.Field(p, ReadOnlyBox(), "CheckCode3", "校验码", 1, 0);
            Progress3 = L.Field(p, ReadOnlyBox(), "Progress3", "当前进度", 2, 0);
            ProcessEngineer3 = L.Field(p, new ComboBox(), "ProcessEngineer3", "处理工程师", 3, 0);
            ProcessMode = L.Field(p, new ComboBox(), "ProcessMode", "处理方式", 0, 1);
            ProcessMode.SelectionChangeCommitted += ProcessMode_SelectionChangeCommitted;
            NewSoftwareVersion = L.Field(p, new TextBox(), "NewSoftwareVersion", "新软件版本", 1, 1);
            NewIMEI = L.Field(p, new TextBox { ReadOnly = true, BorderStyle = BorderStyle.None, BackColor = Color.FromArgb(231, 242, 247) }, "NewIMEI", "新IMEI", 2, 1);
            NewMSN = L.Field(p, new TextBox(), "NewMSN", "新MSN", 3, 1);
            QuotedPrice = L.Field(p, new TextBox(), "QuotedPrice", "报价", 0, 2);
            QuotedPrice.TextChanged += QuotedPrice_TextChanged;
            Discount3 = L.Field(p, new TextBox(), "Discount3", "折扣金额", 1, 2);
            DiscountRate3 = L.Field(p, ReadOnlyBox(), "DiscountRate3", "折扣率", 2, 2);
            ReceivablePrice3 = L.Field(p, ReadOnlyBox(), "ReceivablePrice3", "应收金额", 3, 2);
            OutSendPrice = L.Field(p, new TextBox(), "OutSendPrice", "外送报价", 0, 3);
            OutSendNodeNames = L.Field(p, ReadOnlyBox(), "OutSendNodeNames", "维修网点", 1, 3);
            MaterialCost = L.Field(p, ReadOnlyBox(), "MaterialCost", "材料费", 2, 3);
            ProcessContent = L.Field(p, new TextBox(), "ProcessContent", "处理内容", 0, 4, 480, 2);
            L.Put(p, new Label(), null, "维修代码（右键增行、删行）：", 8, L.Y(6), 300, 20);
            mnuDetailAdd = Item("mnuDetailAdd", "增行", mnuDetailAdd_Click);
            mnuDetailRemove = Item("mnuDetailRemove", "删行", mnuDetailRemove_Click);
            menuProcessDetail = new ContextMenuStrip(this.components) { Name = "menuProcessDetail" };
            menuProcessDetail.Items.AddRange(new ToolStripItem[] { mnuDetailAdd, mnuDetailRemove });
            dataGridView1 = L.Grid(p, new DataGridView { ContextMenuStrip = menuProcessDetail }, "dataGridView1", 8, L.Y(7), 1180, 120,
                L.Column("ProcessID", "ID", "RepairCodeID", 60), L.Column("ProcessCode", "维修代码", "RepairCodeCode"),
                L.Column("ProcessNames", "维修项目", "RepairCodeNames", 300), L.Column("ProcessNote", "备注", "Note", 400));
            dataGridView1.Columns["ProcessID"].Visible = false;
            L.Put(p, new Label(), null, "领料明细：", 8, L.Y(11) + 12, 300, 20);
            dataGridView2 = L.Grid(p, new DataGridView(), "dataGridView2", 8, L.Y(12) + 8, 1180, 180,
                L.Column("MaterialID", "ID", "ID", 60), L.Column("RequestNo1", "领料单号", "RequestNo"),
                L.Column("ProductNames1", "物料名称", "ProductNames", 200), L.Column("ProductType1", "物料类型", "ProductType"),
                L.Column("IMEI1", "IMEI", "IMEI"), L.Column("TakeNum", "领料数", "TakeNum", 60), L.Column("ReturnNum", "退料数", "ReturnNum", 60),
                L.Column("TotalPrice", "金额", "TotalPrice", 80), L.Column(new DataGridViewCheckBoxColumn(), "IsReturn", "已退料", "IsReturn", 60),
                L.Column(new DataGridViewCheckBoxColumn(), "ReturnProperty1", "退废料", "", 60),
                L.Column(new DataGridViewCheckBoxColumn(), "ReturnProperty2", "退好料", "", 60),
                L.Column("ReturnProperty", "退料属性", "ReturnProperty", 80));
            dataGridView2.Columns["MaterialID"].Visible = false;
            foreach (DataGridViewColumn c in dataGridView2.Columns)
                c.ReadOnly = c.Name != "ReturnProperty1" && c.Name != "ReturnProperty2";
            dataGridView2.CellContentClick += dataGridView2_CellContentClick;
            dataGridView2.RowPostPaint += dataGridView2_RowPostPaint;

            // 取机
            p = tpTake;
            SerialNo4 = L.Field(p, ReadOnlyBox(), "SerialNo4", "受理单号", 0, 0);
            CheckCode4 = L.Field(p, ReadOnlyBox(), "CheckCode4", "校验码", 1, 0);
            Progress4 = L.Field(p, ReadOnlyBox(), "Progress4", "当前进度", 2, 0);
            Accepter4 = L.Field(p, ReadOnlyBox(), "Accepter4", "受理人", 3, 0);
            VIPType = L.Field(p, new ComboBox { DisplayMember = "Names", ValueMember = "ID" }, "VIPType", "特服类型", 0, 1);
            VIPFee = L.Field(p, new TextBox(), "VIPFee", "特服费用", 1, 1);
            btnUpdateVipFee = L.Button(p, new Button(), "btnUpdateVipFee", "更新特服费用", 2, 1, btnUpdateVipFee_Click, 120);
            CustomerAppraise = L.Field(p, new ComboBox(), "CustomerAppraise", "客户评价", 3, 1);
            TakeNote = L.Field(p, new TextBox(), "TakeNote", "取机备注", 0, 2, 480, 2);
            lnkHandoverDetail = L.Put(p, new LinkLabel(), "lnkHandoverDetail", "交接明细", L.X(2) + 100, L.Y(2) + 3, 100, 20);
            lnkHandoverDetail.LinkClicked += lnkHandoverDetail_LinkClicked;
            FactorySystemNo = L.Field(p, new TextBox(), "FactorySystemNo", "厂家单号", 0, 4);
            FactorySystemFiller = L.Field(p, new TextBox(), "FactorySystemFiller", "录入人", 1, 4);
            FactorySystemFillTime = L.Field(p, new DateTimePicker { Format = DateTimePickerFormat.Short }, "FactorySystemFillTime", "录入时间", 2, 4);
            btnUpdateFactoryInfo = L.Button(p, new Button(), "btnUpdateFactoryInfo", "更新厂家信息", 3, 4, btnUpdateFactoryInfo_Click, 120);

            // GSX维修信息
            p = tabPageGSX;
            tb_RepairNumber = L.Field(p, ReadOnlyBox(), "tb_RepairNumber", "维修单号", 0, 0);
            tb_repairConfirmationNumber = L.Field(p, ReadOnlyBox(), "tb_repairConfirmationNumber", "维修确认号", 1, 0);
            tb_repairStatus = L.Field(p, ReadOnlyBox(), "tb_repairStatus", "维修状态", 2, 0);
            tb_coverageStatus = L.Field(p, ReadOnlyBox(), "tb_coverageStatus", "保修状态", 3, 0);
            tb_createDate = L.Field(p, ReadOnlyBox(), "tb_createDate", "创建日期", 0, 1);
            tb_repairCategory = L.Field(p, ReadOnlyBox(), "tb_repairCategory", "维修类别", 1, 1);
            tb_purchaseOrderNumber = L.Field(p, ReadOnlyBox(), "tb_purchaseOrderNumber", "采购单号", 2, 1);
            tb_shipToCode = L.Field(p, ReadOnlyBox(), "tb_shipToCode", "ShipTo", 3, 1);
            tb_serialNumber = L.Field(p, ReadOnlyBox(), "tb_serialNumber", "序列号", 0, 2);
            tb_newSerialNumber = L.Field(p, new TextBox(), "tb_newSerialNumber", "新序列号", 1, 2);
            tb_pConfigDescription = L.Field(p, ReadOnlyBox(), "tb_pConfigDescription", "机型描述", 2, 2);
            tb_partnerName = L.Field(p, ReadOnlyBox(), "tb_partnerName", "服务商", 3, 2);
            tb_customerName = L.Field(p, ReadOnlyBox(), "tb_customerName", "客户姓名", 0, 3);
            tb_customerMobile = L.Field(p, ReadOnlyBox(), "tb_customerMobile", "客户电话", 1, 3);
            tb_customerAddress = L.Field(p, ReadOnlyBox(), "tb_customerAddress", "客户地址", 2, 3);
            tb_userName = L.Field(p, ReadOnlyBox(), "tb_userName", "技术员", 3, 3);
            tb_TabGetNowDate = L.Field(p, ReadOnlyBox(), "tb_TabGetNowDate", "随时可取日期", 0, 4);
            tb_TabCompleteDate = L.Field(p, ReadOnlyBox(), "tb_TabCompleteDate", "完成日期", 1, 4);
            cbRepairStrategy2 = L.Field(p, new ComboBox(), "cbRepairStrategy2", "维修策略", 2, 4);
            cbRepairStrategy2.Items.AddRange(new object[] { "CARRY-IN", "MAIL-IN" });
            tb_Notes = L.Field(p, new TextBox(), "tb_Notes", "标记备注", 3, 4);
            tb_repairNote = L.Field(p, ReadOnlyBox(), "tb_repairNote", "维修备注", 0, 5, 780);
            flowGSXButtons = L.Put(p, new FlowLayoutPanel(), "flowGSXButtons", null, 8, L.Y(6), 1180, 32);
            btnCreateAppleRepair = new Button { Name = "btnCreateAppleRepair", Text = "获取GSX信息", AutoSize = true };
            btnCreateAppleRepair.Click += btnCreateAppleRepair_Click;
            btn_UpdateKGBSerialNu = new Button { Name = "btn_UpdateKGBSerialNu", Text = "CarryIn更新序列号", AutoSize = true };
            btn_UpdateKGBSerialNu.Click += btn_UpdateKGBSerialNu_Click;
            button5 = new Button { Name = "button5", Text = "MailIn更新序列号", AutoSize = true };
            button5.Click += button5_Click;
            btn_MarkGetNow = new Button { Name = "btn_MarkGetNow", Text = "标记随时可取", AutoSize = true };
            btn_MarkGetNow.Click += btn_MarkGetNow_Click;
            btn_MarkComplete = new Button { Name = "btn_MarkComplete", Text = "标记完成", AutoSize = true };
            btn_MarkComplete.Click += btn_MarkComplete_Click;
            btnUpdatePartSerialNo = new Button { Name = "btnUpdatePartSerialNo", Text = "更新零件序列号", AutoSize = true };
            btnUpdatePartSerialNo.Click += btnUpdatePartSerialNo_Click;
            CancelConsignmentBtn = new Button { Name = "CancelConsignmentBtn", Text = "取消使用寄售", AutoSize = true };
            CancelConsignmentBtn.Click += CancelConsignmentBtn_Click;
            flowGSXButtons.Controls.AddRange(new Control[] { btnCreateAppleRepair, btn_UpdateKGBSerialNu, button5, btn_MarkGetNow,
                btn_MarkComplete, btnUpdatePartSerialNo, CancelConsignmentBtn });
            RepairPartDetails = L.Grid(p, new DataGridView { ReadOnly = true }, "RepairPartDetails", 8, L.Y(7) + 8, 1180, 200,
                L.Column("partNumber2", "零件号", "partNumber"), L.Column("partDescription", "零件描述", "partDescription", 250),
                L.Column("partType", "零件类型", "partType"), L.Column("returnCode", "返还代码", "returnCode"),
                L.Column("consignmentFlag2", "寄售", "consignmentFlag", 60), L.Column("oldSerialNumber", "旧序列号", "oldSerialNumber", 150),
                L.Column("serialNumber", "新序列号", "serialNumber", 150));

            this.ClientSize = new Size(1230, 720);
            this.Controls.Add(tabControl1);
            this.Controls.Add(panelProgress);
            this.Controls.Add(toolStrip1);
            this.Name = "AcceptEditForm";
            this.Text = "维修受理";
            this.Load += AcceptEditForm_Load;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
