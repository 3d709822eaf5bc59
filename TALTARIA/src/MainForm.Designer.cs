namespace TALTARIA
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.MainStatusBar = new System.Windows.Forms.StatusStrip();
            this.lblLoginNode = new System.Windows.Forms.ToolStripStatusLabel();
            this.LblNodeName = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblLoginUser = new System.Windows.Forms.ToolStripStatusLabel();
            this.LblUserName = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblLoginRole = new System.Windows.Forms.ToolStripStatusLabel();
            this.LblRoleName = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.version = new System.Windows.Forms.ToolStripStatusLabel();
            this.MainContainer = new System.Windows.Forms.Panel();
            this.MainView = new System.Windows.Forms.Panel();
            this.MainTab = new System.Windows.Forms.TabControl();
            this.MainTabMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuCloseForm = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuCloseAllForm = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuCloseAllButThis = new System.Windows.Forms.ToolStripMenuItem();
            this.tab_DeskTop = new System.Windows.Forms.TabPage();
            this.lblUpdateInfo = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.LeftSplitterBar = new BSE.Windows.Forms.Splitter();
            this.LeftView = new BSE.Windows.Forms.Panel();
            this.MainMenuBar = new System.Windows.Forms.MenuStrip();
            this.MenuSystem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnClear = new System.Windows.Forms.ToolStripMenuItem();
            this.System_Login = new System.Windows.Forms.ToolStripMenuItem();
            this.System_Exit = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.Edit_Copy = new System.Windows.Forms.ToolStripMenuItem();
            this.Edit_Paste = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.Setting_Options = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.Help_About = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripContainer1.BottomToolStripPanel.SuspendLayout();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.MainStatusBar.SuspendLayout();
            this.MainContainer.SuspendLayout();
            this.MainView.SuspendLayout();
            this.MainTab.SuspendLayout();
            this.MainTabMenu.SuspendLayout();
            this.tab_DeskTop.SuspendLayout();
            this.MainMenuBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer1
            // 
            this.toolStripContainer1.BottomToolStripPanel.Controls.Add(this.MainStatusBar);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.MainContainer);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.LeftSplitterBar);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.LeftView);
            this.toolStripContainer1.ContentPanel.Padding = new System.Windows.Forms.Padding(4);
            this.toolStripContainer1.ContentPanel.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(891, 422);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.Size = new System.Drawing.Size(891, 469);
            this.toolStripContainer1.TabIndex = 1;
            this.toolStripContainer1.Text = "toolStripContainer1";
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.MainMenuBar);
            // 
            // MainStatusBar
            // 
            this.MainStatusBar.Dock = System.Windows.Forms.DockStyle.None;
            this.MainStatusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblLoginNode,
            this.LblNodeName,
            this.lblLoginUser,
            this.LblUserName,
            this.lblLoginRole,
            this.LblRoleName,
            this.toolStripStatusLabel1,
            this.version});
            this.MainStatusBar.Location = new System.Drawing.Point(0, 0);
            this.MainStatusBar.Name = "MainStatusBar";
            this.MainStatusBar.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this.MainStatusBar.Size = new System.Drawing.Size(891, 22);
            this.MainStatusBar.TabIndex = 0;
            // 
            // lblLoginNode
            // 
            this.lblLoginNode.Name = "lblLoginNode";
            this.lblLoginNode.Size = new System.Drawing.Size(59, 17);
            this.lblLoginNode.Text = "当前机构:";
            // 
            // LblNodeName
            // 
            this.LblNodeName.Name = "LblNodeName";
            this.LblNodeName.Size = new System.Drawing.Size(0, 17);
            // 
            // lblLoginUser
            // 
            this.lblLoginUser.Margin = new System.Windows.Forms.Padding(20, 3, 0, 2);
            this.lblLoginUser.Name = "lblLoginUser";
            this.lblLoginUser.Size = new System.Drawing.Size(59, 17);
            this.lblLoginUser.Text = "当前用户:";
            // 
            // LblUserName
            // 
            this.LblUserName.Name = "LblUserName";
            this.LblUserName.Size = new System.Drawing.Size(0, 17);
            // 
            // lblLoginRole
            // 
            this.lblLoginRole.Name = "lblLoginRole";
            this.lblLoginRole.Size = new System.Drawing.Size(60, 17);
            this.lblLoginRole.Text = "    角色：";
            // 
            // LblRoleName
            // 
            this.LblRoleName.Name = "LblRoleName";
            this.LblRoleName.Size = new System.Drawing.Size(0, 17);
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.AutoSize = false;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(600, 17);
            this.toolStripStatusLabel1.Text = "              ";
            // 
            // version
            // 
            this.version.Name = "version";
            this.version.Size = new System.Drawing.Size(44, 17);
            this.version.Text = "版本：";
            // 
            // MainContainer
            // 
            this.MainContainer.BackColor = System.Drawing.Color.Transparent;
            this.MainContainer.Controls.Add(this.MainView);
            this.MainContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainContainer.Location = new System.Drawing.Point(167, 4);
            this.MainContainer.Name = "MainContainer";
            this.MainContainer.Size = new System.Drawing.Size(720, 414);
            this.MainContainer.TabIndex = 4;
            // 
            // MainView
            // 
            this.MainView.BackColor = System.Drawing.Color.Transparent;
            this.MainView.Controls.Add(this.MainTab);
            this.MainView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainView.ForeColor = System.Drawing.SystemColors.ControlText;
            this.MainView.Location = new System.Drawing.Point(0, 0);
            this.MainView.Margin = new System.Windows.Forms.Padding(0);
            this.MainView.MinimumSize = new System.Drawing.Size(27, 27);
            this.MainView.Name = "MainView";
            this.MainView.Size = new System.Drawing.Size(720, 414);
            this.MainView.TabIndex = 4;
            this.MainView.Text = "我的桌面";
            // 
            // MainTab
            // 
            this.MainTab.ContextMenuStrip = this.MainTabMenu;
            this.MainTab.Controls.Add(this.tab_DeskTop);
            this.MainTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainTab.ImageList = this.imageList1;
            this.MainTab.Location = new System.Drawing.Point(0, 0);
            this.MainTab.Name = "MainTab";
            this.MainTab.Padding = new System.Drawing.Point(10, 5);
            this.MainTab.SelectedIndex = 0;
            this.MainTab.Size = new System.Drawing.Size(720, 414);
            this.MainTab.TabIndex = 0;
            // 
            // MainTabMenu
            // 
            this.MainTabMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuCloseForm,
            this.MenuCloseAllForm,
            this.MenuCloseAllButThis});
            this.MainTabMenu.Name = "MainTabMenu";
            this.MainTabMenu.Size = new System.Drawing.Size(173, 70);
            // 
            // MenuCloseForm
            // 
            this.MenuCloseForm.Name = "MenuCloseForm";
            this.MenuCloseForm.Size = new System.Drawing.Size(172, 22);
            this.MenuCloseForm.Text = "关闭当前页面";
            this.MenuCloseForm.Click += new System.EventHandler(this.MenuCloseForm_Click);
            // 
            // MenuCloseAllForm
            // 
            this.MenuCloseAllForm.Name = "MenuCloseAllForm";
            this.MenuCloseAllForm.Size = new System.Drawing.Size(172, 22);
            this.MenuCloseAllForm.Text = "关闭所有页面";
            this.MenuCloseAllForm.Click += new System.EventHandler(this.MenuCloseAllForm_Click);
            // 
            // MenuCloseAllButThis
            // 
            this.MenuCloseAllButThis.Name = "MenuCloseAllButThis";
            this.MenuCloseAllButThis.Size = new System.Drawing.Size(172, 22);
            this.MenuCloseAllButThis.Text = "除此之外全部关闭";
            this.MenuCloseAllButThis.Click += new System.EventHandler(this.MenuCloseAllButThis_Click);
            // 
            // tab_DeskTop
            // 
            this.tab_DeskTop.BackColor = System.Drawing.Color.White;
            this.tab_DeskTop.BackgroundImage = global::TALTARIA.Properties.Resources.desktop;
            this.tab_DeskTop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tab_DeskTop.Controls.Add(this.lblUpdateInfo);
            this.tab_DeskTop.ImageKey = "leaf.gif";
            this.tab_DeskTop.Location = new System.Drawing.Point(4, 27);
            this.tab_DeskTop.Name = "tab_DeskTop";
            this.tab_DeskTop.Size = new System.Drawing.Size(712, 383);
            this.tab_DeskTop.TabIndex = 0;
            this.tab_DeskTop.Text = "桌面";
            // 
            // lblUpdateInfo
            // 
            this.lblUpdateInfo.AutoSize = true;
            this.lblUpdateInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblUpdateInfo.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblUpdateInfo.ForeColor = System.Drawing.Color.White;
            this.lblUpdateInfo.Location = new System.Drawing.Point(19, 19);
            this.lblUpdateInfo.Name = "lblUpdateInfo";
            this.lblUpdateInfo.Size = new System.Drawing.Size(63, 14);
            this.lblUpdateInfo.TabIndex = 0;
            this.lblUpdateInfo.Text = "新版功能";
            this.lblUpdateInfo.Click += new System.EventHandler(this.lblUpdateInfo_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "leaf.gif");
            // 
            // LeftSplitterBar
            // 
            this.LeftSplitterBar.BackColor = System.Drawing.Color.Transparent;
            this.LeftSplitterBar.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.LeftSplitterBar.Location = new System.Drawing.Point(164, 4);
            this.LeftSplitterBar.Name = "LeftSplitterBar";
            this.LeftSplitterBar.Size = new System.Drawing.Size(3, 414);
            this.LeftSplitterBar.TabIndex = 1;
            this.LeftSplitterBar.TabStop = false;
            this.LeftSplitterBar.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.LeftSplitterBar_SplitterMoved);
            // 
            // LeftView
            // 
            this.LeftView.AssociatedSplitter = this.LeftSplitterBar;
            this.LeftView.BackColor = System.Drawing.Color.Transparent;
            this.LeftView.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.LeftView.CaptionHeight = 27;
            this.LeftView.CustomColors.BorderColor = System.Drawing.Color.FromArgb(184, 184, 184);
            this.LeftView.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.LeftView.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.LeftView.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(252, 252, 252);
            this.LeftView.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.LeftView.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(248, 248, 248);
            this.LeftView.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(194, 224, 255);
            this.LeftView.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(194, 224, 255);
            this.LeftView.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.LeftView.CustomColors.CollapsedCaptionText = System.Drawing.SystemColors.ControlText;
            this.LeftView.CustomColors.ContentGradientBegin = System.Drawing.SystemColors.ButtonFace;
            this.LeftView.CustomColors.ContentGradientEnd = System.Drawing.Color.FromArgb(252, 252, 252);
            this.LeftView.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.LeftView.Dock = System.Windows.Forms.DockStyle.Left;
            this.LeftView.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LeftView.Image = null;
            this.LeftView.Location = new System.Drawing.Point(4, 4);
            this.LeftView.MinimumSize = new System.Drawing.Size(27, 27);
            this.LeftView.Name = "LeftView";
            this.LeftView.ShowExpandIcon = true;
            this.LeftView.ShowTransparentBackground = false;
            this.LeftView.Size = new System.Drawing.Size(160, 414);
            this.LeftView.TabIndex = 0;
            this.LeftView.Text = "系统导航栏";
            this.LeftView.ToolTipTextCloseIcon = "隐藏面板";
            this.LeftView.ToolTipTextExpandIconPanelCollapsed = "";
            this.LeftView.ToolTipTextExpandIconPanelExpanded = "";
            this.LeftView.PanelCollapsing += new System.EventHandler<BSE.Windows.Forms.XPanderStateChangeEventArgs>(this.LeftView_PanelCollapsing);
            // 
            // MainMenuBar
            // 
            this.MainMenuBar.Dock = System.Windows.Forms.DockStyle.None;
            this.MainMenuBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuSystem,
            this.MenuEdit,
            this.MenuSettings,
            this.MenuHelp});
            this.MainMenuBar.Location = new System.Drawing.Point(0, 0);
            this.MainMenuBar.Name = "MainMenuBar";
            this.MainMenuBar.Size = new System.Drawing.Size(891, 25);
            this.MainMenuBar.TabIndex = 1;
            this.MainMenuBar.Text = "menuStrip1";
            // 
            // MenuSystem
            // 
            this.MenuSystem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnClear,
            this.System_Login,
            this.System_Exit});
            this.MenuSystem.Name = "MenuSystem";
            this.MenuSystem.Size = new System.Drawing.Size(59, 21);
            this.MenuSystem.Text = "系统(&S)";
            // 
            // btnClear
            // 
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(140, 22);
            this.btnClear.Text = "系统清理(&C)";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // System_Login
            // 
            this.System_Login.Name = "System_Login";
            this.System_Login.Size = new System.Drawing.Size(140, 22);
            this.System_Login.Text = "重新登录(&L)";
            this.System_Login.Click += new System.EventHandler(this.System_Login_Click);
            // 
            // System_Exit
            // 
            this.System_Exit.Name = "System_Exit";
            this.System_Exit.Size = new System.Drawing.Size(140, 22);
            this.System_Exit.Text = "退出(&X)";
            this.System_Exit.Click += new System.EventHandler(this.System_Exit_Click);
            // 
            // MenuEdit
            // 
            this.MenuEdit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Edit_Copy,
            this.Edit_Paste});
            this.MenuEdit.Name = "MenuEdit";
            this.MenuEdit.Size = new System.Drawing.Size(59, 21);
            this.MenuEdit.Text = "编辑(&E)";
            // 
            // Edit_Copy
            // 
            this.Edit_Copy.Name = "Edit_Copy";
            this.Edit_Copy.Size = new System.Drawing.Size(140, 22);
            this.Edit_Copy.Text = "复制单据(&C)";
            // 
            // Edit_Paste
            // 
            this.Edit_Paste.Name = "Edit_Paste";
            this.Edit_Paste.Size = new System.Drawing.Size(140, 22);
            this.Edit_Paste.Text = "粘贴单据(&V)";
            // 
            // MenuSettings
            // 
            this.MenuSettings.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Setting_Options});
            this.MenuSettings.Name = "MenuSettings";
            this.MenuSettings.Size = new System.Drawing.Size(61, 21);
            this.MenuSettings.Text = "设置(&D)";
            // 
            // Setting_Options
            // 
            this.Setting_Options.Name = "Setting_Options";
            this.Setting_Options.Size = new System.Drawing.Size(118, 22);
            this.Setting_Options.Text = "选项(&O)";
            this.Setting_Options.Click += new System.EventHandler(this.Setting_Options_Click);
            // 
            // MenuHelp
            // 
            this.MenuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Help_About});
            this.MenuHelp.Name = "MenuHelp";
            this.MenuHelp.Size = new System.Drawing.Size(61, 21);
            this.MenuHelp.Text = "帮助(&H)";
            // 
            // Help_About
            // 
            this.Help_About.Name = "Help_About";
            this.Help_About.Size = new System.Drawing.Size(116, 22);
            this.Help_About.Text = "关于(&A)";
            this.Help_About.Click += new System.EventHandler(this.Help_About_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(891, 469);
            this.Controls.Add(this.toolStripContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.MainMenuBar;
            this.Name = "MainForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Text = "K9-北辰业务系统";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            this.toolStripContainer1.BottomToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.BottomToolStripPanel.PerformLayout();
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.MainStatusBar.ResumeLayout(false);
            this.MainStatusBar.PerformLayout();
            this.MainContainer.ResumeLayout(false);
            this.MainView.ResumeLayout(false);
            this.MainTab.ResumeLayout(false);
            this.MainTabMenu.ResumeLayout(false);
            this.tab_DeskTop.ResumeLayout(false);
            this.tab_DeskTop.PerformLayout();
            this.MainMenuBar.ResumeLayout(false);
            this.MainMenuBar.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.StatusStrip MainStatusBar;
        private System.Windows.Forms.MenuStrip MainMenuBar;
        private System.Windows.Forms.ToolStripMenuItem MenuSystem;
        private System.Windows.Forms.ToolStripMenuItem System_Exit;
        private System.Windows.Forms.ToolStripMenuItem MenuEdit;
        private System.Windows.Forms.ToolStripStatusLabel lblLoginNode;
        private BSE.Windows.Forms.Panel LeftView;
        private BSE.Windows.Forms.Splitter LeftSplitterBar;
        private System.Windows.Forms.Panel MainContainer;
        private System.Windows.Forms.Panel MainView;
        private System.Windows.Forms.ToolStripMenuItem Edit_Copy;
        private System.Windows.Forms.ToolStripStatusLabel LblNodeName;
        private System.Windows.Forms.ToolStripStatusLabel lblLoginUser;
        private System.Windows.Forms.ToolStripStatusLabel LblUserName;
        private System.Windows.Forms.TabControl MainTab;
        private System.Windows.Forms.ToolStripMenuItem Edit_Paste;
        private System.Windows.Forms.ToolStripMenuItem MenuSettings;
        private System.Windows.Forms.ToolStripMenuItem Setting_Options;
        private System.Windows.Forms.ToolStripMenuItem MenuHelp;
        private System.Windows.Forms.ToolStripMenuItem Help_About;
        private System.Windows.Forms.ToolStripMenuItem System_Login;
        private System.Windows.Forms.TabPage tab_DeskTop;
        private System.Windows.Forms.ContextMenuStrip MainTabMenu;
        private System.Windows.Forms.ToolStripMenuItem MenuCloseForm;
        private System.Windows.Forms.ToolStripMenuItem MenuCloseAllForm;
        private System.Windows.Forms.ToolStripMenuItem MenuCloseAllButThis;
        private System.Windows.Forms.ToolStripStatusLabel lblLoginRole;
        private System.Windows.Forms.ToolStripStatusLabel LblRoleName;
        private System.Windows.Forms.ToolStripMenuItem btnClear;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel version;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Label lblUpdateInfo;
    }
}
