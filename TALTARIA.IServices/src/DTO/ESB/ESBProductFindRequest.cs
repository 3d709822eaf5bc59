/*
 * Adds filters named after ESBProductInfo's ProductModel, BrandName, ProductTypeCD and IsMath to
 * FindRequest.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.ESB
{
    [Serializable]
    [DataContract]
    public class ESBProductFindRequest : FindRequest
    {
        /// <summary>
        ///内部机型
        /// </summary>
        [DataMember]
        public string ProductModel { get; set; }
        [DataMember]
        public string BrandName { get; set; }
        [DataMember]
        public string ProductTypeCD { get; set; }
        /// <summary>
        /// IsMath is a non-nullable bool, so a request sent without it carries false.
        /// </summary>
        [DataMember]
        public bool IsMath { get; set; }
    }
}
