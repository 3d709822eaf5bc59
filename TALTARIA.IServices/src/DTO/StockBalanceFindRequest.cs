/*
 * Adds stock balance filters to the shared FindRequest: name and text fields, two flags, a single
 * depot id and three id collections, all serialized as data members.
 */
using System;
using System.Runtime.Serialization;
using System.Collections;
using System.Collections.Generic;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// 库存余额　输入参数
    /// </summary>
    [Serializable]
    [DataContract]
    public class StockBalanceFindRequest : FindRequest
    {
        [DataMember]
        public string BrandNames { get; set; }
        [DataMember]
        public string ProductTypeNames { get; set; }
        [DataMember]
        public string SearchText { get; set; }
        /// <summary>
        /// Both bool flags default to false when not set.
        /// </summary>
        [DataMember]
        public bool IsNoStock { get; set; }
        [DataMember]
        public bool IsAllNode { get; set; }
        /// <summary>
        /// 仓库ID
        /// </summary>
        [DataMember]
        public int DepotID { get; set; }

        [DataMember]
        public string ProductFamilyNames { get; set; }

        [DataMember]
        public string ProductCode { get; set; }

        [DataMember]
        public string ProductNames { get; set; }

        [DataMember]
        public string IMEI { get; set; }

        /// <summary>
        /// The id collections are ICollection&lt;int&gt; with no initializer, so they are null
        /// until a sender assigns them.
        /// </summary>
        [DataMember]
        public ICollection<int> DepotIDs { get; set; }

        [DataMember]
        public ICollection<int> ProductIDs { get; set; }

        [DataMember]
        public ICollection<int> NodeIDs { get; set; }
    }
}
