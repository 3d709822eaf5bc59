/*
 * Declares the WCF contract for outgoing stock documents: creating shipments and transfers,
 * changing their content or receiver, deleting, voiding and approving them, and reading them back
 * by ID, by serial number or through a paged find request. Write operations exchange the whole
 * OutStockPackInfo, while reads by serial number also take a node ID. No operation here is
 * one-way, so every call waits until the service replies and any service fault reaches the caller.
 * IsLendOut returns its employee through an out parameter, which WCF sends back in the reply
 * message.
 */
using System.Collections.Generic;
using System.ServiceModel;
using TALTARIA.IServices.DTO;
using Infrastructure;

namespace TALTARIA.IServices.Stocks
{
    /// <summary>
    /// Any change to a signature here changes the wire contract, so client proxies built from it
    /// must be regenerated to keep calls matching.
    /// </summary>
    [ServiceContract]
    public interface IOutStockService
    {

        #region 发货/调拨

        /// <summary>
        /// 发货
        /// </summary>
        [OperationContract]
        int CreateOutStock(OutStockPackInfo dto);
                       

        /// <summary>
        /// 调拨
        /// </summary>
        [OperationContract]
        int CreateSendOutStock(OutStockPackInfo dto, int forWardID, bool isTwoSend);


        /// <summary>
        /// 更新发货
        /// </summary>
        [OperationContract]
        void UpdateOutStock(OutStockPackInfo dto);


        /// <summary>
        /// 更新收货人
        /// </summary>
        [OperationContract]
        void UpdateReceiver(OutStockPackInfo dto);


        /// <summary>
        /// 删除发货
        /// </summary>
        [OperationContract]
        void DeleteOutStock(int id);


        /// <summary>
        /// 发运(作废)
        /// </summary>
        [OperationContract]
        void CancelOutStock(OutStockPackInfo dto);

        /// <summary>
        /// 判断是否借出
        /// </summary>
        [OperationContract]
        bool IsLendOut(int NodeID, string AcceptSerialNo, out EmployeeInfo _EmployeeInfo);

        /// <summary>
        /// 审核出库单
        /// </summary>
        [OperationContract]
        void ApproveOutStock(OutStockPackInfo dto);

        /// <summary>
        /// 获取出库清单
        /// </summary>
        [OperationContract]
        IEnumerable<OutStockDtlInfo> GetOutStockDtlInfoByAcceptSerialNo(string acceptSerialNo, int NodeID);

        #endregion

        #region 出货/调拨查询

        /// <summary>
        /// 获取出货单信息
        /// </summary>
        [OperationContract]
        OutStockPackInfo GetOutStockPackInfo(int id, int NodeID, string AcceptSerialNo);


        /// <summary>
        /// 根据消息流水号查询出货信息
        /// </summary>
        [OperationContract]
        IList<OutStockViewInfo> GetOutStockInfos(string SerialNo, int NodeID, int ReceiveID);

        /// <summary>
        /// 获取出货单详细信息
        /// </summary>
        [OperationContract]
        IList<OutStockDtlInfo> GetOutStockDtlInfoList(int outStockID);


        /// <summary>
        /// 查询出货调拨信息
        /// </summary>
        [OperationContract]
        DataResponse<OutStockViewInfo> FindOutStock(OutStockFindRequest findRequest);
        /// <summary>
        /// Takes the same request as FindOutStock but returns raw bytes. The contract does not
        /// describe their format, so callers must decode them the way the implementation encodes
        /// them.
        /// </summary>
        [OperationContract]
        byte[] FindOutStockAsBytes(OutStockFindRequest findRequest);


        /// <summary>
        /// 根据出货单编号获取出货单ID
        /// </summary>
        [OperationContract]
        int GetOutStockIDBySerialNo(string serialNo);

        #endregion
    }
}
