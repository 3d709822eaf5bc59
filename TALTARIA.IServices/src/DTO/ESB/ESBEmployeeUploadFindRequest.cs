/*
 * Adds no members, so it carries only what FindRequest defines.
 */
namespace TALTARIA.IServices.DTO.ESB
{
    public class ESBEmployeeUploadFindRequest : FindRequest
    {
        
    }
}
