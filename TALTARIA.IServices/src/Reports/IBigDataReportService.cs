using System;
using System.ServiceModel;
using TALTARIA.IServices.DTO;

namespace TALTARIA.IServices.Reports
{
    #region 大数据部分
    /// <summary>
    /// Duplex contract: results are pushed to the client through IReportCallBack. It needs a
    /// binding that supports callbacks, and the client must supply an instance context. Each report
    /// has a sync operation plus a Begin/End pair. WCF strips the "Begin" prefix, so each Begin
    /// method maps to the same operation name as its sync twin. The End methods carry no
    /// OperationContract, as the async pattern requires. All operations are request-reply (IsOneWay
    /// = false), so the client waits for the reply even though the return type is void. FileName,
    /// columnNames and propertyNames describe the export. columnNames and propertyNames are
    /// parallel arrays and should be the same length.
    /// </summary>
    [ServiceContract(CallbackContract = typeof(IReportCallBack))]
    public interface IBigDataReportService
    {
        #region 物流报表

        /// <summary>
        /// 物流报表-获取清单
        /// </summary>
        /// <param name="FileName"></param>
        /// <param name="columnNames"></param>
        /// <param name="findRequest"></param>
        [OperationContract(IsOneWay = false)]
        void GetDataTable(string FileName, string[] columnNames, string[] propertyNames, ReportFindRequest findRequest);

        /// <summary>
        /// 异步调用
        /// </summary>
        /// <param name="FileName"></param>
        /// <param name="columnNames"></param>
        /// <param name="propertyNames"></param>
        /// <param name="findRequest"></param>
        /// <param name="ra"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        [OperationContract(IsOneWay = false, AsyncPattern = true)]
        IAsyncResult BeginGetDataTable(string FileName, string[] columnNames, string[] propertyNames, ReportFindRequest findRequest, AsyncCallback ra, object state);

        /// <summary>
        /// 异步调用
        /// </summary>
        /// <param name="ra"></param>
        void EndGetDataTable(IAsyncResult ra);
        #endregion


        #region 验收报表
        /// <summary>
        /// 验收报表 
        /// </summary> 
        [OperationContract(IsOneWay = false)]
        void FindAccept(string FileName, string[] columnNames, string[] propertyNames,  AcceptFindRequest findRequest);

        /// <summary>
        /// 异步调用
        /// </summary>
        /// <param name="columnNames"></param>
        /// <param name="findRequest"></param>
        /// <param name="ra"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        [OperationContract(IsOneWay = false, AsyncPattern = true)]
        IAsyncResult BeginFindAccept(string FileName, string[] columnNames, string[] propertyNames,  AcceptFindRequest findRequest, AsyncCallback ra, object state);

        /// <summary>
        /// 异步调用
        /// </summary>
        /// <param name="ra"></param>
        void EndFindAccept(IAsyncResult ra);
        #endregion


        #region 盘点报表
        /// <summary>
        /// 盘点报表
        /// </summary> 
        [OperationContract(IsOneWay = false)]
        void FindStockCheckDetail(string FileName, string[] columnNames, string[] propertyNames,  StockCheckDetailFindRequest findRequest);

        /// <summary>
        /// 异步调用
        /// </summary>
        /// <param name="columnNames"></param>
        /// <param name="findRequest"></param>
        /// <param name="ra"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        [OperationContract(IsOneWay = false, AsyncPattern = true)]
        IAsyncResult BeginFindStockCheckDetail(string FileName, string[] columnNames, string[] propertyNames,  StockCheckDetailFindRequest findRequest, AsyncCallback ra, object state);

        /// <summary>
        /// 异步调用
        /// </summary>
        /// <param name="ra"></param>
        void EndFindStockCheckDetail(IAsyncResult ra);
        #endregion


        #region 对账单
        /// <summary>
        /// 对账单 暂时分页取数
        /// </summary> 
        [OperationContract(IsOneWay = false)]
        void FindStatement(string FileName, string[] columnNames, string[] propertyNames, StatementFindRequest findRequest);

