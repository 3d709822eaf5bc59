using System.ServiceModel;
using TALTARIA.IServices.DTO;

namespace TALTARIA.IServices.Stocks
{
    /// <summary>
    /// 入库以及验收页面服务接口类
    /// </summary>
    [ServiceContract]
    public interface IInStockService
    {
        #region 入库部分服务
        /// <summary>
        /// 创建入库
        /// </summary>
        [OperationContract]
        int CreateInStock(InStockPackInfo dto);

        /// <summary>
        /// 更新保存入库单
        /// </summary>
        [OperationContract]
        void UpdateInStock(InStockPackInfo dto);

        /// <summary>
        /// 提交入库
        /// </summary>
        [OperationContract]
        void HandInInStock(InStockPackInfo dto);


        /// <summary>
        /// 取消入库
        /// </summary>
        [OperationContract]
        void CancelInStock(InStockPackInfo dto);

        /// <summary>
        /// 删除保存
        /// </summary>
        [OperationContract]
        void DeleteInStock(int id);

        /// <summary>
        /// 根据库存ＩＤ获取
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        [OperationContract]
        InStockPackInfo GetInStockPackInfo(int id, int NodeID, string AcceptSerialNo);

        /// <summary>
        /// 入库审核
        /// </summary>
        [OperationContract]
        void ApproveInStock(InStockPackInfo dto);


        /// <summary>
        /// 获取入库单记录
        /// </summary>
        [OperationContract]
        DataResponse<InStockViewInfo> FindInStock(InStockFindRequest findRequest);

        /// <summary>
        /// 厂商寄修查询单个单据
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        [OperationContract]
        ConsignmentIncreaseOrderPackInfo GetConsignmentIncreaseOrderPackInfo(int id);
        #endregion 

    }
}
