/*
 * Adds one lookup by in-stock id to the generic repository contracts for ConsignmentIncreaseOrder.
 */
namespace TALTARIA.IRepositories.Business
{
    using Models;
    using Infrastructure.Domain;
    using Models.Business;
    public interface IConsignmentIncreaseOrderRepository : IRepository<ConsignmentIncreaseOrder, int>,IRepositoryExtra<ConsignmentIncreaseOrder, int>
    {
       ConsignmentIncreaseOrder GetConsignmentIncreaseOrderByInstockID(int instockID);
    }
}
