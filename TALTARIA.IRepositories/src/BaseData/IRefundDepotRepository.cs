using TALTARIA.Models;
using TALTARIA.Models.BaseData;

namespace TALTARIA.IRepositories.BaseData
{
    /// <summary>
    /// IRefundDepotRepository接口
    /// </summary>
    public interface IRefundDepotRepository : IRepositoryExtra<RefundDepot, int>
    {
        #region 1,退货时功能
        /// <summary>
        /// 获取不良仓位
        /// </summary>
        /// <param name="depotID"></param>
        /// <param name="IsKeepRepair"></param>
        /// <returns></returns>
        Depot GetBadDepot(int depotID, bool IsKeepRepair);
        #endregion
    }
}
