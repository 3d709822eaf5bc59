/*
 * WCF contract for acceptance archives and their files. Records are created and updated through
 * calls that return an int, and are fetched, searched, listed and deleted. File upload, existence
 * checks and download are scoped by a node id, and download is also keyed by serial number or
 * press number.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using TALTARIA.IServices.DTO;

namespace TALTARIA.IServices.Business
{
    [ServiceContract]
    public interface IAcceptArchiveService
    {
        [OperationContract]
        void UploadAcceptFile(AcceptArchiveInfo dto);

        /// <summary>
        /// Uploads a batch under one approver and node and returns a list of strings for the batch.
        /// </summary>
        [OperationContract]
        IList<String> UploadAcceptFileList(IList<FileUploadData> list, string approver, int nodeId);

        /// <summary>
        /// Checks for the file name within the given node only.
        /// </summary>
        [OperationContract]
        Boolean IsExistFile(String fileName, int nodeId);

        [OperationContract]
        int CreateAcceptArchive(AcceptArchiveInfo acceptInfos);

        [OperationContract]
        AcceptArchiveInfo GetAcceptArchiveInfo(int id);

        [OperationContract]
        DataResponse<AcceptArchiveInfo> FindAcceptArchive(AcceptArchiveRequest findRequest);

        [OperationContract]
        void DeleteAcceptArchive(int id);

        [OperationContract]
        int UpdateAcceptArchive(AcceptArchiveInfo acceptInfos);

        /// <summary>
        /// Changes only the remark of the record it is given.
        /// </summary>
        [OperationContract]
        void UpdateRemark(AcceptArchiveInfo dto);

        /// <summary>
        /// Takes no arguments and returns a bool.
        /// </summary>
        [OperationContract]
        Boolean UploadFileTimeValidate();

        [OperationContract]
        IEnumerable<FileUploadData> DownloadFile(String serialNo, String PressNo, int nodeId);

        [OperationContract]
        IEnumerable<AcceptArchiveInfo> GetAcceptArchiveList(int nodeId);

        /// <summary>
        /// Returns one file for a serial number within a node, where DownloadFile returns a
        /// sequence.
        /// </summary>
        [OperationContract]
        FileUploadData DownloadXSPAFile(string serialNo, int nodeId);
    }
}
