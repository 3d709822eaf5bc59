/*
 * Extends FindRequest with one added criterion, the IsLimit60 flag.
 */
using System.Runtime.Serialization;
namespace TALTARIA.IServices.DTO
{
    public class StatementFindRequest : FindRequest
    {
        [DataMember]
        public bool IsLimit60 { get; set; }
    }
}
