/*
 * WCF contract linking nodes to brands: add, batch add, delete, update, a by-id pack read, a
 * filtered search, and GetByNodeAndBrand, which looks up one link by node id and brand id and
 * returns a single NodeBrandInfo.
 */
using System.Collections.Generic;
using System.ServiceModel;
using TALTARIA.IServices.DTO;
using TALTARIA.IServices.DTO.BaseData;

namespace TALTARIA.IServices.BaseData
{
    [ServiceContract]
    public interface INodeBrandService
    {

        [OperationContract]
        void CreateNodeBrand(NodeBrandInfo dto);

        [OperationContract]
        void CreateNodeBrandList(IList<NodeBrandInfo> NodeBrandInfos);

        [OperationContract]
        void DeleteNodeBrand(int id);

        [OperationContract]
        void UpdateNodeBrand(NodeBrandInfo dto);

        [OperationContract]
        NodeBrandPackInfo GetNodeBrandPackInfo(int id);

        [OperationContract]
        DataResponse<NodeBrandInfo> FindNodeBrand(NodeBrandFindRequest findRequest);
        [OperationContract]
        NodeBrandInfo GetByNodeAndBrand(int NodeID, int BrandID);
    }
}
