/*
 * WCF contract for fault code records: add, batch import, delete, update, a by-id pack read and a
 * filtered search, plus a second search that returns a byte array.
 */
using System.Collections.Generic;
using System.ServiceModel;
using TALTARIA.IServices.DTO;
using TALTARIA.IServices.DTO.BaseData;

namespace TALTARIA.IServices.BaseData
{
    [ServiceContract]
    public interface IFaultCodeService
    {
        //故障代码增
        [OperationContract]
        void CreateFault(FaultCodeInfo dto);

        //故障代码批量导入
        [OperationContract]
        void CreateFaultList(IList<FaultCodeInfo> areaInfos);

        //故障代码删
        [OperationContract]
        void DeleteFault(int id);

        //故障代码改
        [OperationContract]
        void UpdateFault(FaultCodeInfo dto);

        //故障代码查，根据ID查一条
        [OperationContract]
        FaultCodePackInfo GetFaultPackInfo(int id);

        //故障代码查，根据条件查询多条
        [OperationContract]
        DataResponse<FaultCodeInfo> FindFaultInfo(FaultCodeFindRequest findRequest);

        /// <summary>
        /// Takes the same request type as FindFaultInfo, but the result comes back as a byte array
        /// whose layout this contract does not describe.
        /// </summary>
        [OperationContract]
        byte[] FindFaultCodeAsBytes(FaultCodeFindRequest findRequest);
    }
}
