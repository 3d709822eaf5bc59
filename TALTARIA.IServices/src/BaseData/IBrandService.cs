/*
 * WCF contract for brand type records covering add, batch import, delete by id, update, fetch by
 * id and filtered search. Reads and writes share BrandInfo, so a record returned by GetBrandInfo
 * already has the type that UpdateBrand accepts.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using TALTARIA.IServices.DTO;

namespace TALTARIA.IServices.BaseData
{
    [ServiceContract]
    public interface IBrandService
    {
        //品牌类型增
        [OperationContract]
        void CreateBrand(BrandInfo dto);

        //品牌类型批量导入
        [OperationContract]
        void CreateBrandList(IList<BrandInfo> brandInfos);

        //品牌类型删
        [OperationContract]
        void DeleteBrand(int id);

        //品牌类型改
        [OperationContract]
        void UpdateBrand(BrandInfo dto);

        //品牌类型查，根据ID查一条
        [OperationContract]
        BrandInfo GetBrandInfo(int id);

        //品牌类型查，根据条件查询多条
        [OperationContract]
        DataResponse<BrandInfo> FindBrand(BrandFindRequest findRequest);

    }
}
