using System.Drawing;
using System.Windows.Forms;
using L = TALTARIA.Utils.PlainLayout;

namespace TALTARIA.Business
{
    partial class AppleIosQueryForm
    {
        private System.ComponentModel.IContainer components = null;

        private Panel panelQuery, panel2;
        private TextBox txtSerialNo;
        private ComboBox cbDeviceType;
        private Button btnQuery, btnCreateAccept, btnCreateBeatsSerialNo, btnFetchActivation, btnQueryRepairHistory,
            btnQueryDiagnostic, btnAskForBillNo, button1, btnDiagnosticConfirm;
        private TabControl tabControl1;
        private TabPage tabPageWarranty, tabPageRepair, tabPageDiagnostic, tabPageDiagnosticInfo;
        private TextBox productDescription, configDescription, serialNumber, imeiNumber, warrantyStatus, estimatedPurchaseDate,
            daysRemaining, purchaseCountry, soldToName, note, appleCareContract, contractCoverageStartDate, contractCoverageEndDate,
            activationLockStatus, RepairStrategies;
        private GroupBox groupBox2;
        private TextBox serialNumber1, MEID, imeiNumber1, partDescription, productVersion, lastRestoreDate, bluetoothMacAddress,
            lastUnbrickDate, initialActivationPolicyID, initialActivationPolicyDetails, appliedActivationPolicyID,
            appliedActivationDetails, nextTetherPolicyID, nextTetherPolicyDetails, firstUnbrickDate, unbricked, unlocked;
        private GroupBox gBoxRepair1, gBoxRepair2, gBoxRepair3, gBoxRepair4, gBoxRepair5, gBoxRepair6;
        private TextBox repairConfirmationNumber, repairStatus, customerName, createdOn, purchaseOrderNumber, repairNumber, repairType,
            newSerialNumber, repairNotes, repairNodeInfo, partDescriptions;
        private TextBox repairConfirmationNumber2, repairStatus2, customerName2, createdOn2, purchaseOrderNumber2, repairNumber2,
            repairType2, newSerialNumber2, repairNotes2, repairNodeInfo2, partDescriptions2;
        private TextBox repairConfirmationNumber3, repairStatus3, customerName3, createdOn3, purchaseOrderNumber3, repairNumber3,
            repairType3, newSerialNumber3, repairNotes3, repairNodeInfo3, partDescriptions3;
        private TextBox repairConfirmationNumber4, repairStatus4, customerName4, createdOn4, purchaseOrderNumber4, repairNumber4,
            repairType4, newSerialNumber4, repairNotes4, repairNodeInfo4, partDescriptions4;
        private TextBox repairConfirmationNumber5, repairStatus5, customerName5, createdOn5, purchaseOrderNumber5, repairNumber5,
            repairType5, newSerialNumber5, repairNotes5, repairNodeInfo5, partDescriptions5;
        private TextBox repairConfirmationNumber6, repairStatus6, customerName6, createdOn6, purchaseOrderNumber6, repairNumber6,
            repairType6, newSerialNumber6, repairNotes6, repairNodeInfo6, partDescriptions6;
        private DataGridView dataGridView_replacementDetails;
        private TextBox textBoxSerialNum, textBox_symptom, textBoxTicketNum;
        private DataGridView dataGridView1;
        private GroupBox GB_DiagnosticEvent1, GB_DiagnosticEvent2, GB_DiagnosticEvent3, GB_DiagnosticEvent4, GB_DiagnosticEvent5,
            GB_DiagnosticEvent6, GB_DiagnosticEvent7, GB_DiagnosticEvent8, GB_DiagnosticEvent9, GB_DiagnosticEvent10;
        private DataGridView GV_testContextInfo1, GV_testContextInfo2, GV_testContextInfo3, GV_testContextInfo4, GV_testContextInfo5,
            GV_testContextInfo6, GV_testContextInfo7, GV_testContextInfo8, GV_testContextInfo9, GV_testContextInfo10;
        private Button btnViewDiagnostic1, btnViewDiagnostic2, btnViewDiagnostic3, btnViewDiagnostic4, btnViewDiagnostic5,
            btnViewDiagnostic6, btnViewDiagnostic7, btnViewDiagnostic8, btnViewDiagnostic9, btnViewDiagnostic10;

