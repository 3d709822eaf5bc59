using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using StructureMap;
using TALTARIA.Business;
using TALTARIA.Common.Config;
using TALTARIA.Common.Context;
using TALTARIA.Helpers;
using TALTARIA.IServices;
using TALTARIA.IServices.DTO;
using TALTARIA.ServerStub;
using TALTARIA.ServiceProxy.Business;
using TALTARIA.SystemManage.LoginManage;
using TALTARIA.SystemManage.LoginManage.XmlHandler;
using Xunit;

namespace TALTARIA.Tests
{
    /// <summary>
    /// The offline intake (OfflineMenu's 离线受理) on the offline data as OnlineJob keeps it, and
    /// OfflineJob sending the kept orders to the server stand-in.
    /// </summary>
    public class OfflineAcceptTests
    {
        public OfflineAcceptTests()
        {
            ObjectFactory.Initialize(x => x.AddRegistry<ClientStartTests.ClientRegistry>());
            OfflineAcceptHelper.RemoveAllXmlData();
            new OfflineXmlHandler().Save(new OfflinePackInfo
            {
                AcceptTypes = new[] { "保修" },
                CustomerTypes = new[] { "终端用户", "经销商" },
                Communications = new[] { "GSM" },
                BrandInfos = new[] { new BrandInfo { ID = 1, Names = "诺基亚" }, new BrandInfo { ID = 2, Names = "停用", DisableAccept = true } },
                ProductTypeInfos = new[] { new ProductTypeInfo { ID = 1, Names = "主机", HasIMEI = true } },
                ProductFamilyInfos = new[] { new ProductFamilyInfo { ID = 1, BrandID = 1, BrandNames = "诺基亚", Names = "Lumia" } },
                ProductInfos = new[]
                {
                    new ProductInfo { ID = 7, Names = "Lumia 920", Brand = "诺基亚", Type = "主机", Family = "Lumia", Code = "N920" },
                    new ProductInfo { ID = 8, Names = "Lumia 800", Brand = "诺基亚", Type = "主机", Family = "Lumia", IsDisable = true }
                },
                EmployeeInfos = new EmployeeInfo[0],
                NodeDealerInfos = new[] { new NodeDealerInfo { ID = 3, Names = "城东经销商", NodeID = 1 } },
                NodeBrandInfos = new NodeBrandInfo[0]
            });
            SessionProvider.CurrentSession().SessionState = SessionState.Offline;
            SessionProvider.CurrentSession().LoginEmployee = new EmployeeInfo { EmployeeNo = "00001", NodeID = 1, NodeNames = "总部", DisplayName = "系统管理员" };
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        private static void Select(Form form, string name, string text)
        {
            ComboBox comboBox = Find<ComboBox>(form, name);
            comboBox.SelectedIndex = comboBox.FindStringExact(text);
        }

        private static OfflineAcceptForm FilledForm(string customer, string customerType)
        {
            OfflineAcceptForm form = new OfflineAcceptForm();
            form.Show();
            Select(form, "AcceptType", "保修");
            Select(form, "ProductBrand", "诺基亚");
            Select(form, "ProductType", "主机");
            Select(form, "ProductFamily", "Lumia");
            Select(form, "ProductNames", "Lumia 920");
            Find<TextBox>(form, "IMEI").Text = "356938035643809";
            Find<TextBox>(form, "MSN").Text = "SN01";
            Find<TextBox>(form, "Customer").Text = customer;
            Find<TextBox>(form, "CustomerMobile").Text = "13800000001";
            Select(form, "CustomerType", customerType);
            Select(form, "NodeDealer", "城东经销商");
            Find<TextBox>(form, "FaceDescription").Text = "划痕";
            Find<TextBox>(form, "FaultDescription").Text = "不开机";
            return form;
        }

        /// <summary>
        /// Clicks 保存 and answers the message box it shows, if any, with its text.
        /// </summary>
        private static string Save(Form form)
        {
            string message = null;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                if (box == null)
                    return;
                timer.Stop();
                message = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                box.Close();
            };
            timer.Start();
            Find<Button>(form, "btnSave").PerformClick();
            timer.Stop();
            return message;
        }

