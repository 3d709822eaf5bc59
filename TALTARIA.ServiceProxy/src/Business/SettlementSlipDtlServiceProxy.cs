/*
 * Declares an internal class with no members in the business proxy namespace.
 */
using System.ServiceModel;
using TALTARIA.Common.Config;
using TALTARIA.IServices.Business;
using TALTARIA.IServices.DTO;





namespace TALTARIA.ServiceProxy.Business
{
    class SettlementSlipDtlServiceProxy
    {
    }
}
