using System.ServiceModel;
using TALTARIA.IServices.DTO;

namespace TALTARIA.IServices.BaseData
{
    /// <summary>
    /// Stock types. Only the operations the client's edit form calls.
    /// </summary>
    [ServiceContract]
    public interface IStockTypeService
    {
        //库存类型增
        [OperationContract]
        void CreateStockType(StockTypeInfo dto);

        //库存类型删
        [OperationContract]
        void DeleteStockType(int id);

        //库存类型改
        [OperationContract]
        void UpdateStockType(StockTypeInfo dto);

        //库存类型查，根据ID查一条
        [OperationContract]
        StockTypeInfo GetStockTypeInfo(int id);
    }
}
