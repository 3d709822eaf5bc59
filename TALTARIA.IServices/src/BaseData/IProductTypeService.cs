/*
 * WCF contract for product types. It covers create for one record or a list, delete and fetch by
 * id, update, a request-based search, and a yes/no check on a type-name string.
 */
using System.Collections.Generic;
using System.ServiceModel;
using TALTARIA.IServices.DTO;

namespace TALTARIA.IServices.BaseData
{
    [ServiceContract]
    public interface IProductTypeService
    {
        [OperationContract]
        void CreateProductType(ProductTypeInfo dto);

        [OperationContract]
        void CreateProductTypeList(IList<ProductTypeInfo> productTypeInfos);

        [OperationContract]
        void DeleteProductType(int id);

        [OperationContract]
        void UpdateProductType(ProductTypeInfo dto);

        [OperationContract]
        ProductTypeInfo GetProductTypeInfo(int id);

        [OperationContract]
        DataResponse<ProductTypeInfo> FindProductType(ProductTypeFindRequest findRequest);

        /// <summary>
        /// Returns a bool for the string it is given.
        /// </summary>
        [OperationContract]
        bool IsHasIMEIByType(string TypeNames);
    }
}
