/*
 * Filters by DingNodeCode and KingdeeDepartNum on top of FindRequest's paging, sorting and node
 * scoping.
 */
using Infrastructure;
using TALTARIA.IServices;
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    [Serializable, DataContract]
    public class KingdeeNodeMapFindRequest : FindRequest
    {


        [DataMember]
        public string DingNodeCode { get; set; }
        [DataMember]
        public string KingdeeDepartNum { get; set; }


    }
}
