/*
 * Exercises the report screens over 25 Nokia accept records that the constructor imports before
 * each test: NK1 to NK25, where model N1 falls to the nine records with i % 3 == 1 and each record
 * is taken on day i + 1 of one month. A shared helper fills the first row of the query builder
 * that btnSearch opens, so tests can filter by model. The tests cover paging and column choice, a
 * condition kept when the query dialog is reopened, a large export written to the temp folder, a
 * date range capped at 90 days, and chunked delivery through BigDataReportService's callback,
 * called directly.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Windows.Forms;
using Infrastructure.Serialization;
using TALTARIA.Common.Config;
using TALTARIA.Dialogs;
using TALTARIA.Helpers;
using TALTARIA.IServices;
using TALTARIA.IServices.DTO;
using TALTARIA.IServices.Reports;
using TALTARIA.Reports;
using TALTARIA.ServiceProxy.Nokia;
using TALTARIA.ServiceProxy.Reports;
using Xunit;

namespace TALTARIA.Tests
{
    /// <summary>
    /// The report screens against the stand-in, over 25 Nokia records stored first (NKi, model
    /// N(i%3), taken on 2026-12-(i+1)); the seeded report "01.诺基亚受理单" reads them.
    /// </summary>
    public class ReportsTests : ClientTestBase
    {
        /// <summary>
        /// xUnit creates a new instance per test, so this import and reset run before every test.
        /// </summary>
        public ReportsTests()
        {
            // For i = 1, 4, …, 25 the model is N1, nine rows in all; NK4 falls on day 5 and NK19
            // on day 20, which the date-range test relies on.
            var rows = Enumerable.Range(1, 25).Select(i => new NokiaAcceptInfo
            {
                ORDERNO = "NK" + i, MODEL = "N" + i % 3, CC_CREATE_DATE = new DateTime(2026, 12, i + 1).ToString("yyyy-MM-dd")
            }).ToList();
            new NokiaServiceProxy().ImportNokiaAcceptByBytes(ByteFormatterFactory.CreateByteFormatter().ToBytes(rows));
            // Saved query conditions are keyed by form type name plus report id or report name;
            // clearing both keeps a condition kept by an earlier test from filtering this test's
            // first load.
            QueryFormHelper.ClearQueryCondition(typeof(CustomReportForm).FullName + "_1");
            QueryFormHelper.ClearQueryCondition(typeof(BrandCustomReportForm).FullName + "_01.诺基亚受理单");
        }

        /// <summary>
        /// Fills the first condition of the query builder that the screen opens, and applies it.
        /// </summary>
        private static void Query(Form form, string field, string operation, string value)
        {
            Modal(() => Click(form, "btnSearch"), DialogResult.OK, dialog =>
            {
                DataGridView conditions = Get<DataGridView>(dialog, "dataGridView1");
                // Rows[9] requires the condition grid to have at least ten rows; the current cell
                // is moved there before row 0 is filled.
                conditions.CurrentCell = conditions.Rows[9].Cells[0];
                conditions.Rows[0].Cells[0].Value = field;
                conditions.Rows[0].Cells[1].Value = operation;
                conditions.Rows[0].Cells[2].Value = value;
                // toolStripButton1 applies the condition and closes the builder with OK, which the
                // surrounding call expects.
                Get<ToolStripButton>(dialog, "toolStripButton1").PerformClick();
            });
        }

        /// <summary>
        /// Cells are looked up by column name, which the tests pass as the header text they expect.
        /// </summary>
        private static IEnumerable<object> Column(DataGridView grid, string header)
        {
            return Rows(grid).Select(r => r.Cells[header].Value);
        }

        [Fact]
        public void NokiaAccept_ListsAndDeletesTheChosenRecord()
        {
            NokiaAcceptForm form = Open<NokiaAcceptForm>();
            Click(form, "btnQuery");
            DataGridView grid = Get<DataGridView>(form, "dataGridView1");
            Assert.Equal(25, Rows(grid).Count);
            // Row 1 holds NK2 in import order, and that is the record later checked as gone from
            // the service.
            grid.CurrentCell = grid.Rows[1].Cells[1];
            // The delete shows one confirmation and then goes ahead, so the grid drops from 25 to
            // 24.
            Assert.Equal(new[] { "确实要删除该记录吗?" }, Modal(() => Click(form, "btnDelete")));
            Assert.Equal(24, Rows(grid).Count);
            // GetAll on the service confirms the record was removed from storage, not only from
            // the grid.
            Assert.DoesNotContain("NK2", new NokiaServiceProxy().FindNokiaAccept(new NokiaAcceptFindRequest { Mode = FindMode.GetAll }).DataSource.Select(n => n.ORDERNO));
        }

        [Fact]
        public void CustomReport_PagesQueriesAndChoosesColumns()
        {
            // The page size is set through Open's setup callback; with 25 rows page 1 holds 20 and
            // page 2 the remaining five, NK21 to NK25.
            CustomReportForm form = Open<CustomReportForm>(f => Get<TALTARIA.UI.Pager.PageBar>(f, "pageBar1").PageSize = 20);
            Get<ListBox>(form, "lstReport").SelectedIndex = 0;
            DataGridView grid = Get<DataGridView>(form, "dataGridView1");
            Assert.Equal(20, Rows(grid).Count);
            Click(Get<Control>(form, "pageBar1"), "_Next");
            Assert.Equal(new object[] { "NK21", "NK22", "NK23", "NK24", "NK25" }, Column(grid, "受理单号"));
            Modal(() => Click(form, "btnColumnSet"), DialogResult.OK, dialog =>
            {
                // Unchecking item 1 of the column list hides the column shown as 品牌, as asserted
                // at the end.
                Get<CheckedListBox>(dialog, "lstColumns").SetItemChecked(1, false);
                Get<Button>(dialog, "btnOk").PerformClick();
            });

            // A query from page 2 shows its own first page, and the hidden column stays hidden.
            Query(form, "型号", "等于（精确匹配）", "N1");
            // The nine N1 rows fit on one page of 20, and the query resets to the first page even
            // though it was issued from page 2.
            Assert.Equal(9, Rows(grid).Count);
            Assert.All(Column(grid, "型号"), m => Assert.Equal("N1", m));
            Assert.Equal(new[] { "品牌" }, grid.Columns.Cast<DataGridViewColumn>().Where(c => !c.Visible).Select(c => c.HeaderText));
        }

        [Fact]
        public void CustomReport_TheQueryDialogOpenedAgainShowsTheCondition()
        {
            CustomReportForm form = Open<CustomReportForm>();
            Get<ListBox>(form, "lstReport").SelectedIndex = 0;
            Query(form, "型号", "等于（精确匹配）", "N1");
            object[] shown = null;
            // Closing with Cancel only reads the dialog; the condition shown in row 0 is the one
            // kept from the earlier query.
            Modal(() => Click(form, "btnSearch"), DialogResult.Cancel,
                dialog => shown = Get<DataGridView>(dialog, "dataGridView1").Rows[0].Cells.Cast<DataGridViewCell>().Select(c => c.Value).ToArray());
            Assert.Equal(new object[] { "型号", "等于（精确匹配）", "N1" }, shown);
        }

        [Fact]
        public void CustomReport_TheLargeExportArrivesAsAFile()
        {
            // The export is written under the report name in the temp folder; deleting it first
            // lets the wait loop detect the new file.
            string file = Path.Combine(ClientConfig.Instance().TempFolder, "01.诺基亚受理单.xls");
            File.Delete(file);
            CustomReportForm form = Open<CustomReportForm>();
            Get<ListBox>(form, "lstReport").SelectedIndex = 0;
            // The chunks come on another thread; the file is opened after it is written.
            Modal(() =>
            {
                Click(form, "btnExport");
                // The loop waits at most 30 seconds, pumping messages with DoEvents so the
                // callback-driven write can finish.
                DateTime until = DateTime.Now.AddSeconds(30);
                while (!File.Exists(file) && DateTime.Now < until)
                    Application.DoEvents();
            });
            // The second data row read back is NK2, matching import order.
            Assert.Equal("NK2", TALTARIA.Excel.ExcelExecutor.Import(new[] { "ORDERNO" }, file).Rows[1][0]);
            // Opening the file (Process.Start) fails under Mono and leaves the download's channel
            // open, which can stall the next stand-in's first call.
            Get<ICommunicationObject>(form, "DuplexChannelFactory").Abort();
        }

        [Fact]
        public void BrandCustomReport_AQueryKeepsTheDateRange_OfAtMost90Days()
        {
            // A second report is created so the list shows both, the seeded one first.
            new ReportServiceProxy().CreateReport(new ReportPackInfo { ReportInfo = new ReportInfo { Names = "受理单统计" } });
            BrandCustomReportForm form = Open<BrandCustomReportForm>();
            Assert.Equal(new[] { "01.诺基亚受理单", "受理单统计" }, Get<ListBox>(form, "lstReport").Items.Cast<ReportInfo>().Select(r => r.Names));
            Get<ListBox>(form, "lstReport").SelectedIndex = 0;
            DataGridView grid = Get<DataGridView>(form, "dataGridView1");
            Assert.Equal(25, Rows(grid).Count);
            Assert.Equal("客服受理时间", Get<ComboBox>(form, "DataTimeFields").Text);

            // Both chosen days count whole: NK4 of the start day, and NK26 taken later on the end day.
            new NokiaServiceProxy().ImportNokiaAcceptByBytes(ByteFormatterFactory.CreateByteFormatter().ToBytes(new List<NokiaAcceptInfo>
            {
                new NokiaAcceptInfo { ORDERNO = "NK26", MODEL = "N1", CC_CREATE_DATE = "2026-12-20 15:30" }
            }));
            // Days 5 to 20 with model N1 select NK4 (day 5) through NK19 (day 20); NK1 on day 2
            // and NK22 on day 23 fall outside, while NK26 at 15:30 on day 20 is still included, so
            // the end day counts whole.
            Get<DateTimePicker>(form, "dateTimePickerStart").Value = new DateTime(2026, 12, 5);
            Get<DateTimePicker>(form, "dateTimePickerEnd").Value = new DateTime(2026, 12, 20);
            Query(form, "型号", "等于（精确匹配）", "N1");
            Assert.Equal(new object[] { "NK4", "NK7", "NK10", "NK13", "NK16", "NK19", "NK26" }, Column(grid, "受理单号"));

            // An export leaves the query as it was: a wider range afterwards finds the rows of
            // that range. (Its download is refused here: nothing listens at that address.)
            string address = ClientConfig.Instance().ReportRemoteAddress;
            // A free port gives an address nothing listens at, so the export fails with one
            // message; the real address is restored right after.
            ClientConfig.Instance().ReportRemoteAddress = "net.tcp://127.0.0.1:" + ServerStubTests.FreePort() + "/";
            Modal(() => Click(form, "btnExport"));
            ClientConfig.Instance().ReportRemoteAddress = address;
            // Days 1 to 30 cover all nine imported N1 rows plus NK26, giving the ten rows
            // expected, which shows the N1 condition survived the export.
            Get<DateTimePicker>(form, "dateTimePickerStart").Value = new DateTime(2026, 12, 1);
            Get<DateTimePicker>(form, "dateTimePickerEnd").Value = new DateTime(2026, 12, 30);
            Click(form, "刷新");
            Assert.Equal(10, Rows(grid).Count);

            // Moving the start three months back makes the range exceed 90 days, so the refresh is
            // refused with this message.
            Get<DateTimePicker>(form, "dateTimePickerStart").Value = new DateTime(2026, 9, 1);
            Assert.Equal(new[] { "日期范围不能超出90天！" }, Modal(() => Click(form, "刷新")));
        }

        [Fact]
        public void BrandCustomReport_AnExportRefusedForItsDateRange_LeavesTheScreenUsable()
        {
            BrandCustomReportForm form = Open<BrandCustomReportForm>();
            Get<ListBox>(form, "lstReport").SelectedIndex = 0;
            Query(form, "型号", "等于（精确匹配）", "N1");
            Get<DateTimePicker>(form, "dateTimePickerStart").Value = new DateTime(2026, 9, 1);
            Get<DateTimePicker>(form, "dateTimePickerEnd").Value = new DateTime(2026, 12, 20);
            // The export is refused for the same range check before any download starts.
            Assert.Equal(new[] { "日期范围不能超出90天！" }, Modal(() => Click(form, "btnExport")));
            // After the refusal both toolbar buttons are enabled again and the download panel
            // stays hidden.
            Assert.True(Get<ToolStripButton>(form, "btnExport").Enabled && Get<ToolStripButton>(form, "btnSearch").Enabled);
            Assert.False(Get<Panel>(form, "pnlDown").Visible);
        }

        [Fact]
        public void BigDataReport_ChunksThroughTheCallBack_AndAFailureAsAnErrorChunk()
        {
            List<FileDownData> chunks = new List<FileDownData>();
            // Each callback chunk is appended to the list; the endpoint configuration name and the
            // address both come from client configuration.
            var factory = new DuplexChannelFactory<IBigDataReportService>(new InstanceContext(new ReportCallBack(chunks.Add)),
                "BigDataReportService", new EndpointAddress(ClientConfig.Instance().ReportRemoteAddress + "BigDataReportService"));
            IBigDataReportService service = factory.CreateChannel();
            string[] columns = { "受理单号", "型号" };
            service.GetDataTable("a.zip", columns, columns, new ReportFindRequest { ReportID = 1, Mode = FindMode.GetAll });
            Assert.True(chunks.Count > 0 && chunks.All(c => c.FileName == "a.zip"));
            // Every chunk carries the total FileLength, and the last chunk's offset plus length
            // equals it, so the chunks reach the end of the file.
            Assert.Equal(chunks[0].FileLength, chunks.Last().CurrentOffset + chunks.Last().CurrentLen);

            chunks.Clear();
            // An unknown column produces exactly one chunk whose FileName starts with {error},
            // instead of a fault on the call.
            service.GetDataTable("b.zip", new[] { "没有的列" }, new[] { "没有的列" }, new ReportFindRequest { ReportID = 1, Mode = FindMode.GetAll });
            Assert.StartsWith("{error}", chunks.Single().FileName);
            factory.Close();
        }
    }
}
