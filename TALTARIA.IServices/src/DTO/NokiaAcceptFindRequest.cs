/*
 * A request type that adds no criteria beyond those FindRequest defines.
 */
using System;
using System.Runtime.Serialization;


namespace TALTARIA.IServices.DTO
{
    [Serializable]
    [DataContract]
    public class NokiaAcceptFindRequest : FindRequest
    {
    }
}
