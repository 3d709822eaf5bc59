/*
 * Empty data contract that declares no members, so it serializes with no fields.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.AppleGSX
{
    [Serializable]
    [DataContract]
    public class ReviewPreCheckRepairDateInfo
    {
       

    }
}
