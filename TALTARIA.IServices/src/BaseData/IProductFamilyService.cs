/*
 * WCF contract for product families. It covers create for one record or a list, delete by id,
 * update, and a fetch by id that returns a ProductFamilyPackInfo rather than the plain info type.
 */
using System.Collections.Generic;
using System.ServiceModel;
using TALTARIA.IServices.DTO;

namespace TALTARIA.IServices.BaseData
{
    [ServiceContract]
    public interface IProductFamilyService
    {
        [OperationContract]
        void CreateProductFamily(ProductFamilyInfo dto);

        [OperationContract]
        void CreateProductFamilyList(IList<ProductFamilyInfo> productFamilyInfos);

        [OperationContract]
        void DeleteProductFamily(int id);

        [OperationContract]
        void UpdateProductFamily(ProductFamilyInfo dto);

        [OperationContract]
        ProductFamilyPackInfo GetProductFamilyPackInfo(int id);

        /// <summary>
        /// Returns plain strings for a brand name. FindByBrandName below takes the same argument
        /// but returns whole ProductFamilyInfo records.
        /// </summary>
        [OperationContract]
        IList<string> FindByBrand(string brandName);

        [OperationContract]
        IEnumerable<ProductFamilyInfo> FindByBrandName(string brandName);

        /// <summary>
        /// Search with a find request; the results come wrapped in a DataResponse.
        /// </summary>
        [OperationContract]
        DataResponse<ProductFamilyInfo> FindProductFamily(ProductFamilyFindRequest findRequest);
    }
}
