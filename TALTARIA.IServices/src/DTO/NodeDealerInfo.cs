/*
 * Carries one dealer record attached to a node. NodeID holds the node key, and NodeNames carries
 * its name. DataAnnotations validation rejects a null, empty or whitespace-only Names, LinkMan or
 * LinkTel. The int and bool properties always pass their Required checks because they can never be
 * null.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace TALTARIA.IServices.DTO
{
    [DataContract]
    [Serializable]
    public class NodeDealerInfo
    {
        [DataMember]
        public int ID { get; set; }

        /// <summary>
        /// Being a non-nullable int, NodeID satisfies Required even when left at 0.
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "机构名称不能为空")]
        [Display(Name = "机构名称")]
        public int NodeID { get; set; }

        [DataMember]
        public string NodeNames { get; set; }

        [DataMember]
        [Required(ErrorMessage = "经销商名称不能为空")]
        [Display(Name = "经销商名称")]
        public string Names { get; set; }

        [DataMember]
        [Required(ErrorMessage = "联系人不能为空")]
        [Display(Name = "联系人")]
        public string LinkMan { get; set; }

        [DataMember]
        [Required(ErrorMessage = "联系电话不能为空")]
        [Display(Name = "联系电话")]
        public string LinkTel { get; set; }

        /// <summary>
        /// Address and Email carry no Required or format attribute, so null or any text passes
        /// validation.
        /// </summary>
        [DataMember]
        [Display(Name = "通信地址")]
        public string Address { get; set; }

        [DataMember]
        [Display(Name = "电子邮箱")]
        public string Email { get; set; }

        [DataMember]
        [Required(ErrorMessage = "是否禁用不能为空")]
        [Display(Name = "是否禁用")]
        public bool IsDisable { get; set; }

        [DataMember]
        [Display(Name = "修改人")]
        public string UpdateUser { get; set; }

        [DataMember]
        [Display(Name = "修改时间")]
        public DateTime UpdateTime { get; set; }

        [DataMember]
        [Display(Name = "备注")]
        public string Note { get; set; }

        /// <summary>
        /// IsEmpower, like IsDisable, is a bool, so Required is always met and an unset value reads
        /// as false.
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "是否授权不能为空")]
        [Display(Name = "是否授权")]
        public bool IsEmpower { get; set; }

        /// <summary>
        /// IsOpenAirport has no DataAnnotations at all: it gets no display label and no validation,
        /// but it is still serialized as a DataMember.
        /// </summary>
        [DataMember]
        public bool IsOpenAirport { get; set; }

        [DataMember]
        [Display(Name = "渠道")]
        public string Channel { get; set; }
    }
}
