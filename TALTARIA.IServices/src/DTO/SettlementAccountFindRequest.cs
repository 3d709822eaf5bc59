/*
 * Adds no filters of its own, so only the inherited FindRequest members are serialized.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
     [Serializable]
    [DataContract]
    public  class SettlementAccountFindRequest : FindRequest
     {
     

     }
}
