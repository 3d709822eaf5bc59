using System.ServiceModel;
using TALTARIA.IServices.DTO;

namespace TALTARIA.IServices.Stocks
{
    /// <summary>
    /// 调仓服务
    /// </summary>
    [ServiceContract]
    public interface IChangeDepotService
    {
       /// <summary>
        /// 创建调仓
        /// </summary>
        [OperationContract]
        int Create(ChangeDepotPackInfo dto);

        /// <summary>
        /// 更新调仓单
        /// </summary>
        [OperationContract]
        void UpdateChangeDepot(ChangeDepotPackInfo dto );

        /// <summary>
        /// 审批调仓单
        /// </summary>
        [OperationContract]
        void Approve(ChangeDepotPackInfo dto);

        /// <summary>
        /// 改变调仓单状态，关闭调仓
        /// </summary>
        [OperationContract]
        void Cancel(int  id);

        /// <summary>
        /// 根据库存ＩＤ获取
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        [OperationContract]
        ChangeDepotPackInfo GetChangeDepotPackInfo(int id, int nodeID);

        /// <summary>
        /// 获取调仓单
        /// </summary>
        [OperationContract]
        DataResponse<ChangeDepotInfo>  FindChangeDepot(ChangeDepotFindRequest findRequest);
    }
}
