/*
 * Combines one material refund header, its detail lines and a depot list with three strings about
 * the logged-in node and user, all sent as one data contract.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Data.SqlClient;
namespace TALTARIA.IServices.DTO
{
    [Serializable]
    [DataContract]
    public class MaterialRefundPackInfo
    {
        [DataMember]
        public MaterialRefundInfo MaterialRefundInfo { get; set; }
        [DataMember]
        public IEnumerable<MaterialRefundDetailInfo> MaterialRefundDetailInfos { get; set; }
        [DataMember]
        public IEnumerable<DepotInfo> DepotInfos { get; set; }
        /// <summary>
        /// These three strings are serialized under their lower-case member names, since DataMember
        /// gives no Name.
        /// </summary>
        [DataMember]
        public string loginNodeNames { get; set; }
        [DataMember]
        public string loginNodeCode { get; set; }
        [DataMember]
        public string loginUserNames { get; set; }


    }
}
