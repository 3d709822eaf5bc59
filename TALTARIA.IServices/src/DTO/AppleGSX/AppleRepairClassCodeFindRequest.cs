/*
 * Declares no members, so only FindRequest's members are serialized, under this type's name.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.AppleGSX
{
    [Serializable]
    [DataContract]
    public class AppleRepairClassCodeFindRequest : FindRequest
    {
    }
}
