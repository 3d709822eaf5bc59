/*
 * Find request for serial number batches; adds no members to FindRequest.
 */
namespace TALTARIA.IServices.DTO
{
    public class WorkSerialNoProduceFindRequest: FindRequest
    {
    }
}
