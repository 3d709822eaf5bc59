/*
 * Extends FindRequest with product search criteria: text filters on brand, type, family, code,
 * name and colour, a free search text, a view mode, and a flag to leave out disabled products.
 * Each is a DataMember, so a caller that omits one leaves it null or false.
 */
using System;
using System.Runtime.Serialization;
namespace TALTARIA.IServices.DTO
{
    [DataContract]
    [Serializable]
    public class ProductFindRequest : FindRequest
    {
        [DataMember]
        public string BrandNames { get; set; }

        [DataMember]
        public string ProductTypeNames { get; set; }

        [DataMember]
        public string SearchText { get; set; }

        [DataMember]
        public string FamilyNames { get; set; }

        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public string Names { get; set; }

        /// <summary>
        /// Defaults to false, so disabled products are not excluded unless the caller sets this.
        /// </summary>
        [DataMember]
        public bool ExcludeDisabledData { get; set; }

        [DataMember]
        public string ViewMode { get; set; }

        /// <summary>
        /// This IsMath is a string, while ProductInfo.IsMath is a bool, so the two are not assigned
        /// directly to each other.
        /// </summary>
        [DataMember]
        public string IsMath { get; set; }

        [DataMember]
        public string Colour { get; set; }
    }
}
