using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TALTARIA.Business;
using TALTARIA.Common.Config;
using TALTARIA.Common.Context;
using TALTARIA.Helpers;
using TALTARIA.IServices;
using TALTARIA.IServices.DTO;
using TALTARIA.ServiceProxy.Business;
using TALTARIA.SystemManage.LoginManage;
using TALTARIA.SystemManage.LoginManage.XmlHandler;
using Xunit;

namespace TALTARIA.Tests
{
    /// <summary>
    /// The offline intake (OfflineMenu's 离线受理) on the offline data as OnlineJob keeps it, and
    /// OfflineJob sending the kept orders to the server stand-in. The session is offline, the
    /// stand-in only receives the kept orders.
    /// </summary>
    public class OfflineAcceptTests : ClientTestBase
    {
        public OfflineAcceptTests()
        {
            // Removes both the kept orders and the pack, as SystemClear_RemovesTheKeptOrders
            // shows, so every test starts from the pack below only.
            OfflineAcceptHelper.RemoveAllXmlData();
            // Brand 2 with DisableAccept and product 8 with IsDisable are included so that the
            // list test can show they are left out.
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
            // This employee's DisplayName is what a kept order records as Accepter.
            SessionProvider.CurrentSession().LoginEmployee = new EmployeeInfo { EmployeeNo = "00001", NodeID = 1, NodeNames = "总部", DisplayName = "系统管理员" };
        }

        private static void Select(Form form, string name, string text)
        {
            ComboBox comboBox = Get<ComboBox>(form, name);
            // FindStringExact gives -1 for text that is not in the list, and -1 leaves the box
            // with nothing selected instead of throwing.
            comboBox.SelectedIndex = comboBox.FindStringExact(text);
        }

        private OfflineAcceptForm FilledForm(string customer, string customerType)
        {
            OfflineAcceptForm form = Open<OfflineAcceptForm>();
            // The brand is chosen before type, family and product, because the family list is
            // filled only once a brand is chosen, as the OnlineJob test shows.
            Select(form, "AcceptType", "保修");
            Select(form, "ProductBrand", "诺基亚");
            Select(form, "ProductType", "主机");
            Select(form, "ProductFamily", "Lumia");
            Select(form, "ProductNames", "Lumia 920");
            Get<TextBox>(form, "IMEI").Text = "356938035643809";
            Get<TextBox>(form, "MSN").Text = "SN01";
            Get<TextBox>(form, "Customer").Text = customer;
            Get<TextBox>(form, "CustomerMobile").Text = "13800000001";
            Select(form, "CustomerType", customerType);
            Select(form, "NodeDealer", "城东经销商");
            Get<TextBox>(form, "FaceDescription").Text = "划痕";
            Get<TextBox>(form, "FaultDescription").Text = "不开机";
            return form;
        }

        /// <summary>
        /// Clicks 保存; gives the texts of the message boxes it shows.
        /// </summary>
        private static List<string> Save(Form form)
        {
            // Every message box is answered with OK.
            return Modal(() => Click(form, "btnSave"));
        }

        [Fact]
        public void TwoOrders_AreKeptWithTheirOwnNumbers()
        {
            OfflineAcceptForm form = FilledForm("张三", "终端用户");
            Assert.Empty(Save(form));
            // A save that works clears the form: the customer text is empty and no brand is
            // selected.
            Assert.Equal("", Get<TextBox>(form, "Customer").Text);
            Assert.Equal(-1, Get<ComboBox>(form, "ProductBrand").SelectedIndex);
            // This opens a second form, and its grid lists both kept orders, the first form's
            // order included.
            form = FilledForm("李四", "经销商");
            Assert.Empty(Save(form));
            Assert.Equal(2, Get<DataGridView>(form, "dataGridView1").Rows.Count);

            AcceptInfo[] kept = new OfflineAcceptXmlHandler().FindAll().ToArray();
            Assert.Equal(new[] { "张三", "李四" }, kept.Select(m => m.Customer));
            Assert.NotEqual(kept[0].OfflineNo, kept[1].OfflineNo);
            Assert.All(kept, m => Assert.Equal(7, m.ProductID));
            // The end-user order keeps 0 as its dealer while the dealer order keeps 3, so the
            // dealer counts only for the dealer customer type.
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
            // The dealer customer type is used so that NodeDealer is active and required.
            OfflineAcceptForm form = FilledForm("张三", "经销商");
            Control control = Get<Control>(form, field);
            if (control is ComboBox)
                ((ComboBox)control).SelectedIndex = -1;
            else
                control.Text = field == "BuyDate" ? "2024-13-45" : "";

            // Exactly one message is shown, for the field that was spoiled, and the later
            // assertion checks that nothing was written.
            Assert.Equal(new[] { message }, Save(form));
            Assert.Empty(new OfflineAcceptXmlHandler().FindAll());
        }