        private static TextBox Box(Control parent, string name, string caption, int col, int row, int width = 180, int rows = 1)
        {
            return L.Field(parent, new TextBox { ReadOnly = true }, name, caption, col, row, width, rows);
        }

        /// <summary>The group box of the n-th repair order (hidden until filled), its fields in two columns.</summary>
        private static GroupBox RepairBox(int n, out TextBox confirmation, out TextBox status, out TextBox customer, out TextBox created,
            out TextBox purchaseOrder, out TextBox number, out TextBox type, out TextBox newSerial, out TextBox notes, out TextBox node,
            out TextBox parts)
        {
            string s = n == 1 ? "" : n.ToString();
            GroupBox g = new GroupBox { Name = "gBoxRepair" + n, Text = "维修记录" + n, Size = new Size(1160, 176), Visible = false };
            confirmation = Box(g, "repairConfirmationNumber" + s, "维修确认号", 0, 0);
            status = Box(g, "repairStatus" + s, "维修状态", 1, 0);
            customer = Box(g, "customerName" + s, "客户姓名", 2, 0);
            created = Box(g, "createdOn" + s, "创建日期", 0, 1);
            purchaseOrder = Box(g, "purchaseOrderNumber" + s, "采购单号", 1, 1);
            number = Box(g, "repairNumber" + s, "维修单号", 2, 1);
            type = Box(g, "repairType" + s, "维修类别", 0, 2);
            newSerial = Box(g, "newSerialNumber" + s, "新序列号", 1, 2);
            node = Box(g, "repairNodeInfo" + s, "维修网点", 2, 2, 380);
            notes = Box(g, "repairNotes" + s, "维修备注", 0, 3, 480, 2);
            parts = Box(g, "partDescriptions" + s, "更换零件", 2, 3, 440, 2);
            foreach (Control c in g.Controls) c.Top += 12;
            return g;
        }

