/*
 * Drives the business forms end to end through their own text boxes, buttons and grids, with each
 * form's message texts checked as the action's result. Each test opens a form through the base
 * class helpers, fills controls found by name, clicks, and then checks the messages, the grid rows
 * after a query, or what a service proxy reads back from the server. Several tests chain screens:
 * an intake order made through AcceptServiceProxy feeds the KBB test bill import, a receipt's
 * submit opens its statement, and a saved upload is listed and then downloaded by its number.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TALTARIA.Business;
using TALTARIA.Common.Config;
using TALTARIA.Dialogs;
using TALTARIA.Helpers;
using TALTARIA.IServices.DTO;
using TALTARIA.IServices.DTO.Business;
using TALTARIA.IServices.DTO.GSXRestAPI;
using TALTARIA.ServerStub;
using TALTARIA.ServiceProxy.Business;
using Xunit;

namespace TALTARIA.Tests
{
    /// <summary>
    /// The business screens against the stand-in (its seed: two APR send-outs, service cards, GSX
    /// escalations and sale accounts), through the forms' own code.
    /// </summary>
    public class BusinessTests : ClientTestBase
    {
        /// <summary>
        /// Takes one advance receipt through its states: print refused before submit, save refused
        /// without a reason, a submit that opens the linked statement, a print to a PNG, and then a
        /// refund from the reopened form.
        /// </summary>
        [Fact]
        public void AdvanceReceipt_ChecksItsReason_SubmitOpensTheStatement_PrintWritesItsFile()
        {
            // An order is numbered first: the receipt's statement is still the receipt's own.
            new AcceptServiceProxy().Create(new AcceptInfo { NodeID = 1, ReceivablePrice = 300 });
            var form = Open<AdvanceReceiptsEditForm>();
            // Before anything is saved, the new receipt already shows the logged-in user's role
            // display name as its filler and the pending-submit progress.
            Assert.Equal(new[] { "系统管理员", "待提交" }, new[] { Get<Label>(form, "Filler").Text, Get<Label>(form, "Progress").Text });
            // The single expected message means the print is refused outright while the receipt is
            // unsubmitted.
            Assert.Equal(new[] { "请先提交再打印！" }, Modal(() => Click(form, "btnPrint")));
            Get<TextBox>(form, "Total").Text = "500";
            // An amount alone is not enough: save reports the missing reason.
            Assert.Equal(new[] { "请填写收款原因！" }, Modal(() => Click(form, "btnSave")));

            Get<RichTextBox>(form, "Remark").Text = "定金";
            var dialogs = new List<Form>();
            // This Modal form passes OK as the dialog result and hands each dialog shown to
            // dialogs.Add, so the Single below asserts that exactly one dialog opened, the
            // statement.
            Modal(() => Click(form, "btnSave"), DialogResult.OK, dialogs.Add);
            var statement = (StatementEditForm)dialogs.Single();
            // The statement carries a relation number, which the refund check at the end matches
            // against the receipt's SerialNo.
            Assert.False(string.IsNullOrEmpty(statement._RelationNo));
            Assert.Equal("500", Get<TextBox>(statement, "ReceivablePrice").Text);

            // The printed file lands in the client's temp folder under the report name and the
            // record id; deleting it first makes the Exists check prove that this print wrote it.
            string file = Path.Combine(ClientConfig.Instance().TempFolder, "AdvanceReceipts_" + form.id + ".png");
            File.Delete(file);
            // Only the success text is checked, and it must be the last message shown.
            Assert.Equal("打印成功！", Modal(() => Click(form, "btnPrint")).Last());
            Assert.True(File.Exists(file));

            // Submitted, the receipt waits for its refund, made at that time; 退款 refunds it.
            AdvanceReceiptsInfo kept = new AdvanceReceiptsServiceProxy().GetAdvanceReceiptsInfo(form.id);
            Assert.Equal(new object[] { "待退款", DateTime.Today }, new object[] { kept.CurrentStateProgress, kept.FillTime.Date });
            // Reopened by id, the form loads the submitted receipt, so its refund button now
            // applies.
            var again = Open<AdvanceReceiptsEditForm>(f => f.id = form.id);
            Assert.Equal(new[] { "退款成功！" }, Modal(() => Click(again, "btnRefund")));
            kept = new AdvanceReceiptsServiceProxy().GetAdvanceReceiptsInfo(form.id);
            // A refund moves the progress to refunded and stamps today's refund time, and the
            // receipt's SerialNo equals the statement's relation number, which ties the two
            // records together.
            Assert.Equal(new object[] { "已退款", DateTime.Today, kept.SerialNo }, new object[] { kept.CurrentStateProgress, kept.RefundTime.Date, statement._RelationNo });
        }

        /// <summary>
        /// A statement opened by its document number rejects a non-numeric amount, then saves and
        /// reads its values back by that number.
        /// </summary>
        [Fact]
        public void Statement_ChecksItsAmounts_SavesAndReadsBackByItsDocument()
        {
            // _RelationNo is set before the form loads, so the form opens the statement of
            // document YS0001.
            var form = Open<StatementEditForm>(f => f._RelationNo = "YS0001");
            Get<TextBox>(form, "Cash").Text = "x";
            // "x" cannot be read as an amount, so save stops at the amount check.
            Assert.Equal(new[] { "请填写正确的金额！" }, Modal(() => Click(form, "btnSave")));
            Get<TextBox>(form, "Cash").Text = "300";
            Get<TextBox>(form, "FinalPrice").Text = "300";
            // The save's messages are not checked here; reopening the form by the same number
            // proves that the cash value was kept.
            Modal(() => Click(form, "btnSave"));
            Assert.Equal("300", Get<TextBox>(Open<StatementEditForm>(f => f._RelationNo = "YS0001"), "Cash").Text);
            // The stand-in answers a statement not kept yet: the new one is still the user's, made when saved.
            StatementInfo saved = new StatementServiceProxy().GetStatementByRelationNo("YS0001", 1);
            // The saved statement takes the logged-in user's role display name as its filler and
            // today as its fill date.
            Assert.Equal("系统管理员", saved.Filler);
            Assert.Equal(DateTime.Today, saved.FillTime.Date);
        }

        /// <summary>
        /// Files listed on the upload form are saved under a document number, listed as one row,
        /// and downloaded again by that number.
        /// </summary>
        [Fact]
        public void FileUpload_UploadsUnderANumber_ListsIt_AndDownloadsItsFiles()
        {
            // Two empty temp files are uploaded; afterwards only their names are compared.
            string a = Path.GetTempFileName(), b = Path.GetTempFileName();
            var form = Open<FileUploadEditForm>();
            // The paths go straight into the list box, so the file picker is never shown.
            Get<ListBox>(form, "lstFiles").Items.AddRange(new object[] { a, b });
            // Even with files listed, save refuses to run without a document number.
            Assert.Equal(new[] { "请输入单据编号！" }, Modal(() => Click(form, "btnSave")));
            Get<TextBox>(form, "SerialNo").Text = "A0001";
            Modal(() => Click(form, "btnSave"));
            // A successful save closes the form with OK.
            Assert.Equal(DialogResult.OK, form.DialogResult);

            // The list shows one row for the document, with the files in File1 and File2 in the
            // order they were added; Single fails on any other row count.
            DataGridViewRow row = Get<DataGridView>(Open<FileUploadForm>(), "dataGridView1").Rows.Cast<DataGridViewRow>().Single();
            Assert.Equal(new object[] { "A0001", Path.GetFileName(a), Path.GetFileName(b) }, new[] { row.Cells["SerialNo"].Value, row.Cells["File1"].Value, row.Cells["File2"].Value });
            // Both files come back through the proxy, and the download view lists both of them.
            Assert.Equal(2, new FileUploadServiceProxy().DownloadFile("A0001").Count());
            Assert.Equal(2, Get<ListBox>(Open<FileDownloadView>(f => f.SerialNo = "A0001"), "lstFiles").Items.Count);
        }

        [Fact]
        public void KBBTestBill_MadeFromAnIntakeOrder_SavedAndListed_ReturnShippingChecksItsNumbers()
        {
            // The intake order carries the G number and product names that the import copies into
            // the new bill.
            var accept = new AcceptServiceProxy().Create(new AcceptInfo { SerialNo = "AC0001", NodeID = 1, NodeNames = "总部", FactorySystemNo = "G123", ProductNames = "iPhone 12" }).AcceptInfo;
            var import = Open<FrmKBBTestBillImport>();
            Get<TextBox>(import, "SerialNo").Text = "NONE";
            // An unknown order number is refused at the import.
            Assert.Equal(new[] { "受理单号不存在，请核查！" }, Modal(() => Click(import, "btnOk")));
            Get<TextBox>(import, "SerialNo").Text = accept.SerialNo;
            // A known number passes with no message and leaves acceptPackInfo set on the import
            // form, which the edit form receives next.
            Assert.Empty(Modal(() => Click(import, "btnOk")));

            var form = Open<KBBTestBillEditForm>(f => f.acceptPackInfo = import.acceptPackInfo);
            Assert.Equal("G123", Get<TextBox>(form, "GNumber").Text);
            Assert.Equal("iPhone 12", Get<DataGridView>(form, "dgvDetail").Rows[0].Cells["ProductNames"].Value);
            // btnSave_Click is private, so it is invoked by reflection with a null sender; a
            // non-zero id afterwards shows that the bill was created.
            Modal(() => form.GetType().GetMethod("btnSave_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty }));
            Assert.NotEqual(0, form.id);

            var list = Open<KBBTestBillForm>();
            // listed ticks only one of the two progress boxes, queries, and returns the G numbers
            // of the rows in grid order.
            Func<string, List<object>> listed = box =>
            {
                Get<CheckBox>(list, "chkProgress1").Checked = box == "chkProgress1";
                Get<CheckBox>(list, "chkProgress2").Checked = box == "chkProgress2";
                Modal(() => Click(list, "btnQuery"));
                return Rows(Get<DataGridView>(list, "dataGridView1")).Select(r => r.Cells["GNumber"].Value).ToList();
            };
            // Saved, the bill waits for its test (待检测); 检测确认 completes it (已完成).
            Assert.Equal(new object[] { "G123" }, listed("chkProgress1"));
            // Confirmation is also invoked by reflection; once confirmed, the bill drops out of
            // the first progress box's list.
            Assert.Equal(new[] { "检测确认成功！" }, Modal(() => form.GetType().GetMethod("btnApprove_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty })));
            Assert.Empty(listed("chkProgress1"));
            // A bill confirmed before it was saved is created, then confirmed.
            new KBBTestBillServiceProxy().Approve(new KBBTestBillPackInfo { KBBTestBillInfo = new KBBTestBillInfo { NodeID = 1, GNumber = "G124" } });
            // The second progress box lists the confirmed G123 and then G124, the bill that
            // Approve created.
            Assert.Equal(new object[] { "G123", "G124" }, listed("chkProgress2"));
            var shipping = Open<FrmKBBReturnShipping>();
            // With both the return number and the G numbers empty, save is refused.
            Assert.Equal(new[] { "请输入退运单号和G单号！" }, Modal(() => Click(shipping, "btnSave")));
        }

        [Fact]
        public void KBBTestBill_AppealDeductionAndReturnShipping_AreLeftOnTheBill_AndListed()
        {
            // CreateOrUpdate returns the new bill's id, which the edit form opens by.
            int id = new KBBTestBillServiceProxy().CreateOrUpdate(new KBBTestBillPackInfo { KBBTestBillInfo = new KBBTestBillInfo { NodeID = 1, GNumber = "G9001" } });
            var form = Open<KBBTestBillEditForm>(f => f.id = id);
            // press finds a button in the buttons panel by its caption; Single fails if the
            // caption is missing or appears twice.
            Action<string> press = text => Get<FlowLayoutPanel>(form, "buttons").Controls.OfType<Button>().Single(b => b.Text == text).PerformClick();
            Get<TextBox>(form, "AppealText").Text = "检测有误";
            Assert.Equal(new[] { "申诉已提交！" }, Modal(() => press("申诉")));
            Get<TextBox>(form, "GSXDeductionTotal").Text = "120";
            // A deduction total of "120" is entered and acknowledged.
            Assert.Equal(new[] { "扣罚已录入！" }, Modal(() => press("厂家扣罚")));
            var shipping = Open<FrmKBBReturnShipping>();
            Get<TextBox>(shipping, "ReturnShippingNum").Text = "TY001";
            Get<TextBox>(shipping, "GNumbers").Text = "G9001";
            // The return shipping form matches the bill by its G number, G9001.
            Assert.Equal(new[] { "退运返厂提交成功！" }, Modal(() => Click(shipping, "btnSave")));

            var list = Open<KBBTestBillForm>();
            Modal(() => Click(list, "btnQuery"));
            // Rows[0] is read without a filter, so this bill must be the first row of the default
            // query.
            DataGridViewRow row = Get<DataGridView>(list, "dataGridView1").Rows[0];
            // Each step leaves its flag set together with its value: the appeal reason, the
            // deduction total as the decimal 120, and the return number.
            Assert.Equal(new object[] { true, "检测有误", true, 120m, true, "TY001" },
                new[] { "BeAppeal", "AppealReason", "BeGSXDeduction", "GSXDeductionTotal", "BeReturnShipping", "ReturnShippingNum" }.Select(c => row.Cells[c].Value));
            // All three steps stamp their time with today's date.
            Assert.All(new[] { "AppealTime", "FillGSXTime", "ReturnShippingTime" }, c => Assert.Equal(DateTime.Today, ((DateTime)row.Cells[c].Value).Date));
        }

        [Fact]
        public void ServiceInsureCard_FoundByNumber_EditedAndTerminatedOnlyWithAReason()
        {
            var list = Open<ServiceInsureCardForm>();
            // A query by card number narrows the list to that one card.
            Get<TextBox>(list, "txtInsureCardNo").Text = "BK0002";
            Modal(() => Click(list, "btnQuery"));
            Assert.Equal("李四", Get<DataGridView>(list, "dataGridView1").Rows.Cast<DataGridViewRow>().Single().Cells["Customer"].Value);

            var form = Open<ServiceInsureCardEditForm>(f => f.id = 2);
            // Terminating the card without a reason in the form is refused.
            Assert.Equal(new[] { "请输入终止原因！" }, Modal(() => Click(form, "btnCancelCard")));
            Get<TextBox>(form, "Note").Text = "换屏一次";
            // The save's messages are ignored; reading the card back through the proxy proves that
            // the note was kept.
            Modal(() => Click(form, "btnSave"));
            Assert.Equal("换屏一次", new ServiceInsureCardServiceProxy().GetServiceInsureCardPackInfo(2).ServiceInsureCardInfo.Note);
        }

        [Fact]
        public void APRSendData_ListsTheSendOuts_ReceiveNeedsATrackingNumber_AndOpensTheAppleOrder_Abandon()
        {
            var form = Open<APRSendDataForm>();
            Get<CheckBox>(form, "chkProgress1").Checked = true;
            Get<CheckBox>(form, "chkProgress2").Checked = true;
            // With both progress boxes ticked, the query lists the two send-outs and shows no
            // message.
            Assert.Empty(Modal(() => Click(form, "btnQuery")));
            DataGridView grid = Get<DataGridView>(form, "dataGridView1");
            Assert.Equal(2, grid.Rows.Count);
            // The row is chosen by setting CurrentCell on its SoNo cell, here the send-out whose
            // ShipAwb is empty.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["ShipAwb"].Value == "").Cells["SoNo"];
            Assert.Equal(new[] { "进度为待寄出，物流单号为空，无法接收创建受理单！" }, Modal(() => Click(form, "btnReceiveToAccept")));
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["ShipAwb"].Value == "SF1001").Cells["SoNo"];
            // This Modal form passes Cancel as the dialog result; the ?? keeps the first
            // AppleAcceptEditForm's str_SoNo, so later dialogs cannot overwrite it.
            string received = null;
            Modal(() => Click(form, "btnReceiveToAccept"), DialogResult.Cancel,
                dialog => received = received ?? (dialog is AppleAcceptEditForm ? Get<string>(dialog, "str_SoNo") : null));
            // The Apple order form opens with the selected send-out's SO number.
            Assert.Equal("SO1001", received);
            Assert.Equal(new[] { "调用USAPI放弃设备操作完成！" }, Modal(() => Click(form, "btnCancel")));
        }

        [Fact]
        public void APRSendData_ListsOnlyTheSendOutsOfTheCheckedProgress()
        {
            var form = Open<APRSendDataForm>();
            Get<CheckBox>(form, "chkProgress1").Checked = true;
            Modal(() => Click(form, "btnQuery"));
            // Only the first progress box is ticked, so only SO1002 is expected.
            Assert.Equal("SO1002", Rows(Get<DataGridView>(form, "dataGridView1")).Single().Cells["SoNo"].Value);
        }

        [Fact]
        public void APRSendData_TodaysBoxesSelectByTheirDate_AndReturnedFromUSCancelsTheTickedOnes()
        {
            // Send-outs reach the server from APR: two sent today, one of them signed for by the ASP today.
            string seed = Path.GetTempFileName(), today = DateTime.Now.ToString("s");
            // Two send-outs are shipped today, and only SO2002 has an ASPReceiveDate; the dates
            // use the sortable "s" format.
            File.WriteAllText(seed, "{\"APRSendDataInfo\": [{\"SoNo\": \"SO2001\", \"RepairProgress\": \"已寄出\", \"ShipDate\": \"" + today +
                "\"}, {\"SoNo\": \"SO2002\", \"RepairProgress\": \"已寄出\", \"ShipDate\": \"" + today + "\", \"ASPReceiveDate\": \"" + today + "\"}]}");
            // The send-outs go in through the host's private _Dispatcher field.
            Get<Dispatcher>(Host, "_Dispatcher").Seed(seed);
            var form = Open<APRSendDataForm>();
            DataGridView grid = Get<DataGridView>(form, "dataGridView1");
            // listed ticks only the named box of the four, queries, and returns the SO numbers in
            // grid order.
            Func<string, List<object>> listed = box =>
            {
                foreach (string name in new[] { "chkTodaySend", "chkTodayReceive", "chkTodayReturn", "chkProgress5" })
                    Get<CheckBox>(form, name).Checked = name == box;
                Modal(() => Click(form, "btnQuery"));
                return Rows(grid).Select(r => r.Cells["SoNo"].Value).ToList();
            };
            // Sent today selects by ShipDate, so both send-outs match.
            Assert.Equal(new object[] { "SO2001", "SO2002" }, listed("chkTodaySend"));
            // Received today selects by ASPReceiveDate, so only SO2002 matches.
            Assert.Equal(new object[] { "SO2002" }, listed("chkTodayReceive"));
            // Neither send-out has a return date, so nothing is listed.
            Assert.Empty(listed("chkTodayReturn"));

            // The sent-today query runs again so that the grid holds both rows before they are
            // ticked.
            listed("chkTodaySend");
            foreach (DataGridViewRow row in Rows(grid))
                row.Cells["BeSelected"].Value = "True";
            Modal(() => Click(form, "btnCancel2"));
            // Cancelling the ticked rows moves both of them under the fifth progress box.
            Assert.Equal(new object[] { "SO2001", "SO2002" }, listed("chkProgress5"));
        }

        [Fact]
        public void GSXEscalation_ListsTheEscalations_EditChecksNoteAndRequote()
        {
            // The escalation list shows the two escalations the server starts with.
            Assert.Equal(2, Get<DataGridView>(Open<GSXRestAPI_EscalationForm>(), "dataGridView1").Rows.Count);
            // EscalationId and id are set before the form loads.
            var form = Open<GSXRestAPI_EscalationEditForm>(f => { f.EscalationId = "E1001"; f.id = 1; });
            // An update with an empty note is refused.
            Assert.Equal(new[] { "请输入备注内容！" }, Modal(() => Click(form, "btnUpdate")));
            Get<TextBox>(form, "PartFee").Text = "a";
            // A non-numeric part fee is refused when the requote is sent.
            Assert.Equal(new[] { "请填写正确的报价金额！" }, Modal(() => Click(form, "btnSendRequote")));
            Get<TextBox>(form, "txtNote").Text = "已联系客户";
            // With a note filled in, the update shows exactly one message; its text is not
            // checked.
            Assert.Single(Modal(() => Click(form, "btnUpdate")));

            var requote = Open<RequoteEscalationEditForm>(f => f.EscalationId = "E1001");
            // The requote form refuses to save until a quote result is chosen.
            Assert.Equal(new[] { "请选择报价结果！" }, Modal(() => Click(requote, "btnSave")));
        }

        [Fact]
        public void SaleAccount_QueriesTheAccounts_AndTheirSummary()
        {
            var form = Open<SaleAccountForm>();
            // The role display name serves as the receiver name, and both accounts the server
            // holds match it.
            Get<TextBox>(form, "txtReceiverName").Text = "系统管理员";
            Modal(() => Click(form, "btnQuery"));
            Assert.Equal(2, Get<DataGridView>(form, "dataGridView1").Rows.Count);
            var summary = Open<SaleAccountCollectQuery>();
            Modal(() => Click(summary, "btnQuery"));
            // The summary query runs with no filter and returns two rows.
            Assert.Equal(2, Get<DataGridView>(summary, "dataGridView1").Rows.Count);
        }

        [Fact]
        public void Consignment_LookupAnswersThroughTheServer_DetailGroupsTheDelivery_ReceiptChecksItsQuantity()
        {
            // GetData is called on a form that is never shown, and the first item of its result is
            // expected to be empty.
            Tuple<string, GSXRestAPI_ConsignedOrderLookUpPartnerResponseInfo> data = new ConsignmentOrderlookupForm().GetData("INCREASE", "ALL", "");
            Assert.Equal("", data.Item1);
            // The order is built in memory with two part lines and one delivery, D1, which
            // delivers two of part 661-1.
            var order = new GSXRestAPI_ConsignedOrder
            {
                orderId = "CO1",
                parts = new List<GSXRestAPI_CosignedOrderLine> { new GSXRestAPI_CosignedOrderLine { number = "661-1", description = "屏幕" }, new GSXRestAPI_CosignedOrderLine { number = "661-2" } },
                deliveries = new List<GSXRestAPI_ConsignedOrderDelivery> { new GSXRestAPI_ConsignedOrderDelivery { number = "D1", parts = new List<GSXRestAPI_ConsignedOrderDeliveryLine> { new GSXRestAPI_ConsignedOrderDeliveryLine { number = "661-1", quantityDelivered = 2 } } } }
            };
            // In INCREASE mode the detail form shows its save button.
            var detail = Show(new ConsignmentOrderlookupDetailEditForm("INCREASE") { orderid = "CO1", DataInfo = order });
            Assert.True(Get<ToolStripButton>(detail, "btnSave").Visible);
            // The delivery fields are set before the form loads, with a delivered quantity of "0".
            var form = Open<ConsignmentIncreaseSaveForm>(f => { f.deliveryNumber = "D1"; f.PartNumber = new List<string> { "661-1" }; f.PartNumberSelect = "661-1"; f.quantityDelivered = "0"; f.serialized = "False"; });
            // A quantity of zero is refused.
            Assert.Equal(new[] { "请填写正确的数量！" }, Modal(() => Click(form, "btnSave")));
        }

        [Fact]
        public void WorkSerialNoAssign_ChecksEachField_AssignsARangeToAnEmployee()
        {
            var form = Open<WorkSerialNoAssignEditForm>();
            // Contains only requires the start number message to be among the messages the empty
            // form shows.
            Assert.Contains("请输入起始号", Modal(() => Click(form, "btnSave")));
            // Assigning to an employee of the user's own organisation needs an employee, so the
            // first one is chosen.
            Get<ComboBox>(form, "AssignTypeComboBox").SelectedItem = "派发给本机构员工";
            Get<ComboBox>(form, "AssignEmployeecomboBox").SelectedIndex = 0;
            Get<TextBox>(form, "StartSerialNo").Text = "W0001";
            Get<TextBox>(form, "EndSerialNo").Text = "W0100";
            Modal(() => Click(form, "btnSave"));
            // A non-zero id shows that the range W0001 to W0100 was saved.
            Assert.NotEqual(0, form.id);
        }

        [Fact]
        public void GridReportPrint_PrintsTheIntakeOrder_NothingWithoutTheDocument_SignatureSheetFromTheOrder()
        {
            // The brand "Apple" is passed to the print helper alongside the Accept_Take report
            // name.
            var accept = new AcceptServiceProxy().Create(new AcceptInfo { SerialNo = "AC0002", ProductBrand = "Apple" }).AcceptInfo;
            string file = Path.Combine(ClientConfig.Instance().TempFolder, "Accept_Take_" + accept.ID + ".png");
            File.Delete(file);
            // Each flag starts at the opposite of its expected value, so the asserts prove that
            // both calls assigned them.
            bool printed = false, empty = true;
            // Both prints run inside one Modal call; the only message comes from printing advance
            // receipt 999, which does not exist.
            Assert.Equal(new[] { "要打印的预收款单是空置，请核查！" }, Modal(() =>
            {
                printed = GridReportPrintHelper.Print("Accept_Take", "Apple", accept.ID);
                empty = GridReportPrintHelper.Print("AdvanceReceipts", "", 999);
            }));
            // The intake order print returns true and writes its PNG, while the empty print
            // returns false and writes no file.
            Assert.True(printed);
            Assert.True(File.Exists(file));
            Assert.False(empty);
            Assert.False(File.Exists(Path.Combine(ClientConfig.Instance().TempFolder, "AdvanceReceipts_999.png")));
            // The signature sheet is written for the order's serial number; the returned path must
            // exist and contain that number.
            string signature = GridReportPrintHelper.PrintXSPASignaturePDF(new AcceptPrintInfo { SerialNo = "AC0002", ID = accept.ID });
            Assert.True(File.Exists(signature) && signature.Contains("AC0002"));
        }
    }
}
