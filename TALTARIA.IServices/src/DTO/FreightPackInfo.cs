/*
 * Bundles one freight carrier record with a list of node records into a single serializable data
 * contract.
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
    public class FreightPackInfo
    {
        [DataMember]
        public FreightInfo FreightInfo { get; set; }
        /// <summary>
        /// Null unless the sender fills it.
        /// </summary>
        [DataMember]
        public IEnumerable<NodeInfo> NodeInfos { get; set; }


    }
}
