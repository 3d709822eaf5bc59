/*
 * Adds one void update keyed by a serial number string.
 */
namespace TALTARIA.IRepositories.Business
{
    using Models.Business;
    using Infrastructure.Domain;
    public interface ISettlementSlipRepository : IRepository<SettlementSlip, int>, IRepositoryExtra<SettlementSlip, int>
    {
        void UpdateByReSerialNo( string no );
    }
}
