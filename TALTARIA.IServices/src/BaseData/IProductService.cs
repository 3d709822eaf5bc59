using System.Collections.Generic;
using System.ServiceModel;
using TALTARIA.IServices.DTO;

namespace TALTARIA.IServices.BaseData
{
    /// <summary>
    /// Product lookups the intake forms make.
    /// </summary>
    [ServiceContract]
    public interface IProductService
    {
        //根据类型、系列、品牌查产品
        [OperationContract]
        IEnumerable<ProductInfo> FindBy(string type, string family, string brand);

        //根据EEECode和配置描述查产品
        [OperationContract]
        IEnumerable<ProductInfo> GetProductsByEEECode(string EEECode, string configDescription);
    }
}
