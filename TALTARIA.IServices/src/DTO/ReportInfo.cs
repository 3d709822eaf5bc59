/*
 * Describes a report definition: its ID, names and title, its report and query type, SQL text
 * pieces for the FROM, WHERE and node WHERE parts, group and order text, a data-range flag, a note
 * and a view flag. Each property name is also its serialized name, because no DataMember gives a
 * Name.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
namespace TALTARIA.IServices.DTO
{
    [Serializable]
    [DataContract] 
    public  class ReportInfo
    {          
        [DataMember]
        public int ID
        {
            get;
            set;
        }                

        [DataMember]
        public string Names
        {
            get;
            set;
        }                

        [DataMember]
        public string Title
        {
            get;
            set;
        }                

        [DataMember]
        public string ReportType
        {
            get;
            set;
        }                

        [DataMember]
        public string QueryType
        {
            get;
            set;
        }                

        /// <summary>
        /// SqlFrom, SqlWhere, SqlNodeWhere, Groups and Orders are carried as plain text, and this
        /// type neither parses nor joins them.
        /// </summary>
        [DataMember]
        public string SqlFrom
        {
            get;
            set;
        }                

        [DataMember]
        public string SqlWhere
        {
            get;
            set;
        }                

        [DataMember]
        public string SqlNodeWhere
        {
            get;
            set;
        }                

        [DataMember]
        public string Groups
        {
            get;
            set;
        }                

        [DataMember]
        public string Orders
        {
            get;
            set;
        }                

        /// <summary>
        /// LimitDataRange and IsView default to false when the sender leaves them out.
        /// </summary>
        [DataMember]
        public bool LimitDataRange
        {
            get;
            set;
        }                

        [DataMember]
        public string Note
        {
            get;
            set;
        }                

        [DataMember]
        public bool IsView
        {
            get;
            set;
        }                

       
    }
}
