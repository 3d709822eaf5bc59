using Infrastructure.Domain;

namespace TALTARIA.IRepositories
{
    /// <summary>
    /// Shared base for this project's repositories; this part adds nothing to IRepository, and
    /// IRepositoryExtra.cs holds its members.
    /// </summary>
    public partial interface IRepositoryExtra<T, TId> : IRepository<T, TId>
    {

    }
}
