/*
 * Search request that narrows FindRequest by serial number, two flags and a list of progress
 * values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    [DataContract]
    [System.Serializable]
    public class AcceptSerialNoFindRequest : FindRequest
    {
        [DataMember]
        public string SerialNo
        {
            get;
            set;
        }
        /// <summary>
        /// Both flags are plain bool, so an unset flag reads false and cannot express "either".
        /// </summary>
        [DataMember]
        public bool IsCancellation
        {
            get;
            set;
        }
        [DataMember]
        public bool IsScrap
        {
            get;
            set;
        }
        /// <summary>
        /// Null until assigned, which is distinct from an empty list.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IList<string> Progresses
        {
            get;
            set;
        }
    }
}
