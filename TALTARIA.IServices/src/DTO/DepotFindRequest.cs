/*
 * Adds no members to FindRequest; it only gives these searches their own data-contract type.
 */
using System;
using System.Runtime.Serialization;
namespace TALTARIA.IServices.DTO
{
    [DataContract]
    [Serializable]
    public class DepotFindRequest : FindRequest
    {
        
    }
}