        /// <summary>
        /// 异步调用
        /// </summary>
        /// <param name="columnNames"></param>
        /// <param name="findRequest"></param>
        /// <param name="ra"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        [OperationContract(IsOneWay = false, AsyncPattern = true)]
        IAsyncResult BeginFindStatement(string FileName, string[] columnNames, string[] propertyNames, StatementFindRequest findRequest, AsyncCallback ra, object state);

        /// <summary>
        /// 异步调用
        /// </summary>
        /// <param name="ra"></param>
        void EndFindStatement(IAsyncResult ra);
        #endregion


        #region 维修账务表
        /// <summary>
        /// 维修账务表 暂时分页取参数
        /// </summary> 
        [OperationContract(IsOneWay = false)]
        void FindKPIAccount(string FileName, string[] columnNames, string[] propertyNames, KPIAccountRequest findRequest);

        /// <summary>
        /// 异步调用
        /// </summary>
        /// <param name="columnNames"></param>
        /// <param name="findRequest"></param>
        /// <param name="ra"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        [OperationContract(IsOneWay = false, AsyncPattern = true)]
        IAsyncResult BeginFindKPIAccount(string FileName, string[] columnNames, string[] propertyNames, KPIAccountRequest findRequest, AsyncCallback ra, object state);

        /// <summary>
        /// 异步调用
        /// </summary>
        /// <param name="ra"></param>
        void EndFindKPIAccount(IAsyncResult ra);
        #endregion


        #region 送修完成结算报表
        /// <summary>
        /// 送修完成结算报表 
        /// </summary> 
        [OperationContract(IsOneWay = false)]
        void FindSendRepairSettlement(string FileName, string[] columnNames, string[] propertyNames, SendRepairSettlementFindRequest findRequest);

        /// <summary>
        /// 异步调用
        /// </summary>
        /// <param name="columnNames"></param>
        /// <param name="findRequest"></param>
        /// <param name="ra"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        [OperationContract(IsOneWay = false, AsyncPattern = true)]
        IAsyncResult BeginFindSendRepairSettlement(string FileName, string[] columnNames, string[] propertyNames, SendRepairSettlementFindRequest findRequest, AsyncCallback ra, object state);

        /// <summary>
        /// 异步调用
        /// </summary>
        /// <param name="ra"></param>
        void EndFindSendRepairSettlement(IAsyncResult ra);
        #endregion


        #region 保内报表
        /// <summary>
        /// 保内报表
        /// </summary> 
        [OperationContract(IsOneWay = false)]
        void FindKPIGuaranteeBill(string FileName, string[] columnNames, string[] propertyNames, KPIGuaranteeBillRequest findRequest);

        /// <summary>
        /// 异步调用
        /// </summary>
        /// <param name="columnNames"></param>
        /// <param name="findRequest"></param>
        /// <param name="ra"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        [OperationContract(IsOneWay = false, AsyncPattern = true)]
        IAsyncResult BeginFindKPIGuaranteeBill(string FileName, string[] columnNames, string[] propertyNames, KPIGuaranteeBillRequest findRequest, AsyncCallback ra, object state);

        /// <summary>
        /// 异步调用
        /// </summary>
        /// <param name="ra"></param>
        void EndFindKPIGuaranteeBill(IAsyncResult ra);
        #endregion

        #region 非保维修
        /// <summary>
        /// 非保维修 
        /// </summary> 
        [OperationContract(IsOneWay = false)]
        void FindKPIRepairOther(string FileName, string[] columnNames, string[] propertyNames, KPIRepairOtherRequest findRequest);

        /// <summary>
        /// 异步调用
        /// </summary>
        /// <param name="columnNames"></param>
        /// <param name="findRequest"></param>
        /// <param name="ra"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        [OperationContract(IsOneWay = false, AsyncPattern = true)]
        IAsyncResult BeginFindKPIRepairOther(string FileName, string[] columnNames, string[] propertyNames, KPIRepairOtherRequest findRequest, AsyncCallback ra, object state);

        /// <summary>
        /// 异步调用
        /// </summary>
        /// <param name="ra"></param>
        void EndFindKPIRepairOther(IAsyncResult ra);
        #endregion

        #region 维修单明细视图
        /// <summary>
        /// 维修单明细视图
        /// </summary> 
        [OperationContract(IsOneWay = false)]
        void FindKPIRepair(string FileName, string[] columnNames, string[] propertyNames, KPIRepairRequest findRequest);

