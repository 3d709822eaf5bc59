/*
 * Carries one stock balance row: the organization and depot, each as an ID and name pair, the
 * product's ID and descriptive fields, three quantity counters, cost and value amounts, and an
 * update time. Every member has a Display attribute whose name is a Chinese label. DataAnnotations
 * reads that label for UI use, but the label does not change the data contract names, which stay
 * the English property names. No member is computed from another.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
namespace TALTARIA.IServices.DTO
{
    [Serializable]
    [DataContract] 
    public  class StockBalanceViewInfo
    {          
        /// <summary>
        /// ID is labelled as the table ID, and it defaults to 0 when unset.
        /// </summary>
        [DataMember]
        [Display(Name = "表ID")]
        public int ID
        {
            get;
            set;
        }                

        /// <summary>
        /// NodeID and NodeNames are labelled as the organization ID and name, and nothing here
        /// checks that the two match.
        /// </summary>
        [DataMember]
        [Display(Name = "机构ID")]
        public int NodeID
        {
            get;
            set;
        }                

        [DataMember]
        [Display(Name = "机构名称")]
        public string NodeNames
        {
            get;
            set;
        }                

        /// <summary>
        /// DepotID and DepotNames form a second ID and name pair with no consistency check.
        /// </summary>
        [DataMember]
        [Display(Name = "仓库ID")]
        public int DepotID
        {
            get;
            set;
        }                

        [DataMember]
        [Display(Name = "仓库名称")]
        public string DepotNames
        {
            get;
            set;
        }                

        /// <summary>
        /// The product fields are copied text and IDs, so they can fall out of step with the
        /// product they describe.
        /// </summary>
        [DataMember]
        [Display(Name = "产品ID")]
        public int ProductID
        {
            get;
            set;
        }                

        [DataMember]
        [Display(Name = "产品名称")]
        public string ProductNames
        {
            get;
            set;
        }                

        [DataMember]
        [Display(Name = "产品代码")]
        public string ProductCode
        {
            get;
            set;
        }                

        [DataMember]
        [Display(Name = "产品类型")]
        public string ProductType
        {
            get;
            set;
        }                

        [DataMember]
        [Display(Name = "产品子类型")]
        public string ProductSubType
        {
            get;
            set;
        }                

        [DataMember]
        [Display(Name = "产品品牌")]
        public string ProductBrand
        {
            get;
            set;
        }                

        [DataMember]
        [Display(Name = "产品型号")]
        public string ProductFamily
        {
            get;
            set;
        }                

        [DataMember]
        [Display(Name = "产品单位")]
        public string ProductMeasure
        {
            get;
            set;
        }                

        [DataMember]
        [Display(Name = "产品颜色")]
        public string ProductColor
        {
            get;
            set;
        }                

        /// <summary>
        /// WillQuantity, AllowQuantity and LockQuantity are labelled in-transit, allocatable and
        /// locked quantity. They are separate ints, and no combined total is computed here.
        /// </summary>
        [DataMember]
        [Display(Name = "在途数量")]
        public int WillQuantity
        {
            get;
            set;
        }                

        [DataMember]
        [Display(Name = "可分配数量")]
        public int AllowQuantity
        {
            get;
            set;
        }                

        [DataMember]
        [Display(Name = "锁定数量")]
        public int LockQuantity
        {
            get;
            set;
        }                

        /// <summary>
        /// CostPrice and Total are stored as sent; Total is not computed from CostPrice and the
        /// quantities.
        /// </summary>
        [DataMember]
        [Display(Name = "成本")]
        public decimal CostPrice
        {
            get;
            set;
        }                

        [DataMember]
        [Display(Name = "金额")]
        public decimal Total
        {
            get;
            set;
        }                

        /// <summary>
        /// WillTotal is labelled as the in-transit amount and is independent of WillQuantity in
        /// this class.
        /// </summary>
        [DataMember]
        [Display(Name = "在途金额")]
        public decimal WillTotal
        {
            get;
            set;
        }                

        /// <summary>
        /// UpdateTime is DateTime.MinValue if it is not set.
        /// </summary>
        [DataMember]
        [Display(Name = "修改时间")]
        public DateTime UpdateTime
        {
            get;
            set;
        }                

       
    }
}
