/*
 * WCF contract for area records with the usual maintenance set: single add, batch import from a
 * list, delete by id, update, fetch one by id, and a filtered query that returns a DataResponse
 * wrapper.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using TALTARIA.IServices.DTO;

namespace TALTARIA.IServices.BaseData
{
    [ServiceContract]
    public interface IAreaService
    {
        //区域增
        [OperationContract]
        void CreateArea(AreaInfo dto);

        //区域批量导入
        [OperationContract]
        void CreateAreaList(IList<AreaInfo> areaInfos);

        //区域删
        [OperationContract]
        void DeleteArea(int id);

        //区域改
        [OperationContract]
        void UpdateArea(AreaInfo dto);

        //区域查，根据ID查一条
        [OperationContract]
        AreaInfo GetAreaInfo(int id);

        //区域查，根据条件查询多条
        [OperationContract]
        DataResponse<AreaInfo> FindArea(AreaFindRequest findRequest);

    }
}