        /// <summary>The group box of the n-th diagnostic event: its context (key, value) and the button to its results.</summary>
        private GroupBox DiagnosticBox(int n, out DataGridView context, out Button view)
        {
            GroupBox g = new GroupBox { Name = "GB_DiagnosticEvent" + n, Text = "诊断事件" + n, Size = new Size(380, 200), Visible = false };
            context = L.Grid(g, new DataGridView { ReadOnly = true }, "GV_testContextInfo" + n, 8, 20, 364, 140,
                L.Column("key", "项目", "key", 150), L.Column("value", "值", "value", 180));
            view = L.Put(g, new Button(), "btnViewDiagnostic" + n, "查看诊断结果", 8, 166, 120, 25);
            view.Click += btnViewDiagnostic1_Click;
            return g;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.SuspendLayout();

            // The lookup: serial number and device type.
            panelQuery = new Panel { Name = "panelQuery", Dock = DockStyle.Top, Height = 40 };
            txtSerialNo = L.Field(panelQuery, new TextBox(), "txtSerialNo", "序列号/IMEI", 0, 0);
            cbDeviceType = L.Field(panelQuery, new ComboBox(), "cbDeviceType", "设备类型", 1, 0, 120);
            cbDeviceType.Items.AddRange(new object[] { "IPHONE", "IPAD", "IPOD", "WATCH" });
            cbDeviceType.SelectedValueChanged += cbDeviceType_SelectedValueChanged;
            btnQuery = L.Put(panelQuery, new Button(), "btnQuery", "查询", L.X(2), 8, 80, 23);
            btnQuery.Click += btnQuery_Click;
            btnCreateAccept = L.Put(panelQuery, new Button(), "btnCreateAccept", "创建受理单", L.X(2) + 90, 8, 100, 23);
            btnCreateAccept.Click += btnCreateAccept_Click;
            btnCreateBeatsSerialNo = L.Put(panelQuery, new Button(), "btnCreateBeatsSerialNo", "创建Beats序列号", L.X(2) + 200, 8, 120, 23);
            btnCreateBeatsSerialNo.Click += btnCreateBeatsSerialNo_Click;

            tabControl1 = new TabControl { Name = "tabControl1", Dock = DockStyle.Fill };
            tabPageWarranty = new TabPage("保修信息") { Name = "tabPageWarranty", AutoScroll = true };
            tabPageRepair = new TabPage("维修记录") { Name = "tabPageRepair", AutoScroll = true };
            tabPageDiagnostic = new TabPage("诊断") { Name = "tabPageDiagnostic", AutoScroll = true };
            tabPageDiagnosticInfo = new TabPage("诊断信息") { Name = "tabPageDiagnosticInfo", AutoScroll = true };
            tabControl1.TabPages.AddRange(new TabPage[] { tabPageWarranty, tabPageRepair, tabPageDiagnostic, tabPageDiagnosticInfo });

            // 保修信息
            TabPage p = tabPageWarranty;
            productDescription = Box(p, "productDescription", "产品描述", 0, 0);
            configDescription = Box(p, "configDescription", "机器型号", 1, 0);
            serialNumber = Box(p, "serialNumber", "序列号", 2, 0);
            imeiNumber = Box(p, "imeiNumber", "IMEI", 3, 0);
            warrantyStatus = Box(p, "warrantyStatus", "保修状态", 0, 1);
            estimatedPurchaseDate = Box(p, "estimatedPurchaseDate", "估计购买日期", 1, 1);
            daysRemaining = Box(p, "daysRemaining", "剩余天数", 2, 1);
            purchaseCountry = Box(p, "purchaseCountry", "购买国家", 3, 1);
            soldToName = Box(p, "soldToName", "购机发票名称", 0, 2);
            appleCareContract = Box(p, "appleCareContract", "约书类型", 1, 2);
            contractCoverageStartDate = Box(p, "contractCoverageStartDate", "合同保修开始", 2, 2);
            contractCoverageEndDate = Box(p, "contractCoverageEndDate", "合同保修结束", 3, 2);
            activationLockStatus = Box(p, "activationLockStatus", "激活锁状态", 0, 3);
            note = Box(p, "note", "备注", 1, 3, 780);
            panel2 = L.Put(p, new Panel { Visible = false }, "panel2", null, 0, L.Y(4) - 8, 1200, 36);
            RepairStrategies = Box(panel2, "RepairStrategies", "可用维修策略", 0, 0, 780);
            groupBox2 = L.Put(p, new GroupBox { Text = "激活信息" }, "groupBox2", null, 8, L.Y(5), 1190, 250);
            serialNumber1 = Box(groupBox2, "serialNumber1", "序列号", 0, 1);
            MEID = Box(groupBox2, "MEID", "MEID", 1, 1);
            imeiNumber1 = Box(groupBox2, "imeiNumber1", "IMEI", 2, 1);
            partDescription = Box(groupBox2, "partDescription", "零件描述", 3, 1);
            productVersion = Box(groupBox2, "productVersion", "系统版本", 0, 2);
            lastRestoreDate = Box(groupBox2, "lastRestoreDate", "最近恢复日期", 1, 2);
            bluetoothMacAddress = Box(groupBox2, "bluetoothMacAddress", "蓝牙地址", 2, 2);
            lastUnbrickDate = Box(groupBox2, "lastUnbrickDate", "最近激活日期", 3, 2);
            firstUnbrickDate = Box(groupBox2, "firstUnbrickDate", "首次激活日期", 0, 3);
            unbricked = Box(groupBox2, "unbricked", "已激活", 1, 3);
            unlocked = Box(groupBox2, "unlocked", "已解锁", 2, 3);
            initialActivationPolicyID = Box(groupBox2, "initialActivationPolicyID", "初始激活策略", 0, 4);
            initialActivationPolicyDetails = Box(groupBox2, "initialActivationPolicyDetails", "初始策略说明", 1, 4, 480);
            appliedActivationPolicyID = Box(groupBox2, "appliedActivationPolicyID", "应用激活策略", 0, 5);
            appliedActivationDetails = Box(groupBox2, "appliedActivationDetails", "应用策略说明", 1, 5, 480);
            nextTetherPolicyID = Box(groupBox2, "nextTetherPolicyID", "下次绑定策略", 0, 6);
            nextTetherPolicyDetails = Box(groupBox2, "nextTetherPolicyDetails", "下次策略说明", 1, 6, 480);
            btnFetchActivation = L.Button(groupBox2, new Button(), "btnFetchActivation", "查询激活信息", 0, 0, (s, e) => FetchIOSActivationInfo(), 120);
            btnFetchActivation.SetBounds(btnFetchActivation.Left, 10, 120, 25);

            // 维修记录: the first six repair orders, the first with its replacement details.
            FlowLayoutPanel flowRepair = new FlowLayoutPanel { Name = "flowRepair", Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false };
            tabPageRepair.Controls.Add(flowRepair);
            btnQueryRepairHistory = new Button { Name = "btnQueryRepairHistory", Text = "查询维修记录", Width = 120 };
            btnQueryRepairHistory.Click += btnQueryRepairHistory_Click;
            gBoxRepair1 = RepairBox(1, out repairConfirmationNumber, out repairStatus, out customerName, out createdOn, out purchaseOrderNumber,
                out repairNumber, out repairType, out newSerialNumber, out repairNotes, out repairNodeInfo, out partDescriptions);
            gBoxRepair1.Height += 130;
            dataGridView_replacementDetails = L.Grid(gBoxRepair1, new DataGridView { ReadOnly = true }, "dataGridView_replacementDetails", 8, 176, 1140, 120);
            dataGridView_replacementDetails.AutoGenerateColumns = true;
            gBoxRepair2 = RepairBox(2, out repairConfirmationNumber2, out repairStatus2, out customerName2, out createdOn2, out purchaseOrderNumber2,
                out repairNumber2, out repairType2, out newSerialNumber2, out repairNotes2, out repairNodeInfo2, out partDescriptions2);
            gBoxRepair3 = RepairBox(3, out repairConfirmationNumber3, out repairStatus3, out customerName3, out createdOn3, out purchaseOrderNumber3,
                out repairNumber3, out repairType3, out newSerialNumber3, out repairNotes3, out repairNodeInfo3, out partDescriptions3);
            gBoxRepair4 = RepairBox(4, out repairConfirmationNumber4, out repairStatus4, out customerName4, out createdOn4, out purchaseOrderNumber4,
                out repairNumber4, out repairType4, out newSerialNumber4, out repairNotes4, out repairNodeInfo4, out partDescriptions4);
            gBoxRepair5 = RepairBox(5, out repairConfirmationNumber5, out repairStatus5, out customerName5, out createdOn5, out purchaseOrderNumber5,
                out repairNumber5, out repairType5, out newSerialNumber5, out repairNotes5, out repairNodeInfo5, out partDescriptions5);
            gBoxRepair6 = RepairBox(6, out repairConfirmationNumber6, out repairStatus6, out customerName6, out createdOn6, out purchaseOrderNumber6,
                out repairNumber6, out repairType6, out newSerialNumber6, out repairNotes6, out repairNodeInfo6, out partDescriptions6);
            flowRepair.Controls.AddRange(new Control[] { btnQueryRepairHistory, gBoxRepair1, gBoxRepair2, gBoxRepair3, gBoxRepair4, gBoxRepair5, gBoxRepair6 });

            // 诊断: the ticket, the suites of the device and their runs.
            p = tabPageDiagnostic;
            textBoxSerialNum = L.Field(p, new TextBox(), "textBoxSerialNum", "序列号", 0, 0);
            textBox_symptom = L.Field(p, new TextBox(), "textBox_symptom", "实际故障", 1, 0, 480);
            btnAskForBillNo = L.Button(p, new Button(), "btnAskForBillNo", "请求诊断票据", 0, 1, btnAskForBillNo_Click, 120);
            textBoxTicketNum = L.Field(p, new TextBox { ReadOnly = true }, "textBoxTicketNum", "诊断票据号", 1, 1);
            button1 = L.Button(p, new Button(), "button1", "获取诊断项", 0, 2, button1_Click, 120);
            btnDiagnosticConfirm = L.Button(p, new Button(), "btnDiagnosticConfirm", "获取诊断事件号", 1, 2, btnDiagnosticConfirm_Click, 120);
            dataGridView1 = L.Grid(p, new DataGridView(), "dataGridView1", 8, L.Y(3), 1180, 300,
                L.Column("suiteName", "诊断项", "", 300), L.Column("suiteId", "诊断项ID", "", 120),
                L.Column(new DataGridViewButtonColumn(), "btnRunDiagnosticTest", "开启诊断", "", 120),
                L.Column("responseMessage", "诊断结果", "", 500));
            foreach (DataGridViewColumn c in dataGridView1.Columns) c.ReadOnly = true;
            dataGridView1.CellClick += dataGridView1_CellClick;

            // 诊断信息: up to ten diagnostic events.
            FlowLayoutPanel flowDiagnostic = new FlowLayoutPanel { Name = "flowDiagnostic", Dock = DockStyle.Fill, AutoScroll = true };
            tabPageDiagnosticInfo.Controls.Add(flowDiagnostic);
            btnQueryDiagnostic = new Button { Name = "btnQueryDiagnostic", Text = "查询", Width = 80 };
            btnQueryDiagnostic.Click += btnQueryDiagnostic_Click;
            flowDiagnostic.Controls.Add(btnQueryDiagnostic);
            flowDiagnostic.SetFlowBreak(btnQueryDiagnostic, true);
            GB_DiagnosticEvent1 = DiagnosticBox(1, out GV_testContextInfo1, out btnViewDiagnostic1);
            GB_DiagnosticEvent2 = DiagnosticBox(2, out GV_testContextInfo2, out btnViewDiagnostic2);
            GB_DiagnosticEvent3 = DiagnosticBox(3, out GV_testContextInfo3, out btnViewDiagnostic3);
            GB_DiagnosticEvent4 = DiagnosticBox(4, out GV_testContextInfo4, out btnViewDiagnostic4);
            GB_DiagnosticEvent5 = DiagnosticBox(5, out GV_testContextInfo5, out btnViewDiagnostic5);
            GB_DiagnosticEvent6 = DiagnosticBox(6, out GV_testContextInfo6, out btnViewDiagnostic6);
            GB_DiagnosticEvent7 = DiagnosticBox(7, out GV_testContextInfo7, out btnViewDiagnostic7);
            GB_DiagnosticEvent8 = DiagnosticBox(8, out GV_testContextInfo8, out btnViewDiagnostic8);
            GB_DiagnosticEvent9 = DiagnosticBox(9, out GV_testContextInfo9, out btnViewDiagnostic9);
            GB_DiagnosticEvent10 = DiagnosticBox(10, out GV_testContextInfo10, out btnViewDiagnostic10);
            flowDiagnostic.Controls.AddRange(new Control[] { GB_DiagnosticEvent1, GB_DiagnosticEvent2, GB_DiagnosticEvent3, GB_DiagnosticEvent4,
                GB_DiagnosticEvent5, GB_DiagnosticEvent6, GB_DiagnosticEvent7, GB_DiagnosticEvent8, GB_DiagnosticEvent9, GB_DiagnosticEvent10 });

            this.ClientSize = new Size(1230, 680);
            this.Controls.Add(tabControl1);
            this.Controls.Add(panelQuery);
            this.Name = "AppleIosQueryForm";
            this.Text = "苹果iOS查询";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
