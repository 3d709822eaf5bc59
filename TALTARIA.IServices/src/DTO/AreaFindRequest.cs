/*
 * Search request for areas; adds no members to FindRequest.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    [DataContract]
    [Serializable]
    public class AreaFindRequest : FindRequest
    {

    }
}
