/*
 * WCF contract for product subtypes. It covers create for one record or a list, delete by id,
 * update, a fetch by id that returns the pack type, a request-based search, and a lookup by type
 * name.
 */
using System.Collections.Generic;
using System.ServiceModel;
using TALTARIA.IServices.DTO;

namespace TALTARIA.IServices.BaseData
{
    [ServiceContract]
    public interface IProductSubTypeService
    {
        [OperationContract]
        void CreateProductSubType(ProductSubTypeInfo dto);

        [OperationContract]
        void CreateProductSubTypeList(IList<ProductSubTypeInfo> ProductSubTypeInfos);

        [OperationContract]
        void DeleteProductSubType(int id);

        [OperationContract]
        void UpdateProductSubType(ProductSubTypeInfo dto);

        [OperationContract]
        ProductSubTypePackInfo GetProductSubTypePackInfo(int id);

        [OperationContract]
        DataResponse<ProductSubTypeInfo> FindProductSubType(ProductSubTypeFindRequest findRequest);

        /// <summary>
        /// Takes the type as a string, not an id, and returns the matching subtype records.
        /// </summary>
        [OperationContract]
        IEnumerable<ProductSubTypeInfo> FindByType(string type);
    }
}
