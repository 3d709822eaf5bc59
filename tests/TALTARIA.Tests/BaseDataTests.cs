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
using TALTARIA.ServiceProxy.SystemManage;
using TALTARIA.SystemManage;
using TALTARIA.SystemManage.LoginManage;
using TALTARIA.UI.Navigation;
using TALTARIA.UI.Pager;
using Xunit;

namespace TALTARIA.Tests
{
    /// <summary>
    /// The base data and system management screens (issue 9) against the stand-in.
    /// </summary>
    public class BaseDataTests : ClientTestBase
    {
        [Fact]
        public void StockTypeEditForm_ChecksTheName_SavesReopensAndDeletes()
        {
            StockTypeEditForm form = Open<StockTypeEditForm>();
            Assert.Equal(new[] { "单据名称不能为空。" }, Modal(() => Click(form, "btnSave")));

            foreach (string name in new[] { "采购入库", "销售出库" })
            {
                Click(form, "btnNew");
                Get<TextBox>(form, "Names").Text = name;
                Get<TextBox>(form, "TypeName").Text = name + "类型";
                Get<RadioButton>(form, "rbru").Checked = true;
                Get<ComboBox>(form, "KeepAccountsObject").SelectedIndex = 1;
                Assert.Equal(new[] { "保存成功！" }, Modal(() => Click(form, "btnSave")));
            }
            StockTypeInfo saved = new StockTypeServiceProxy().GetStockTypeInfo(2);
            Assert.Equal("销售出库", saved.Names);

            StockTypeEditForm reopened = Open<StockTypeEditForm>(f => f.id = 2);
            Assert.Equal("销售出库类型", Get<TextBox>(reopened, "TypeName").Text);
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
            Assert.Equal(new[] { "机构不能为空。" }, Modal(() => Click(form, "btnSave")));

            // The node comes from the node picker: its first node is taken.
            Modal(() => Click(form, "btnNode"), DialogResult.OK, dialog => dialog.Controls.OfType<Button>().First(b => b.Text == "确定").PerformClick());
            Assert.Equal(new[] { "保存成功！" }, Modal(() => Click(form, "btnSave")));
            Assert.Equal(LoginResult.Valid, Login("zhang", "1234"));

            Login("admin", "admin");
            EmployeeInfo zhang = new EmployeeServiceProxy().FindEmployee(new EmployeeFindRequest { Mode = FindMode.FindAll }).DataSource.Single(e => e.Names == "zhang");
            EmployeeEditForm reopened = Open<EmployeeEditForm>(f => f.id = zhang.ID);
            Assert.Equal(new[] { "密码已经重置为系统默认密码0000！" }, Modal(() => Click(reopened, "btnResetPass")));
            Assert.Equal(LoginResult.Invalid, Login("zhang", "1234"));
            Assert.Equal(LoginResult.Valid, Login("zhang", "0000"));
        }

        [Fact]
        public void RolePermissionForm_SavedPermissionsChangeTheMenuAfterLogin()
        {
            RolePermissionForm form = Open<RolePermissionForm>();
            ListBox roles = Get<ListBox>(form, "lstRoles");
            roles.SelectedIndex = roles.Items.Cast<RoleInfo>().ToList().FindIndex(r => r.Names == "操作员");
            Click(form, "btnUnSelectAll");
            ModuleOperationInfo employeeList = Get<IEnumerable<ModuleOperationInfo>>(form, "ModuleOperationInfos")
                .Single(m => m.ModuleNames == "Employee" && m.OperationNames == "List");
            ((CheckBox)Get<System.Windows.Forms.Panel>(form, "pnlRolePermission").Controls["chk_" + employeeList.ID]).Checked = true;
            Assert.Equal(new[] { "保存成功!" }, Modal(() => Click(form, "btnSave")));

            int roleID = ((RoleInfo)roles.SelectedItem).ID;
            new EmployeeServiceProxy().CreateEmployee(new EmployeeInfo { Names = "li", RoleID = roleID, NodeID = 1, IsAllowLogin = true,
                Password = EncryptionFactory.CreateEncryption(EncryptionMode.Simple).Encrypt("pw") });
            Assert.Equal(LoginResult.Valid, Login("li", "pw"));
            XPanderPanelList menu = new AccordionMenu(AccessControllerFactory.CreateAccessController())
                .LoadMenuFromResourceFile(typeof(MainForm).Assembly, "K9.mainMenu.xml");
            TreeNode item = ((TreeView)menu.XPanderPanels.Cast<XPanderPanel>().Single().Controls[0]).Nodes.Cast<TreeNode>().Single();
            Assert.Equal("TALTARIA.SystemManage.EmployeeEditForm", item.Tag);
        }

