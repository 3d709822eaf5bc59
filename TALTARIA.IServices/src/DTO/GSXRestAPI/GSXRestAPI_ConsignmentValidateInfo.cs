/*
 * Pairs a shipTo value with a GSXRestAPI_Parts list for consignment validation; both are
 * DataMembers and start out null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.GSXRestAPI
{
    [Serializable]
    [DataContract]
    public class GSXRestAPI_ConsignmentValidateInfo
    {
        #region Properties

        [DataMember]
        public string shipTo { get; set; }

        [DataMember]
        public IList<GSXRestAPI_Parts> parts { get; set; }
        #endregion
    }
}
