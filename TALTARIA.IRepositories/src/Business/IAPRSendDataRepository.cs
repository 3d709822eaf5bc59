/*
 * Declares APRSendData lookups, one by SO number and one by MSN with tracking number. It also
 * declares a batch cancel that takes a list of record IDs and returns nothing.
 */
using System.Collections.Generic;

using TALTARIA.Models.Business;

namespace TALTARIA.IRepositories.Business
{
    /// <summary>
    /// APRSendDataRepository接口
    /// </summary>
    public interface IAPRSendDataRepository : IRepositoryExtra<APRSendData, int>
    {
        APRSendData GetAPRSendDataBySoNo(string SoNo);
        APRSendData GetAPRSendDataByMSN(string MSN, string TrackingNumber);
        /// <summary>
        /// 苹果受理单发送取消
        /// </summary>
        /// <param name="APRSendDataIDs"></param>
        void CancelAPRSendData(IList<int> APRSendDataIDs);
    }
}
