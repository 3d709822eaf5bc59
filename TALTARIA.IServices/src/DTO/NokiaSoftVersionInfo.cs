/*
 * Records a software version for a product family over a start/end time window, together with who
 * last updated it and when.
 */
using System;
using System.Runtime.Serialization;


namespace TALTARIA.IServices.DTO
{
    [Serializable]
    [DataContract]
    public class NokiaSoftVersionInfo
    {
        [DataMember]
        public int ID { get; set; }

        /// <summary>
        /// StartDateTime and EndDateTime bound the window, and their order is not checked here.
        /// </summary>
        [DataMember]
        public DateTime StartDateTime { get; set; }

        [DataMember]
        public DateTime EndDateTime { get; set; }

        [DataMember]
        public string SoftVersion { get; set; }

        [DataMember]
        public string ProductFamily { get; set; }

        [DataMember]
        public string  UpdateUser { get; set; }

        [DataMember]
        public DateTime UpdateTime { get; set; }

        [DataMember]
        public string Note { get; set; }

    }
}
