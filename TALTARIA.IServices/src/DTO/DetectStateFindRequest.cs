/*
 * Adds no members, so on the wire it carries only what FindRequest defines.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    [DataContract]
    [Serializable]
    public class DetectStateFindRequest : FindRequest
    {
    }
}
