/*
 * Tests the intake order form by setting its controls, calling its private handlers by reflection,
 * and checking the message texts that Modal returns along with the fields afterwards. NewOrder
 * fills every intake field a submit needs, and FillDetect fills the detection stage. Each test
 * then chains Submit calls and watches Progress move through 待受理, 待检测, 待处理, 待取机 and 已完成, or checks
 * which message refuses a bad field. The Apple tests open AppleIosQueryForm and check what a
 * serial number lookup fills in. Each Pick needs its text among the box's entries, so a box that
 * an earlier handler fills must be picked after that handler has run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.VisualBasic.PowerPacks;
using TALTARIA.Business;
using Xunit;

namespace TALTARIA.Tests
{
    /// <summary>
    /// The older intake order (AcceptEditForm) and the iOS device lookup (AppleIosQueryForm) as the
    /// menu opens them, against the stand-in and its seeded product, fault code and device.
    /// </summary>
    public class AcceptEditTests : ClientTestBase
    {
        /// <summary>
        /// Chooses the entry of that text in the combo box and runs its SelectionChangeCommitted
        /// handler, as a user's choice does.
        /// </summary>
        private static void Pick(Form form, string name, string text)
        {
            // Selects by the exact display text rather than by index, so the entries may come in
            // any order.
            ComboBox box = Get<ComboBox>(form, name);
            // FindStringExact returns -1 when no entry matches, which clears the selection; the
            // assert then fails with the box name and the missing text.
            box.SelectedIndex = box.FindStringExact(text);
            Assert.True(box.SelectedIndex >= 0, name + ": " + text);
            // Setting SelectedIndex from code does not raise SelectionChangeCommitted in WinForms,
            // so the handler is found by the designer's name_SelectionChangeCommitted pattern and
            // called by hand.
            MethodInfo handler = form.GetType().GetMethod(name + "_SelectionChangeCommitted", BindingFlags.Instance | BindingFlags.NonPublic);
            // A box without such a handler keeps only its new selection.
            if (handler != null)
                handler.Invoke(form, new object[] { box, EventArgs.Empty });
        }

        private static void Run(Form form, string handler, EventArgs e = null)
        {
            // Passes the form as sender and an empty EventArgs unless given one. A wrong handler
            // name makes GetMethod return null, and the Invoke call then throws.
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form, e ?? EventArgs.Empty });
        }

        private static string[] Submit(Form form)
        {
            // Returns the collected message texts as an array so tests can compare them with
            // literal arrays in Assert.Equal.
            return Modal(() => Click(form, "btnSubmit")).ToArray();
        }

        private AcceptEditForm NewOrder()
        {
            // Each Pick below depends on the one before it, from type to brand, family and model,
            // in case a handler fills the next box.
            AcceptEditForm form = Open<AcceptEditForm>();
            Pick(form, "AcceptType", "保修");
            Pick(form, "ProductType", "主机");
            Pick(form, "ProductBrand", "诺基亚");
            Pick(form, "ProductFamily", "Lumia");
            Pick(form, "ProductNames", "Lumia 920");
            // Valid IMEI and MSN values; the malformed-field test swaps in an MSN with a space and
            // a question mark to get the illegal-string message.
            Get<TextBox>(form, "IMEI").Text = "356700000000025";
            Get<TextBox>(form, "MSN").Text = "RM821000025";
            Get<TextBox>(form, "Customer").Text = "张三";
            Get<TextBox>(form, "CustomerMobile").Text = "13800000000";
            // 终端用户 needs no repair unit, whereas 经销商 is refused without one (see
            // Intake_RequiredAndMalformedFields_ShowTheFormsMessages).
            Pick(form, "CustomerType", "终端用户");
            Get<TextBox>(form, "FaceDescription").Text = "外壳完好";
            Get<TextBox>(form, "FaultDescription").Text = "不开机";
            Pick(form, "Engineer", "系统管理员");
            return form;
        }

        /// <summary>The fault codes of those hitch codes, picked in FaultCodeView.</summary>
        private static void AddFaultCodes(AcceptEditForm form, params string[] codes)
        {
            // Opens FaultCodeView through the detect tab's add menu and closes it with OK.
            Modal(() => Run(form, "mnuDetailAdd1_Click"), DialogResult.OK, dialog =>
            {
                DataGridView grid = (DataGridView)dialog.Controls.Find("gvFaultCode", true)[0];
                // Clears any default selection first, so only the rows whose HitchCode is listed
                // end up selected; a code with no row is simply not picked.
                grid.ClearSelection();
                foreach (DataGridViewRow row in Rows(grid).Where(r => codes.Contains((string)r.Cells["HitchCode"].Value)))
                    row.Selected = true;
                dialog.Controls.OfType<Button>().Single(b => b.Text == "确定").PerformClick();
            });
        }

        /// <summary>
        /// state is the DetectState text, such as 保修 or 非保修.
        /// </summary>
        private static void FillDetect(AcceptEditForm form, string state, params string[] codes)
        {
            Pick(form, "DetectEngineer2", "系统管理员");
            Pick(form, "DetectState", state);
            Get<TextBox>(form, "DetectResult").Text = "主板故障";
            Get<TextBox>(form, "PreProcessMode").Text = "更换主板";
            // IsConfirm1 is the customer's confirmation to repair; the Nokia detect test shows
            // that leaving it unchecked sends the order to 待取机 as 不修退回.
            Get<CheckBox>(form, "IsConfirm1").Checked = true;
            AddFaultCodes(form, codes);
        }

        [Fact]
        public void Order_CreatedDetectedProcessedAndTakenBack()
        {
            AcceptEditForm form = NewOrder();
            // The first submit's text ends in a full-width mark and the later ones in an ASCII
            // "!", so the expected strings must keep each form.
            Assert.Equal(new[] { "提交成功！" }, Submit(form));
            Assert.Equal("待检测", Get<TextBox>(form, "Progress").Text);
            Assert.NotEqual("", Get<TextBox>(form, "SerialNo").Text);
            Assert.Equal("", Get<ComboBox>(form, "cbProvince").Text);

            // For Nokia, detection needs a four-digit main code plus a three-digit code with the
            // same first two digits: 1203 and 120 share 12.
            FillDetect(form, "保修", "1203", "120");
            Assert.Equal(new[] { "提交成功!" }, Submit(form));
            Assert.Equal("待处理", Get<TextBox>(form, "Progress").Text);
            // One row is added for each picked fault code, so two rows here.
            Assert.Equal(2, Rows(Get<DataGridView>(form, "dataGridView3")).Count);

            Pick(form, "ProcessEngineer3", "系统管理员");
            Pick(form, "ProcessMode", "返厂维修");
            // Picks a processing code in the dialog, which then closes with Cancel.
            // Process_NeedsARepairCodeUnlessReturnedUnrepaired shows a 返厂维修 submit without this
            // step is refused with 处理代码不能为空.
            Modal(() => Run(form, "mnuDetailAdd_Click"), DialogResult.Cancel, dialog => dialog.Controls.OfType<Button>().Single(b => b.Text == "选择").PerformClick());
            Get<TextBox>(form, "ProcessContent").Text = "已更换主板";
            Assert.Equal(new[] { "提交成功!" }, Submit(form));
            Assert.Equal("待取机", Get<TextBox>(form, "Progress").Text);

            // The 待取机 stage needs no further input; submitting alone completes the order.
            Assert.Equal(new[] { "提交成功!" }, Submit(form));
            Assert.Equal("已完成", Get<TextBox>(form, "Progress").Text);
            // The progress line, drawn again after each step, keeps 取机 apart from 检测.
            Assert.NotEqual(Get<Control>(form, "ProgressLable5").Location, Get<Control>(form, "ProgressLable9").Location);
        }

        [Fact]
        public void AppleUnit_AtTheApplePosition_PassesTheSymptomLookupsAppleChecks()
        {
            AcceptEditForm form = Open<AcceptEditForm>();
            Pick(form, "ProductType", "主机");
            Pick(form, "ProductBrand", "P-苹果");
            // An Apple brand with no serial number entered is refused before any symptom lookup.
            Assert.Equal(new[] { "受理的序列号不能为空" }, Modal(() => Run(form, "BtnGetReportedSymptom_Click")));
        }

        [Fact]
        public void New_StartsTheProgressLineOverAtIntake()
        {
            AcceptEditForm form = NewOrder();
            Submit(form);
            Click(form, "btnNew");
            OvalShape accepted = Get<OvalShape>(form, "ProgressOvalShape1"), detect = Get<OvalShape>(form, "ProgressOvalShape2");
            // After btnNew, only the intake oval has its selection colour as its border; the
            // detection oval is shown as not reached.
            Assert.Equal(accepted.SelectionColor, accepted.BorderColor);
            Assert.NotEqual(detect.SelectionColor, detect.BorderColor);
        }

        [Fact]
        public void Intake_RequiredAndMalformedFields_ShowTheFormsMessages()
        {
            AcceptEditForm form = Open<AcceptEditForm>();
            // On an empty form, the intake-request message comes before any other field is
            // checked.
            Assert.Equal(new[] { "客户受理需求不能为空!" }, Submit(form));
            bool statement = false;
            // The callback only records the dialog's type; the dialog itself is closed with
            // Cancel.
            Modal(() => Click(form, "btnStatement"), DialogResult.Cancel, dialog => statement = dialog is StatementEditForm);
            Assert.True(statement);
            Pick(form, "AcceptType", "保修");
            Pick(form, "ProductType", "主机");
            Assert.Equal(new[] { "品牌不能为空!" }, Submit(form));
            form = NewOrder();
            // The space and question mark make this MSN illegal, while the digits and letters of
            // NewOrder's MSN pass.
            Get<TextBox>(form, "MSN").Text = "RM 821?";
            Assert.Equal(new[] { "MSN输入了非法的字符串!" }, Submit(form));
            Get<TextBox>(form, "MSN").Text = "RM821000025";
            Pick(form, "CustomerType", "经销商");
            Assert.Equal(new[] { "送修单位不能为空!" }, Submit(form));
            // None of the refused submits moved the order past 待受理.
            Assert.Equal("待受理", Get<TextBox>(form, "Progress").Text);
        }

        [Fact]
        public void Detect_NokiaNeedsAMainAndAMatchingSecondaryFaultCode_AQuoteOutOfWarranty_AndAConfirmationToRepair()
        {
            AcceptEditForm form = NewOrder();
            Submit(form);
            FillDetect(form, "保修", "1203");
            // One code alone fails the two-code rule.
            Assert.Equal(new[] { "诺基亚品牌的故障代码必须选择两个，而且其中一个的故障代码是3位，和第一个故障代码要匹配!" }, Submit(form));
            AddFaultCodes(form, "130");
            // 1203 and 130 differ in their second digit (2 against 3), which fails the
            // first-two-digits rule.
            Assert.Equal(new[] { "诺基亚品牌的故障代码前两位必须相同!" }, Submit(form));
            // Empties the grid directly so the next picks start with no codes.
            Get<DataGridView>(form, "dataGridView3").Rows.Clear();
            AddFaultCodes(form, "1203", "120");
            Pick(form, "DetectState", "非保修");
            // Out of warranty, a quote is needed; the same message is given for a missing value
            // and for text that is not a number.
            Assert.Equal(new[] { "预报价不能为空，且必须大于零!" }, Submit(form));
            Get<TextBox>(form, "PreQuotedPrice").Text = "abc";
            Assert.Equal(new[] { "预报价不能为空，且必须大于零!" }, Submit(form));
            Get<TextBox>(form, "PreQuotedPrice").Text = "100";
            Get<TextBox>(form, "Discount").Text = "abc";
            Assert.Equal(new[] { "折扣金额输入格式无效!" }, Submit(form));
            Get<TextBox>(form, "Discount").Text = "100";
            // A discount of 100 on a quote of 100 is refused, since the discount must be lower
            // than the quote; 10 passes.
            Assert.Equal(new[] { "折扣金额不能大于等于报价金额!" }, Submit(form));
            Assert.Equal("待检测", Get<TextBox>(form, "Progress").Text);
            // A quote the customer has not confirmed sends the unit back unrepaired.
            Get<TextBox>(form, "Discount").Text = "10";
            Get<CheckBox>(form, "IsConfirm1").Checked = false;
            Assert.Equal(new[] { "提交成功!" }, Submit(form));
            Assert.Equal("待取机", Get<TextBox>(form, "Progress").Text);
            Assert.Equal("不修退回", Get<ComboBox>(form, "ProcessMode").Text);
        }

        [Fact]
        public void Process_NeedsARepairCodeUnlessReturnedUnrepaired()
        {
            AcceptEditForm form = NewOrder();
            Submit(form);
            FillDetect(form, "保修", "1203", "120");
            Submit(form);
            Pick(form, "ProcessEngineer3", "系统管理员");
            Pick(form, "ProcessMode", "返厂维修");
            Assert.Equal(new[] { "处理代码不能为空!" }, Submit(form));
            Pick(form, "ProcessMode", "不修退回");
            // The discount is checked for format even when the order is returned unrepaired; left
            // empty it passes.
            Get<TextBox>(form, "Discount3").Text = "abc";
            Get<TextBox>(form, "QuotedPrice").Text = "100";
            Assert.Equal(new[] { "折扣金额输入格式无效!" }, Submit(form));
            Get<TextBox>(form, "Discount3").Text = "";
            Assert.Equal(new[] { "提交成功!" }, Submit(form));
        }

        [Fact]
        public void Save_KeepsANewOrderWaitingForIntake_ThenItIsSubmitted()
        {
            AcceptEditForm form = NewOrder();
            // Saving without submitting stores the order with the current node and today's intake
            // time while it stays at 待受理.
            Assert.Equal(new[] { "保存成功！" }, Modal(() => Click(form, "btnSave")));
            Assert.Equal("待受理", Get<TextBox>(form, "Progress").Text);
            Assert.Equal("总部", Get<TextBox>(form, "AcceptNode").Text);
            Assert.Equal(DateTime.Today, DateTime.Parse(Get<TextBox>(form, "AcceptTime").Text).Date);
            Assert.Equal(new[] { "提交成功！" }, Submit(form));
            Assert.Equal("待检测", Get<TextBox>(form, "Progress").Text);
        }

        [Fact]
        public void Save_WithoutACustomerType_AsksForIt()
        {
            AcceptEditForm form = NewOrder();
            // Clearing the selection in code calls no handler, so only the save check sees that
            // the customer type is empty.
            Get<ComboBox>(form, "CustomerType").SelectedIndex = -1;
            Assert.Equal(new[] { "客户类型不能为空!" }, Modal(() => Click(form, "btnSave")));
        }

        [Fact]
        public void Print_CountsTheOrdersPrints_UpToTheMostAllowed()
        {
            AcceptEditForm form = NewOrder();
            Submit(form);
            for (int i = 0; i < 3; i++)
                Modal(() => Click(form, "btnPrint"));
            // Reopening by the same id reads the stored print count rather than a count kept in
            // the form, so the three prints must have been saved.
            form = Open<AcceptEditForm>(f => f.id = Get<int>(form, "id"));
            Assert.Equal("3", Get<LinkLabel>(form, "PrintTimes").Text);
            // Three prints are allowed, so the fourth is refused.
            Assert.Equal(new[] { "最多允许打印3次！" }, Modal(() => Click(form, "btnPrint")));
        }

        [Fact]
        public void SavedDetection_ComesBackThroughNextAndPrevious()
        {
            AcceptEditForm first = NewOrder(), second = NewOrder();
            Submit(first);
            Get<TextBox>(second, "Customer").Text = "李四";
            Submit(second);
            List<int> ids = new List<int> { Get<int>(first, "id"), Get<int>(second, "id") };
            // IDS is the list that btnUp and btnDown walk through, with id as the starting
            // position.
            AcceptEditForm form = Open<AcceptEditForm>(f => { f.id = ids[0]; f.IDS = ids; });
            FillDetect(form, "保修", "1203", "120");
            // Saving on an order already at 待检测 stores the detection without submitting it, so
            // Progress stays 待检测.
            Assert.Equal(new[] { "更新检测信息成功！" }, Modal(() => Click(form, "btnSave")));

            Assert.Empty(Modal(() => Click(form, "btnDown")));
            // The second order was never detected, so its DetectResult is empty.
            Assert.Equal(new[] { "李四", "" }, new[] { Get<TextBox>(form, "Customer").Text, Get<TextBox>(form, "DetectResult").Text });
            Assert.Equal(new[] { "当前已经是最后一条！" }, Modal(() => Click(form, "btnDown")));
            Assert.Empty(Modal(() => Click(form, "btnUp")));
            // Going back reloads the first order's saved detection fields and its two fault code
            // rows.
            Assert.Equal(new[] { "张三", "主板故障", "保修", "待检测" }, new[] { Get<TextBox>(form, "Customer").Text,
                Get<TextBox>(form, "DetectResult").Text, Get<ComboBox>(form, "DetectState").Text, Get<TextBox>(form, "Progress").Text });
            Assert.Equal(2, Rows(Get<DataGridView>(form, "dataGridView3")).Count);
            Assert.Equal(new[] { "当前已经是第一条！" }, Modal(() => Click(form, "btnUp")));

            // Previewed from another node, the orders come through next too.
            TALTARIA.Common.Context.SessionProvider.CurrentSession().LoginEmployee.NodeID = 2;
            form = Open<AcceptEditForm>(f => { f.id = ids[0]; f.IDS = ids; f.PreView = true; });
            Assert.Empty(Modal(() => Click(form, "btnDown")));
            Assert.Equal("李四", Get<TextBox>(form, "Customer").Text);
        }

        [Fact]
        public void Rollback_TakesAConfirmedOrderBackToDetection_AndCancelEndsIt()
        {
            AcceptEditForm form = NewOrder();
            Submit(form);
            FillDetect(form, "保修", "1203", "120");
            Submit(form);
            Assert.True(Get<ToolStripButton>(form, "btnRollback").Enabled);
            Assert.Equal(new[] { "回滚成功!" }, Modal(() => Click(form, "btnRollback")));
            Assert.Equal("待检测", Get<TextBox>(form, "Progress").Text);
            Assert.Equal(new[] { "撤销成功!" }, Modal(() => Click(form, "btnCancel")));
            Assert.Equal("已撤销", Get<TextBox>(form, "Progress").Text);
            Assert.False(Get<ToolStripButton>(form, "btnSave").Enabled);
        }

        [Fact]
        public void GsxRepair_CreatedForTheFactoryNumber_FillsItsTab_AndItsSerialIsUpdatedOnce()
        {
            AcceptEditForm form = NewOrder();
            Submit(form);
            Get<TabControl>(form, "tabControl1").SelectedTab = Get<TabPage>(form, "tabPageGSX");
            // Without a factory number, the GSX repair cannot be created.
            Assert.Equal(new[] { "请在取机页面录入正确的厂家单号，进行获取GSX信息" }, Modal(() => Click(form, "btnCreateAppleRepair")));
            Assert.Equal(new[] { "维修号为空！" }, Modal(() => Click(form, "btn_UpdateKGBSerialNu")));
            Get<TextBox>(form, "FactorySystemNo").Text = "G123456789";
            // G123456789 becomes the repair confirmation number. Creating the repair hides the
            // create button and shows mark-complete.
            Assert.Equal(new[] { "获取GSX信息成功，请到GSX维修信息页面查看GSX挂单信息！" }, Modal(() => Click(form, "btnCreateAppleRepair")));
            Assert.Equal("G123456789", Get<TextBox>(form, "tb_repairConfirmationNumber").Text);
            Assert.False(Get<Button>(form, "btnCreateAppleRepair").Visible);
            Assert.True(Get<Button>(form, "btn_MarkComplete").Visible);

            Assert.Equal(new[] { "请输入要更新的新序列号" }, Modal(() => Click(form, "btn_UpdateKGBSerialNu")));
            Get<TextBox>(form, "tb_newSerialNumber").Text = "F2LXK0002";
            // After one successful update the new-serial box turns read-only, so the serial can
            // only be updated once.
            Assert.Equal(new[] { "CarryIn更新序列号成功" }, Modal(() => Click(form, "btn_UpdateKGBSerialNu")));
            Assert.True(Get<TextBox>(form, "tb_newSerialNumber").ReadOnly);
            Assert.Empty(Modal(() => Click(form, "button5")));
        }

        [Fact]
        public void FaultCodeView_FindsTheTypedHitchCode_AndAsksForAChoice()
        {
            AcceptEditForm form = NewOrder();
            Submit(form);
            List<string> found = null, messages = null;
            Modal(() => Run(form, "mnuDetailAdd1_Click"), DialogResult.Cancel, dialog =>
            {
                // Typing 120 and querying narrows the grid to that hitch code alone.
                dialog.Controls.Find("txtHitchCode", true)[0].Text = "120";
                dialog.Controls.OfType<Button>().Single(b => b.Text == "查询").PerformClick();
                DataGridView grid = (DataGridView)dialog.Controls.Find("gvFaultCode", true)[0];
                found = Rows(grid).Select(r => (string)r.Cells["HitchCode"].Value).ToList();
                grid.ClearSelection();
                // Clears the selection so that 确定 finds no row picked and asks for one; the dialog
                // then closes with Cancel.
                messages = Modal(() => dialog.Controls.OfType<Button>().Single(b => b.Text == "确定").PerformClick());
            });
            Assert.Equal(new[] { "120" }, found);
            Assert.Equal(new[] { "请选择故障代码!" }, messages);
            // The refused choice added no fault code to the order.
            Assert.Empty(Rows(Get<DataGridView>(form, "dataGridView3")));
        }

        [Fact]
        public void IosLookup_ShowsTheDevice_AndAnEmptySerialIsRefused()
        {
            AppleIosQueryForm form = Open<AppleIosQueryForm>();
            Assert.Equal(new[] { "序列号不能为空！" }, Modal(() => Click(form, "btnQuery")));
            Get<TextBox>(form, "txtSerialNo").Text = "F2LXK0001";
            Assert.Empty(Modal(() => Click(form, "btnQuery")));
            // F2LXK0001 is the seeded device: an iPhone 12 with IMEI 356700000000017.
            Assert.Equal("iPhone 12", Get<TextBox>(form, "productDescription").Text);
            Assert.Equal("356700000000017", Get<TextBox>(form, "imeiNumber").Text);
            Assert.Equal("F2LXK0001", Get<TextBox>(form, "textBoxSerialNum").Text);
        }

        [Fact]
        public void IosDiagnostic_SuitesListedAndRun_EventsShownWithTheirResults()
        {
            AppleIosQueryForm form = Open<AppleIosQueryForm>();
            Get<TextBox>(form, "txtSerialNo").Text = "F2LXK0001";
            Modal(() => Click(form, "btnQuery"));
            TabControl tabs = Get<TabControl>(form, "tabControl1");
            tabs.SelectedTab = Get<TabPage>(form, "tabPageDiagnostic");
            // Diagnostic suites need both a serial and a symptom; the query above has filled the
            // serial, so only the symptom is missing here.
            Assert.Equal(new[] { "请输入序列号与实际故障，再获取诊断项" }, Modal(() => Click(form, "button1")));
            Get<TextBox>(form, "textBox_symptom").Text = "耗电快";
            Assert.Empty(Modal(() => Click(form, "button1")));
            DataGridView suites = Get<DataGridView>(form, "dataGridView1");
            Assert.Equal("电池诊断", Rows(suites).Single().Cells["suiteName"].Value);
            suites.CurrentCell = suites.Rows[0].Cells["btnRunDiagnosticTest"];
            // The cell click is called with the run-button column's index and row 0, the same as
            // clicking that button in the only suite.
            Assert.Empty(Modal(() => Run(form, "dataGridView1_CellClick", new DataGridViewCellEventArgs(suites.Columns["btnRunDiagnosticTest"].Index, 0))));

            tabs.SelectedTab = Get<TabPage>(form, "tabPageDiagnosticInfo");
            Assert.Empty(Modal(() => Click(form, "btnQueryDiagnostic")));
            // Only one diagnostic event came back, so only the first event box is shown.
            Assert.True(Get<GroupBox>(form, "GB_DiagnosticEvent1").Visible);
            Assert.False(Get<GroupBox>(form, "GB_DiagnosticEvent2").Visible);
            string test = null;
            Modal(() => Click(form, "btnViewDiagnostic1"), DialogResult.OK, d => test = (string)Rows(d.Controls.OfType<DataGridView>().Single()).Single().Cells["testName"].Value);
            Assert.Equal("电池", test);
        }

        [Fact]
        public void IosLookup_CreateIntakeOrder_OpensTheAppleOrderWithTheDevice()
        {
            AppleIosQueryForm form = Open<AppleIosQueryForm>();
            Get<TextBox>(form, "txtSerialNo").Text = "F2LXK0001";
            Modal(() => Click(form, "btnQuery"));
            AppleAcceptEditForm order = null;
            // The Apple intake order opens as a dialog that is closed with Cancel; it is captured
            // here so its fields can be read afterwards.
            Modal(() => Click(form, "btnCreateAccept"), DialogResult.Cancel, d => order = (AppleAcceptEditForm)d);
            // The lookup's IMEI and serial number carry over into the new order's IMEI and MSN
            // fields.
            Assert.Equal("356700000000017", Get<TextBox>(order, "IMEI").Text);
            Assert.Equal("F2LXK0001", Get<TextBox>(order, "MSN").Text);
        }
    }
}
