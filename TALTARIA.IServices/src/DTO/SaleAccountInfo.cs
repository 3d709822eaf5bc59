/*
 * Serializable record for one sale account line: node, receiver and depot IDs with names, the
 * linked outbound serial number and time, a progress value, and the product with its IMEI, MSN,
 * quantity and price. Product name, code, type, subtype, brand, family, measure and color travel
 * as flat strings next to ProductID, so a reader can show them without a further lookup. No
 * validation attributes are applied.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    [Serializable]
    [DataContract]
    public class SaleAccountInfo
    {
        #region Model

        [DataMember]
        public int ID
        {
            get;
            set;
        }
        [DataMember]
        public int NodeID
        {
            set;
            get;
        }

        [DataMember]
        public string NodeNames
        {
            set;
            get;
        }
        /// <summary>
        /// 领用人
        /// </summary>
        [DataMember]
        public int ReceiverID
        {
            set;
            get;
        }

        [DataMember]
        public string ReceiveName
        {
            set;
            get;
        }
        /// <summary>
        /// 仓库ID
        /// </summary>
        [DataMember]
        public int DepotID
        {
            set;
            get;
        }
        /// <summary>
        /// 仓库名
        /// </summary>
        [DataMember]
        public string DepotName
        {
            set;
            get;
        }
        /// <summary>
        /// 关联出库单号
        /// </summary>
        [DataMember]
        public string OutSerialNo
        {
            set;
            get;
        }
        /// <summary>
        /// 零售时间
        /// </summary>
        [DataMember]
        public DateTime OutApproveTime
        {
            // An unset OutApproveTime is DateTime.MinValue rather than null, because DateTime is a
            // value type.
            set;
            get;
        }
        /// <summary>
        /// 进度
        /// </summary>
        [DataMember]
        public string Progress
        {
            set;
            get;
        }

        [DataMember]
        public int ProductID
        {
            get;
            set;
        }
        /// <summary>
        /// IMEI
        /// </summary>
        [DataMember]
        public string IMEI
        {
            set;
            get;
        }

        /// <summary>
        /// MSN
        /// </summary>
        [DataMember]
        public string MSN
        {
            set;
            get;
        }
        /// <summary>
        /// Quantity and Price are stored separately. The class does not combine them into any
        /// total, so any line amount is worked out by the code that reads it.
        /// </summary>
        [DataMember]
        public int Quantity
        {
            set;
            get;
        }

        [DataMember]
        public decimal Price
        {
            set;
            get;
        }

        /// <summary>
        /// OutStockID sits alongside OutSerialNo. The class keeps the ID and the serial number
        /// independently and does not check that they point to the same record.
        /// </summary>
        [DataMember]
        public int OutStockID { get; set; }


         [DataMember]
        public string ProductNames { get; set; }

         [DataMember]
         public string ProductCode { get; set; }

         [DataMember]
         public string ProductType { get; set; }

         [DataMember]
         public string ProductSubType { get; set; }

         [DataMember]
         public string ProductBrand { get; set; }

         [DataMember]
         public string ProductFamily { get; set; }

         [DataMember]
         public string ProductMeasure { get; set; }

         [DataMember]
         public string ProductColor { get; set; }

        #endregion Model
    }
}
