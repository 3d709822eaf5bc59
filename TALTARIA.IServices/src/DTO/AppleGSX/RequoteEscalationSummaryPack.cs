/*
 * Wraps a list of requote escalation summary records so that the whole list travels as one object.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.AppleGSX
{
    [Serializable]
    [DataContract]
    public class RequoteEscalationSummaryPack
    {
        [DataMember]
        public IList<RequoteEscalationSummaryInfo> RequoteEscalationSummaryInfoList
        {
            get;
            set;
        }
    }//end Class 
}
