/*
 * Adds no filters of its own, so a brand search uses only what FindRequest carries.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    [Serializable]
    [DataContract]
    public class BrandFindRequest : FindRequest
    {
    }
}
