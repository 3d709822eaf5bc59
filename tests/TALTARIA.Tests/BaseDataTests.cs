/*
 * Drives the base-data and system-management screens end to end through ClientTestBase, which logs
 * in as admin when each test instance is built. Each test opens a screen the way the menu does,
 * fills its private controls by field name and clicks its buttons. Modal answers every box that
 * opens and returns the message texts, so Assert.Equal on an array proves both the text and that
 * no other box appeared. Most edit-form tests follow one order: save empty to see the check, save
 * two records with 新建 between them, reopen id 2, delete it, and confirm through the service proxy.
 * The asserts expect ids in save order, starting after any records already present. The last two
 * tests drive PageBar and QueryFormHelper directly.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BSE.Windows.Forms;
using Infrastructure.Encryption;
using Infrastructure.Querying;
using TALTARIA.BaseData;
using TALTARIA.Common.Config;
using TALTARIA.Common.Permissions;
using TALTARIA.Dialogs;
using TALTARIA.IServices;
using TALTARIA.IServices.DTO;
using TALTARIA.ServiceProxy.BaseData;
using TALTARIA.ServiceProxy.Business;
using TALTARIA.ServiceProxy.SystemManage;
using TALTARIA.Stocks;
using TALTARIA.SystemManage;
using TALTARIA.SystemManage.LoginManage;
using TALTARIA.UI.Navigation;
using TALTARIA.UI.Pager;
using Xunit;

namespace TALTARIA.Tests
{
    /// <summary>
    /// The base data and system management screens against the stand-in.
    /// </summary>
    public class BaseDataTests : ClientTestBase
    {
        [Fact]
        public void StockTypeEditForm_ChecksTheName_SavesReopensAndDeletes()
        {
            StockTypeEditForm form = Open<StockTypeEditForm>();
            // A fresh form fails the name check. Modal presses OK on the box, and the one-element
            // array shows it was the only message.
            Assert.Equal(new[] { "单据名称不能为空。" }, Modal(() => Click(form, "btnSave")));

            foreach (string name in new[] { "采购入库", "销售出库" })
            {
                // 新建 before each entry makes the second save a separate record, which the lookup
                // of id 2 below relies on.
                Click(form, "btnNew");
                Get<TextBox>(form, "Names").Text = name;
                Get<TextBox>(form, "TypeName").Text = name + "类型";
                Get<RadioButton>(form, "rbru").Checked = true;
                Assert.Equal(new[] { "保存成功！" }, Modal(() => Click(form, "btnSave")));
            }
            // 新建 leaves 记账对象 on its empty first entry, as a new form has it.
            StockTypeInfo saved = new StockTypeServiceProxy().GetStockTypeInfo(2);
            // Id 2 is the second type saved, so ids follow save order from 1 here.
            Assert.Equal("销售出库", saved.Names);
            Assert.Equal("", saved.KeepAccountsObject);

            // Open runs the setup action before Show, so the form loads record 2 instead of
            // starting blank.
            StockTypeEditForm reopened = Open<StockTypeEditForm>(f => f.id = 2);
            Assert.Equal("销售出库类型", Get<TextBox>(reopened, "TypeName").Text);
            // 删除 is not a field name, so Click falls back to the toolStrip1 item with that text.
            // Modal answers any confirmation with OK.
            Modal(() => Click(reopened, "删除"));
            Assert.Null(new StockTypeServiceProxy().GetStockTypeInfo(2));
        }

        [Fact]
        public void EmployeeEditForm_CreatesAnEmployeeWhoLogsIn_AndResetsThePassword()
        {
            EmployeeEditForm form = Open<EmployeeEditForm>();
            Get<RadioButton>(form, "rdoType2").Checked = true;
            Get<TextBox>(form, "DisplayName").Text = "张三";
            Get<TextBox>(form, "Names").Text = "zhang";
            Get<TextBox>(form, "Password").Text = "1234";
            Get<ComboBox>(form, "role").SelectedIndex = 0;
            Get<TextBox>(form, "AccessLevel").Text = "1";
            // Every field but the node is filled, so the missing-organisation text is the single
            // message expected.
            Assert.Equal(new[] { "机构不能为空。" }, Modal(() => Click(form, "btnSave")));

            // The node comes from the node picker: its first node is taken.
            Modal(() => Click(form, "btnNode"), DialogResult.OK, dialog => dialog.Controls.OfType<Button>().First(b => b.Text == "确定").PerformClick());
            // With the picked node set, the same fields now save.
            Assert.Equal(new[] { "保存成功！" }, Modal(() => Click(form, "btnSave")));
            // 新建 clears the node with its box, so the next employee needs one picked.
            Click(form, "btnNew");
            Get<RadioButton>(form, "rdoType2").Checked = true;
            Get<TextBox>(form, "DisplayName").Text = "李四";
            Get<TextBox>(form, "Names").Text = "li";
            // This second employee is never saved, so zhang is the only new login.
            Assert.Equal(new[] { "机构不能为空。" }, Modal(() => Click(form, "btnSave")));
            // The plain 1234 typed into the form is accepted, so the form stores the password in a
            // form LoginContext checks against. This call also leaves zhang as the logged-in user.
            Assert.Equal(LoginResult.Valid, Login("zhang", "1234"));

            // Switches the session back to admin before the lookup and the reset that follow. Its
            // result is not checked.
            Login("admin", "admin");
            // FindAll lists every employee. Single fails if zhang is missing or was saved twice.
            EmployeeInfo zhang = new EmployeeServiceProxy().FindEmployee(new EmployeeFindRequest { Mode = FindMode.FindAll }).DataSource.Single(e => e.Names == "zhang");
            EmployeeEditForm reopened = Open<EmployeeEditForm>(f => f.id = zhang.ID);
            // After the reset, the old password is refused and the default 0000 is accepted.
            Assert.Equal(new[] { "密码已经重置为系统默认密码0000！" }, Modal(() => Click(reopened, "btnResetPass")));
            Assert.Equal(LoginResult.Invalid, Login("zhang", "1234"));
            Assert.Equal(LoginResult.Valid, Login("zhang", "0000"));
        }

        [Fact]
        public void RolePermissionForm_SavedPermissionsChangeTheMenuAfterLogin()
        {
            RolePermissionForm form = Open<RolePermissionForm>();
            // A refresh that cannot reach the server keeps the boxes shown.
            string address = ClientConfig.Instance().RemoteAddress;
            // FreePort gives a port with nothing listening, so the refresh fails. Assert.Single
            // expects exactly one box and does not check its text.
            ClientConfig.Instance().RemoteAddress = "http://127.0.0.1:" + ServerStubTests.FreePort() + "/";
            Assert.Single(Modal(() => Click(form, "btnRefresh")));
            // The address is restored at once; the save, the proxy call and the login below all
            // need the real server.
            ClientConfig.Instance().RemoteAddress = address;
            ListBox roles = Get<ListBox>(form, "lstRoles");
            // The role is chosen by name, not by its position in the list.
            roles.SelectedIndex = roles.Items.Cast<RoleInfo>().ToList().FindIndex(r => r.Names == "操作员");
            // Unticking every box first means the role is saved with only the one permission
            // ticked below.
            Click(form, "btnUnSelectAll");
            // Get reads ModuleOperationInfos whether it is a field or a property. Single requires
            // exactly one Employee/List operation, whose ID names its check box chk_<ID>.
            ModuleOperationInfo employeeList = Get<IEnumerable<ModuleOperationInfo>>(form, "ModuleOperationInfos")
                .Single(m => m.ModuleNames == "Employee" && m.OperationNames == "List");
            ((CheckBox)Get<System.Windows.Forms.Panel>(form, "pnlRolePermission").Controls["chk_" + employeeList.ID]).Checked = true;
            // Saves the role with just that permission.
            Assert.Equal(new[] { "保存成功!" }, Modal(() => Click(form, "btnSave")));

            // The new employee takes the role just saved, read from the list's selected item.
            int roleID = ((RoleInfo)roles.SelectedItem).ID;
            // Created through the proxy, not the form. The plain pw is put through the Simple
            // encryption so that the login below, given pw, matches it.
            new EmployeeServiceProxy().CreateEmployee(new EmployeeInfo { Names = "li", RoleID = roleID, NodeID = 1, IsAllowLogin = true,
                Password = EncryptionFactory.CreateEncryption(EncryptionMode.Simple).Encrypt("pw") });
            Assert.Equal(LoginResult.Valid, Login("li", "pw"));
            // Builds the menu from the embedded K9.mainMenu.xml with an access controller for li,
            // now logged in. The Single calls below require one panel with one tree node, and its
            // Tag shows Employee/List opens only the employee edit screen.
            XPanderPanelList menu = new AccordionMenu(AccessControllerFactory.CreateAccessController())
                .LoadMenuFromResourceFile(typeof(MainForm).Assembly, "K9.mainMenu.xml");
            TreeNode item = ((TreeView)menu.XPanderPanels.Cast<XPanderPanel>().Single().Controls[0]).Nodes.Cast<TreeNode>().Single();
            Assert.Equal("TALTARIA.SystemManage.EmployeeEditForm", item.Tag);
        }

        [Fact]
        public void NodeAccepterForm_ListsQueriesDeletesExportsAndImports()
        {
            // Seeds two rows through the proxy so the list opens with known content.
            new NodeAccepterServiceProxy().CreateNodeAccepterList(new[]
            {
                new NodeAccepterInfo { AspNodeNames = "总部", Names = "东门店", ContactPerson = "王", ApproveState = "待提交", PaymentTime = new DateTime(2026, 1, 5), RenewTime = new DateTime(2027, 1, 5) },
                new NodeAccepterInfo { AspNodeNames = "总部", Names = "西门店", ContactPerson = "赵", ApproveState = "待提交", PaymentTime = new DateTime(2026, 2, 5), RenewTime = new DateTime(2027, 2, 5) }
            });
            // A condition saved earlier under the form's full type name would otherwise filter the
            // first load.
            QueryFormHelper.ClearQueryCondition(typeof(NodeAccepterForm).FullName);
            NodeAccepterForm form = Open<NodeAccepterForm>();
            DataGridView grid = Get<DataGridView>(form, "dataGridView1");
            Assert.Equal(2, Rows(grid).Count);

            // The query builder: 店名 equal to 东门店.
            DataGridViewColumn names = grid.Columns.Cast<DataGridViewColumn>().Single(c => c.DataPropertyName == "Names");
            Modal(() => Click(form, "btnSearch"), DialogResult.OK, dialog =>
            {
                DataGridView conditions = Get<DataGridView>(dialog, "dataGridView1");
                // The condition grid must offer at least ten rows, or this indexer throws.
                conditions.CurrentCell = conditions.Rows[9].Cells[0];
                // The field is named by its header text, found above through DataPropertyName, so
                // the test does not depend on the caption.
                conditions.Rows[0].Cells[0].Value = names.HeaderText;
                conditions.Rows[0].Cells[1].Value = "等于（精确匹配）";
                conditions.Rows[0].Cells[2].Value = "东门店";
                // After this handler returns, Modal sets OK on the dialog if it is still visible.
                Get<ToolStripButton>(dialog, "toolStripButton1").PerformClick();
            });
            // Only the 东门店 row is left.
            Assert.Equal("东门店", Rows(grid).Single().Cells[names.Index].Value);
            // Clearing the saved condition and refreshing brings both rows back, so the refresh
            // reads the helper's condition again.
            QueryFormHelper.ClearQueryCondition(typeof(NodeAccepterForm).FullName);
            Click(form, "btnRefresh");
            Assert.Equal(2, Rows(grid).Count);

            // The sheet is written on a worker thread, which then opens it (Process.Start, refused
            // under Mono with a message box of its own).
            string folder = ClientConfig.Instance().TempFolder;
            // The start time is moved back one second to allow for coarse file times. Older .xls
            // files left in the temp folder are ignored.
            DateTime start = DateTime.Now.AddSeconds(-1);
            string exported = null;
            // The export runs inside Modal so the box raised from the worker thread is answered.
            Modal(() =>
            {
                Click(form, "btnExport");
                // Polls up to 50 times at 100 ms, about five seconds. DoEvents lets Modal's
                // Windows Forms timer tick on this thread.
                for (int i = 0; i < 50; i++)
                {
                    Thread.Sleep(100);
                    Application.DoEvents();
                    // ?? keeps the first match, and the length check skips a file created but
                    // still empty.
                    exported = exported ?? Directory.GetFiles(folder, "*.xls").FirstOrDefault(f => File.GetLastWriteTime(f) >= start && new FileInfo(f).Length > 0);
                    // Even once the file is found, the loop keeps pumping until the 22nd pass,
                    // about 2.2 seconds. This gives the worker time to finish and raise its box
                    // while Modal still listens.
                    if (exported != null && i > 20)
                        break;
                }
            });
            Assert.NotNull(exported);

            // Makes the first row current so the delete targets it.
            grid.CurrentCell = grid.Rows[0].Cells[1];
            // Modal's OK confirms the deletion.
            Assert.Equal(new[] { "确实要删除该记录吗?" }, Modal(() => Click(form, "btnDelete")));
            Assert.Equal(1, Rows(grid).Count);

            // The two exported rows are imported on top of the one left: 1 + 2 = 3.
            Modal(() => Click(form, "btnImport"), DialogResult.OK, dialog => ((ExcelImportView)dialog).FileName = exported);
            Assert.Equal(3, Rows(grid).Count);
        }

        [Fact]
        public void CheckItemEditForm_ListsItsDetailsGroupedByTypeAndPaged_OfTheChosenChannel()
        {
            CheckItemEditForm form = Open<CheckItemEditForm>();
            Get<TextBox>(form, "txbItemName").Text = "屏幕检测";
            // The details below attach to this saved item, whose id is read back from the form
            // when it is reopened.
            Modal(() => Click(form, "btnItemSave"));
            Get<ComboBox>(form, "cbbOperateType").SelectedIndex = 0;
            Get<ComboBox>(form, "cbbChannel").SelectedIndex = 1;
            // With no check type, the detail save is refused.
            Assert.Equal(new[] { "检测类型不能为空" }, Modal(() => Click(form, "btnDetailSave")));
            // Three details, two of type 外观, with 裂纹 entered last.
            foreach (string[] detail in new[] { new[] { "外观", "划痕" }, new[] { "功能", "触控" }, new[] { "外观", "裂纹" } })
            {
                Get<TextBox>(form, "txbCheckType").Text = detail[0];
                Get<TextBox>(form, "txbCheckResult").Text = detail[1];
                Assert.Equal(new[] { "添加成功！" }, Modal(() => Click(form, "btnDetailSave")));
            }

            CheckItemEditForm reopened = Open<CheckItemEditForm>(f => f.id = Get<int>(form, "id"));
            List<DataGridViewRow> rows = Rows(Get<DataGridView>(reopened, "dataGridView1"));
            // The two 外观 rows come together ahead of 功能, although 裂纹 was entered after 触控: rows
            // are grouped by type.
            Assert.Equal(new[] { "外观", "外观", "功能" }, rows.Select(r => r.Cells["CheckType"].Value));
            // The first row of each group is a CollapseDataGridViewRow, so the pattern is true,
            // false, true.
            Assert.Equal(new[] { true, false, true }, rows.Select(r => r is UI.Controls.CollapseDataGridViewRow));
            // The page bar counts all three details.
            Assert.Equal(3, Get<PageBar>(reopened, "pageBar1").TotalRows);

            // A channel picked lists its own details only.
            Get<ComboBox>(reopened, "cbbChannel").SelectedIndex = 2;
            // Changing the channel reloads the grid. Channel 2 holds none of these details, and
            // going back to 1 shows all three again.
            Assert.Empty(Rows(Get<DataGridView>(reopened, "dataGridView1")));
            Get<ComboBox>(reopened, "cbbChannel").SelectedIndex = 1;
            Assert.Equal(3, Rows(Get<DataGridView>(reopened, "dataGridView1")).Count);
        }

        /// <summary>
        /// Handler for the node pickers: it presses 确定 with the picker's initial selection, which
        /// the asserts expect to be the first node, 总部.
        /// </summary>
        private static void PickFirstNode(Form dialog)
        {
            dialog.Controls.OfType<Button>().First(b => b.Text == "确定").PerformClick();
        }

        [Fact]
        public void NodeEditForm_ChecksTheName_SavesNodesUnderTheirFatherWithTheirServerAddress()
        {
            NodeEditForm form = Open<NodeEditForm>();
            // The name check runs before any other field is looked at.
            Assert.Equal(new[] { "机构名称不能为空。" }, Modal(() => Click(form, "btnSave")));
            // 珠海店 is entered after New without the father picker, so it has no father.
            foreach (string name in new[] { "深圳店", "广州店", "珠海店" })
            {
                Click(form, "btnNew");
                Get<TextBox>(form, "Names").Text = name;
                Get<TextBox>(form, "Code").Text = name + "01";
                Get<ComboBox>(form, "NodeType").SelectedIndex = 0;
                Get<ComboBox>(form, "Area").SelectedIndex = 1;
                ComboBox province = Get<ComboBox>(form, "cbProvince");
                province.SelectedIndex = province.FindStringExact("广东省");
                Get<TextBox>(form, "Leader").Text = "王";
                Get<TextBox>(form, "LinkTel").Text = "0755-1234";
                Get<ComboBox>(form, "ServiceAddress").SelectedIndex = 0;
                if (name != "珠海店")
                    Modal(() => Click(form, "btFatherNode"), DialogResult.OK, PickFirstNode);
                // A non-integer GSX count is refused. The empty text set next passes the check.
                Get<TextBox>(form, "txtGSXQueryLimitedTimes").Text = "abc";
                Assert.Equal(new[] { "GSX查询次数必须为有效整数。" }, Modal(() => Click(form, "btnSave")));
                Get<TextBox>(form, "txtGSXQueryLimitedTimes").Text = "";
                Assert.Equal(new[] { "保存成功！" }, Modal(() => Click(form, "btnSave")));
            }

            List<string[]> addresses = null;
            // The dialog is answered Cancel, but its grid is read first. Convert.ToString turns
            // each cell value into text, with null becoming "".
            Modal(() => Click(form, "btnServerAddress"), DialogResult.Cancel, dialog => addresses = Rows(Get<DataGridView>(dialog, "dataGridView1"))
                .Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)).ToArray()).ToList());
            // One address row: the chosen address, 3 matching the three nodes saved, and their
            // names joined in save order.
            Assert.Equal(new[] { Get<ComboBox>(form, "ServiceAddress").Items[0], "3", "深圳店,广州店,珠海店" }, addresses[0]);

            // Id 3 is 广州店, the second node saved, so ids after 1 went to these nodes.
            NodeEditForm reopened = Open<NodeEditForm>(f => f.id = 3);
            Assert.Equal("广州店", Get<TextBox>(reopened, "Names").Text);
            // Father id 1 is the node the picker took. 珠海店, id 4, skipped the picker and keeps
            // father id 0.
            Assert.Equal(1, reopened.fatherID);
            Assert.Equal(0, new NodeServiceProxy().GetNodePackInfo(4).NodeInfo.fatherID);
            Assert.Equal("广东省", Get<ComboBox>(reopened, "cbProvince").Text);
            Modal(() => Click(reopened, "删除"));
            Assert.Null(new NodeServiceProxy().GetNodePackInfo(3));
        }

        [Fact]
        public void NodeBrandEditForm_ChecksTheNode_SavesReopensAndDeletes()
        {
            NodeBrandEditForm form = Open<NodeBrandEditForm>();
            // Without a picked node the save is refused.
            Assert.Equal(new[] { "机构不能为空!" }, Modal(() => Click(form, "btnSave")));
            for (int i = 0; i < 2; i++)
            {
                Click(form, "btnNew");
                // 新建 clears the node, so it is picked again for each brand.
                Modal(() => Click(form, "btnNode"), DialogResult.OK, PickFirstNode);
                Get<ComboBox>(form, "ProductBrand").SelectedIndex = i;
                Get<TextBox>(form, "txtServerName").Text = "服务商" + i;
                Get<TextBox>(form, "txtAccreditCode").Text = "ASP" + i;
                Assert.Equal(new[] { "保存成功！" }, Modal(() => Click(form, "btnSave")));
            }

            NodeBrandEditForm reopened = Open<NodeBrandEditForm>(f => f.id = 2);
            // The picker's first node is 总部, and brand index 1 is 诺基亚.
            Assert.Equal("总部", Get<TextBox>(reopened, "txtNode").Text);
            Assert.Equal("诺基亚", Get<ComboBox>(reopened, "ProductBrand").Text);
            Assert.Equal("ASP1", Get<TextBox>(reopened, "txtAccreditCode").Text);
            Modal(() => Click(reopened, "删除"));
            Assert.Null(new NodeBrandServiceProxy().GetNodeBrandPackInfo(2));
            // Deleting record 2 leaves record 1 in place.
            Assert.NotNull(new NodeBrandServiceProxy().GetNodeBrandPackInfo(1));
        }

        [Fact]
        public void RefundDepotEditForm_ChecksTheNode_OffersTheNodesDepots_SavesReopensAndDeletes()
        {
            RefundDepotEditForm form = Open<RefundDepotEditForm>();
            Assert.Equal(new[] { "机构不能为空。" }, Modal(() => Click(form, "btnSave")));
            foreach (bool keepRepair in new[] { false, true })
            {
                Click(form, "btnNew");
                // The node is chosen before the depot boxes are set.
                Get<ComboBox>(form, "Node").SelectedIndex = 0;
                // With only the good depot set, the save is refused for the missing scrap depot.
                Assert.Equal(new[] { "废料仓不能为空。" }, Modal(() => { Get<ComboBox>(form, "GoodDepot").SelectedIndex = 0; Click(form, "btnSave"); }));
                Get<ComboBox>(form, "BadDepot").SelectedIndex = 0;
                Get<CheckBox>(form, "IsKeepRepair").Checked = keepRepair;
                Assert.Equal(new[] { "保存成功！" }, Modal(() => Click(form, "btnSave")));
            }

            RefundDepotEditForm reopened = Open<RefundDepotEditForm>(f => f.id = 2);
            // The reopened form shows the node and both depots by their text.
            Assert.Equal(new[] { "总部", "总部仓", "总部废料仓" }, new[] { "Node", "GoodDepot", "BadDepot" }.Select(n => Get<ComboBox>(reopened, n).Text));
            // Record 2 is the one saved with IsKeepRepair ticked.
            Assert.True(Get<CheckBox>(reopened, "IsKeepRepair").Checked);
            Modal(() => Click(reopened, "删除"));
            Assert.Null(new RefundDepotServiceProxy().GetRefundDepotPackInfo(2));
        }

        [Fact]
        public void InsureCardTypeEditForm_ChecksTheDays_SavesReopensAndDeletes()
        {
            InsureCardTypeEditForm form = Open<InsureCardTypeEditForm>();
            Assert.Equal(new[] { "保卡名称不能为空。" }, Modal(() => Click(form, "btnSave")));
            Get<TextBox>(form, "CardName").Text = "一年保";
            // Days written in words fail the integer check.
            Get<TextBox>(form, "WarrantyDays").Text = "一年";
            Assert.Equal(new[] { "保修天数必须是整数。" }, Modal(() => Click(form, "btnSave")));
            foreach (string[] card in new[] { new[] { "一年保", "365" }, new[] { "半年保", "180" } })
            {
                Click(form, "btnNew");
                Get<TextBox>(form, "CardName").Text = card[0];
                Get<TextBox>(form, "WarrantyDays").Text = card[1];
                Assert.Equal(new[] { "保存成功！" }, Modal(() => Click(form, "btnSave")));
            }

            InsureCardTypeEditForm reopened = Open<InsureCardTypeEditForm>(f => f.id = 2);
            Assert.Equal("半年保", Get<TextBox>(reopened, "CardName").Text);
            // The day count comes back as the same text.
            Assert.Equal("180", Get<TextBox>(reopened, "WarrantyDays").Text);
            // This form's delete button is a field, so Click finds it by name.
            Modal(() => Click(reopened, "btnDelete"));
            Assert.Null(new InsureCardTypeServiceProxy().GetInsureCardTypeInfo(2));
            Assert.NotNull(new InsureCardTypeServiceProxy().GetInsureCardTypeInfo(1));
        }

        [Fact]
        public void BrandDeviceEditForm_ChecksTheBrand_SavesReopens_AndDeletesTheDeviceNotTheBrand()
        {
            BrandDeviceEditForm form = Open<BrandDeviceEditForm>();
            Assert.Equal(new[] { "品牌名称不能为空！" }, Modal(() => Click(form, "btnSave")));
            foreach (string[] device in new[] { new[] { "iPhone 8", "A1863" }, new[] { "iPhone X", "A1865" } })
            {
                Click(form, "btnNew");
                // Brand index 0 is the one shown as P-苹果 on reopening.
                Get<ComboBox>(form, "ddlBrandNames").SelectedIndex = 0;
                Get<TextBox>(form, "txtDeviceNames").Text = device[0];
                Get<TextBox>(form, "txtFamilyNames").Text = device[1];
                Assert.Equal(new[] { "保存成功！" }, Modal(() => Click(form, "btnSave")));
            }

            BrandDeviceEditForm reopened = Open<BrandDeviceEditForm>(f => f.id = 2);
            Assert.Equal("P-苹果", Get<ComboBox>(reopened, "ddlBrandNames").Text);
            Assert.Equal("A1865", Get<TextBox>(reopened, "txtFamilyNames").Text);
            Modal(() => Click(reopened, "删除"));
            Assert.Null(new BrandDeviceServiceProxy().GetBrandDevicePackInfo(2));
            Assert.NotNull(new BrandDeviceServiceProxy().GetBrandDevicePackInfo(1));
            // Deleting the device leaves brand 2 in the brand table.
            Assert.Equal("诺基亚", new BrandServiceProxy().GetBrandInfo(2).Names);
        }

        [Fact]
        public void CheckDeviceEditForm_SavesTheDeviceAndItsAttributes_GroupedByType_DeletesOne()
        {
            CheckDeviceEditForm form = Open<CheckDeviceEditForm>();
            // The device type is required before the device saves.
            Assert.Equal(new[] { "设备类型不能为空" }, Modal(() => Click(form, "btnDeviceSave")));
            Get<TextBox>(form, "txbDeviceType").Text = "手机";
            Get<TextBox>(form, "txbBrandName").Text = "Apple";
            Assert.Equal(new[] { "保存成功！" }, Modal(() => Click(form, "btnDeviceSave")));
            Get<ComboBox>(form, "cbbOperateType").SelectedIndex = 1;
            Get<TextBox>(form, "txbAttributeType").Text = "颜色";
            // Operate type index 1 requires attribute content, so a type alone is refused.
            Assert.Equal(new[] { "下拉选择操作，属性内容不能为空" }, Modal(() => Click(form, "btnDeviceDetailSave")));
            foreach (string[] attribute in new[] { new[] { "颜色", "黑" }, new[] { "容量", "64G" }, new[] { "颜色", "白" } })
            {
                Get<TextBox>(form, "txbAttributeType").Text = attribute[0];
                Get<TextBox>(form, "txbAttributeContent").Text = attribute[1];
                Assert.Equal(new[] { "添加成功！" }, Modal(() => Click(form, "btnDeviceDetailSave")));
            }

            CheckDeviceEditForm reopened = Open<CheckDeviceEditForm>(f => f.id = Get<int>(form, "id"));
            Assert.Equal("Apple", Get<TextBox>(reopened, "txbBrandName").Text);
            DataGridView grid = Get<DataGridView>(reopened, "dataGridView1");
            // Rows are grouped by attribute type: both 颜色 values come before 64G, though 白 was
            // entered last.
            Assert.Equal(new[] { "黑", "白", "64G" }, Rows(grid).Select(r => r.Cells["AttributeContent"].Value));
            // Row 1 is 白, the row deleted below.
            grid.CurrentCell = grid.Rows[1].Cells["AttributeContent"];
            // Calls the private cell handler through reflection with the btnDeleteDetail column
            // and row 1, as a click on that cell would. Yes answers both the confirmation and the
            // result box.
            Assert.Equal(new[] { "确定删除！", "删除成功" }, Modal(() => typeof(CheckDeviceEditForm)
                .GetMethod("dataGridView1_CellContentClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(reopened, new object[] { grid, new DataGridViewCellEventArgs(grid.Columns["btnDeleteDetail"].Index, 1) }), DialogResult.Yes));
            Assert.Equal(new[] { "黑", "64G" }, Rows(grid).Select(r => r.Cells["AttributeContent"].Value));
            // The page bar count drops to 2 with the grid.
            Assert.Equal(2, Get<PageBar>(reopened, "pageBar1").TotalRows);
        }

        [Fact]
        public void StockIMEIDynamicForm_ListsTheStockItemsIMEIHistory()
        {
            // The stock id is set before the form loads its history.
            StockIMEIDynamicForm form = Open<StockIMEIDynamicForm>(f => f.stockID = 2);
            // Both IMEIs are expected, in this order.
            Assert.Equal(new[] { "356000000000011", "356000000000029" },
                Rows(Get<DataGridView>(form, "dataGridView1")).Select(r => r.Cells["ColumnIMEI"].Value));
        }

        [Fact]
        public void UploadFactoryBillForm_AsksForAFile_ThenUploadsItUnderTheSerialNo()
        {
            UploadFactoryBillForm form = Open<UploadFactoryBillForm>(f => f.SerialNo = "RK0001");
            // With no file path, the upload is refused.
            Assert.Equal(new[] { "上传的文件不存在，请选择上传的文件！" }, Modal(() => Click(form, "btnUpload")));
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "factory bill");
            Get<TextBox>(form, "txtFile1").Text = file;
            Assert.Equal(new[] { "文件上传完毕！" }, Modal(() => Click(form, "btnUpload")));
            // The local file is deleted before the download, so the content below can only come
            // from the server.
            File.Delete(file);
            FileUploadData uploaded = new FileUploadServiceProxy().DownloadFile("RK0001").Single();
            // File.WriteAllText writes this ASCII-only text as single bytes, so ASCII decoding
            // returns it unchanged.
            Assert.Equal(new[] { Path.GetFileName(file), "factory bill" }, new[] { uploaded.FileName, System.Text.Encoding.ASCII.GetString(uploaded.FileData) });
        }

        [Fact]
        public void StockView_FindsTheDepotsStock_AndHandsOnTheChosenItemWithItsIMEI()
        {
            List<string> chosen = new List<string>();
            // The handler records product code, IMEI flag, quantity and IMEIs as one string per
            // selection.
            StockView view = Open<StockView>(f =>
            {
                f.nodeID = 1;
                f.NodeNames = "总部";
                f.StockSelected += (stock, hasIMEI, imeis, num) => chosen.Add(stock.ProductCode + ":" + hasIMEI + ":" + num + ":" + string.Join(",", imeis));
            });
            // Searching without a depot is refused.
            Assert.Equal(new[] { "请选择仓库！" }, Modal(() => Click(view, "btnSearch")));
            Get<ComboBox>(view, "DepotComboBox").SelectedIndex = 0;
            Click(view, "btnSearch");
            DataGridView grid = Get<DataGridView>(view, "dataGridView1");
            Assert.Equal(new[] { "661-22325", "IP-LCD-01", "NK-BAT-01" }, Rows(grid).Select(r => r.Cells["ProductCode"].Value));

            // Row 1 is IP-LCD-01, the item appended below.
            grid.CurrentCell = grid.Rows[1].Cells["ProductCode"];
            // The IMEI dialog lists two IMEIs. Only the second is ticked before 确定.
            Modal(() => Click(view, "btnAppend"), DialogResult.OK, dialog =>
            {
                CheckedListBox imeis = dialog.Controls.OfType<CheckedListBox>().Single();
                Assert.Equal(2, imeis.Items.Count);
                imeis.SetItemChecked(1, true);
                dialog.Controls.OfType<Button>().First(b => b.Text == "确定").PerformClick();
            });
            // Its type (屏幕) is IMEI-tracked and the depot administers IMEIs, so the IMEI goes on with it.
            Assert.Equal(new[] { "IP-LCD-01:True:1:356000000000029" }, chosen);
            // The chosen item leaves the list.
            Assert.Equal(new[] { "661-22325", "NK-BAT-01" }, Rows(grid).Select(r => r.Cells["ProductCode"].Value));
        }

        [Fact]
        public void PageBar_ClampsThePageAndAsksOnlyForOtherPages()
        {
            // Twenty rows per page.
            PageBar bar = new PageBar { PageSize = 20 };
            List<int> asked = new List<int>();
            bar.PageIndexChanged += (s, e) => asked.Add(e.NewIndex);

            // 41 rows at 20 per page need 3 pages, and the requested page 9 is clamped to 3.
            bar.UpdatePageState(41, 9);
            Assert.Equal(3, bar.PageCount);
            Assert.Equal(3, bar.PageIndex);
            // Only 1 is asked for, so GoTo(1) leaves PageIndex at 3. After that, 3 is the current
            // page and 7 lies past the last page, and neither raises the event.
            bar.GoTo(1);
            bar.GoTo(3);
            bar.GoTo(7);
            Assert.Equal(new[] { 1 }, asked);

            // Zero rows still count as one page.
            bar.UpdatePageState(0, 1);
            Assert.Equal(1, bar.PageCount);
        }

        [Fact]
        public void QueryFormHelper_KeepsConditionsPerKey_SortTogglesAndFieldsTakeTheBoundTypes()
        {
            string key = "QueryFormHelperTest";
            DataGridView grid = new DataGridView { AutoGenerateColumns = false };
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "colTime", DataPropertyName = "UpdateTime", HeaderText = "更新时间" });
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "colLevel", DataPropertyName = "AccessLevel", HeaderText = "级别" });
            // An empty EmployeeInfo list as DataSource gives the helper the bound type without any
            // rows.
            grid.DataSource = new List<EmployeeInfo>();
            FrmQuery query = QueryFormHelper.CreateQueryForm(key, grid);
            Assert.Equal(key, query.BillName);
            // The field types come from the bound properties: UpdateTime as DateTime and
            // AccessLevel as int.
            Assert.Equal(new[] { typeof(DateTime), typeof(int) }, query.FDataFieldList.Select(f => f.FieldType));
            FrmQuery nullTest = QueryFormHelper.CreateQueryForm(key + "_null", grid);
            // Under a separate key, an IsNull condition with no value shows as 值为空 in the dialog's
            // second column. Show asserts that loading raises no box.
            nullTest.searchCondition = new List<QueryCondition> { new QueryCondition { PropertyName = "AccessLevel", Operation = "IsNull" } };
            Assert.Equal("值为空", Get<DataGridView>(Show(nullTest), "dataGridView1").Rows[0].Cells[1].Value);

            // Nothing is saved under the key yet.
            Assert.Null(QueryFormHelper.GetSearchCondition(key));
            query.searchCondition = new List<QueryCondition> { new QueryCondition { PropertyName = "AccessLevel", Operation = ">", Value = 1 } };
            QueryFormHelper.SaveSearch(key, query);
            // The first SaveSort on a column sorts it ascending and the second flips it to
            // descending. Single shows the column still has one order entry.
            QueryFormHelper.SaveSort(key, grid.Columns[1]);
            Assert.False(QueryFormHelper.GetOrderCondition(key).Single().Desc);
            QueryFormHelper.SaveSort(key, grid.Columns[1]);
            Assert.True(QueryFormHelper.GetOrderCondition(key).Single().Desc);
            Assert.Equal("AccessLevel", QueryFormHelper.GetSearchCondition(key).Single().PropertyName);
            // Conditions are kept per key, so a different key has none.
            Assert.Null(QueryFormHelper.GetSearchCondition(key + "_1"));

            // Clearing removes both the search and the sort for the key.
            QueryFormHelper.ClearQueryCondition(key);
            Assert.Null(QueryFormHelper.GetSearchCondition(key));
            Assert.Null(QueryFormHelper.GetOrderCondition(key));
        }
    }
}
