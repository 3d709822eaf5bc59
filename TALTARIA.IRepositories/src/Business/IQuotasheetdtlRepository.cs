/*
 * Adds to the generic repository contracts a full listing, a lookup by id, and filtered lists by
 * flow type, serial number, importer and parent quota id.
 */
namespace TALTARIA.IRepositories.Business
{
    using Models.Business;
    using Infrastructure.Domain;
    using System.Collections.Generic;
    public interface IQuotasheetdtlRepository : IRepository<Quotasheetdtl, int>, IRepositoryExtra<Quotasheetdtl, int>
    {
        IEnumerable<Quotasheetdtl> FindQuotasheetdtlAll();

        Quotasheetdtl GetQuotasheetdtlById(int id);

        IEnumerable<Quotasheetdtl> FindByFlowtype(string Flowtype);

        IEnumerable<Quotasheetdtl> FindBySerialno(string Serialno);

        IEnumerable<Quotasheetdtl> FindByImportpeople(string Importpeople);
        IEnumerable<Quotasheetdtl> FindByQuotaId(int QuotaId);
    }
}
