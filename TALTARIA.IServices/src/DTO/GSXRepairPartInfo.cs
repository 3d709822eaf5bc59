/*
 * Describes one spare part used in a repair: an int AcceptID, the part's code and description, a
 * quantity and a decimal retail amount. Every property is a DataMember, so all of them are sent
 * over a data contract.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    [Serializable, DataContract]
    public class GSXRepairPartInfo
    {
        [DataMember]
        public int ID { get; set; }

        [DataMember]
        public int AcceptID { get; set; }


        /// <summary>
        /// 备件编码
        /// </summary>    
        [DataMember]
        public string PartCode { get; set; }

        /// <summary>
        /// 备件说明
        /// </summary>    
        [DataMember]
        public string PartDescript { get; set; }

        /// <summary>
        /// 备件数量
        /// </summary>    
        [DataMember]
        public int PartNum { get; set; }

        /// <summary>
        /// 备件零售价
        /// </summary>    
        [DataMember]
        public decimal PartAmount { get; set; }

  
    }
}
