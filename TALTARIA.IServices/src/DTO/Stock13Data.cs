/*
 * Flat row of stock figures: node, product and depot names plus three integer counts, all
 * serialized as data contract members.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    [Serializable]
    [DataContract]
    public class Stock13Data
    {
        [DataMember]
        public string NodeNames { get; set; }
        [DataMember]
        public string ProductNames { get; set; }
        [DataMember]
        public string DepotNames { get; set; }
        /// <summary>
        /// The member name is spelled MatereialNum and serializes under that exact name.
        /// </summary>
        [DataMember]
        public int MatereialNum { get; set; }
        [DataMember]
        public int AllowQuantity { get; set; }
        [DataMember]
        public int InstockNum { get; set; }
    }
}
