/*
 * Declares no members of its own; filtering uses FindRequest's inherited conditions.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    [Serializable, DataContract]
    public class RepairSettlementTypeFindRequest : FindRequest
    {
        
    }
}