        private static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        [Fact]
        public void TwoOrders_AreKeptWithTheirOwnNumbers()
        {
            using (OfflineAcceptForm form = FilledForm("张三", "终端用户"))
            {
                Assert.Null(Save(form));
                Assert.Equal("", Find<TextBox>(form, "Customer").Text);
                Assert.Equal(-1, Find<ComboBox>(form, "ProductBrand").SelectedIndex);
            }
            using (OfflineAcceptForm form = FilledForm("李四", "经销商"))
            {
                Assert.Null(Save(form));
                Assert.Equal(2, Find<DataGridView>(form, "dataGridView1").Rows.Count);
            }

            AcceptInfo[] kept = new OfflineAcceptXmlHandler().FindAll().ToArray();
            Assert.Equal(new[] { "张三", "李四" }, kept.Select(m => m.Customer));
            Assert.NotEqual(kept[0].OfflineNo, kept[1].OfflineNo);
            Assert.All(kept, m => Assert.Equal(7, m.ProductID));
            Assert.Equal(new[] { 0, 3 }, kept.Select(m => m.nodeDealerID));
            Assert.Equal("系统管理员", kept[0].Accepter);
        }

        [Theory]
        [InlineData("FaultDescription", "顾客描述故障不能为空!")]
        [InlineData("IMEI", "IMEI不能为空!")]
        [InlineData("NodeDealer", "送修单位不能为空!")]
        [InlineData("BuyDate", "购机日期(yyyy-mm-dd)格式无效!")]
        public void Save_WithAFieldLeftWrong_ShowsItsMessageAndKeepsNothing(string field, string message)
        {
            using (OfflineAcceptForm form = FilledForm("张三", "经销商"))
            {
                Control control = Find<Control>(form, field);
                if (control is ComboBox)
                    ((ComboBox)control).SelectedIndex = -1;
                else
                    control.Text = field == "BuyDate" ? "2024-13-45" : "";

                Assert.Equal(message, Save(form));
            }
            Assert.Empty(new OfflineAcceptXmlHandler().FindAll());
        }

        [Fact]
        public void Lists_OfferOnlyBrandsAndProductsOpenForIntake()
        {
            using (OfflineAcceptForm form = FilledForm("张三", "终端用户"))
            {
                Assert.Equal(new[] { "诺基亚" }, Find<ComboBox>(form, "ProductBrand").Items.Cast<BrandInfo>().Select(m => m.Names));
                Assert.Equal(new[] { "Lumia 920" }, Find<ComboBox>(form, "ProductNames").Items.Cast<ProductInfo>().Select(m => m.Names));
                Assert.Equal("N920", Find<TextBox>(form, "ProductCode").Text);
                Assert.False(Find<ComboBox>(form, "NodeDealer").Enabled);
            }
        }

        [Fact]
        public void OfflineJob_SendsTheKeptOrdersOnceTheServerAnswers()
        {
            using (OfflineAcceptForm form = FilledForm("张三", "终端用户"))
                Save(form);
            string address = "http://127.0.0.1:" + FreePort() + "/";
            ClientConfig.Instance().RemoteAddress = address;

            new OfflineJob().SendOfflineAccepts();
            Assert.Single(new OfflineAcceptXmlHandler().FindAll());

            string seed = Path.Combine(Path.GetDirectoryName(typeof(ServerHost).Assembly.Location), "seed.json");
            using (ServerHost host = ServerHost.Start(address, address, "net.tcp://127.0.0.1:" + FreePort() + "/", seed))
            {
                new OfflineJob().SendOfflineAccepts();
                Assert.Empty(new OfflineAcceptXmlHandler().FindAll());
                DataResponse<AcceptInfo> found = new AcceptQueryServiceProxy().FindAccept(new AcceptFindRequest { Customer = "张三" });
                Assert.Equal("Lumia 920", found.DataSource.Single().ProductNames);
            }
        }

        [Fact]
        public void SystemClear_RemovesTheKeptOrders()
        {
            using (OfflineAcceptForm form = FilledForm("张三", "终端用户"))
                Save(form);

            OfflineAcceptHelper.RemoveAllXmlData();

            Assert.Empty(new OfflineAcceptXmlHandler().FindAll());
            Assert.Null(new OfflineXmlHandler().GetOfflinePackInfoFromLocal());
        }
    }
}
