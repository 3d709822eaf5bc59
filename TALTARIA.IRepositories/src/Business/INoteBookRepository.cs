/*
 * Adds a single lookup by accept id to the generic repository contracts.
 */
using Infrastructure.Domain;
using TALTARIA.Models.Business;

namespace TALTARIA.IRepositories.Business
{
    public interface INoteBookRepository : IRepository<NoteBook, int>, IRepositoryExtra<NoteBook, int>
    {
        NoteBook FindByAcceptID(int acceptID);
    }
}
