/*
 * Adds no members to FindRequest and carries no serialization attributes of its own.
 */
using System.ComponentModel.DataAnnotations;

namespace TALTARIA.IServices.DTO
{
    public class QuotaAdjustFindRequest : FindRequest
    {
    }
}
