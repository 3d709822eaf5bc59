/*
 * Flat data holder for one ESB upload record of an accept: a bool response flag, upload type and
 * time, error message, and the accept's serial number, node location and accepter.
 */
using System;

namespace TALTARIA.Models.View
{
    public class ESBAcceptUploadView
    {
        public int ID { get; set; }
        public int K9AcceptID { get; set; }
        public bool ResponseType { get; set; }
        public string UploadType { get; set; }
        public DateTime UploadTime { get; set; }
        public string ErrorMessage { get; set; }
        public string AcceptSerialNo { get; set; }
        public string NodeNames { get; set; }
        public string NodeProvince { get; set; }
        public string NodeCity { get; set; }
        public string NodeArea { get; set; }
        public string AcceptAccepter { get; set; }
    }
}
