/*
 * Data contract for one employee upload result: the employee's display name and number, upload
 * time, response flag and error text. Unlike the other upload rows, it has no ID.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.ESB
{
    [Serializable]
    [DataContract]
    public class ESBEmployeeUploadInfo
    {
        [DataMember]
        public String K9EmployeeDisplayName { get; set; }
        [DataMember]
        public String K9EmployeeEmployeeNo { get; set; }
        [DataMember]
        public DateTime UploadTime { get; set; }
        [DataMember]
        public Boolean ResponseType { get; set; }
        [DataMember]
        public String ErrorMessage { get; set; }
    }
}
