/*
 * Repository for AR_receivable rows keyed by int, with deletes by a list of FIDs, by one FID, or
 * of the current month's data.
 */
using Infrastructure.Domain;
using TALTARIA.Models.Kingdee;
using System.Collections.Generic;

namespace TALTARIA.IRepositories.Kingdee
{
    /// <summary>
    /// 应收账款Repository接口
    /// </summary>
    public interface IAR_receivableRepository : IRepositoryExtra<AR_receivable, int>
    {
        void DeleteByFIDList(IList<int> FIDList);
        void DeleteByFID(int FID);
        void DeleteCurrentMonthData();
    }
}
