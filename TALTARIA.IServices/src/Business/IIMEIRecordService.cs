/*
 * Defines the WCF contract for IMEIRecordInfo records. It can create one record or a list, delete
 * by integer ID, update from a DTO, and search with an IMEIRecordFindRequest that returns a paged
 * DataResponse.
 */
using System.Collections.Generic;
using System.ServiceModel;
using TALTARIA.IServices.DTO;
using TALTARIA.IServices.DTO.BaseData;
using TALTARIA.IServices.DTO.Business;

namespace TALTARIA.IServices.Business
{
    [ServiceContract]
    public interface IIMEIRecordService
    {

        [OperationContract]
        void CreateIMEIRecord(IMEIRecordInfo dto);

        /// <summary>
        /// The whole list travels in one request message, so it is bounded by the binding's message
        /// size limit.
        /// </summary>
        [OperationContract]
        void CreateIMEIRecordList(IList<IMEIRecordInfo> IEMIRecordInfos);


        [OperationContract]
        void DeleteIMEIRecord(int id);

        [OperationContract]
        void UpdateIMEIRecord(IMEIRecordInfo dto);

        [OperationContract]
        DataResponse<IMEIRecordInfo> FindIMEIRecord(IMEIRecordFindRequest findRequest);
    }
}
