/*
 * Request body naming a return label by dispatch ID, return order number and part number, all sent
 * as strings.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.AppleGSX
{
    /// <summary>
    /// AppleGSX api-job函数
    /// </summary>
    [Serializable]
    [DataContract]
    public class ReturnLabelRequestData
    {
        [DataMember]
        public string dispatchId { get; set; }
        [DataMember]
        public string returnOrderNumber { get; set; }

        [DataMember]
        public string partNumber { get; set; }
    }
}
