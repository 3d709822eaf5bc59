/*
 * Extends the generic repository contracts for SaleBill with a PrepareQuery event, a serial-number
 * lookup, and calls that fill and clear a temporary store from a System.Data DataTable.
 */
namespace TALTARIA.IRepositories.Business
{
    using System.Collections.Generic;
    using System.Data;
    using Infrastructure.Domain;
    using Models.Business;
    public interface ISaleBillRepository : IRepository<SaleBill, int>, IRepositoryExtra<SaleBill, int>
    {
        event PrepareSaleBillQueryEvent PrepareQuery;

         /// <summary>
        /// 根据销售编号查找销售
        /// </summary>
        /// <param name="serialNo"></param>
        /// <returns></returns>
        SaleBill GetSaleBillBySerialNo( string serialNo );

        bool Exists( string serialNo, string progress );

        /// <summary>
        /// The DataTable's column layout is not fixed by this signature.
        /// </summary>
        void InsertTempByDT(DataTable dt);

        void DeleteTemp();

        int GetImportLegal(int type);

        IList<object> GetList();
    }
}
