/*
 * An empty subclass, so only FindRequest's inherited paging and conditions apply.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    [Serializable, DataContract]
    public class NodeAccepterFindRequest : FindRequest
    {
        
    }
}
