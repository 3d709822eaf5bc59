/*
 * Pairs one ReportInfo with the sequence of its ReportColumnInfo entries, so a report definition
 * and its columns travel as one serialized object.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Collections.Generic;
namespace TALTARIA.IServices.DTO
{
    [Serializable]
    [DataContract] 
    public  class ReportPackInfo
    {          
        [DataMember]
        public ReportInfo ReportInfo
        {
            get;
            set;
        }                

        /// <summary>
        /// Stays null unless it is assigned.
        /// </summary>
        [DataMember]
        public IEnumerable<ReportColumnInfo> ReportColumnInfos
        {
            get;
            set;
        }                

        
       
    }
}
