/*
 * Starts the client as a user would: it logs in through LoginContext against a ServerHost started
 * in-process on a free port, builds the accordion menu from the embedded menu resource under a
 * role's permissions, and opens screens as tabs of MainForm. Every test gets the client's
 * StructureMap registry in the constructor and loses the ini file in Dispose. The login test
 * depends on its order: the online logins and OnlineJob run while the host listens, and the
 * offline logins after the host is disposed rest on what OnlineJob fetched.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BSE.Windows.Forms;
using Infrastructure.Encryption;
using Infrastructure.Menus;
using StructureMap;
using TALTARIA.Common.Config;
using TALTARIA.Common.Context;
using TALTARIA.Common.Permissions;
using TALTARIA.Helpers;
using TALTARIA.IServices.DTO;
using TALTARIA.ServerStub;
using TALTARIA.ServiceProxy.SystemManage;
using TALTARIA.SystemManage.LoginManage;
using TALTARIA.UI.Navigation;
using Xunit;

namespace TALTARIA.Tests
{
    /// <summary>
    /// The client's start: the login through LoginContext against the server stand-in (started
    /// in-process on a free port), the menu and its screens.
    /// </summary>
    public class ClientStartTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so the registry is set up again before every
        /// test.
        /// </summary>
        public ClientStartTests()
        {
            ObjectFactory.Initialize(x => x.AddRegistry<ClientTestBase.ClientTestRegistry>());
        }

        public void Dispose()
        {
            // Runs after each test, so the ini file does not carry over into the next one.
            File.Delete(ClientTestBase.IniFile);
        }

        /// <summary>
        /// Each login gets a fresh LoginContext in the online state; callers read Result and
        /// Message from the returned context.
        /// </summary>
        private static LoginContext Login(string userName, string password)
        {
            LoginContext context = new LoginContext(new OnlineState());
            context.Login(userName, password);
            return context;
        }

        [Fact]
        public void Login_ValidInvalidDisabled_ThenOfflineFromTheFetchedData()
        {
            // The offline data is cleared first, so the offline login below can succeed only from
            // what this test's OnlineJob fetched.
            OfflineAcceptHelper.RemoveAllXmlData();
            using (ServerHost host = ServerHost.Start(ServerStubTests.FreePort()))
            {
                ClientConfig.Instance().RemoteAddress = host.RemoteAddress;

                Assert.Equal(LoginResult.Valid, Login("admin", "admin").Result);
                Assert.Equal(SessionState.Online, SessionProvider.CurrentSession().SessionState);
                Assert.Equal("总部", SessionProvider.CurrentSession().LoginNodeInfo.Names);
                Assert.Equal(LoginResult.Invalid, Login("admin", "wrong").Result);

                // The password is stored encrypted in Simple mode, so the right password reaches
                // the disabled check and yields IsDisable rather than Invalid.
                new EmployeeServiceProxy().CreateEmployee(new EmployeeInfo { Names = "sun", IsDisable = true,
                    Password = EncryptionFactory.CreateEncryption(EncryptionMode.Simple).Encrypt("secret") });
                LoginContext disabled = Login("sun", "secret");
                Assert.Equal(LoginResult.IsDisable, disabled.Result);
                Assert.Equal("该用户已被禁用!", disabled.Message);

                // What the login's job fetches for working offline.
                new OnlineJob().Execute();
            }

            // Nothing listens any more: the login falls back to the offline data.
            Assert.Equal(LoginResult.Invalid, Login("admin", "wrong").Result);
            // Offline, the wrong password is still refused, while the right one logs in and leaves
            // the session offline.
            Assert.Equal(LoginResult.Valid, Login("admin", "admin").Result);
            Assert.Equal(SessionState.Offline, SessionProvider.CurrentSession().SessionState);
            Assert.Equal("系统管理员", SessionProvider.CurrentSession().LoginEmployee.RoleDisplayName);
        }

        [Fact]
        public void Menu_ShowsOnlyWhatTheRoleLists()
        {
            // The session is filled by hand, with no server involved.
            Session session = SessionProvider.CurrentSession();
            session.SessionState = SessionState.Online;
            session.LoginEmployee = new EmployeeInfo { RoleID = 1 };
            // The role selects IDs 1 and 3, Operation/List and Employee/Add, and leaves
            // Employee/List (2) unselected.
            session.RolePermissionPackInfo = new RolePermissionPackInfo
            {
                ModuleOperationInfos = new[]
                {
                    new ModuleOperationInfo { ID = 1, ModuleNames = "Operation", OperationNames = "List" },
                    new ModuleOperationInfo { ID = 2, ModuleNames = "Employee", OperationNames = "List" },
                    new ModuleOperationInfo { ID = 3, ModuleNames = "Employee", OperationNames = "Add" }
                },
                SelectedModuleOperationIDs = new[] { 1, 3 }
            };

            XPanderPanelList menu = new AccordionMenu(AccessControllerFactory.CreateAccessController())
                .LoadMenuFromResourceFile(typeof(MainForm).Assembly, "K9.mainMenu.xml");

            // Only one panel, with one item, is expected to survive the permissions.
            XPanderPanel panel = menu.XPanderPanels.Cast<XPanderPanel>().Single();
            Assert.Equal("系统管理", panel.Text);
            TreeNode item = ((TreeView)panel.Controls[0]).Nodes.Cast<TreeNode>().Single();
            Assert.Equal("TALTARIA.SystemManage.OperationEditForm", item.Tag);
        }

        [Fact]
        public void MainForm_ClosesAllTabsButThis_ThenAllButTheDesktop()
        {
            using (ServerHost host = ServerHost.Start(ServerStubTests.FreePort()))
            {
                ClientConfig.Instance().RemoteAddress = host.RemoteAddress;
                Login("admin", "admin");
                MainForm main = new MainForm();
                TabControl tabs = (TabControl)main.Controls.Find("MainTab", true).Single();
                // Each screen opens through the private menu click handler, with a tree node whose
                // Tag holds the full type name.
                foreach (string screen in new[] { "StockTypeEditForm", "InsureCardTypeEditForm", "CheckDeviceEditForm", "RefundDepotEditForm" })
                    typeof(MainForm).GetMethod("accordionMenu_MenuItemClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main,
                        new object[] { null, new TreeNodeMouseClickEventArgs(new TreeNode(screen) { Tag = "TALTARIA.BaseData." + screen }, MouseButtons.Left, 1, 0, 0) });
                // Index 2 is InsureCardTypeEditForm, since the desktop tab comes first and
                // StockTypeEditForm second.
                tabs.SelectedIndex = 2;
                ((ToolStripMenuItem)tabs.ContextMenuStrip.Items["MenuCloseAllButThis"]).PerformClick();
                // Closing all but this keeps the desktop tab and the selected tab, and closing all
                // still keeps the desktop tab.
                Assert.Equal(new[] { "桌面", "InsureCardTypeEditForm" }, tabs.TabPages.Cast<TabPage>().Select(t => t.Text));
                ((ToolStripMenuItem)tabs.ContextMenuStrip.Items["MenuCloseAllForm"]).PerformClick();
                Assert.Equal(new[] { "桌面" }, tabs.TabPages.Cast<TabPage>().Select(t => t.Text));
                main.Dispose();
            }
        }

        [Fact]
        public void MenuUrls_AreFormsOfTheClient()
        {
            MenuData menu = new MenuSupport().GetMenuInfo(typeof(MainForm).Assembly.GetManifestResourceStream("K9.mainMenu.xml"));
            string[] urls = menu.GetMenuLists().SelectMany(l => l.GetMenuItems()).Select(i => i.Url).ToArray();

            foreach (string url in urls)
            {
                Type type = typeof(MainForm).Assembly.GetType(url);
                // Every menu Url must name a Form subclass in the client assembly that has a
                // parameterless constructor; the Url is the failure message.
                Assert.True(type != null && type.IsSubclassOf(typeof(Form)) && type.GetConstructor(Type.EmptyTypes) != null, url);
            }
        }
    }
}
