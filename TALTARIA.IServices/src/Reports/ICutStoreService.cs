/*
 * WCF contract for store-switch data: a find query plus two operations that update store and
 * device switch records for a given DateTime.
 */
using System;
using System.ServiceModel;
using TALTARIA.IServices.DTO;

namespace TALTARIA.IServices.Reports
{
    /// <summary>
    /// 网点切换服务接口类
    /// </summary>
    [ServiceContract]
    public interface ICutStoreService
    {
        [OperationContract]
        DataResponse<CutStoreInfo> FindCutStores(CutStoreRequest findRequest);

        [OperationContract]
        void UpdateCutStoreByDate(DateTime CreateTime);

        [OperationContract]
        void UpdateCutDevicesByDate(DateTime CreateTime);
    }
}
