using System.ServiceModel;
using TALTARIA.IServices.DTO.Business;
using TALTARIA.IServices.DTO;

namespace TALTARIA.IServices.Business
{
    /// <summary>
    /// Approve, Create and Cancel return the updated document, so callers should use that returned
    /// copy and not their local dto, which is not changed over the wire. Save and RollBack return
    /// nothing, so after those calls the caller must reload the document with FindById to see the
    /// current state.
    /// </summary>
    [ServiceContract]
    public interface IQuotaAdjustService
    {
        /// <summary>
        /// 审批定额调整
        /// </summary>
        /// <param name="dto">定额调整单</param>
        [OperationContract]
        QuotaadjustInfo Approve(QuotaadjustInfo dto);

        /// <summary>
        /// 保存定额调整单
        /// </summary>
        /// <param name="dto">定额调整单bean</param>
        [OperationContract]
        void Save(QuotaadjustInfo dto);

        /// <summary>
        /// 新建定额调整单
        /// </summary>
        /// <param name="dto">定额调整单bean</param>
        [OperationContract]
        QuotaadjustInfo Create(QuotaadjustInfo dto);

        /// <summary>
        /// 取消定额调整单
        /// </summary>
        /// <param name="id">定额调整单ID</param>
        [OperationContract]
        QuotaadjustInfo Cancel(int id);

        /// <summary>
        /// 查询定额调整表
        /// </summary>
        /// <param name="findRequest">查询条件</param>        
        [OperationContract]
        DataResponse<QuotaadjustInfo> FindAll(QuotaAdjustFindRequest findRequest);

        /// <summary>
        /// 根据ID查询定额调整
        /// </summary>
        /// <param name="id">定额调整单ID</param>        
        [OperationContract]
        QuotaadjustInfo FindById(int id);

        /// <summary>
        /// 根据管理商和经销商获取实体数据
        /// </summary>
        [OperationContract]
        QuotaadjustInfo GetEntityByNodeID(int adminid, int dealerid);

        /// <summary>
        /// 获取是否存在对账单
        /// </summary>
        /// <param name="relationNo">定额调整编号</param>
        [OperationContract]
        bool GetStatementByRelationNo(string relationNo);

        /// <summary>
        /// 回滚
        /// </summary>
        /// <param name="dto">定额调整单bean</param>
        [OperationContract]
        void RollBack(QuotaadjustInfo dto);

    }


}
