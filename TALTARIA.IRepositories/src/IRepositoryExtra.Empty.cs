using Infrastructure.Domain;

namespace TALTARIA.IRepositories
{
    /// <summary>
    /// Shared base for this project's repositories; it adds nothing to IRepository yet.
    /// </summary>
    public interface IRepositoryExtra<TEntity, T> : IRepository<TEntity, T>
    {

    }
}
