/*
 * Search criteria for system parameters, adding one free-text field.
 */
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    public class SystemParameterFindRequest:FindRequest
    {
        [DataMember]
        public string searchText { get; set; }
    }
}
