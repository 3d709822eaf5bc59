/*
 * Declares BoxStock persistence beyond IRepositoryExtra. Add and update each take the entity plus
 * a list of int IDs. Queries return untyped IList rows, and the paged list hands back its total
 * through the out count.
 */
using System.Collections.Generic;
using System.Collections;

using TALTARIA.Models.BaseData;

namespace TALTARIA.IRepositories.BaseData
{
    /// <summary>
    /// BoxStockRepository接口
    /// </summary>
    public interface IBoxStockRepository : IRepositoryExtra<BoxStock, int>
    {
        bool IsValidateID(int id);
        bool AddEntity(BoxStock entity, IList<int> list);
        bool UpdateEntity(BoxStock entity, IList<int> list);
        IList GetList(string boxid, string logisticsNo,bool today, bool finish, int nodeid, string filler, int start, int end, out int count);
        IList GetDetailList(string boxid);
        IList GetPrintList(int boxid);
    }
}
