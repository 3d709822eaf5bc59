/*
 * WCF contract for fault class records: add, batch import, delete by id, update, by-id read and a
 * filtered search returning a DataResponse. All reads and writes use FaultClassInfo; the batch
 * parameter is named areaInfos but holds FaultClassInfo items.
 */
using System.Collections.Generic;
using System.ServiceModel;
using TALTARIA.IServices.DTO;
using TALTARIA.IServices.DTO.BaseData;

namespace TALTARIA.IServices.BaseData
{
    [ServiceContract]
    public interface IFaultClassService
    {
        //故障分类增
        [OperationContract]
        void CreateFaultClass(FaultClassInfo dto);

        //故障分类批量导入
        [OperationContract]
        void CreateFaultClassList(IList<FaultClassInfo> areaInfos);

        //故障分类删
        [OperationContract]
        void DeleteFaultClass(int id);

        //故障分类改
        [OperationContract]
        void UpdateFaultClass(FaultClassInfo dto);

        //故障分类查，根据ID查一条
        [OperationContract]
        FaultClassInfo GetFaultClassInfo(int id);

        //故障分类查，根据条件查询多条
        [OperationContract]
        DataResponse<FaultClassInfo> FindFaultClass(FaultClassFindRequest findRequest);

    }
}
