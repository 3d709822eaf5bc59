/*
 * Declares the WCF contract for the operation log: writing one entry, paging through entries and
 * reading a grouped list.
 */
using System.ServiceModel;
using TALTARIA.IServices.DTO.SystemManage;
using System.Collections.Generic;

namespace TALTARIA.IServices.SystemManage
{
    /// <summary>
    /// 操作日志
    /// </summary>
    [ServiceContract]
    public interface IOperationLogService
    {
        /// <summary>
        /// 查询操作日志
        /// </summary>
        [OperationContract]
        DataResponse<OperationLogInfo> FindOperationLog(OperationLogFindRequest findRequest);

        [OperationContract]
        void Create(OperationLogInfo dto);

        /// <summary>
        /// Takes no filter, so its scope is fixed by the implementation.
        /// </summary>
        [OperationContract]
        IList<OperationLogInfo> GetGroup();

    }
}
