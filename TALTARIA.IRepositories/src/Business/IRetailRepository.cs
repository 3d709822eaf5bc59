/*
 * Extends the generic repository contracts for Retail with a PrepareQuery event, a serial-number
 * lookup, an existence check with progress, and export queries returning non-generic lists.
 */
namespace TALTARIA.IRepositories.Business
{
    using System.Collections;
    using Infrastructure.Domain;
    using Models.Business;

    public interface IRetailRepository : IRepository<Retail, int>, IRepositoryExtra<Retail, int>
    {
        event PrepareRetailQueryEvent PrepareQuery;

        /// <summary>
        /// 根据销售编号查找销售
        /// </summary>
        /// <param name="serialNo"></param>
        /// <returns></returns>
        Retail GetRetailBySerialNo( string serialNo );

        bool Exists( string serialNo, string progress );

        IList GetUploadK3Date( string StartDate, string EndDate );
        /// <summary>
        /// Returns one list and hands back a second, typeDetail, through an out parameter.
        /// </summary>
        IList GetK3RetailByRetailID( int retailID, out IList typeDetail );
        IList GetK3DepotDetail( int retailID );
    }
}
