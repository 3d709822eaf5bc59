/*
 * Empty internal class with no contract attributes or members, so it declares no service
 * operations.
 */
using System.ServiceModel;
using System.ServiceModel.Web;
using TALTARIA.IServices.DTO;
using TALTARIA.IServices.DTO.Business;

namespace TALTARIA.IServices.Business
{
    internal class ISettlementSlipDtlService
    {
    }
}
