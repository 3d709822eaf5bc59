/*
 * Client proxy for file upload records on a remote WCF service. Each call is forwarded unchanged
 * through the channel that ClientBase opens, at an address built from RemoteAddress plus the
 * service name. Deleting and batch uploading first run an ACL check on the FileUpload resource,
 * with the Delete and Add actions respectively. They reach the channel only if that check returns.
 */
using System.Collections.Generic;
using System.ServiceModel;
using TALTARIA.IServices;
using TALTARIA.IServices.Business;
using TALTARIA.IServices.DTO;
using TALTARIA.Common.Permissions;
using TALTARIA.Common.Config;
using System;

namespace TALTARIA.ServiceProxy.Business
{
    public class FileUploadServiceProxy : ClientBase<IFileUploadService>,
            IFileUploadService
    {
        private const string serviceName = "FileUploadService";

        /// <summary>
        /// Concatenates without adding a separator and hooks Faulted. After a fault the WCF channel
        /// cannot be reused.
        /// </summary>
        public FileUploadServiceProxy()
            : base(serviceName, ClientConfig.Instance().RemoteAddress + serviceName)
        {
            (Channel as ICommunicationObject).Faulted += Proxy_Faulted;
        }

        private void Proxy_Faulted(object sender, EventArgs e)
        {
        }

        public void DeleteFileUpload(int id)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("FileUpload",
                "Delete");
            Channel.DeleteFileUpload(id);
        }

        public DataResponse<FileUploadInfo> FindFileUpload(
            FileUploadFindRequest findRequest)
        {
            return Channel.FindFileUpload(findRequest);
        }

        /// <summary>
        /// The whole sequence, the accept number and the node ID go out in one request. The
        /// IEnumerable is enumerated when the request is serialized.
        /// </summary>
        public void UploadFile(IEnumerable<FileUploadData> request,
                               string acceptNo, int nodeID)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("FileUpload",
                "Add");
            Channel.UploadFile(request, acceptNo, nodeID);
        }


        public void UploadSingleFile(FileUploadData request,
                               string serialNo, int nodeID)
        {
            Channel.UploadSingleFile(request, serialNo, nodeID);
        }

        /// <summary>
        /// Keyed by the same acceptNo string that UploadFile takes.
        /// </summary>
        public IEnumerable<FileUploadData> DownloadFile(string acceptNo)
        {
            return Channel.DownloadFile(acceptNo);
        }
    }
}
