/*
 * Find request for IMEI records that adds no members to FindRequest.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    [Serializable]
    [DataContract]
    public class IMEIRecordFindRequest :FindRequest
    {
    }
}
