/*
 * Adds to the generic repository contracts one escalation lookup that needs both a node id and an
 * escalation id string.
 */
namespace TALTARIA.IRepositories.Business
{
    using Models.Business;
    using Infrastructure.Domain;
    public interface IAppleGeneralEscalationRepository : IRepository<AppleGeneralEscalation, int>, IRepositoryExtra<AppleGeneralEscalation, int>
    {
        AppleGeneralEscalation GetAppleGeneralEscalationByEscalationId( int nodeID, string EscalationId );
    }
}
