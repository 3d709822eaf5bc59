/*
 * Search request for discarded acceptance slips; adds no members to FindRequest.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    [DataContract]
    [Serializable]
    public class AcceptDiscardFindRequest : FindRequest
    {
        
    }
}
