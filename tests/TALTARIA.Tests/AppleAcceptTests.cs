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
using TALTARIA.IServices.DTO;
using TALTARIA.ServerStub;
using TALTARIA.ServiceProxy.Business;
using TALTARIA.ServiceProxy.Stocks;
using TALTARIA.Stocks;
using TALTARIA.SystemManage.LoginManage;
using TALTARIA.Utils;
using Xunit;

namespace TALTARIA.Tests
{
    /// <summary>
    /// The Apple intake order and its stock dialogs against the stand-in (in-process, free
    /// ports), logged in as admin; message boxes are answered and their texts kept.
    /// </summary>
    public class AppleAcceptTests : IDisposable
    {
        private readonly ServerHost _Host;

        public AppleAcceptTests()
        {
            ObjectFactory.Initialize(x => x.AddRegistry<ClientStartTests.ClientRegistry>());
            string seed = Path.Combine(Path.GetDirectoryName(typeof(ServerHost).Assembly.Location), "seed.json");
            string address = "http://127.0.0.1:" + FreePort() + "/";
            _Host = ServerHost.Start(address, address, "net.tcp://127.0.0.1:" + FreePort() + "/", seed);
            ClientConfig.Instance().RemoteAddress = ClientConfig.Instance().AppleGSXRemoteAddress = address;
            new LoginContext(new OnlineState()).Login("admin", "admin");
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

        private static T Get<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        /// <summary>
        /// Clicks the button of that field name, or else (the dialogs' buttons) of that text.
        /// </summary>
        private static void Click(Form form, string name)
        {
            FieldInfo field = form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);
            (field != null ? (Button)field.GetValue(form) : form.Controls.OfType<Button>().Single(b => b.Text == name)).PerformClick();
        }

        /// <summary>
        /// Runs the action, closing each modal window it opens (handed to onDialog first); gives
        /// the message boxes' texts.
        /// </summary>
        private static List<string> Modal(Action action, Action<Form> onDialog = null)
        {
            List<string> messages = new List<string>();
            HashSet<Form> seen = new HashSet<Form>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && seen.Add(f)).ToList())
                {
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    if (text != null) messages.Add((string)text.GetValue(form));
                    else if (onDialog != null) onDialog(form);
                    if (form.Visible) form.DialogResult = DialogResult.OK;
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return messages;
        }

        private static AppleAcceptEditForm OpenOrder()
        {
            AppleAcceptEditForm form = new AppleAcceptEditForm();
            Assert.Empty(Modal(() => { form.Show(); Application.DoEvents(); }));
            return form;
        }

        [Fact]
        public void NewOrder_RequiredFieldLeftEmpty_ShowsTheFormsMessage()
        {
            using (AppleAcceptEditForm form = OpenOrder())
            {
                Click(form, "btnNew");
                Assert.Equal("待受理", Get<TextBox>(form, "Progress").Text);
                Assert.Equal(new[] { "保修类型不能为空!" }, Modal(() => Click(form, "btnSubmit")));
            }
        }

        [Fact]
        public void NewOrder_DefaultsToTheNodesRegion_AndAProvinceGivesItsRegionCode()
        {
            using (AppleAcceptEditForm form = OpenOrder())
            {
                ComboBox province = Get<ComboBox>(form, "cbProvince");
                Assert.Equal("广东省", province.Text);
                Assert.Equal("深圳市", Get<ComboBox>(form, "cbCity").Text);
                Assert.Equal("GD", Get<TextBox>(form, "regionCode").Text);
                province.SelectedItem = new Country(1, "中国").GetAllProvince().Single(p => p.Name == "北京市");
                form.GetType().GetMethod("cbProvince_SelectionChangeCommitted", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { province, EventArgs.Empty });
                Assert.Equal("BJ", Get<TextBox>(form, "regionCode").Text);
            }
        }

        [Fact]
        public void MaterialRequest_RequestedThenIssued_ComesBackIssuedAndItsIMEIChanges()
        {
            AcceptInfo accept = new AcceptInfo { NodeID = 1, SerialNo = "AP0001", CurrentStateProgress = "待处理", MSN = "C39XX0001" };
            accept.ID = new AcceptServiceProxy().Create(accept).AcceptInfo.ID;
            MaterialRequestEditForm dialog = new MaterialRequestEditForm { CurrentAcceptNo = "AP0001" };
            Assert.Empty(Modal(() => { dialog.Show(); Application.DoEvents(); }));
            Get<List<MaterialInfo>>(dialog, "lines").Add(new MaterialInfo { AcceptSerialNo = "AP0001", NodeID = 1, DepotID = 1, ProductID = 7, ProductNames = "屏幕", ReserveNum = 1, IMEI = "S1" });

            Assert.Equal(new[] { "没有待发料的配件，请先领料！" }, Modal(() => Click(dialog, "发料")));
            Assert.Equal(new[] { "领料申请成功！" }, Modal(() => Click(dialog, "领料")));
            MaterialRequestInfo request = new MaterialRequestServiceProxy().FindMaterialRequest(new MaterialRequestFindRequest()).DataSource.Single();
            Assert.Equal("屏幕", new MaterialRequestServiceProxy().GetMaterialRequestPackInfo(request.ID).MaterialRequestDetailInfos.Single().ProductNames);
            Assert.Equal(new[] { "发料成功！" }, Modal(() => Click(dialog, "发料")));
            dialog.Dispose();

            dialog = new MaterialRequestEditForm { CurrentAcceptNo = "AP0001" };
            Assert.Empty(Modal(() => { dialog.Show(); Application.DoEvents(); }));
            MaterialInfo issued = Get<List<MaterialInfo>>(dialog, "lines").Single();
            Assert.True(issued.IsSendOut);
            Assert.Equal(1, issued.TakeNum);
            Get<DataGridView>(dialog, "grid").CurrentCell = Get<DataGridView>(dialog, "grid").Rows[0].Cells[0];
            Modal(() => Click(dialog, "更新IMEI"), d => ((TextBox)d.Controls.Find("txtNewIMEI", true)[0]).Text = "S2");
            Assert.Equal("S2", Get<List<MaterialInfo>>(dialog, "lines").Single().IMEI);
            dialog.Dispose();
        }
    }
}