        /// <summary>
        /// 异步调用
        /// </summary>
        /// <param name="columnNames"></param>
        /// <param name="findRequest"></param>
        /// <param name="ra"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        [OperationContract(IsOneWay = false, AsyncPattern = true)]
        IAsyncResult BeginFindKPIRepair(string FileName, string[] columnNames, string[] propertyNames, KPIRepairRequest findRequest, AsyncCallback ra, object state);

        /// <summary>
        /// 异步调用
        /// </summary>
        /// <param name="ra"></param>
        void EndFindKPIRepair(IAsyncResult ra);
        #endregion

        #region 验收序列号报表
        /// <summary>
        /// 验收序列号报表
        /// </summary> 
        [OperationContract(IsOneWay = false)]
        void FindAcceptSerialNo(string FileName, string[] columnNames, string[] propertyNames, AcceptSerialNoFindRequest findRequest);

        /// <summary>
        /// 异步调用
        /// </summary>
        /// <param name="columnNames"></param>
        /// <param name="findRequest"></param>
        /// <param name="ra"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        [OperationContract(IsOneWay = false, AsyncPattern = true)]
        IAsyncResult BeginFindAcceptSerialNo(string FileName, string[] columnNames, string[] propertyNames, AcceptSerialNoFindRequest findRequest, AsyncCallback ra, object state);

        /// <summary>
        /// 异步调用
        /// </summary>
        /// <param name="ra"></param>
        void EndFindAcceptSerialNo(IAsyncResult ra);
        #endregion

        #region 服务卡报表
        /// <summary>
        /// 服务卡报表
        /// </summary> 
        [OperationContract(IsOneWay = false)]
        void FindServiceInsureCard(string FileName, string[] columnNames, string[] propertyNames,  ServiceInsureCardFindRequest findRequest);

        /// <summary>
        /// 异步调用
        /// </summary>
        /// <param name="columnNames"></param>
        /// <param name="findRequest"></param>
        /// <param name="ra"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        [OperationContract(IsOneWay = false, AsyncPattern = true)]
        IAsyncResult BeginFindServiceInsureCard(string FileName, string[] columnNames, string[] propertyNames,  ServiceInsureCardFindRequest findRequest, AsyncCallback ra, object state);

        /// <summary>
        /// 异步调用
        /// </summary>
        /// <param name="ra"></param>
        void EndFindServiceInsureCard(IAsyncResult ra);
        #endregion

        #region 苹果预约网点报表
        /// <summary>
        /// 苹果预约网点报表
        /// </summary> 
        [OperationContract(IsOneWay = false)]
        void FindAppleReservation(string FileName, string[] columnNames, string[] propertyNames, AppleReservationFindRequest findRequest);

        /// <summary>
        /// 异步调用
        /// </summary>
        /// <param name="columnNames"></param>
        /// <param name="findRequest"></param>
        /// <param name="ra"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        [OperationContract(IsOneWay = false, AsyncPattern = true)]
        IAsyncResult BeginFindAppleReservation(string FileName, string[] columnNames, string[] propertyNames, AppleReservationFindRequest findRequest, AsyncCallback ra, object state);

        /// <summary>
        /// 异步调用
        /// </summary>
        /// <param name="ra"></param>
        void EndFindAppleReservation(IAsyncResult ra);
        #endregion
        #region 网点切换明细表
        /// <summary>
        /// 网点切换明细表
        /// </summary> 
        [OperationContract(IsOneWay = false)]
        void FindCutStore(string FileName, string[] columnNames, string[] propertyNames, CutStoreRequest findRequest);

        /// <summary>
        /// 异步调用
        /// </summary>
        /// <param name="columnNames"></param>
        /// <param name="findRequest"></param>
        /// <param name="ra"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        [OperationContract(IsOneWay = false, AsyncPattern = true)]
        IAsyncResult BeginFindCutStore(string FileName, string[] columnNames, string[] propertyNames, CutStoreRequest findRequest, AsyncCallback ra, object state);

        /// <summary>
        /// 异步调用
        /// </summary>
        /// <param name="ra"></param>
        void EndFindCutStore(IAsyncResult ra);
        #endregion
    }
    #endregion
}
