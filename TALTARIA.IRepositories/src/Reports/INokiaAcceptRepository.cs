/*
 * Repository for NokiaAccept rows keyed by int, with deletion by ORDERNO.
 */
using Infrastructure.Domain;
using TALTARIA.Models.Nokia;

namespace TALTARIA.IRepositories.Reports
{
    public interface INokiaAcceptRepository : IRepositoryExtra<NokiaAccept, int>
    {
        void DeleteNokiaAcceptByORDERNO(string ORDERNO);
    }
}
