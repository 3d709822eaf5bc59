/*
 * Drives the Apple intake order form and the dialogs it opens as a user would, and checks the
 * progress each step leaves, both on the form and through the service proxies. Forms are opened
 * through the base class's Open. Buttons are clicked or handlers invoked by name, and modal
 * dialogs are answered in Modal's onDialog callback, whose returned texts are compared with the
 * expected messages. NewOrder fills an unsubmitted order, Created submits it, and Detected pushes
 * it through detection by the service, so later tests start from a known stage. Many tests mix
 * form steps with direct AcceptServiceProxy calls on the same order id, so the form is opened
 * again after a service call to show the new state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.VisualBasic.PowerPacks;
using TALTARIA.Business;
using TALTARIA.Common.Config;
using TALTARIA.Dialogs;
using TALTARIA.IServices.DTO;
using TALTARIA.ServiceProxy.Business;
using TALTARIA.ServiceProxy.Stocks;
using TALTARIA.Stocks;
using TALTARIA.Utils;
using Xunit;

namespace TALTARIA.Tests
{
    /// <summary>
    /// The Apple intake order (opened as the menu opens it) and its dialogs against the stand-in.
    /// </summary>
    public class AppleAcceptTests : ClientTestBase
    {
        /// <summary>
        /// Presses the dialog's button of that text.
        /// </summary>
        private static void Press(Form dialog, string text)
        {
            // First throws InvalidOperationException when no button carries exactly that text, so
            // a renamed button fails the test here rather than doing nothing.
            All(dialog).OfType<Button>().First(b => b.Text == text).PerformClick();
        }

        /// <summary>
        /// Lists every descendant control depth-first, each control before its own children, so
        /// First and Single meet outer controls first; for a form holding a panel with a button it
        /// yields the panel, then the button.
        /// </summary>
        private static IEnumerable<Control> All(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        private static void Pick(ComboBox box, string text)
        {
            // FindStringExact gives -1 when no item has that text, and -1 clears the selection
            // instead of throwing, so a misspelt text shows up later as a missing value or a
            // validation message.
            box.SelectedIndex = box.FindStringExact(text);
        }

        private static void Invoke(Form form, string handler)
        {
            // Calls a non-public instance handler by name, with the form itself as sender and
            // empty event args. GetMethod returns null for an unknown name, so a wrong name ends
            // in a NullReferenceException, and the handler must take exactly two parameters.
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form, EventArgs.Empty });
        }

        /// <summary>
        /// A component issue added through its dialog, its symptom taken from GSX's component
        /// issue lookup.
        /// </summary>
        private static void AddComponentIssue(AppleAcceptEditForm form)
        {
            // The issue dialog's box is recognised by listing "B-Continuous", and its second entry
            // (index 1) is chosen by position, not by text, before 添加 adds the issue.
            Modal(() => Invoke(form, "mnuDetailAdd1_Click"), onDialog: d =>
            {
                ((ComboBox)All(d).First(c => c is ComboBox && ((ComboBox)c).Items.Contains("B-Continuous"))).SelectedIndex = 1;
                Press(d, "添加");
            });
        }

        /// <summary>
        /// A new order as a user enters it: the product picked from the recent products, the
        /// fields that the form requires filled.
        /// </summary>
        private AppleAcceptEditForm NewOrder(string customer)
        {
            // btnNew blanks the form before anything is filled; the recent-products dialog is
            // answered with 选择 on its current row, which the first test expects to be iPhone 13.
            AppleAcceptEditForm form = Open<AppleAcceptEditForm>();
            Click(form, "btnNew");
            Modal(() => Click(form, "btnGetTopNProduct"), onDialog: d => Press(d, "选择"));
            Pick(Get<ComboBox>(form, "AcceptType"), "保修");
            Pick(Get<ComboBox>(form, "LoanBeUse"), "否");
            Pick(Get<ComboBox>(form, "CustomerChannel"), "门店");
            Pick(Get<ComboBox>(form, "CustomerType"), "终端用户");
            // The first engineer is taken by index, so the test does not depend on any engineer's
            // name.
            Get<ComboBox>(form, "Engineer").SelectedIndex = 0;
            Get<CheckBox>(form, "IsValidate").Checked = true;
            // Each pair is a text box name and the text typed into it; the arrival time is the
            // current time as yyyy-MM-dd HH:mm:ss.
            foreach (string[] field in new[]
            {
                new[] { "UnitArrivedTime", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") }, new[] { "IMEI", "356789012345678" },
                new[] { "MSN", "C39XX0001" }, new[] { "InvoiceTotal", "5999" }, new[] { "Customer", customer },
                new[] { "CustomerMobile", "13800000001" }, new[] { "FaceDescription", "外观良好" }, new[] { "FaultDescription", "无显示" },
                new[] { "ReproductionSteps", "开机" }, new[] { "Solutions", "更换屏幕" },
            })
                Get<TextBox>(form, field[0]).Text = field[1];
            // The order is returned unsubmitted, still 待受理 as the required-field test shows, so
            // each caller decides when, or whether, to submit.
            return form;
        }

        [Fact]
        public void NewOrder_CreatedDetectedProcessedTakenBack_TheProgressLineFollows()
        {
            AppleAcceptEditForm form = NewOrder("张三");
            Assert.Equal("iPhone 13", Get<ComboBox>(form, "ProductNames").Text);
            // This first submit's message ends in a full-width exclamation mark, while the later
            // stages' end in an ASCII one, so each assertion spells the mark it expects.
            Assert.Equal(new[] { "提交成功！" }, Modal(() => Click(form, "btnSubmit")));
            Assert.Equal("待检测", Get<TextBox>(form, "Progress").Text);

            Pick(Get<ComboBox>(form, "DetectState"), "保修维修");
            Get<TextBox>(form, "DetectResult").Text = "屏幕损坏";
            Get<TextBox>(form, "PreProcessMode").Text = "更换屏幕";
            Get<CheckBox>(form, "IsConfirm1").Checked = true;
            // The component issue is added before detection is submitted, giving the order the one
            // issue row checked next.
            AddComponentIssue(form);
            // The symptom comes from GSX's component issue lookup, answered by the stand-in.
            Assert.Equal("DSP001", Rows(Get<DataGridView>(form, "dataGridView3")).Single().Cells["repairDetail_IssueCode"].Value);
            // Only the first message is compared, so further messages from the same submit do not
            // fail the test.
            Assert.Equal(new[] { "提交成功!" }, Modal(() => Click(form, "btnSubmit")).Take(1));
            Assert.Equal("待处理", Get<TextBox>(form, "Progress").Text);

            Pick(Get<ComboBox>(form, "ProcessMode"), "返厂维修");
            Get<TextBox>(form, "ProcessContent").Text = "更换屏幕";
            // The repair item is picked through mnuDetailAdd_Click's dialog with 选择; Contains is
            // used since this submit may show several messages.
            Modal(() => Invoke(form, "mnuDetailAdd_Click"), onDialog: d => Press(d, "选择"));
            Assert.Contains("提交成功!", Modal(() => Click(form, "btnSubmit")));
            Assert.Equal("待取机", Get<TextBox>(form, "Progress").Text);

            // ProcessResult and FactorySystemNo fill the take-back stage, whose submit finishes
            // the order.
            Pick(Get<ComboBox>(form, "ProcessResult"), "已修复");
            Get<TextBox>(form, "FactorySystemNo").Text = "G123456789";
            Assert.Contains("提交成功!", Modal(() => Click(form, "btnSubmit")));
            Assert.Equal("已完成", Get<TextBox>(form, "Progress").Text);
            // 受理, 待检测, 检测, 处理, 取机 in a row, all reached (the stages it skips hidden).
            List<OvalShape> line = Enumerable.Range(1, 9).Select(i => Get<OvalShape>(form, "ProgressOvalShape" + i)).Where(o => o.Visible).ToList();
            Assert.Equal(5, line.Select(o => o.Location.X).Distinct().Count());
            Assert.All(line, o => Assert.Equal(o.SelectionColor, o.BorderColor));
            // 新建 draws the new order's line: 受理 reached only.
            Modal(() => Click(form, "btnNew"));
            // The same oval objects gathered before 新建 are checked again, and once the form shows
            // a blank order only the first keeps the reached colour.
            Assert.Equal(new[] { true, false, false, false, false }, line.Select(o => o.BorderColor == o.SelectionColor));
        }

        [Fact]
        public void NewOrder_WithoutAnInvoiceTotal_IsSubmitted()
        {
            AppleAcceptEditForm form = NewOrder("李四");
            // With the invoice total cleared, submit still shows only the success message, so the
            // total is not required.
            Get<TextBox>(form, "InvoiceTotal").Text = "";
            Assert.Equal(new[] { "提交成功！" }, Modal(() => Click(form, "btnSubmit")));
        }

        [Fact]
        public void NewOrder_OutOfWarranty_NeedsAPreQuote()
        {
            AppleAcceptEditForm form = NewOrder("李四");
            // NewOrder fills no pre-quote, so switching the type to 非保修 alone makes submit refuse
            // with this single message.
            Pick(Get<ComboBox>(form, "AcceptType"), "非保修");
            Assert.Equal(new[] { "非保修请输入预报价金额!" }, Modal(() => Click(form, "btnSubmit")));
        }

        /// <summary>
        /// A new order entered and submitted: it waits for detection.
        /// </summary>
        private AppleAcceptEditForm Created(string customer)
        {
            // The submit is asserted here so every test built on Created starts from an order
            // known to be saved and waiting for detection.
            AppleAcceptEditForm form = NewOrder(customer);
            Assert.Equal(new[] { "提交成功！" }, Modal(() => Click(form, "btnSubmit")));
            return form;
        }

        [Fact]
        public void SavedDetection_ComesBackWhenTheOrderIsReopened_ThroughNextAndPrevious()
        {
            // Each order is created through its own form and its id read from that form; the
            // second is then detected unconfirmed and taken back through the service, which leaves
            // it 已完成 with an empty detection result.
            int first = Get<int>(Created("张三"), "id"), second = Get<int>(Created("李四"), "id");
            AcceptServiceProxy service = new AcceptServiceProxy();
            service.Detect(new AcceptPackInfo { AcceptInfo = new AcceptInfo { ID = second } });
            service.Take(new AcceptInfo { ID = second });
            // The callback sets id and IDS, whose order, first then second, is what btnDown and
            // btnUp walk through.
            AppleAcceptEditForm form = Open<AppleAcceptEditForm>(f => { f.id = first; f.IDS = new List<int> { first, second }; });
            Assert.Equal("张三", Get<TextBox>(form, "Customer").Text);
            Pick(Get<ComboBox>(form, "DetectState"), "保修维修");
            Get<ComboBox>(form, "DetectEngineer2").SelectedIndex = 0;
            Get<TextBox>(form, "DetectResult").Text = "屏幕损坏";
            // btnSave keeps the detection fields without submitting, so the first order is still
            // 待检测 when shown again below.
            Assert.Equal(new[] { "更新检测信息成功！" }, Modal(() => Click(form, "btnSave")));

            // Moving to the next order shows no message; pressing btnDown again at the end of IDS
            // shows only the last-record message.
            Assert.Empty(Modal(() => Click(form, "btnDown")));
            Assert.Equal(new[] { "李四", "", "已完成" }, new[] { Get<TextBox>(form, "Customer").Text, Get<TextBox>(form, "DetectResult").Text, Get<TextBox>(form, "Progress").Text });
            Assert.Equal(new[] { "当前已经是最后一条！" }, Modal(() => Click(form, "btnDown")));
            Assert.Empty(Modal(() => Click(form, "btnUp")));
            Assert.Equal("张三", Get<TextBox>(form, "Customer").Text);
            Assert.Equal("屏幕损坏", Get<TextBox>(form, "DetectResult").Text);
            Assert.Equal("保修维修", Get<ComboBox>(form, "DetectState").Text);
            Assert.Equal("待检测", Get<TextBox>(form, "Progress").Text);
            // The line shows this order's stages, not those of the order shown before.
            OvalShape detected = Get<OvalShape>(form, "ProgressOvalShape5");
            Assert.NotEqual(detected.SelectionColor, detected.BorderColor);

            // Previewed from another node, the orders come through next too.
            TALTARIA.Common.Context.SessionProvider.CurrentSession().LoginEmployee.NodeID = 2;
            form = Open<AppleAcceptEditForm>(f => { f.id = first; f.IDS = new List<int> { first, second }; f.PreView = true; });
            Assert.Empty(Modal(() => Click(form, "btnDown")));
            Assert.Equal("李四", Get<TextBox>(form, "Customer").Text);
        }

        [Fact]
        public void Detect_OutOfWarranty_TakesTheQuoteAndDiscountAsNumbersOnly()
        {
            AppleAcceptEditForm form = Created("张三");
            // Out-of-warranty detection checks its price fields in turn, and each submit shows
            // only the first rule broken.
            Pick(Get<ComboBox>(form, "DetectState"), "非保修维修");
            Get<TextBox>(form, "DetectResult").Text = "屏幕损坏";
            Get<TextBox>(form, "PreProcessMode").Text = "更换屏幕";
            AddComponentIssue(form);
            // A non-numeric pre-quote is refused with the same message as an empty or zero one.
            Get<TextBox>(form, "PreQuotedPrice2").Text = "abc";
            Assert.Equal(new[] { "预报价不能为空，且不能为零!" }, Modal(() => Click(form, "btnSubmit")));
            // Both pre-quote boxes get a valid 300 so the check moves on to Discount, whose "abc"
            // gives the format message.
            Get<TextBox>(form, "PreQuotedPrice").Text = Get<TextBox>(form, "PreQuotedPrice2").Text = "300";
            Get<TextBox>(form, "Discount").Text = "abc";
            Assert.Equal(new[] { "折扣金额输入格式无效!" }, Modal(() => Click(form, "btnSubmit")));
        }

        [Fact]
        public void SelectProduct_FindsTheApplePhones_AndTakesOneIn()
        {
            AppleAcceptEditForm form = Open<AppleAcceptEditForm>();
            Click(form, "btnNew");
            List<string> found = null;
            Modal(() => Click(form, "button2"), onDialog: d =>
            {
                // 查询 fills the dialog's single grid, whose bound ProductInfo names are read before
                // one is chosen.
                Press(d, "查询");
                DataGridView grid = All(d).OfType<DataGridView>().Single();
                found = Rows(grid).Select(r => ((ProductInfo)r.DataBoundItem).Names).ToList();
                // Rows[1] is the second row, iPhone 14 in the expected list, so making it current
                // and pressing 选择 puts that product on the form.
                grid.CurrentCell = grid.Rows[1].Cells[0];
                Press(d, "选择");
            });
            Assert.Equal(new[] { "iPhone 13", "iPhone 14", "iPhone 13 屏幕", "iPhone 屏幕" }, found);
            Assert.Equal("iPhone 14", Get<ComboBox>(form, "ProductNames").Text);
        }

        [Fact]
        public void ReopenedOrder_IsProcessedThroughTheForm_AndShowsItsRepairItemWhenOpenedAgain()
        {
            // Detected(0) leaves a confirmed order 待处理, as the rollback test shows, and the form
            // is opened on it by id.
            int id = Detected(0);
            AppleAcceptEditForm form = Open<AppleAcceptEditForm>(f => f.id = id);
            Pick(Get<ComboBox>(form, "DetectState"), "保修维修");
            Pick(Get<ComboBox>(form, "ProcessMode"), "返厂维修");
            Get<TextBox>(form, "ProcessContent").Text = "更换屏幕";
            Modal(() => Invoke(form, "mnuDetailAdd_Click"), onDialog: d => Press(d, "选择"));
            // The computed quote is kept so it can be put back after the failing submit.
            string quote = Get<TextBox>(form, "QuotedPrice").Text;
            Get<TextBox>(form, "Discount3").Text = "abc";
            Get<TextBox>(form, "QuotedPrice").Text = "100";
            // A non-numeric Discount3 with a quote of 100 must bring the format message among the
            // submit's messages.
            Assert.Contains("折扣金额输入格式无效!", Modal(() => Click(form, "btnSubmit")));
            // Clearing the discount and restoring the quote lets the same order pass processing.
            Get<TextBox>(form, "Discount3").Text = "";
            Get<TextBox>(form, "QuotedPrice").Text = quote;
            Assert.Contains("提交成功!", Modal(() => Click(form, "btnSubmit")));
            Assert.Equal("待取机", Get<TextBox>(form, "Progress").Text);
            // A fresh form on the id checks that the repair item was stored with the order, as the
            // one row of dataGridView1.
            form = Open<AppleAcceptEditForm>(f => f.id = id);
            Assert.Equal("更换屏幕", Rows(Get<DataGridView>(form, "dataGridView1")).Single().Cells["ProcessNames"].Value);
        }

        [Fact]
        public void Print_WritesTheOrderThroughTheReportTemplate()
        {
            AppleAcceptEditForm form = Created("张三");
            // The print is expected as Accept_<id>.png in the client temp folder; deleting it
            // first, which does nothing when it is absent, makes the Exists check prove this print
            // wrote it.
            string file = System.IO.Path.Combine(ClientConfig.Instance().TempFolder, "Accept_" + Get<int>(form, "id") + ".png");
            System.IO.File.Delete(file);
            Assert.Equal(new[] { "打印成功！" }, Modal(() => Click(form, "btnPrint")));
            Assert.True(System.IO.File.Exists(file));
        }

        [Fact]
        public void OrderSteps_FollowTheModel_UnconfirmedGoesBack_UnpaidIsNotTakenBack()
        {
            AcceptServiceProxy service = new AcceptServiceProxy();
            // Through the service alone, creating sets the order 待检测 and makes the Accepter its
            // holder.
            AcceptInfo order = service.Create(new AcceptInfo { NodeID = 1, AcceptType = "保修", Accepter = "系统管理员" }).AcceptInfo;
            Assert.Equal("待检测", order.CurrentStateProgress);
            Assert.Equal("系统管理员", order.Holder);
            // Not confirmed by the customer: straight to take-back, returned unrepaired, no rollback.
            order = service.Detect(new AcceptPackInfo { AcceptInfo = new AcceptInfo { ID = order.ID, DetectResult = "无故障" } }).AcceptInfo;
            Assert.Equal(new[] { "待取机", "不修退回", "保修" }, new[] { order.CurrentStateProgress, order.ProcessMode, order.AcceptType });
            Assert.Contains("不允许回滚", Assert.ThrowsAny<Exception>(() => service.Rollback(order.ID, "系统管理员")).Message);
            Assert.Equal("已完成", service.Take(new AcceptInfo { ID = order.ID }).AcceptInfo.CurrentStateProgress);
            // After take-back the order is 已完成, so processing it is refused for its progress.
            Assert.Contains("当前进度下不允许处理", Assert.ThrowsAny<Exception>(() => service.Process(new AcceptPackInfo1 { AcceptInfo = new AcceptInfo { ID = order.ID } }, "")).Message);

            // Confirmed with a price: processed, rolled back and processed again, not taken back unpaid.
            order = service.Create(new AcceptInfo { NodeID = 1, AcceptType = "非保修" }).AcceptInfo;
            service.Detect(new AcceptPackInfo { AcceptInfo = new AcceptInfo { ID = order.ID, IsConfirm = true, ReceivablePrice = 300 } });
            Assert.Equal("待取机", service.Process(new AcceptPackInfo1 { AcceptInfo = new AcceptInfo { ID = order.ID, ProcessMode = "返厂维修" } }, "").AcceptInfo.CurrentStateProgress);
            Assert.Equal("待处理", service.Rollback(order.ID, "").AcceptInfo.CurrentStateProgress);
            // This second Process sends no process mode, yet the Take that follows is refused for
            // payment rather than for progress.
            service.Process(new AcceptPackInfo1 { AcceptInfo = new AcceptInfo { ID = order.ID } }, "");
            Assert.Contains("未收银不允许取机", Assert.ThrowsAny<Exception>(() => service.Take(new AcceptInfo { ID = order.ID })).Message);
        }

        [Fact]
        public void NewOrder_RequiredFieldLeftEmpty_ShowsTheFormsMessage()
        {
            AppleAcceptEditForm form = NewOrder("李四");
            // Clearing one required field makes submit show only that field's message and leaves
            // the progress 待受理.
            Get<TextBox>(form, "FaultDescription").Text = "";
            Assert.Equal(new[] { "问题描述故障不能为空!" }, Modal(() => Click(form, "btnSubmit")));
            Assert.Equal("待受理", Get<TextBox>(form, "Progress").Text);
        }

        [Fact]
        public void NewOrder_DefaultsToTheNodesRegion_AndAProvinceGivesItsRegionCode()
        {
            AppleAcceptEditForm form = Open<AppleAcceptEditForm>();
            ComboBox province = Get<ComboBox>(form, "cbProvince");
            // Opened without an order, the form takes province, city and region code from the
            // node: 广东省, 深圳市, GD.
            Assert.Equal("广东省", province.Text);
            Assert.Equal("深圳市", Get<ComboBox>(form, "cbCity").Text);
            Assert.Equal("GD", Get<TextBox>(form, "regionCode").Text);
            // Setting SelectedItem from code does not raise SelectionChangeCommitted, which
            // WinForms raises only for user changes, so the handler is invoked by hand; the object
            // must be found equal to an item in the box for the selection to take.
            province.SelectedItem = new Country(1, "中国").GetAllProvince().Single(p => p.Name == "北京市");
            Invoke(form, "cbProvince_SelectionChangeCommitted");
            Assert.Equal("BJ", Get<TextBox>(form, "regionCode").Text);
        }

        [Fact]
        public void MarketplaceOrder_CityWrittenWithItsDistrict_TakesTheProvinceAndCity()
        {
            // For a 天猫工单 order the province and city come from str_Province and str_City, and the
            // city text 杭州市西湖区 is matched down to 杭州市 in the city box.
            AppleAcceptEditForm form = Open<AppleAcceptEditForm>(f => { f.CreateType = "天猫工单"; f.str_Province = "浙江省"; f.str_City = "杭州市西湖区"; });
            Assert.Equal("浙江省", Get<ComboBox>(form, "cbProvince").Text);
            Assert.Equal("杭州市", Get<ComboBox>(form, "cbCity").Text);
        }

        [Fact]
        public void Materials_RequestedAndIssuedThroughTheStockDialogs_ShowAsUsedOnTheOrder()
        {
            int id = Get<int>(Created("张三"), "id");
            // Confirming detection through the service moves the order on before the material
            // dialogs are used with its serial number.
            new AcceptServiceProxy().Detect(new AcceptPackInfo { AcceptInfo = new AcceptInfo { ID = id, IsConfirm = true } });
            AppleAcceptEditForm form = Open<AppleAcceptEditForm>(f => f.id = id);
            // The order's 领料 opens the request for its number; the stock picker's pick asks the quantity.
            MaterialRequestEditForm request = Open<MaterialRequestEditForm>(d => d.CurrentAcceptNo = Get<TextBox>(form, "SerialNo").Text);
            Modal(() => Press(request, "添加配件"), onDialog: stock =>
            {
                Invoke(stock, "btnSearch_Click");
                // Search fills the stock picker and append opens a quantity dialog; only a
                // StockAppend is answered with 确定, and any other dialog is left unanswered by this
                // callback.
                Modal(() => Invoke(stock, "btnAppend_Click"), onDialog: quantity => { if (quantity is StockAppend) Press(quantity, "确定"); });
            });
            // Issuing before any request is refused, so the added part stays pending until 领料.
            Assert.Equal(new[] { "没有待发料的配件，请先领料！" }, Modal(() => Press(request, "发料")));
            // Both Modal calls run as arguments before Concat joins their results, the request
            // first, so the list holds the two messages in that order.
            List<string> messages = Modal(() => Press(request, "领料")).Concat(Modal(() => Press(request, "发料"))).ToList();
            Assert.Equal(new[] { "领料申请成功！", "发料成功！" }, messages);
            // The order is read back through the GSX REST query for node 1; its one material must
            // name the part, have a quantity of 1, be issued, and carry the order's serial number.
            MaterialInfo used = new AcceptQueryServiceProxy().GetAcceptPackInfo_GSXRestAPI(id, 1).MaterialInfos.Single();
            Assert.Equal(new object[] { "iPhone 13 屏幕", 1, true, Get<TextBox>(form, "SerialNo").Text }, new object[] { used.ProductNames, used.TakeNum, used.IsSendOut, used.AcceptSerialNo });
        }
    
        /// <summary>
        /// An order created and then, through the service, detected as confirmed with a price.
        /// </summary>
        private int Detected(decimal price)
        {
            int id = Get<int>(Created("张三"), "id");
            // The price sets what is receivable: with 0 take-back needs no statement, while 300
            // makes take-back wait for one, as the tests below show.
            new AcceptServiceProxy().Detect(new AcceptPackInfo { AcceptInfo = new AcceptInfo { ID = id, IsConfirm = true, ReceivablePrice = price } });
            return id;
        }

        [Fact]
        public void Receive_MakesTheUserTheHolder_AndOffersSubmit()
        {
            // The service creates the order with 李工 as accepter, and so as holder, rather than the
            // logged-in user.
            int id = new AcceptServiceProxy().Create(new AcceptInfo { NodeID = 1, AcceptType = "保修", Accepter = "李工", MSN = "C39XX0001" }).AcceptInfo.ID;
            AppleAcceptEditForm form = Open<AppleAcceptEditForm>(f => f.id = id);
            // Held by someone else, the order opens with submit disabled; btnReceive shows no
            // message, enables submit and makes the session's employee the holder on the server.
            Assert.False(Get<Button>(form, "btnSubmit").Enabled);
            Assert.Empty(Modal(() => Click(form, "btnReceive")));
            Assert.True(Get<Button>(form, "btnSubmit").Enabled);
            Assert.Equal(TALTARIA.Common.Context.SessionProvider.CurrentSession().LoginEmployee.DisplayName,
                new AcceptQueryServiceProxy().GetAcceptPackInfo(id, 1).AcceptInfo.Holder);
        }

        [Fact]
        public void RollbackAndCancel_ThroughTheirButtons_MoveTheOrderBack()
        {
            AppleAcceptEditForm form = Open<AppleAcceptEditForm>(f => f.id = Detected(0));
            Assert.Equal("待处理", Get<TextBox>(form, "Progress").Text);
            // At 待处理 cancel is disabled; after rollback to 待检测 it succeeds, and the cancelled
            // order can no longer be saved.
            Assert.False(Get<Button>(form, "btnCancel").Enabled);
            Assert.Equal(new[] { "回滚成功!" }, Modal(() => Click(form, "btnRollback")));
            Assert.Equal("待检测", Get<TextBox>(form, "Progress").Text);
            Assert.Equal(new[] { "撤销成功!" }, Modal(() => Click(form, "btnCancel")));
            Assert.Equal("已撤销", Get<TextBox>(form, "Progress").Text);
            Assert.False(Get<Button>(form, "btnSave").Enabled);
            // The server records who cancelled it, and when.
            Assert.Equal(new object[] { true, "系统管理员", DateTime.Today.ToString("yyyy-MM-dd") }, new object[] { Get<CheckBox>(form, "ckbIsCancellation").Checked,
                Get<Label>(form, "lblCancelltionUser").Text, Get<Label>(form, "lblCancelltionTime").Text.Substring(0, 10) });
        }

        [Fact]
        public void Spare_LentThroughTheStockPicker_MustBeReturnedBeforeTakeBack()
        {
            int id = Detected(0);
            AppleAcceptEditForm form = Open<AppleAcceptEditForm>(f => f.id = id);
            // The order's buttons open the loan, and once lent the return, in their editing modes.
            OutStockEditForm opened = null;
            // btnLoan's dialog is only captured and closed with Cancel to check its mode and read
            // the serial number it was given; the loan is made on a fresh form with the same
            // settings.
            Modal(() => Click(form, "btnLoan"), DialogResult.Cancel, d => opened = (OutStockEditForm)d);
            Assert.True(opened.IsLendOut);
            OutStockEditForm loan = Open<OutStockEditForm>(d => { d.IsLendOut = true; d.AcceptSerialNo = opened.AcceptSerialNo; });
            // The first editable text box takes the borrower's name; read-only boxes are skipped.
            All(loan).OfType<TextBox>().First(t => !t.ReadOnly).Text = "张三";
            Modal(() => Press(loan, "添加备机"), onDialog: stock =>
            {
                Invoke(stock, "btnSearch_Click");
                Modal(() => Invoke(stock, "btnAppend_Click"), onDialog: quantity => { if (quantity is StockAppend) Press(quantity, "确定"); });
            });
            Assert.Equal(new[] { "备机出借成功！" }, Modal(() => Press(loan, "出借")));
            // Shown again (查看前次), the loan is the one kept for the order.
            OutStockEditForm shown = Open<OutStockEditForm>(d => d.AcceptSerialNo = opened.AcceptSerialNo);
            // Opened with only the serial number, the form lists the single spare lent above.
            Assert.Single(Rows(All(shown).OfType<DataGridView>().Single()));
            AcceptServiceProxy service = new AcceptServiceProxy();
            service.Process(new AcceptPackInfo1 { AcceptInfo = new AcceptInfo { ID = id, ProcessMode = "返厂维修" } }, "");
            // Processing brings the order to take-back, where the unreturned spare blocks Take
            // although the order was detected with a price of 0.
            Assert.Contains("未归还备机不允许取机", Assert.ThrowsAny<Exception>(() => service.Take(new AcceptInfo { ID = id })).Message);

            InStockEditForm back = null;
            form = Open<AppleAcceptEditForm>(f => f.id = id);
            // As with the loan, btnReturn's dialog is captured and cancelled, and the return is
            // made on a fresh form in return mode for the same serial number.
            Modal(() => Click(form, "btnReturn"), DialogResult.Cancel, d => back = (InStockEditForm)d);
            Assert.True(back.IsReturnIn);
            back = Open<InStockEditForm>(d => { d.IsReturnIn = true; d.AcceptSerialNo = opened.AcceptSerialNo; });
            Assert.Single(Rows(All(back).OfType<DataGridView>().Single()));
            Assert.Equal(new[] { "备机归还成功！" }, Modal(() => Press(back, "归还")));
            // Once the spare is back, Take finishes the order with no statement saved.
            Assert.Equal("已完成", service.Take(new AcceptInfo { ID = id }).AcceptInfo.CurrentStateProgress);
        }

        [Fact]
        public void FullyDiscountedOrder_SentOut_OpensAgain()
        {
            int id = Detected(100);
            // Quoted 100 with a discount of 100 the order has nothing left to pay, and it is sent
            // out at 50; reopening must still load it and show that send-out price.
            new AcceptServiceProxy().Process(new AcceptPackInfo1 { AcceptInfo = new AcceptInfo { ID = id, ProcessMode = "返厂维修", QuotedPrice = 100, Discount = 100, OutSendPrice = 50 } }, "");
            Assert.Equal("50", Get<TextBox>(Open<AppleAcceptEditForm>(f => f.id = id), "OutSendPrice").Text);
        }

        [Fact]
        public void Statement_SavedFromTheOrder_LetsTheUnitBeTakenBack()
        {
            int id = Detected(300);
            AcceptServiceProxy service = new AcceptServiceProxy();
            service.Process(new AcceptPackInfo1 { AcceptInfo = new AcceptInfo { ID = id, ProcessMode = "返厂维修" } }, "");
            Assert.Contains("未收银不允许取机", Assert.ThrowsAny<Exception>(() => service.Take(new AcceptInfo { ID = id })).Message);
            AppleAcceptEditForm form = Open<AppleAcceptEditForm>(f => f.id = id);
            List<string> messages = new List<string>();
            // The save's messages come from a Modal nested inside the statement dialog's callback,
            // so they are gathered into a list and checked after the outer dialog closes.
            Modal(() => Click(form, "btnStatement"), onDialog: statement =>
            {
                // The dialog shows the 300 receivable set at detection, and cash of 300 pays it in
                // full.
                Assert.Equal("300", Get<TextBox>(statement, "ReceivablePrice").Text);
                Pick(Get<ComboBox>(statement, "PayMode"), "现金");
                Get<TextBox>(statement, "FinalPrice").Text = Get<TextBox>(statement, "Cash").Text = "300";
                messages.AddRange(Modal(() => Get<Button>(statement, "btnSave").PerformClick()));
            });
            Assert.Equal(new[] { "保存成功！" }, messages);
            // The order's 取机 tab shows the statement kept for it.
            form = Open<AppleAcceptEditForm>(f => f.id = id);
            // A fresh form shows the statement's receiver, today's pay date and final price, each
            // compared as the text of its box.
            Assert.Equal(new[] { "系统管理员", DateTime.Today.ToString("yyyy-MM-dd"), "300" },
                new[] { "Receiver", "PayTime", "FinalPrice" }.Select(name => Get<TextBox>(form, name).Text));
            Assert.NotEmpty(Get<TextBox>(form, "StatementNo").Text);
            // With the statement saved, the Take refused above now finishes the order.
            Assert.Equal("已完成", service.Take(new AcceptInfo { ID = id }).AcceptInfo.CurrentStateProgress);
        }

        [Fact]
        public void NoteBook_KeepsTheMessagesWrittenOnTheOrder()
        {
            AppleAcceptEditForm form = Created("张三");
            foreach (string text in new[] { "请尽快检测", "已联系客户" })
                Modal(() => Click(form, "btnNotePad"), onDialog: note =>
                {
                    // Each pass opens the note dialog, types into its last text box and presses
                    // 留言.
                    All(note).OfType<TextBox>().Last().Text = text;
                    Press(note, "留言");
                });
            string content = null;
            // A third opening reads only the dialog's second text box, which must hold both
            // messages written before.
            Modal(() => Click(form, "btnNotePad"), onDialog: note => content = All(note).OfType<TextBox>().ElementAt(1).Text);
            Assert.Contains("请尽快检测", content);
            Assert.Contains("已联系客户", content);
        }
}
}
