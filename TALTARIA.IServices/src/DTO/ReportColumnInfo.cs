/*
 * Describes one column of a report: the report it belongs to, where its data comes from, its
 * stored and display names, a data type, two flags and a SerialNo. With no Order on any
 * DataMember, DataContractSerializer writes the members in alphabetical order, not in the order
 * they are declared.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
namespace TALTARIA.IServices.DTO
{
    [Serializable]
    [DataContract] 
    public  class ReportColumnInfo
    {          
        [DataMember]
        public int ID
        {
            get;
            set;
        }                

        /// <summary>
        /// ReportID is an int that defaults to 0 when unset, which is not the ID of any real row
        /// unless the data uses 0.
        /// </summary>
        [DataMember]
        public int ReportID
        {
            get;
            set;
        }                

        [DataMember]
        public string ColumnFrom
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
        public string DisplayNames
        {
            get;
            set;
        }                

        [DataMember]
        public string DataType
        {
            get;
            set;
        }                

        /// <summary>
        /// UnQuerable and Disabled are independent bools, and both default to false.
        /// </summary>
        [DataMember]
        public bool UnQuerable
        {
            get;
            set;
        }                

        [DataMember]
        public bool Disabled
        {
            get;
            set;
        }                

        [DataMember]
        public int SerialNo
        {
            get;
            set;
        }                

       
    }
}
