/*
 * Adds a lookup by accept id and two void updates keyed by a repair confirmation number string to
 * the generic repository contracts.
 */
namespace TALTARIA.IRepositories.Business
{
    using Models.Business;
    using Infrastructure.Domain;
    public interface IAppleRepairRepository : IRepository<AppleRepair, int>, IRepositoryExtra<AppleRepair, int>
    {
        AppleRepair GetAppleRepairByAcceptID( int acceptID );

        void UpdateTabGetNowDate( string RepairConfirmationNumber );

        void UpdateTabCompleteDate( string RepairConfirmationNumber );
    }
}
