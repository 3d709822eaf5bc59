/*
 * Adds optional Kingdee customer name and code filters to the paging, sorting and node scoping
 * inherited from FindRequest; both stay null when unset.
 */
using Infrastructure;
using TALTARIA.IServices;
using System;
using System.Runtime.Serialization;


namespace TALTARIA.IServices.DTO {
    [Serializable, DataContract]
    public class KingdeeCustomerMapFindRequest : FindRequest {

        
        [DataMember]
        public string KingdeeCustomerName { get; set; }
        [DataMember]
        public string KingdeeCustomerCode { get; set; }
        
        
    }
}
