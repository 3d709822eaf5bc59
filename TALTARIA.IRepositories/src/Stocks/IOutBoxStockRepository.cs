/*
 * Repository for OutBoxStock rows keyed by int, with a lookup by serial number and a read of the
 * detail lines of one box by its ID.
 */
using Infrastructure.Domain;
using TALTARIA.Models.Stocks;
using System.Collections.Generic;

namespace TALTARIA.IRepositories.Stocks
{
    public interface IOutBoxStockRepository : IRepositoryExtra<OutBoxStock, int>
    {
        /// <summary>
        /// 查询箱内机数据
        /// </summary>
        OutBoxStock FindBySerialNo(string serialNo);

        /// <summary>
        /// 查询明细
        /// </summary>
        IEnumerable<OutBoxStockDtl> FindDtlByID(int ID);
    }
}
