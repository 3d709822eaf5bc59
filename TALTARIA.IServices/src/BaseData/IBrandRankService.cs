/*
 * WCF contract for brand rank records: add, delete by id, update, a by-id read and a filtered
 * search. Add and update take BrandRankInfo, the by-id read returns the distinct
 * BrandRankPackInfo, and the search wraps BrandRankInfo results in DataResponse.
 */
using System.ServiceModel;
using System.ServiceModel.Web;
using TALTARIA.IServices.DTO;
using TALTARIA.IServices.DTO.BaseData;

namespace TALTARIA.IServices.BaseData
{
    [ServiceContract]
    public interface IBrandRankService
    {
        //品牌配置增
        [OperationContract]
        void CreateBrandRank(BrandRankInfo dto);

        //品牌配置删
        [OperationContract]
        void DeleteBrandRank(int id);

        //品牌配置查，根据ID查一条
        [OperationContract]
        BrandRankPackInfo GetBrandRankPackInfo(int id);

        //品牌配置改
        [OperationContract]
        void UpdateBrandRank(BrandRankInfo dto);

        //品牌配置查，根据条件查询多条
        [OperationContract]
        DataResponse<BrandRankInfo> FindBrandRank(BrandRankFindRequest findRequest);

    }
}
