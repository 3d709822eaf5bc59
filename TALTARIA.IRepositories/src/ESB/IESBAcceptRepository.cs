/*
 * Repository for ESBRepairAccept entities keyed by a string id, adding nothing to
 * IRepositoryExtra.
 */
using Infrastructure.Domain;
using TALTARIA.Models.ESB;

namespace TALTARIA.IRepositories.ESB
{
    public interface IESBAcceptRepository : IRepositoryExtra<ESBRepairAccept, string>
    {

    }
}
