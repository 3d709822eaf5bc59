/*
 * Serializable line of a sale bill. It holds the product with its descriptive fields, the owning
 * bill's ID, IMEI and MSN, a count, unit cost and unit sale price, cost and sale price, a note,
 * the depot and a sale account ID. Only IMEI and MSN carry Display attributes, which set the label
 * for those two, and nothing here is Required.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    [Serializable]
    [DataContract]
    public class SaleBillDetailInfo
    {
        #region Model

        [DataMember]
        public int ID
        {
            set;
            get;
        }

        [DataMember]
        public int ProductID
        {
            set;
            get;
        }

        [DataMember]
        public string ProductNames
        {
            set;
            get;
        }

        [DataMember]
        public string ProductCode
        {
            set;
            get;
        }

        [DataMember]
        public string ProductType
        {
            set;
            get;
        }

        [DataMember]
        public string ProductFamily
        {
            set;
            get;
        }

        [DataMember]
        public string ProductBrand
        {
            set;
            get;
        }

        /// <summary>
        /// 关联的销售单据的 ID
        /// </summary>
        [DataMember]
        public int SaleBillID
        {
            set;
            get;
        }

        /// <summary>
        /// IMEI
        /// </summary>
        [DataMember]
        [Display(Name = "IMEI")]
        public string IMEI
        {
            // Display sets only the label. No Required or format check applies, so an empty IMEI
            // passes validation.
            set;
            get;
        }

        /// <summary>
        /// MSN
        /// </summary>
        [DataMember]
        [Display(Name = "MSN")]
        public string MSN
        {
            set;
            get;
        }
        /// <summary>
        /// 数量
        /// </summary>
        [DataMember]
        public int Num
        {
            set;
            get;
        }

        /// <summary>
        /// 成本价
        /// </summary>
        [DataMember]
        public decimal UnitCost
        {
            set;
            get;
        }

        /// <summary>
        /// 销售单价
        /// </summary>
        [DataMember]
        public decimal SaleUnitPrice
        {
            set;
            get;
        }

        /// <summary>
        /// 成本
        /// </summary>
        [DataMember]
        public decimal Cost
        {
            // Unit values and totals are stored independently. Nothing in this class computes Cost
            // from Num and UnitCost, or SalePrice from Num and SaleUnitPrice, so any such relation
            // is kept by the code that fills the line.
            set;
            get;
        }
        /// <summary>
        /// 销售价
        /// </summary>
        [DataMember]
        public decimal SalePrice
        {
            set;
            get;
        }

        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        public string Note
        {
            set;
            get;
        }

        /// <summary>
        /// DepotID, DepotNames and SaleAccountID have no rules attached. Ints left unset serialize
        /// as 0.
        /// </summary>
        [DataMember]
        public int DepotID
        {
            get;
            set;
        }
        [DataMember]
        public string DepotNames
        {
            get;
            set;
        }
        [DataMember]
        public int SaleAccountID
        {
            get;
            set;
        }
        #endregion Model
    }
}
