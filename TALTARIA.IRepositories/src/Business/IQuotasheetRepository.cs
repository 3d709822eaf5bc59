/*
 * Extends the generic repository contracts for Quotasheet with lookups, an import check, and
 * updates keyed by state and year-month strings.
 */
namespace TALTARIA.IRepositories.Business
{
    using Models.Business;
    using Infrastructure.Domain;
    using System.Collections.Generic;
    public interface IQuotasheetRepository : IRepository<Quotasheet, int>, IRepositoryExtra<Quotasheet, int>
    {
        IEnumerable<Quotasheet> FindQuotasheetAll();

        Quotasheet GetQuotasheetById(int id);

        IEnumerable<Quotasheet> FindQuotasheetByName(string Name);

        IEnumerable<Quotasheet> FindByState(string State);

        /// <summary>
        /// Takes the admin and dealer ids with year-month and state strings and returns bool.
        /// </summary>
        bool ValidateImportInfo(int adminid, int dealerid, string yearmonth, string state);

        //通过节点manage、admin获取QuotaId
        int GetIDByAdminNodeDealerNode(string adminname,string derlername);

        Quotasheet GetEntityByAdminNodeDealerNode(int adminid, int dealerid);
        
        /// <summary>
        /// Every argument but the id is a string, approvetime included, so callers format the time
        /// themselves.
        /// </summary>
        bool AddByProcedure(int id, string type, string serialno, string approver, string approvetime);

        void UpdateQuotaSheet(string state, string newyearmonth, string yearmonth);

        void InsertQuotaSheet(string state, string yearmonth);
    }
}
