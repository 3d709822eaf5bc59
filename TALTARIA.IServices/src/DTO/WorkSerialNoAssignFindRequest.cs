/*
 * Find request for serial number assignments; adds no members to FindRequest.
 */
namespace TALTARIA.IServices.DTO
{
    public class WorkSerialNoAssignFindRequest : FindRequest
    {
    }

}
