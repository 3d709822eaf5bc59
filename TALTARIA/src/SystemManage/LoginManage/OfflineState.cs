/*
 * Checks a user name and password against the employees read from the offline XML data and, on a
 * match, switches the current session to offline with that employee and no node or depot data.
 * Each outcome goes through the LoginContext held in context, which must be set before Login runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Infrastructure.Encryption;
using Infrastructure.Utils;
using TALTARIA.Common.Context;
using TALTARIA.IServices.DTO;
using TALTARIA.SystemManage.LoginManage.XmlHandler;

namespace TALTARIA.SystemManage.LoginManage
{
    /// <summary>
    /// Logs in without the server, against the employees saved with the offline data (passwords
    /// as the server stores them).
    /// </summary>
    public class OfflineState : ILoginState, IState
    {
        #region ILoginState Members

        public StateContext context { get; set; }
        public string Progress
        {
            get;
            set;
        }

        public void Login(string userName, string password)
        {
            LoginContext loginContext = context as LoginContext;
            IEnumerable<EmployeeInfo> employees = new EmployeeXmlHandler().FindAll();
            // Null means no offline data at all; an empty list instead ends as a wrong name or
            // password.
            if (employees == null)
            {
                loginContext.Message = "无法连接服务器，本机也没有离线数据";
                loginContext.Result = LoginResult.Error;
                return;
            }
            // The password is encrypted the same way as the stored ones so the comparison is on
            // the encrypted text; names match ignoring case, passwords exactly.
            string encryptedPassword = EncryptionFactory.CreateEncryption(EncryptionMode.Simple).Encrypt(password);
            EmployeeInfo dto = employees.FirstOrDefault(e =>
                string.Equals(e.Names, userName, StringComparison.OrdinalIgnoreCase) && e.Password == encryptedPassword);
            if (dto == null)
            {
                loginContext.Message = "用户名或密码错误";
                loginContext.Result = LoginResult.Invalid;
                return;
            }
            SessionProvider.CurrentSession().SessionState = SessionState.Offline;
            SessionProvider.CurrentSession().LoginEmployee = dto;
            SessionProvider.CurrentSession().LoginNodeInfo = null;
            SessionProvider.CurrentSession().DepotInfoList = null;
            // Message is left as it was on success.
            loginContext.Result = LoginResult.Valid;
        }

        public void Logout()
        {
        }

        #endregion
    }
}
