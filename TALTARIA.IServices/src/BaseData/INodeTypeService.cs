/*
 * WCF contract for node type records: add, batch import, delete by id, update, fetch by id and a
 * filtered search. Every read and write uses NodeTypeInfo, so a record fetched by id can go
 * straight back to UpdateNodeType.
 */
using System.Collections.Generic;
using System.ServiceModel;
using TALTARIA.IServices.DTO;

namespace TALTARIA.IServices.BaseData
{
    [ServiceContract]
    public interface INodeTypeService
    {
        //机构类型增
        [OperationContract]
        void CreateNodeType(NodeTypeInfo dto);

        //机构类型批量导入
        [OperationContract]
        void CreateNodeTypeList(IList<NodeTypeInfo> nodeTypeInfos);

        //机构类型删
        [OperationContract]
        void DeleteNodeType(int id);

        //机构类型改
        [OperationContract]
        void UpdateNodeType(NodeTypeInfo dto);

        //机构类型查，根据ID查一条
        [OperationContract]
        NodeTypeInfo GetNodeTypeInfo(int id);

        //机构类型查，根据条件查询多条
        [OperationContract]
        DataResponse<NodeTypeInfo> FindNodeType(NodeTypeFindRequest findRequest);

    }
}
