/*
 * Adds a get and a clear for pending signatures, both keyed by the same node id, employee and
 * signature type.
 */
namespace TALTARIA.IRepositories.Business
{
    using Models.Business;
    using Infrastructure.Domain;
    public interface IAcceptWaitSignatureRepository : IRepository<AcceptWaitSignature, int>, IRepositoryExtra<AcceptWaitSignature, int>
    {
        string GetWaitSignature( int NodeId, string Employee, string SignatureType );

        void ClearWaitSignature( int NodeId, string Employee, string SignatureType );
    }
}
