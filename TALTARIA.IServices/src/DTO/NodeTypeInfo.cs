/*
 * Carries one node type record between layers: its numeric ID, name text, who last updated it and
 * when, and a note.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
namespace TALTARIA.IServices.DTO
{
    [Serializable]
    [DataContract] 
    public  class NodeTypeInfo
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
        public string UpdateUser
        {
            get;
            set;
        }                

        /// <summary>
        /// DateTime is a value type, so an unset UpdateTime holds DateTime.MinValue rather than
        /// null.
        /// </summary>
        [DataMember]
        public DateTime UpdateTime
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

       
    }
}
