/*
 * Relays user-account calls to the remote "AppleUsersService" channel. Create (single or list),
 * delete and update run CheckAcl on "AppleUsers" with "Add", "Delete" or "Update" before
 * forwarding. Lookups by node, employee id, record id or string user id, the paged search and the
 * sign-file upload go straight through. Every result is returned as the service gives it.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using TALTARIA.Common.Config;
using TALTARIA.Common.Permissions;
using TALTARIA.IServices;
using TALTARIA.IServices.DTO;
using TALTARIA.IServices.SystemManage;


namespace TALTARIA.ServiceProxy.SystemManage
{
    /// <summary>
    /// 用户代理类
    /// </summary>
    public class AppleUsersServiceProxy : ClientBase<IAppleUsersService>, IAppleUsersService
    {
        /// <summary>
        /// Used for the endpoint configuration name and the suffix joined to the configured remote
        /// base address.
        /// </summary>
        private const string serviceName = "AppleUsersService";

        public AppleUsersServiceProxy()
            : base(serviceName, ClientConfig.Instance().RemoteAddress + serviceName)
        {
            (Channel as ICommunicationObject).Faulted += Proxy_Faulted;
        }

        private void Proxy_Faulted(object sender, EventArgs e)
        {
        }

        #region IAppleUsersService 成员
        /// <summary>
        /// Takes a node id and returns a plain list, not a paged DataResponse.
        /// </summary>
        public IList<AppleUsersInfo> GetAppleEngineerList(int NodeID)
        {
            return Channel.GetAppleEngineerList(NodeID);
        }
        /// <summary>
        /// Keyed by employee id, unlike GetAppleUserByID, which takes the record id.
        /// </summary>
        public AppleUsersInfo GetAppleUsersInfo(int EmployeeID)
        {
            return Channel.GetAppleUsersInfo(EmployeeID);
        }
        public DataResponse<AppleUsersInfo> FindAppleUsers(AppleUsersFindRequest findRequest)
        {
            return Channel.FindAppleUsers(findRequest);
        }

        public void CreateAppleUser(AppleUsersInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("AppleUsers", "Add");
            Channel.CreateAppleUser(dto);
        }
        /// <summary>
        /// The list create checks "AppleUsers"/"Add" and forwards all users in one call.
        /// </summary>
        public void CreateAppleUserList(IList<AppleUsersInfo> appleUsersInfos)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("AppleUsers", "Add");
            Channel.CreateAppleUserList(appleUsersInfos);
        }

        public void DeleteAppleUser(int id)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("AppleUsers", "Delete");
            Channel.DeleteAppleUser(id);
        }

        public void UpdateAppleUser(AppleUsersInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("AppleUsers", "Update");
            Channel.UpdateAppleUser(dto);
        }
        public AppleUsersInfo GetAppleUserByID(int id)
        {
            return Channel.GetAppleUserByID(id);
        }
        /// <summary>
        /// The only lookup keyed by a string; the value is forwarded unchanged.
        /// </summary>
        public AppleUsersInfo GetAppleUserByUserID(string UserID)
        {
            return Channel.GetAppleUserByUserID(UserID);
        }
        /// <summary>
        /// File content and name travel together in one call, and the string the service returns is
        /// passed back unchanged.
        /// </summary>
        public string UploadSignfile(byte[] fileData, string fileName)
        {
            return Channel.UploadSignfile(fileData, fileName);
        }
        #endregion
    }
}
