/*
 * Hosts each form chosen in the navigation menu inside its own tab page and reuses that tab on
 * later clicks. The constructor builds the layout, loads the menu tree into the left panel,
 * applies the skin, fills the status bar from the current session and initializes the queuing
 * helper. Tab page 0 is the desktop, and none of the close commands remove it; every removal goes
 * through RemoveTabPage, which closes and disposes the hosted form and clears its stored query
 * condition. Re-login rebuilds the menu, tabs, status bar and skin, and on first display the
 * client version is checked against the updater configuration.
 */
using BSE.Windows.Forms;
using TALTARIA.Common;
using TALTARIA.Dialogs;
using TALTARIA.UI.Forms;
using TALTARIA.UI.Navigation;
using TALTARIA.Utils;
using System;
using System.Collections;
using System.Windows.Forms;
using TALTARIA.Common.Context;
using TALTARIA.Common.Config;
using TALTARIA.Helpers;
using TALTARIA.ServiceProxy.SystemManage;
using TALTARIA.Common.File;
using Updater.Core;

namespace TALTARIA
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Shown in the status bar and compared in MainForm_Shown with the updater configuration's
        /// version; any difference closes the window.
        /// </summary>
        public static string Str_Version = "1.0.0.578";

        /// <summary>
        /// InitializeComponent must run first because LoadMainMenu adds to LeftView;
        /// UpdateStatusBarInfo reads the current session, so a login session has to exist before
        /// this form is built.
        /// </summary>
        public MainForm()
        {
            this.InitializeComponent();
            this.LoadMainMenu();
            SkinManager.UpdateSkin(this);
            UpdateStatusBarInfo();

            TALTARIA.Helpers.QueuingHelper.Init();

        }

        /// <summary>
        /// The menu tree is read from the embedded resource "K9.mainMenu.xml" in this assembly;
        /// each call adds a new menu control, so ReLogin clears LeftView before calling it again.
        /// </summary>
        private void LoadMainMenu()
        {
            NavigateMenuBase navigateMenu = NavigateMenuFactory.CreateNavigateMenu();

            navigateMenu.MenuItemClick += new TreeNodeMouseClickEventHandler(accordionMenu_MenuItemClick);

            LeftView.Controls.Add(navigateMenu.LoadMenuFromResourceFile(typeof(MainForm).Assembly, "K9.mainMenu.xml"));

        }

        private void UpdateStatusBarInfo()
        {
            LblNodeName.Text = SessionProvider.CurrentSession().LoginEmployee.NodeNames;
            LblUserName.Text = SessionProvider.CurrentSession().LoginEmployee.DisplayName;
            LblRoleName.Text = SessionProvider.CurrentSession().LoginEmployee.RoleDisplayName;
            version.Text = "版本：" + Str_Version;
        }
        private void accordionMenu_MenuItemClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // The node's Tag carries the form's full type name; an empty string marks a node that
            // opens nothing.
            string formName = e.Node.Tag.ToString();

            if (formName == "") return;

            // The tab name uses only the text after the last dot, so "A.B.OrderForm" gives
            // "tab_OrderForm", and two forms with the same class name in different namespaces map
            // to one tab.
            string tabPageName = "tab_" + formName.Substring(formName.LastIndexOf('.') + 1);
            TabPage tabpage = MainTab.TabPages[tabPageName];

            if (tabpage == null)
            {
                tabpage = new TabPage(e.Node.Text);
                tabpage.ImageIndex = 0;
                tabpage.Name = tabPageName;
                tabpage.BackColor = System.Drawing.Color.Transparent;
                tabpage.UseVisualStyleBackColor = true;

                Form form = FormFactory.CreateForm(formName);
                // When the factory returns null, the new page is never added and the selected tab
                // stays as it was.
                if (form == null) return;

                // Mono places a child form by its StartPosition too: it is to stay at the page's
                // corner.
                form.StartPosition = FormStartPosition.Manual;
                tabpage.Controls.Add(form);
                MainTab.TabPages.Add(tabpage);
                form.Show();
                // The size is set after the page joins the tab control and the form is shown, so
                // the page already has its laid-out size.
                form.Size = tabpage.Size;

            }
            else
            {
                // The form is found by a control name equal to the short type name; if none
                // matches, the result is null, the type check fails and no refresh happens.
                Form form = (Form)tabpage.Controls[formName.Substring(formName.LastIndexOf('.') + 1)];
                if (form is IRefreshable)
                {
                    (form as IRefreshable).RefreshData();
                }
            }
            //设置子窗体容器为当前的活动Tab
            MainTab.SelectedTab = tabpage;
        }

        private void System_Exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void LeftSplitterBar_SplitterMoved(object sender, SplitterEventArgs e)
        {
            AdjustFormSize();
        }

        private void LeftView_PanelCollapsing(object sender, XPanderStateChangeEventArgs e)
        {
            AdjustFormSize();
        }

        /// <summary>
        /// Only the width is synced. The desktop tab is skipped because its first control is a
        /// Label, not a Form.
        /// </summary>
        private void AdjustFormSize()
        {
            foreach (TabPage tabpage in MainTab.TabPages)
            {
                if (tabpage.Controls.Count > 0 && tabpage.Controls[0] is Form)
                {
                    Form form = (Form)tabpage.Controls[0];
                    form.Width = tabpage.Width;
                }
            }
        }

        private void System_Login_Click(object sender, EventArgs e)
        {
            ReLogin();
        }

        private void Setting_Options_Click(object sender, EventArgs e)
        {
            new TALTARIA.SystemManage.SettingsForm().ShowDialog();
        }

        private void MenuCloseForm_Click(object sender, EventArgs e)
        {
            // Index 0 is the desktop, so it cannot be closed; afterwards the last remaining tab
            // becomes active.
            if (MainTab.SelectedIndex > 0)
            {
                RemoveTabPage(MainTab.SelectedTab);
                //设置活动窗口为最后一个
                MainTab.SelectedIndex = MainTab.TabPages.Count - 1;
            }
        }

        private void MenuCloseAllForm_Click(object sender, EventArgs e)
        {
            CloseAllForm();
        }

        private void CloseAllForm()
        {
            // Copying into an ArrayList lets pages be removed while looping without changing the
            // collection being enumerated.
            foreach (TabPage tabpage in new ArrayList(MainTab.TabPages))
            {
                if (!tabpage.Equals(MainTab.TabPages[0]))
                {
                    RemoveTabPage(tabpage);
                }
            }
        }

        private void MenuCloseAllButThis_Click(object sender, EventArgs e)
        {
            foreach (TabPage tabpage in new ArrayList(MainTab.TabPages))
            {
                // Keeps the selected tab and the desktop; when the desktop is selected, every
                // other tab closes.
                if (!tabpage.Equals(MainTab.SelectedTab) && !tabpage.Equals(MainTab.TabPages[0]))
                {
                    RemoveTabPage(tabpage);
                }
            }
        }


        /// <summary>
        /// The form's type is read after Dispose only to get its full name, which keys the stored
        /// query condition.
        /// </summary>
        private void RemoveTabPage(TabPage tabPage)
        {
            //移除子窗体
            if (tabPage.Controls.Count > 0 && tabPage.Controls[0] is Form)
            {
                Form form = (Form)tabPage.Controls[0];
                form.Close();
                form.Dispose();

                //清理查询对象
                QueryFormHelper.ClearQueryCondition(form.GetType().FullName);
            }

            MainTab.TabPages.Remove(tabPage);

        }

        private void ReLogin()
        {
            // Nothing is reset unless the login dialog returns OK, so a cancelled login keeps the
            // old menu, tabs and status bar.
            DialogResult result = new LoginForm().ShowDialog();
            if (result == DialogResult.OK)
            {
                LeftView.Controls.Clear();
                CloseAllForm();
                LoadMainMenu();
                UpdateStatusBarInfo();
                SkinManager.UpdateSkin(this);
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Answering No stops here; only Yes goes on to clear data.
            if (MessageBox.Show("是否清理你电脑上的所有离线数据?", "系统清理", MessageBoxButtons.YesNo) == DialogResult.No) return;
            try
            {
                OfflineAcceptHelper.RemoveAllXmlData();
                // Sets the stored last login time 1000 days in the past.
                ClientConfig.Instance().LastLoginTime = DateTime.Now.AddDays(-1000);
                // Any exception here shows its message and skips the "done" message.
                string columnNames = AppDomain.CurrentDomain.BaseDirectory + "Users\\ColumnName.txt";
                if (FileUtil.IsExistFile(columnNames))
                {
                    FileUtil.DeleteFile(columnNames);
                }
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message);
                return;
            }
            MessageBox.Show("清理完毕!");

        }

        private void Help_About_Click(object sender, EventArgs e)
        {
            AboutForm form = new AboutForm();
            form.ShowDialog();
        }

        private void lblUpdateInfo_Click(object sender, EventArgs e)
        {
            // On any exception the proxy is aborted and the message shown; the dialog opens only
            // when the service returned non-empty text.
            string html = "";
            SystemParameterServiceProxy proxy = new SystemParameterServiceProxy();
            try
            {
                proxy.Open();
                html = proxy.GetUrl();
                proxy.Close();
            }
            catch (System.ServiceModel.CommunicationException ee)
            {
                proxy.Abort();
                MessageBox.Show(ee.Message); return;
            }
            catch (TimeoutException ee)
            {
                proxy.Abort();
                MessageBox.Show(ee.Message); return;
            }
            catch (Exception ee)
            {
                proxy.Abort();
                MessageBox.Show(ee.Message); return;
            }
            var f=new AcceptImportView();
            if (!String.IsNullOrEmpty(html))
            {
                f.ShowText(html);
                f.ShowDialog();
            }
        }

        private void MainForm_Shown(object sender, EventArgs e)
        {
            // The check runs once the window is first displayed; on a mismatch it closes straight
            // after the warning.
            var str = new UpdaterConfigurationView().Version;
            if (str != Str_Version)
            {
                MessageBox.Show("运行的K9客户端版本和服务器版本不一致，若是已经刚刚升级的K9客户端，请卸载K9，重新下载安装包进行安装后更新！");
                Close();
            }
        }
    }
}
