/*
 * Adds one query taking a time as a string and a node id, returning an int.
 */
namespace TALTARIA.IRepositories.Business
{
    using Models.Business;
    using Infrastructure.Domain;
    public interface IGoToServiceOrderRepository : IRepository<GoToServiceOrder, int>, IRepositoryExtra<GoToServiceOrder, int>
    {
        int getGoToServiceOrder( string goToTime,int nodeID);
    }
}
