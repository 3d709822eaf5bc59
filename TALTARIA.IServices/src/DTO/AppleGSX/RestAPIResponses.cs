/*
 * Wraps a REST call result: a transaction ID, a list of GSXRestFault entries and the response as a
 * single string.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;


namespace TALTARIA.IServices.DTO.AppleGSX
{
    [DataContract]
    [Serializable]
    public class RestAPIResponses
    {
        [DataMember()]
        public System.String transactionId
        { get; set; }

        /// <summary>
        /// Null, not empty, when the input carries no faults element.
        /// </summary>
        [DataMember()]
        public System.Collections.Generic.IList<TALTARIA.IServices.DTO.AppleGSX.GSXRestFault> faults
        { get; set; }

        [DataMember()]
        public System.String response
        { get; set; }
    }
}