        [Fact]
        public void NodeAccepterForm_ListsQueriesDeletesExportsAndImports()
        {
            new NodeAccepterServiceProxy().CreateNodeAccepterList(new[]
            {
                new NodeAccepterInfo { AspNodeNames = "总部", Names = "东门店", ContactPerson = "王", ApproveState = "待提交", PaymentTime = new DateTime(2026, 1, 5), RenewTime = new DateTime(2027, 1, 5) },
                new NodeAccepterInfo { AspNodeNames = "总部", Names = "西门店", ContactPerson = "赵", ApproveState = "待提交", PaymentTime = new DateTime(2026, 2, 5), RenewTime = new DateTime(2027, 2, 5) }
            });
            QueryFormHelper.ClearQueryCondition(typeof(NodeAccepterForm).FullName);
            NodeAccepterForm form = Open<NodeAccepterForm>();
            DataGridView grid = Get<DataGridView>(form, "dataGridView1");
            Assert.Equal(2, Rows(grid).Count);

            // The query builder: 店名 equal to 东门店.
            DataGridViewColumn names = grid.Columns.Cast<DataGridViewColumn>().Single(c => c.DataPropertyName == "Names");
            Modal(() => Click(form, "btnSearch"), DialogResult.OK, dialog =>
            {
                DataGridView conditions = Get<DataGridView>(dialog, "dataGridView1");
                conditions.CurrentCell = conditions.Rows[9].Cells[0];
                conditions.Rows[0].Cells[0].Value = names.HeaderText;
                conditions.Rows[0].Cells[1].Value = "等于（精确匹配）";
                conditions.Rows[0].Cells[2].Value = "东门店";
                Get<ToolStripButton>(dialog, "toolStripButton1").PerformClick();
            });
            Assert.Equal("东门店", Rows(grid).Single().Cells[names.Index].Value);
            QueryFormHelper.ClearQueryCondition(typeof(NodeAccepterForm).FullName);
            Click(form, "btnRefresh");
            Assert.Equal(2, Rows(grid).Count);

            // The sheet is written on a worker thread, which then opens it (Process.Start, refused
            // under Mono with a message box of its own).
            string folder = ClientConfig.Instance().TempFolder;
            DateTime start = DateTime.Now.AddSeconds(-1);
            string exported = null;
            Modal(() =>
            {
                Click(form, "btnExport");
                for (int i = 0; i < 50; i++)
                {
                    Thread.Sleep(100);
                    Application.DoEvents();
                    exported = exported ?? Directory.GetFiles(folder, "*.xls").FirstOrDefault(f => File.GetLastWriteTime(f) >= start && new FileInfo(f).Length > 0);
                    if (exported != null && i > 20)
                        break;
                }
            });
            Assert.NotNull(exported);

            grid.CurrentCell = grid.Rows[0].Cells[1];
            Assert.Equal(new[] { "确实要删除该记录吗?" }, Modal(() => Click(form, "btnDelete")));
            Assert.Equal(1, Rows(grid).Count);

            Modal(() => Click(form, "btnImport"), DialogResult.OK, dialog => ((ExcelImportView)dialog).FileName = exported);
            Assert.Equal(3, Rows(grid).Count);
        }

        [Fact]
        public void CheckItemEditForm_ListsItsDetailsGroupedByTypeAndPaged()
        {
            CheckItemEditForm form = Open<CheckItemEditForm>();
            Get<TextBox>(form, "txbItemName").Text = "屏幕检测";
            Modal(() => Click(form, "btnItemSave"));
            Get<ComboBox>(form, "cbbOperateType").SelectedIndex = 0;
            Get<ComboBox>(form, "cbbChannel").SelectedIndex = 1;
            Assert.Equal(new[] { "检测类型不能为空" }, Modal(() => Click(form, "btnDetailSave")));
            foreach (string[] detail in new[] { new[] { "外观", "划痕" }, new[] { "功能", "触控" }, new[] { "外观", "裂纹" } })
            {
                Get<TextBox>(form, "txbCheckType").Text = detail[0];
                Get<TextBox>(form, "txbCheckResult").Text = detail[1];
                Assert.Equal(new[] { "添加成功！" }, Modal(() => Click(form, "btnDetailSave")));
            }

            CheckItemEditForm reopened = Open<CheckItemEditForm>(f => f.id = Get<int>(form, "id"));
            List<DataGridViewRow> rows = Rows(Get<DataGridView>(reopened, "dataGridView1"));
            Assert.Equal(new[] { "外观", "外观", "功能" }, rows.Select(r => r.Cells["CheckType"].Value));
            Assert.Equal(new[] { true, false, true }, rows.Select(r => r is UI.Controls.CollapseDataGridViewRow));
            Assert.Equal(3, Get<PageBar>(reopened, "pageBar1").TotalRows);
        }

        [Fact]
        public void PageBar_ClampsThePageAndAsksOnlyForOtherPages()
        {
            PageBar bar = new PageBar { PageSize = 20 };
            List<int> asked = new List<int>();
            bar.PageIndexChanged += (s, e) => asked.Add(e.NewIndex);

            bar.UpdatePageState(41, 9);
            Assert.Equal(3, bar.PageCount);
            Assert.Equal(3, bar.PageIndex);
            bar.GoTo(1);
            bar.GoTo(3);
            bar.GoTo(7);
            Assert.Equal(new[] { 1 }, asked);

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
            grid.DataSource = new List<EmployeeInfo>();
            FrmQuery query = QueryFormHelper.CreateQueryForm(key, grid);
            Assert.Equal(key, query.BillName);
            Assert.Equal(new[] { typeof(DateTime), typeof(int) }, query.FDataFieldList.Select(f => f.FieldType));

            Assert.Null(QueryFormHelper.GetSearchCondition(key));
            query.searchCondition = new List<QueryCondition> { new QueryCondition { PropertyName = "AccessLevel", Operation = ">", Value = 1 } };
            QueryFormHelper.SaveSearch(key, query);
            QueryFormHelper.SaveSort(key, grid.Columns[1]);
            Assert.False(QueryFormHelper.GetOrderCondition(key).Single().Desc);
            QueryFormHelper.SaveSort(key, grid.Columns[1]);
            Assert.True(QueryFormHelper.GetOrderCondition(key).Single().Desc);
            Assert.Equal("AccessLevel", QueryFormHelper.GetSearchCondition(key).Single().PropertyName);
            Assert.Null(QueryFormHelper.GetSearchCondition(key + "_1"));

            QueryFormHelper.ClearQueryCondition(key);
            Assert.Null(QueryFormHelper.GetSearchCondition(key));
            Assert.Null(QueryFormHelper.GetOrderCondition(key));
        }
    }
}
