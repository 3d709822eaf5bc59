/*
 * Describes one cut-store record as a data contract: its owner (userId, userName), the item
 * (serialNum, serialName, pltCode, Chinese and English product names), an agent chain of six
 * levels each stored as an Id and Code pair, a three-level category tree with bilingual names, and
 * counts, notes, timestamps and an IP address.
 */
using System;
using System.Runtime.Serialization;
namespace TALTARIA.IServices.DTO
{
    [Serializable, DataContract]
    public class CutStoreInfo
    {
        /// <summary>
        /// ID and userId are long, unlike the int IDs of the other DTOs here, so keys beyond int
        /// range fit.
        /// </summary>
        [DataMember]
        public long ID { get; set; }

        [DataMember]
        public long userId { get; set; }

        [DataMember]
        public string serialNum { get; set; }

        [DataMember]
        public string serialName { get; set; }


        [DataMember]
        public string userName { get; set; }

        [DataMember]
        public string pltCode { get; set; }

        [DataMember]
        public string productNameCn { get; set; }

        [DataMember]
        public string productNameEn { get; set; }

        /// <summary>
        /// The agent levels are flat properties rather than a list, so each level's Id and Code are
        /// set separately; a level left unset stays 0 and null.
        /// </summary>
        [DataMember]
        public long agentId { get; set; }

        [DataMember]
        public long secondAgentId { get; set; }

        [DataMember]
        public long threeAgentId { get; set; }

        [DataMember]
        public long fourAgentId { get; set; }

        [DataMember]
        public long fiveAgentId { get; set; }

        [DataMember]
        public long sixAgentId { get; set; }

        [DataMember]
        public string agentCode { get; set; }

        [DataMember]
        public string secondAgentCode { get; set; }

        [DataMember]
        public string threeAgentCode { get; set; }

        [DataMember]
        public string fourAgentCode { get; set; }

        [DataMember]
        public string fiveAgentCode { get; set; }

        [DataMember]
        public string sixAgentCode { get; set; }

        [DataMember]
        public long categoryOneId { get; set; }

        [DataMember]
        public string categoryOneNameCn { get; set; }

        [DataMember]
        public string categoryOneNameEn { get; set; }

        [DataMember]
        public long categoryTwoId { get; set; }

        [DataMember]
        public string categoryTwoNameCn { get; set; }

        [DataMember]
        public string categoryTwoNameEn { get; set; }

        [DataMember]
        public long categoryThreeId { get; set; }

        [DataMember]
        public string categoryThreeNameCn { get; set; }

        [DataMember]
        public string categoryThreeNameEn { get; set; }

        [DataMember]
        public string billno { get; set; }

        [DataMember]
        public string cutType { get; set; }

        /// <summary>
        /// All four count fields are plain ints that default to 0, and nothing in this type checks
        /// how they relate to each other.
        /// </summary>
        [DataMember]
        public int cutTotalCount { get; set; }

        [DataMember]
        public int cutQty { get; set; }

        [DataMember]
        public int cutUseCount { get; set; }

        [DataMember]
        public int cutNum { get; set; }

        [DataMember]
        public string remark { get; set; }

        [DataMember]
        public string feedBack { get; set; }

        /// <summary>
        /// These are non-nullable DateTime values, so a record that never sets them carries
        /// DateTime.MinValue rather than null.
        /// </summary>
        [DataMember]
        public DateTime gmtCreated { get; set; }

        [DataMember]
        public DateTime latestOnlineTime { get; set; }

        [DataMember]
        public string ipAddr { get; set; }
    }
}
