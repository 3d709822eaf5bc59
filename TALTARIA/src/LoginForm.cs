using System;
using System.Drawing;
using System.Windows.Forms;
using Infrastructure.Encryption;
using Infrastructure.Scheduling;
using TALTARIA.Common.Config;
using TALTARIA.Common.Context;
using TALTARIA.SystemManage.LoginManage;
using TALTARIA.Utils;

namespace TALTARIA
{
    /// <summary>
    /// 登录: logs in against the server (or, when it cannot be reached, from the offline data) and
    /// fills the session; closes with OK when the login is valid.
    /// </summary>
    public class LoginForm : Form
    {
        private Label lblRemoteAddress;
        private TextBox txtRemoteAddress;
        private Label lblUserName;
        private TextBox txtUserName;
        private Label lblPassword;
        private TextBox txtPassword;
        private CheckBox chkSavePassword;
        private Button btnLogin;
        private Button btnCancel;

        public LoginForm()
        {
            InitializeComponent();
            ClientConfig config = ClientConfig.Instance();
            txtRemoteAddress.Text = config.RemoteAddress;
            txtUserName.Text = config.UserName;
            chkSavePassword.Checked = config.SavePassword;
            if (config.SavePassword && config.Password != "")
            {
                txtPassword.Text = EncryptionFactory.CreateEncryption(EncryptionMode.AESEncryption).DeEncrypt(config.Password);
            }
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            string remoteAddress = txtRemoteAddress.Text.Trim();
            // The proxies append the service name to the address.
            if (!remoteAddress.EndsWith("/"))
                remoteAddress += "/";
            string userName = txtUserName.Text.Trim();
            string password = txtPassword.Text;
            if (userName == "")
            {
                MessageBox.Show("请输入用户名", Text);
                return;
            }

            // The proxies read the address from ClientConfig, so it is set before the login.
            ClientConfig.Instance().RemoteAddress = remoteAddress;
            LoginContext loginContext = new LoginContext(new OnlineState());
            Cursor = Cursors.WaitCursor;
            try
            {
                loginContext.Login(userName, password);
            }
            catch (Exception ex)
            {
                // OnlineState throws when the node's depots cannot be read after the login.
                loginContext.Message = ex.Message;
                loginContext.Result = LoginResult.Error;
            }
            finally
            {
                Cursor = Cursors.Default;
            }
            if (loginContext.Result != LoginResult.Valid)
            {
                MessageBox.Show(loginContext.Message, Text);
                return;
            }

            LoginUtil.SaveLoginSettings(remoteAddress, userName, password, chkSavePassword.Checked);
            StartJob();
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// After an online login the offline data is fetched again when it is old.
        /// </summary>
        private static void StartJob()
        {
            IScheduler scheduler = SchedulerFactory.CreateScheduler();
            if (SessionProvider.CurrentSession().SessionState == SessionState.Online)
                scheduler.AddJob(new OnlineJob());
            else
                scheduler.AddJob(new OfflineJob());
            scheduler.Start();
        }

        private void InitializeComponent()
        {
            this.lblRemoteAddress = new Label();
            this.txtRemoteAddress = new TextBox();
            this.lblUserName = new Label();
            this.txtUserName = new TextBox();
            this.lblPassword = new Label();
            this.txtPassword = new TextBox();
            this.chkSavePassword = new CheckBox();
            this.btnLogin = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // lblRemoteAddress
            // 
            this.lblRemoteAddress.AutoSize = true;
            this.lblRemoteAddress.Location = new Point(20, 23);
            this.lblRemoteAddress.Text = "服务器：";
            // 
            // txtRemoteAddress
            // 
            this.txtRemoteAddress.Location = new Point(90, 20);
            this.txtRemoteAddress.Name = "txtRemoteAddress";
            this.txtRemoteAddress.Size = new Size(220, 21);
            this.txtRemoteAddress.TabIndex = 0;
            // 
            // lblUserName
            // 
            this.lblUserName.AutoSize = true;
            this.lblUserName.Location = new Point(20, 55);
            this.lblUserName.Text = "用户名：";
            // 
            // txtUserName
            // 
            this.txtUserName.Location = new Point(90, 52);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new Size(220, 21);
            this.txtUserName.TabIndex = 1;
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new Point(20, 87);
            this.lblPassword.Text = "密  码：";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new Point(90, 84);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new Size(220, 21);
            this.txtPassword.TabIndex = 2;
            // 
            // chkSavePassword
            // 
            this.chkSavePassword.AutoSize = true;
            this.chkSavePassword.Location = new Point(90, 114);
            this.chkSavePassword.Name = "chkSavePassword";
            this.chkSavePassword.TabIndex = 3;
            this.chkSavePassword.Text = "保存密码";
            // 
            // btnLogin
            // 
            this.btnLogin.Location = new Point(154, 146);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new Size(75, 23);
            this.btnLogin.TabIndex = 4;
            this.btnLogin.Text = "登录";
            this.btnLogin.Click += new EventHandler(this.btnLogin_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(235, 146);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "取消";
            // 
            // LoginForm
            // 
            this.AcceptButton = this.btnLogin;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(334, 186);
            this.Controls.AddRange(new Control[] { this.lblRemoteAddress, this.txtRemoteAddress, this.lblUserName,
                this.txtUserName, this.lblPassword, this.txtPassword, this.chkSavePassword, this.btnLogin,
                this.btnCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LoginForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "K9-北辰业务系统 登录";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
