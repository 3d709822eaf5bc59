/*
 * One error entry, a code and a message, as listed in RestAPIResponses.faults.
 */
using System;
using System.Runtime.Serialization;


namespace TALTARIA.IServices.DTO.AppleGSX
{
    [DataContract]
    [Serializable]
    public class GSXRestFault
    {
        [DataMember()]
        public System.String code
        { get; set; }

        [DataMember()]
        public System.String message
        { get; set; }
    }
}
