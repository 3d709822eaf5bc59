using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using StructureMap;
using TALTARIA.Business;
using TALTARIA.Common.Config;
using TALTARIA.Dialogs;
using TALTARIA.Helpers;
using TALTARIA.IServices.DTO;
using TALTARIA.IServices.DTO.GSXRestAPI;
using TALTARIA.ServerStub;
using TALTARIA.ServiceProxy.Business;
using TALTARIA.SystemManage.LoginManage;
using Xunit;

namespace TALTARIA.Tests
{
    /// <summary>
    /// The business screens against the stand-in (in-process, free ports, its seed: two APR
    /// send-outs, service cards, GSX escalations and sale accounts), through the forms' own code.
    /// Message boxes and the dialogs a click opens are answered by a timer on the UI thread.
    /// </summary>
    public class BusinessTests : IDisposable
    {
        private readonly ServerHost _Host;
        private readonly Timer _Timer = new Timer { Interval = 50 };
        private readonly List<string> _Messages = new List<string>();
        private readonly List<Form> _Dialogs = new List<Form>();
        /// <summary>What to do with a dialog (not a message box) that a click opens; closed by default.</summary>
        private Action<Form> _OnDialog = f => f.Close();

        public BusinessTests()
        {
            ObjectFactory.Initialize(x => x.AddRegistry<ClientStartTests.ClientRegistry>());
            string seed = Path.Combine(Path.GetDirectoryName(typeof(ServerHost).Assembly.Location), "seed.json");
            string address = "http://127.0.0.1:" + FreePort() + "/";
            string report = "net.tcp://127.0.0.1:" + FreePort() + "/";
            _Host = ServerHost.Start(address, address, report, seed);
            ClientConfig.Instance().RemoteAddress = address;
            ClientConfig.Instance().AppleGSXRemoteAddress = address;
            ClientConfig.Instance().ReportRemoteAddress = report;
            new LoginContext(new OnlineState()).Login("admin", "admin");
            _Timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !_Dialogs.Contains(f)).ToList())
                {
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text != null)
                    {
                        _Messages.Add((string)text.GetValue(form));
                        form.Close();
                    }
                    else
                    {
                        _Dialogs.Add(form);
                        _OnDialog(form);
                    }
                }
            };
            _Timer.Start();
        }

        public void Dispose()
        {
            _Timer.Dispose();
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

        private static void Click(object form, string button)
        {
            object control = Field<object>(form, button);
            if (control is ToolStripItem)
                ((ToolStripItem)control).PerformClick();
            else
                ((Button)control).PerformClick();
        }

        private static T Shown<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }

        [Fact]
        public void AdvanceReceipt_ChecksItsReason_SubmitOpensTheStatement_PrintWritesItsFile()
        {
            using (var form = Shown(new AdvanceReceiptsEditForm()))
            {
                Click(form, "btnPrint");
                Field<TextBox>(form, "Total").Text = "500";
                Click(form, "btnSave");
                Assert.Equal(new[] { "请先提交再打印！", "请填写收款原因！" }, _Messages);

                Field<RichTextBox>(form, "Remark").Text = "定金";
                Click(form, "btnSave");
                var statement = (StatementEditForm)_Dialogs.Single();
                Assert.False(string.IsNullOrEmpty(statement._RelationNo));

                string file = Path.Combine(ClientConfig.Instance().TempFolder, "AdvanceReceipts_" + form.id + ".png");
                File.Delete(file);
                Click(form, "btnPrint");
                Assert.True(File.Exists(file));
                Assert.Equal("打印成功！", _Messages.Last());
            }
        }

        [Fact]
        public void Statement_ChecksItsAmounts_SavesAndReadsBackByItsDocument()
        {
            using (var form = Shown(new StatementEditForm { _RelationNo = "YS0001" }))
            {
                Field<TextBox>(form, "Cash").Text = "x";
                Click(form, "btnSave");
                Assert.Equal("请填写正确的金额！", _Messages.Single());
                Field<TextBox>(form, "Cash").Text = "300";
                Field<TextBox>(form, "FinalPrice").Text = "300";
                Click(form, "btnSave");
            }
            using (var form = Shown(new StatementEditForm { _RelationNo = "YS0001" }))
                Assert.Equal("300", Field<TextBox>(form, "Cash").Text);
        }

        [Fact]
        public void FileUpload_UploadsUnderANumber_ListsIt_AndDownloadsItsFiles()
        {
            string a = Path.GetTempFileName(), b = Path.GetTempFileName();
            using (var form = Shown(new FileUploadEditForm()))
            {
                Field<ListBox>(form, "lstFiles").Items.AddRange(new object[] { a, b });
                Click(form, "btnSave");
                Assert.Equal("请输入单据编号！", _Messages.Single());
                Field<TextBox>(form, "SerialNo").Text = "A0001";
                Click(form, "btnSave");
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            using (var list = Shown(new FileUploadForm()))
            {
                DataGridViewRow row = Field<DataGridView>(list, "dataGridView1").Rows.Cast<DataGridViewRow>().Single();
                Assert.Equal(new object[] { "A0001", Path.GetFileName(a), Path.GetFileName(b) }, new[] { row.Cells["SerialNo"].Value, row.Cells["File1"].Value, row.Cells["File2"].Value });
            }
            Assert.Equal(2, new FileUploadServiceProxy().DownloadFile("A0001").Count());
            using (var view = Shown(new FileDownloadView { SerialNo = "A0001" }))
                Assert.Equal(2, Field<ListBox>(view, "lstFiles").Items.Count);
        }

        [Fact]
        public void KBBTestBill_MadeFromAnIntakeOrder_SavedAndListed_ReturnShippingChecksItsNumbers()
        {
            var accept = new AcceptServiceProxy().Create(new AcceptInfo { SerialNo = "AC0001", NodeID = 1, NodeNames = "总部", FactorySystemNo = "G123", ProductNames = "iPhone 12" }).AcceptInfo;
            using (var import = Shown(new FrmKBBTestBillImport()))
            {
                Field<TextBox>(import, "SerialNo").Text = "NONE";
                Click(import, "btnOk");
                Field<TextBox>(import, "SerialNo").Text = accept.SerialNo;
                Click(import, "btnOk");
                Assert.Equal("受理单号不存在，请核查！", _Messages.Single());
                using (var form = Shown(new KBBTestBillEditForm { acceptPackInfo = import.acceptPackInfo }))
                {
                    Assert.Equal("G123", Field<TextBox>(form, "GNumber").Text);
                    Assert.Equal("iPhone 12", Field<DataGridView>(form, "dgvDetail").Rows[0].Cells["ProductNames"].Value);
                    form.GetType().GetMethod("btnSave_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
                    Assert.NotEqual(0, form.id);
                }
            }
            using (var list = Shown(new KBBTestBillForm()))
            {
                Click(list, "btnQuery");
                Assert.Equal("G123", Field<DataGridView>(list, "dataGridView1").Rows[0].Cells["GNumber"].Value);
            }
            using (var form = Shown(new FrmKBBReturnShipping()))
            {
                Click(form, "btnSave");
                Assert.Equal("请输入退运单号和G单号！", _Messages.Last());
            }
        }

        [Fact]
        public void ServiceInsureCard_FoundByNumber_EditedAndTerminatedOnlyWithAReason()
        {
            using (var list = Shown(new ServiceInsureCardForm()))
            {
                Field<TextBox>(list, "txtInsureCardNo").Text = "BK0002";
                Click(list, "btnQuery");
                Assert.Equal("李四", Field<DataGridView>(list, "dataGridView1").Rows.Cast<DataGridViewRow>().Single().Cells["Customer"].Value);
            }
            using (var form = Shown(new ServiceInsureCardEditForm { id = 2 }))
            {
                Click(form, "btnCancelCard");
                Assert.Equal("请输入终止原因！", _Messages.Single());
                Field<TextBox>(form, "Note").Text = "换屏一次";
                Click(form, "btnSave");
            }
            Assert.Equal("换屏一次", new ServiceInsureCardServiceProxy().GetServiceInsureCardPackInfo(2).ServiceInsureCardInfo.Note);
        }

        [Fact]
        public void APRSendData_ListsTheSendOuts_ReceiveNeedsATrackingNumber_Abandon()
        {
            using (var form = Shown(new APRSendDataForm()))
            {
                Field<CheckBox>(form, "chkProgress1").Checked = true;
                Field<CheckBox>(form, "chkProgress2").Checked = true;
                Click(form, "btnQuery");
                DataGridView grid = Field<DataGridView>(form, "dataGridView1");
                Assert.Equal(2, grid.Rows.Count);
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["ShipAwb"].Value == "").Cells["SoNo"];
                Click(form, "btnReceiveToAccept");
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["ShipAwb"].Value == "SF1001").Cells["SoNo"];
                Click(form, "btnCancel");
                Assert.Equal(new[] { "进度为待寄出，物流单号为空，无法接收创建受理单！", "调用USAPI放弃设备操作完成！" }, _Messages);
            }
        }

        [Fact]
        public void GSXEscalation_ListsTheEscalations_EditChecksNoteAndRequote()
        {
            using (var list = Shown(new GSXRestAPI_EscalationForm()))
                Assert.Equal(2, Field<DataGridView>(list, "dataGridView1").Rows.Count);
            using (var form = Shown(new GSXRestAPI_EscalationEditForm { EscalationId = "E1001", id = 1 }))
            {
                Click(form, "btnUpdate");
                Field<TextBox>(form, "PartFee").Text = "a";
                Click(form, "btnSendRequote");
                Assert.Equal(new[] { "请输入备注内容！", "请填写正确的报价金额！" }, _Messages);
                Field<TextBox>(form, "txtNote").Text = "已联系客户";
                Click(form, "btnUpdate");
                Assert.Equal(3, _Messages.Count);
            }
            using (var form = Shown(new RequoteEscalationEditForm { EscalationId = "E1001" }))
            {
                Click(form, "btnSave");
                Assert.Equal("请选择报价结果！", _Messages.Last());
            }
        }

        [Fact]
        public void SaleAccount_QueriesTheAccounts_AndTheirSummary()
        {
            using (var form = Shown(new SaleAccountForm()))
            {
                Field<TextBox>(form, "txtReceiverName").Text = "系统管理员";
                Click(form, "btnQuery");
                Assert.Equal(2, Field<DataGridView>(form, "dataGridView1").Rows.Count);
            }
            using (var form = Shown(new SaleAccountCollectQuery()))
            {
                Click(form, "btnQuery");
                Assert.Equal(2, Field<DataGridView>(form, "dataGridView1").Rows.Count);
            }
        }

        [Fact]
        public void Consignment_LookupAnswersThroughTheServer_DetailGroupsTheDelivery_ReceiptChecksItsQuantity()
        {
            Tuple<string, GSXRestAPI_ConsignedOrderLookUpPartnerResponseInfo> data = new ConsignmentOrderlookupForm().GetData("INCREASE", "ALL", "");
            Assert.Equal("", data.Item1);
            var order = new GSXRestAPI_ConsignedOrder
            {
                orderId = "CO1",
                parts = new List<GSXRestAPI_CosignedOrderLine> { new GSXRestAPI_CosignedOrderLine { number = "661-1", description = "屏幕" }, new GSXRestAPI_CosignedOrderLine { number = "661-2" } },
                deliveries = new List<GSXRestAPI_ConsignedOrderDelivery> { new GSXRestAPI_ConsignedOrderDelivery { number = "D1", parts = new List<GSXRestAPI_ConsignedOrderDeliveryLine> { new GSXRestAPI_ConsignedOrderDeliveryLine { number = "661-1", quantityDelivered = 2 } } } }
            };
            using (var form = Shown(new ConsignmentOrderlookupDetailEditForm("INCREASE") { orderid = "CO1", DataInfo = order }))
            {
                Assert.True(Field<ToolStripButton>(form, "btnSave").Visible);
            }
            using (var form = Shown(new ConsignmentIncreaseSaveForm { deliveryNumber = "D1", PartNumber = new List<string> { "661-1" }, PartNumberSelect = "661-1", quantityDelivered = "0", serialized = "False" }))
            {
                Click(form, "btnSave");
                Assert.Equal("请填写正确的数量！", _Messages.Single());
            }
        }

        [Fact]
        public void WorkSerialNoAssign_ChecksEachField_AssignsARangeToAnEmployee()
        {
            using (var form = Shown(new WorkSerialNoAssignEditForm()))
            {
                Click(form, "btnSave");
                Assert.Contains("请输入起始号", _Messages);
                Field<ComboBox>(form, "AssignTypeComboBox").SelectedItem = "派发给本机构员工";
                Field<ComboBox>(form, "AssignEmployeecomboBox").SelectedIndex = 0;
                Field<TextBox>(form, "StartSerialNo").Text = "W0001";
                Field<TextBox>(form, "EndSerialNo").Text = "W0100";
                Click(form, "btnSave");
                Assert.NotEqual(0, form.id);
            }
        }

        [Fact]
        public void GridReportPrint_PrintsTheIntakeOrder_NothingWithoutTheDocument_SignatureSheetFromTheOrder()
        {
            var accept = new AcceptServiceProxy().Create(new AcceptInfo { SerialNo = "AC0002", ProductBrand = "Apple" }).AcceptInfo;
            string file = Path.Combine(ClientConfig.Instance().TempFolder, "Accept_Take_" + accept.ID + ".png");
            File.Delete(file);
            Assert.True(GridReportPrintHelper.Print("Accept_Take", "Apple", accept.ID));
            Assert.True(File.Exists(file));
            Assert.False(GridReportPrintHelper.Print("AdvanceReceipts", "", 999));
            Assert.False(File.Exists(Path.Combine(ClientConfig.Instance().TempFolder, "AdvanceReceipts_999.png")));
            Assert.Equal("要打印的预收款单是空置，请核查！", _Messages.Single());
            string signature = GridReportPrintHelper.PrintXSPASignaturePDF(new AcceptPrintInfo { SerialNo = "AC0002", ID = accept.ID });
            Assert.True(File.Exists(signature) && signature.Contains("AC0002"));
        }
    }
}
