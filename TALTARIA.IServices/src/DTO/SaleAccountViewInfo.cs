/*
 * Serializable read model for a sale account line. It holds node, receiver and depot with both IDs
 * and names, the outbound serial number and time, progress, product details, IMEI and MSN, and the
 * quantity, RealNum and price. Compared with SaleAccountInfo, it adds RealNum and uses other names
 * for matching data, such as ReceiverName against ReceiveName, Pname against ProductNames and
 * Brand against ProductBrand. Mapping between the two must therefore be done field by field.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    [Serializable]
    [DataContract]
    public class SaleAccountViewInfo
    {
        #region Model

        /// <summary>
        /// ID
        /// </summary>
        [DataMember]
        public int ID
        {
            set;
            get;
        }
        /// <summary>
        /// NodeID
        /// </summary>
        [DataMember]
        public int NodeID
        {
            set;
            get;
        }
        /// <summary>
        /// NodeName
        /// </summary>
        [DataMember]
        public string NodeName
        {
            set;
            get;
        }
        /// <summary>
        /// 领用人
        /// </summary>
        [DataMember]
        public string ReceiverName
        {
            set;
            get;
        }
        /// <summary>
        /// ReceiverID is declared after ReceiverName here. When no Order is given,
        /// DataContractSerializer writes members alphabetically, so declaration order does not
        /// affect the wire.
        /// </summary>
        [DataMember]
        public int ReceiverID
        {
            set;
            get;
        }
        /// <summary>
        /// 领用仓库
        /// </summary>
        [DataMember]
        public string DepotName
        {
            set;
            get;
        }
        [DataMember]
        public int DepotID
        {
            set;
            get;
        }
        /// <summary>
        ///出库单号
        /// </summary>
        [DataMember]
        public string OutSerialNo
        {
            set;
            get;
        }
        /// <summary>
        ///零售时间
        /// </summary>
        [DataMember]
        public DateTime OutApproveTime
        {
            // OutApproveTime is not nullable, so a value never set arrives as DateTime.MinValue.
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
        /// <summary>
        /// ProductID
        /// </summary>
        [DataMember]
        public int ProductID
        {
            set;
            get;
        }
        /// <summary>
        /// Brand
        /// </summary>
        [DataMember]
        public string Brand
        {
            set;
            get;
        }
        /// <summary>
        /// pname
        /// </summary>
        [DataMember]
        public string Pname
        {
            set;
            get;
        }
        /// <summary>
        /// 型号
        /// </summary>
        [DataMember]
        public string Code
        {
            set;
            get;
        }
        /// <summary>
        /// 机种
        /// </summary>
        [DataMember]
        public string Family
        {
            set;
            get;
        }
        /// <summary>
        /// 类型
        /// </summary>
        [DataMember]
        public string Type
        {
            set;
            get;
        }
        /// <summary>
        /// 子类型
        /// </summary>
        [DataMember]
        public string Subtype
        {
            set;
            get;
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
        /// 数量
        /// </summary>
        [DataMember]
        public int Quantity
        {
            set;
            get;
        }
        /// <summary>
        /// 已核销数量
        /// </summary>
        [DataMember]
        public int RealNum
        {
            // Quantity and RealNum are separate ints. The class does not keep RealNum at or below
            // Quantity, so any remaining count is left to the code that reads them.
            set;
            get;
        }
        /// <summary>
        /// 售价
        /// </summary>
        [DataMember]
        public decimal Price
        {
            // Price is stored per line as given. The class keeps no total, and nothing here
            // relates it to Quantity.
            set;
            get;
        }

        #endregion Model
    }
}
