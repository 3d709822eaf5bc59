using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.ServiceModel;
using System.Windows.Forms;
using Infrastructure.Serialization;
using StructureMap;
using TALTARIA.Common.Config;
using TALTARIA.Helpers;
using TALTARIA.IServices;
using TALTARIA.IServices.DTO;
using TALTARIA.IServices.Reports;
using TALTARIA.Reports;
using TALTARIA.ServerStub;
using TALTARIA.ServiceProxy.Nokia;
using TALTARIA.SystemManage.LoginManage;
using Xunit;

namespace TALTARIA.Tests
{
    /// <summary>
    /// The report screens against the stand-in (in-process, free ports), over Nokia records
    /// stored first; the seeded report "01.诺基亚受理单" reads them.
    /// </summary>
    public class ReportsTests : IDisposable
    {
        private readonly ServerHost _Host;

        public ReportsTests()
        {
            ObjectFactory.Initialize(x => x.AddRegistry<ClientStartTests.ClientRegistry>());
            string seed = Path.Combine(Path.GetDirectoryName(typeof(ServerHost).Assembly.Location), "seed.json");
            string address = "http://127.0.0.1:" + FreePort() + "/";
            string report = "net.tcp://127.0.0.1:" + FreePort() + "/";
            _Host = ServerHost.Start(address, address, report, seed);
            ClientConfig.Instance().RemoteAddress = address;
            ClientConfig.Instance().ReportRemoteAddress = report;
            new LoginContext(new OnlineState()).Login("admin", "admin");
            var rows = Enumerable.Range(1, 3).Select(i => new NokiaAcceptInfo { ORDERNO = "NK" + i, MODEL = "N" + i }).ToList();
            new NokiaServiceProxy().ImportNokiaAcceptByBytes(ByteFormatterFactory.CreateByteFormatter().ToBytes(rows));
        }

        public void Dispose()
        {
            _Host.Dispose();
        }

        private static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        private static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        [Fact]
        public void NokiaAccept_ListsTheStoredRecords()
        {
            using (NokiaAcceptForm form = new NokiaAcceptForm())
            {
                form.Show();
                Field<ToolStripButton>(form, "btnQuery").PerformClick();
                Assert.Equal(3, Field<DataGridView>(form, "dataGridView1").Rows.Count);
            }
        }

        [Fact]
        public void CustomReport_ChosenReportPagesItsRows_AndTheLargeExportArrivesAsAFile()
        {
            string file = Path.Combine(ClientConfig.Instance().TempFolder, "01.诺基亚受理单.xls");
            File.Delete(file);
            using (CustomReportForm form = new CustomReportForm())
            {
                form.Show();
                Field<ListBox>(form, "lstReport").SelectedIndex = 0;
                DataGridView grid = Field<DataGridView>(form, "dataGridView1");
                Assert.Equal(3, grid.Rows.Count);
                Assert.Equal("受理单号", grid.Columns[0].HeaderText);

                Field<ToolStripButton>(form, "btnExport").PerformClick();
                DateTime until = DateTime.Now.AddSeconds(30);
                while (!File.Exists(file) && DateTime.Now < until)
                    Application.DoEvents();
                Assert.True(File.Exists(file));
                Assert.Equal("NK2", TALTARIA.Excel.ExcelExecutor.Import(new[] { "ORDERNO" }, file).Rows[1][0]);
            }
        }

        [Fact]
        public void BigDataReport_ChunksThroughTheCallBack_AndAFailureAsAnErrorChunk()
        {
            List<FileDownData> chunks = new List<FileDownData>();
            var factory = new DuplexChannelFactory<IBigDataReportService>(new InstanceContext(new ReportCallBack(chunks.Add)),
                "BigDataReportService", new EndpointAddress(ClientConfig.Instance().ReportRemoteAddress + "BigDataReportService"));
            IBigDataReportService service = factory.CreateChannel();
            string[] columns = { "受理单号", "型号" };
            service.GetDataTable("a.zip", columns, columns, new ReportFindRequest { ReportID = 1, Mode = FindMode.GetAll });
            Assert.True(chunks.Count > 0 && chunks.All(c => c.FileName == "a.zip"));
            Assert.Equal(chunks[0].FileLength, chunks.Last().CurrentOffset + chunks.Last().CurrentLen);

            chunks.Clear();
            service.GetDataTable("b.zip", new[] { "没有的列" }, new[] { "没有的列" }, new ReportFindRequest { ReportID = 1, Mode = FindMode.GetAll });
            Assert.StartsWith("{error}", chunks.Single().FileName);
            factory.Close();
        }
    }
}
