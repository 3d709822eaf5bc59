/*
 * Extends FindRequest with one CreateTime filter; left unset, it is DateTime.MinValue.
 */
using System;
using System.Runtime.Serialization;
namespace TALTARIA.IServices.DTO
{
    [Serializable, DataContract]
    public class CutStoreRequest : FindRequest
    {
        [DataMember]
        public DateTime CreateTime { get; set; }
    }
}
