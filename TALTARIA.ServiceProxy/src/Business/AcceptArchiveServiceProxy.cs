/*
 * Client-side WCF proxy for the accept-archive service. Each method passes its arguments unchanged
 * to the matching operation on the channel and returns the result. The constructor builds the
 * endpoint address from ClientConfig's RemoteAddress plus the service name. It also uses that name
 * as the endpoint configuration key, so the client configuration must hold an endpoint with
 * exactly that name. Only deletion and remark updates run a client-side ACL check before the call
 * goes out; uploads, lookups, searches and downloads are sent without one.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Transactions;
using System.ServiceModel;
using TALTARIA.Common;
using TALTARIA.Common.Config;
using TALTARIA.Common.Permissions;

using TALTARIA.IServices;
using TALTARIA.IServices.DTO;
using TALTARIA.IServices.Business;

namespace TALTARIA.ServiceProxy.Business
{
    public class AcceptArchiveServiceProxy : ClientBase<IAcceptArchiveService>, IAcceptArchiveService
    {
        /// <summary>
        /// Serves as both the endpoint configuration name and the suffix joined to RemoteAddress.
        /// The join adds no separator, so the configured address must already end where the service
        /// name belongs.
        /// </summary>
        const string serviceName = "AcceptArchiveService";
        public AcceptArchiveServiceProxy()
            : base(serviceName, ClientConfig.Instance().RemoteAddress + serviceName)
        {
            (this.Channel as System.ServiceModel.ICommunicationObject).Faulted += new EventHandler(Proxy_Faulted);
        }

        void Proxy_Faulted(object sender, EventArgs e)
        {
        }

        public void UploadAcceptFile(AcceptArchiveInfo dto)
        {
            Channel.UploadAcceptFile(dto);
        }


        public IList<String> UploadAcceptFileList(IList<FileUploadData> list, string approver, int nodeId)
        {
            return Channel.UploadAcceptFileList(list, approver, nodeId);
        }

        public Boolean IsExistFile(String fileName, int nodeId) {

            return Channel.IsExistFile(fileName, nodeId);
        }



        public int CreateAcceptArchive(AcceptArchiveInfo acceptInfos)
        {
            return Channel.CreateAcceptArchive(acceptInfos);
        }

        public AcceptArchiveInfo GetAcceptArchiveInfo(int id)
        {
            return Channel.GetAcceptArchiveInfo(id);
        }

        public DataResponse<AcceptArchiveInfo> FindAcceptArchive(AcceptArchiveRequest findRequest)
        {
            return Channel.FindAcceptArchive(findRequest);
        }

        public void DeleteAcceptArchive(int id)
        {
            // The check runs before the remote call, so any exception it raises stops the delete
            // request from being sent.
            AccessControllerFactory.CreateAccessController().CheckAcl("AcceptArchive", "Delete");
            Channel.DeleteAcceptArchive(id);
        }

        public int UpdateAcceptArchive(AcceptArchiveInfo acceptInfos)
        {
            return Channel.UpdateAcceptArchive(acceptInfos);
        }

        public void UpdateRemark(AcceptArchiveInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("AcceptArchive", "UpdateRemark");
            // The UpdateRemark action is checked separately from Delete, so a user may hold one
            // permission without the other.
            Channel.UpdateRemark(dto);
        }

        public Boolean UploadFileTimeValidate()
        {
            return Channel.UploadFileTimeValidate();
        }

        public IEnumerable<FileUploadData> DownloadFile(String serialNo, String PressNo, int nodeId)
        {
            return Channel.DownloadFile(serialNo, PressNo, nodeId);
        }


        public IEnumerable<AcceptArchiveInfo> GetAcceptArchiveList(int nodeId)
        {
            return Channel.GetAcceptArchiveList(nodeId);
        }

        public FileUploadData DownloadXSPAFile(string serialNo, int nodeId)
        {
            return Channel.DownloadXSPAFile(serialNo, nodeId); 
        }
    }
}
