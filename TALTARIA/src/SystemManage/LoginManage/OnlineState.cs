/*
 * Online login state: checks the credentials against the server, then fills the session with the
 * employee, their node and the node's depots. Login reports service errors through the
 * LoginContext's Result and Message instead of throwing them. An unreachable endpoint is the
 * exception: the context switches to OfflineState and the login runs again. Logout sends the
 * employee's name to the server and ignores any failure.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Infrastructure.Utils;
using TALTARIA.Common.Config;
using TALTARIA.Common.Context;
using TALTARIA.Common.Utils;
using TALTARIA.IServices.DTO;
using TALTARIA.ServiceProxy.BaseData;
using TALTARIA.ServiceProxy.SystemManage;
using TALTARIA.SystemManage.LoginManage.XmlHandler;

namespace TALTARIA.SystemManage.LoginManage
{
    public class OnlineState : ILoginState, IState
    {
        #region ILoginState Members

        /// <summary>
        /// Login casts this with "as" to LoginContext, so any other StateContext type leaves
        /// loginContext null.
        /// </summary>
        public StateContext context { get; set; }
        public string Progress
        {
            get;
            set;
        }

        public void Login(string userName, string password)
        {
            LoginContext loginContext = context as LoginContext;
            EmployeeInfo dto = null;
            NodeInfo nodeInfo = null;
            var employeeServiceProxy = new EmployeeServiceProxy();
            var nodeServiceProxy = new NodeServiceProxy();
            try
            {
                string macAddress = "";
                // Each MAC address is prefixed with "&". Two addresses A and B give "&A&B", and
                // none gives an empty string.
                List<string> mac = NetMacAddresss.GetMacByWMI();
                foreach (string item in mac)
                {
                    macAddress = macAddress + "&" + item;
                }
                string HostName = System.Net.Dns.GetHostName();

                employeeServiceProxy.Open();
                // The code below treats a null result as an invalid user name or password.
                dto = employeeServiceProxy.ValidateEmployeeNew(userName, password, HostName, macAddress);
                employeeServiceProxy.Close();

                // The node proxy is opened and closed even when the employee is null or disabled,
                // in which case no node is fetched.
                nodeServiceProxy.Open();

                if (dto != null)
                    if (!dto.IsDisable)
                        nodeInfo = nodeServiceProxy.GetNodePackInfo(dto.NodeID).NodeInfo;

                nodeServiceProxy.Close();
            }
            catch (EndpointNotFoundException)
            {
                employeeServiceProxy.Abort();
                nodeServiceProxy.Abort();
                context.CurrentState = new OfflineState();
                loginContext.Login(userName, password);
                return;
            }
            catch (CommunicationException ex)
            {
                employeeServiceProxy.Abort();
                nodeServiceProxy.Abort();
                loginContext.Message = ex.Message;
                loginContext.Result = LoginResult.Error;
                return;
            }
            catch (TimeoutException ex)
            {
                employeeServiceProxy.Abort();
                nodeServiceProxy.Abort();
                loginContext.Message = ex.Message;
                loginContext.Result = LoginResult.Error;
                return;
            }
            catch (Exception ex)
            {
                employeeServiceProxy.Abort();
                nodeServiceProxy.Abort();
                loginContext.Message = ex.Message;
                loginContext.Result = LoginResult.Error;
                return;
            }
            if (dto == null)
            {
                // A null employee gives the Invalid result.
                loginContext.Message = "用户名或密码错误";
                loginContext.Result = LoginResult.Invalid;
            }
            else if (dto.IsDisable)
            {
                loginContext.Message = "该用户已被禁用!";
                loginContext.Result = LoginResult.IsDisable;
            }
            else
            {
                // The session is filled only on this branch. LoginEmployee has to be set before
                // InitBaseInfo, which reads its NodeID.
                SessionProvider.CurrentSession().SessionState = SessionState.Online;
                SessionProvider.CurrentSession().LoginEmployee = dto;
                SessionProvider.CurrentSession().LoginNodeInfo = nodeInfo;
                // InitBaseInfo turns every failure into a FaultException that Login does not catch
                // here. The exception then leaves Login after the session is already marked Online
                // and before Result is set to Valid.
                InitBaseInfo();
                loginContext.Result = LoginResult.Valid;
            }
        }
        private void InitBaseInfo()
        {
            // The depot list is cleared first, so a failed lookup leaves null instead of an
            // earlier login's list.
            SessionProvider.CurrentSession().DepotInfoList = null;
            var depotServiceProxy = new DepotServiceProxy();
            try
            {
                depotServiceProxy.Open();
                SessionProvider.CurrentSession().DepotInfoList = depotServiceProxy.FindByNodeID(SessionProvider.CurrentSession().LoginEmployee.NodeID);
                depotServiceProxy.Close();
            }
            catch (EndpointNotFoundException ex)
            {
                depotServiceProxy.Abort();
                // Every failure type is rethrown as a FaultException that carries only the
                // original message.
                throw new FaultException(ex.Message);
            }
            catch (CommunicationException ex)
            {
                depotServiceProxy.Abort();
                throw new FaultException(ex.Message);
            }
            catch (TimeoutException ex)
            {
                depotServiceProxy.Abort();
                throw new FaultException(ex.Message);
            }
            catch (Exception ex)
            {
                depotServiceProxy.Abort();
                throw new FaultException(ex.Message);
            }
        }

        public void Logout()
        {
            var employeeServiceProxy = new EmployeeServiceProxy();
            try
            {
                // This needs a logged-in session for LoginEmployee.Names. Any exception from the
                // call is swallowed after aborting the proxy.
                employeeServiceProxy.Logout(SessionProvider.CurrentSession().LoginEmployee.Names);
                employeeServiceProxy.Close();
            }
            catch (CommunicationException)
            {
                employeeServiceProxy.Abort();
            }
            catch (TimeoutException)
            {
                employeeServiceProxy.Abort();
            }
            catch (Exception)
            {
                employeeServiceProxy.Abort();
            }
            return;
        }




        #endregion



    }
}
