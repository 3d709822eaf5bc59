/*
 * WCF contract for depot records. Besides add, batch import, delete, update, by-id read and
 * filtered search, it offers lookups scoped to a node id: all depots under a node, or one chosen
 * by node id and depot name.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using TALTARIA.IServices.DTO;

namespace TALTARIA.IServices.BaseData
{
    [ServiceContract]
    public interface IDepotService
    {
        //仓库增
        [OperationContract]
        void CreateDepot(DepotInfo dto);

        //仓库批量导入
        [OperationContract]
        void CreateDepotList(IList<DepotInfo> depotInfos);

        //仓库删
        [OperationContract]
        void DeleteDepot(int id);

        //仓库改
        [OperationContract]
        void UpdateDepot(DepotInfo dto);
        //仓库查，根据ID查一条
        [OperationContract]
        DepotPackInfo GetDepotPackInfo(int id);

        //仓库查，根据条件查询多条
        [OperationContract]
        DataResponse<DepotInfo> FindDepot(DepotFindRequest findRequest);
        //根据机构ID查所属仓库
        [OperationContract]
        IEnumerable<DepotInfo> FindByNodeID(int nodeID);
        //根据机构ID和仓库名称查
        [OperationContract]
        DepotInfo FindBy(int nodeID, String depotNames);    //入库出库用

        /// <summary>
        /// Same signature as FindBy but a separate operation. WCF does not accept two operations
        /// with the same name in one contract unless a distinct Name is set, so they need different
        /// names.
        /// </summary>
        [OperationContract]
        DepotInfo FindDepotByName(int nodeID, String depotNames);   //计划单新增查询，网点新增用的该仓库信息
    }
}
