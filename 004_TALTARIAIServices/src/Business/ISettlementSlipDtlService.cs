using System.ServiceModel;
using System.ServiceModel.Web;
using TALTARIA.IServices.DTO;
using TALTARIA.IServices.DTO.Business;
using TALTARIA.IServices.DTO.Reporting;

namespace TALTARIA.IServices.Business
{
    /// <summary>
    /// Empty and without [ServiceContract], so WCF exposes no operations from it.
    /// </summary>
    internal class ISettlementSlipDtlService
    {
    }
}
