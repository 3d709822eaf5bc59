/*
 * WCF contract for two Nokia data sets. Software versions have single and list create, update,
 * delete, get and find. Accept records can only be found, deleted in bulk by a list of ids, or
 * imported from a byte array.
 */
using System.Collections.Generic;
using System.ServiceModel;
using TALTARIA.IServices.DTO;

namespace TALTARIA.IServices.Nokia
{
    [ServiceContract]
    public interface INokiaService
    {
        [OperationContract]
        void CreateNokiaSoftVersion(NokiaSoftVersionInfo dto);

        [OperationContract]
        void CreateNokiaSoftVersionList(IList<NokiaSoftVersionInfo> NokiaSoftVersionInfos);

        [OperationContract]
        void DeleteNokiaSoftVersion(int id);

        [OperationContract]
        void UpdateNokiaSoftVersion(NokiaSoftVersionInfo dto);

        [OperationContract]
        NokiaSoftVersionInfo GetNokiaSoftVersionInfo(int id);

        [OperationContract]
        DataResponse<NokiaSoftVersionInfo> FindNokiaSoftVersion(NokiaSoftVersionFindRequest findRequest);

        [OperationContract]
        DataResponse<NokiaAcceptInfo> FindNokiaAccept(NokiaAcceptFindRequest findRequest);

        [OperationContract]
        void DeleteNokiaAccept(IList<int> NokiaAcceptIDs);

        /// <summary>
        /// The contract only carries the bytes; the implementation decides how they are decoded
        /// into accept records.
        /// </summary>
        [OperationContract]
        void ImportNokiaAcceptByBytes(byte[] NokiaAcceptInfoBytes);
    }
}
