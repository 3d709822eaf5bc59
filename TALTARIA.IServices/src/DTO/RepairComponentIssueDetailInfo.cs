/*
 * Serializable record pairing a component code and description with an issue code and description,
 * plus reproducibility, priority, types and orders values, all held as strings. It carries no
 * validation attributes, so any checks happen where it is used.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    [Serializable]
    [DataContract]
    public class RepairComponentIssueDetailInfo
    {
        #region Model

        [DataMember]
        public int ID
        {
            set;
            get;
        }

        /// <summary>
        /// AcceptID is the only int besides ID. The lowercase member names are also the serialized
        /// element names, so both ends must use that exact spelling.
        /// </summary>
        [DataMember]
        public Int32 AcceptID
        {
            set;
            get;
        }

        [DataMember]
        public String componentCode
        {
            set;
            get;
        }

        [DataMember]
        public String componentDescription
        {
            set;
            get;
        }

        [DataMember]
        public String IssueCode
        {
            set;
            get;
        }

        [DataMember]
        public String IssueDesc
        {
            set;
            get;
        }

        [DataMember]
        public String reproducibility
        {
            set;
            get;
        }

        [DataMember]
        public String priority
        {
            set;
            get;
        }

        [DataMember]
        public String types
        {
            set;
            get;
        }

        [DataMember]
        public String orders
        {
            set;
            get;
        }



        #endregion Model
    }
}
