/*
 * Holds one name and value pair for an Apple service type, the element of the
 * AppleServiceTypeInfos lists in the accept and repair pack objects.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    [DataContract]
    [Serializable]
    public class AppleServiceTypeInfo
    {
        [DataMember]
        [Display(Name = "类型名称")]
        public string typeName { get; set; }

        [DataMember]
        [Display(Name = "类型值")]
        public string typeValue { get; set; }
    }
}
