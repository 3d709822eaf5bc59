/*
 * Adds no filters; requests rely only on inherited FindRequest members.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    [Serializable, DataContract]
    public class InsureCardTypeFindRequest : FindRequest
    {
        
    }
}
