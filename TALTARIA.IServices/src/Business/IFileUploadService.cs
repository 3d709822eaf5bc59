/*
 * WCF contract for file uploads. Files go up keyed by an accept or serial number plus a node id,
 * and come back down by accept number alone.
 */
using System.Collections.Generic;
using System.ServiceModel;

namespace TALTARIA.IServices.Business
{
    [ServiceContract]
    public interface IFileUploadService
    {
        [OperationContract]
        void DeleteFileUpload(int id);

        [OperationContract]
        DataResponse<DTO.FileUploadInfo> FindFileUpload(DTO.FileUploadFindRequest findRequest);

        /// <summary>
        /// Batch form of upload; UploadSingleFile below takes one item.
        /// </summary>
        [OperationContract]
        void UploadFile(IEnumerable<DTO.FileUploadData> request,string acceptNo,int nodeID);

        [OperationContract]
        void UploadSingleFile(DTO.FileUploadData request, string serialNo, int nodeID);

        [OperationContract]
        IEnumerable<DTO.FileUploadData> DownloadFile(string acceptNo);
    }
}
