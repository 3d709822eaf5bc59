/*
 * WCF contract for customer map records: add, batch import, delete by id, update, by-id read and a
 * filtered search, all on KingdeeCustomerMapInfo, plus one parameterless operation.
 */
using System.Collections.Generic;
using System.ServiceModel;
using TALTARIA.IServices.DTO;

namespace TALTARIA.IServices.BaseData
{
    [ServiceContract]
    public interface IKingdeeCustomerMapService
    {
        //金蝶客户映射增
        [OperationContract]
        void CreateKingdeeCustomerMap(KingdeeCustomerMapInfo dto);

        //金蝶客户映射批量导入
        [OperationContract]
        void CreateKingdeeCustomerMapList(IList<KingdeeCustomerMapInfo> KingdeeCustomerMaps);

        //金蝶客户映射删
        [OperationContract]
        void DeleteKingdeeCustomerMap(int id);

        //金蝶客户映射改
        [OperationContract]
        void UpdateKingdeeCustomerMap(KingdeeCustomerMapInfo dto);

        //金蝶客户映射查，根据ID查一条
        [OperationContract]
        KingdeeCustomerMapInfo GetKingdeeCustomerMapInfo(int id);

        //金蝶客户映射查，根据条件查询多条
        [OperationContract]
        DataResponse<KingdeeCustomerMapInfo> FindKingdeeCustomerMap(KingdeeCustomerMapFindRequest findRequest);

        /// <summary>
        /// Takes nothing and returns nothing, so any effect happens only on the server. Because it
        /// is a request-reply operation, the caller still blocks until it completes or faults.
        /// </summary>
        [OperationContract]
        void test();
    }
}