        [Fact]
        public void Lists_OfferOnlyBrandsAndProductsOpenForIntake()
        {
            OfflineAcceptForm form = FilledForm("张三", "终端用户");
            Assert.Equal(new[] { "诺基亚" }, Get<ComboBox>(form, "ProductBrand").Items.Cast<BrandInfo>().Select(m => m.Names));
            Assert.Equal(new[] { "Lumia 920" }, Get<ComboBox>(form, "ProductNames").Items.Cast<ProductInfo>().Select(m => m.Names));
            Assert.Equal("N920", Get<TextBox>(form, "ProductCode").Text);
            // With the end-user customer type the dealer box is disabled.
            Assert.False(Get<ComboBox>(form, "NodeDealer").Enabled);
        }

        [Fact]
        public void OfflineJob_SendsTheKeptOrdersOnceTheServerAnswers()
        {
            // One order is kept while offline.
            Save(FilledForm("张三", "终端用户"));
            // Nothing listens there.
            ClientConfig.Instance().RemoteAddress = "http://127.0.0.1:" + ServerStubTests.FreePort() + "/";

            // The send fails against the dead port without throwing out of SendOfflineAccepts, and
            // the order stays kept.
            new OfflineJob().SendOfflineAccepts();
            Assert.Single(new OfflineAcceptXmlHandler().FindAll());

            ClientConfig.Instance().RemoteAddress = Host.RemoteAddress;
            new OfflineJob().SendOfflineAccepts();
            Assert.Empty(new OfflineAcceptXmlHandler().FindAll());
            DataResponse<AcceptInfo> found = new AcceptQueryServiceProxy().FindAccept(new AcceptFindRequest { Customer = "张三" });
            Assert.Equal("Lumia 920", found.DataSource.Single().ProductNames);
            Assert.Equal("待检测", found.DataSource.Single().CurrentStateProgress);
        }

        [Fact]
        public void OfflineData_FetchedAfterAnOnlineLogin_OffersTheFamiliesAndProductsOfASeededBrand()
        {
            // The hand-made pack is dropped, so the lists checked below come only from what
            // OnlineJob.Execute stores.
            OfflineAcceptHelper.RemoveAllXmlData();
            new OnlineJob().Execute();

            OfflineAcceptForm form = Open<OfflineAcceptForm>();
            Select(form, "ProductBrand", "诺基亚");
            Assert.Equal(new[] { "Lumia" }, Get<ComboBox>(form, "ProductFamily").Items.Cast<string>());
            Select(form, "ProductType", "主机");
            Select(form, "ProductFamily", "Lumia");
            Assert.Equal(new[] { "Lumia 920" }, Get<ComboBox>(form, "ProductNames").Items.Cast<ProductInfo>().Select(m => m.Names));
        }

        [Fact]
        public void SystemClear_RemovesTheKeptOrders()
        {
            Save(FilledForm("张三", "终端用户"));

            OfflineAcceptHelper.RemoveAllXmlData();

            Assert.Empty(new OfflineAcceptXmlHandler().FindAll());
            // The lookup pack is gone as well, so reading it gives null.
            Assert.Null(new OfflineXmlHandler().GetOfflinePackInfoFromLocal());
        }
    }
}
