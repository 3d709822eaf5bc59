/*
 * One serial-tracked unit held for sale: node, product, IMEI and MSN, creating document number,
 * creator and time, supplier, detection data, notes and memory size. Detection items, sale records
 * and warranty cards refer to it by its ID.
 */
using System;

namespace TALTARIA.Models.Stocks
{
    public class SalesIMEIStock
    {
        public int ID
        {
            get;
            set;
        }

        public TALTARIA.Models.BaseData.Node Node
        {
            get;
            set;
        }

        public TALTARIA.Models.BaseData.Product Product
        {
            get;
            set;
        }

        /// <summary>
        /// 机器条码
        /// </summary>
        /// <value></value>
        public string IMEI
        {
            get;
            set;
        }

        /// <summary>
        /// 系列号
        /// </summary>
        /// <value></value>
        public string MSN
        {
            get;
            set;
        }

        /// <summary>
        /// Number of the document that created this unit, kept as a string.
        /// </summary>
        public string CreateSerialNo
        {
            get;
            set;
        }

        public DateTime CreateTime
        {
            get;
            set;
        }

        public string Creater
        {
            get;
            set;
        }

        public TALTARIA.Models.BaseData.Supplier Supplier
        {
            get;
            set;
        }

        public string DetectOperator
        {
            get;
            set;
        }

        public DateTime DetectTime
        {
            get;
            set;
        }

        /// <summary>
        /// Overall detection outcome; the individual items live in SalesIMEIStockDetect rows.
        /// </summary>
        public string DetectResult
        {
            get;
            set;
        }

        public string ConditionResult
        {
            get;
            set;
        }

        public string Note
        {
            get;
            set;
        }

        public string UpdateNote
        {
            get;
            set;
        }

        public string MemorySize
        {
            get;
            set;
        }
    }
}
