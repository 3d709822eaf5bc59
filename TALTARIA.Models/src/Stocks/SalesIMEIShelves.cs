/*
 * Shelving document for serial-tracked goods put up for sale: node, number, progress, operator and
 * approver with times, note and detail lines.
 */
using System;
using System.Collections.Generic;

namespace TALTARIA.Models.Stocks
{
    /// <summary>
    /// 销售串码上架单
    /// </summary>
    public class SalesIMEIShelves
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

        public string SerialNo
        {
            get;
            set;
        }

        public string Progress
        {
            get;
            set;
        }

        public string Operator
        {
            get;
            set;
        }

        public DateTime OperatTime
        {
            get;
            set;
        }

        public string Approver
        {
            get;
            set;
        }

        public DateTime ApproveTime
        {
            get;
            set;
        }

        public string Note
        {
            get;
            set;
        }

        /// <summary>
        ///串码商品上架单明细
        /// </summary>
        public IList<SalesIMEIShelvesDtl> SalesIMEIShelvesDtlList
        {
            get
            {
                return _SalesIMEIShelvesDtlList;
            }
            set
            {
                _SalesIMEIShelvesDtlList = value;
            }
        }
        /// <summary>
        /// Starts empty; adding a line does not set its SalesIMEIShelves back-reference.
        /// </summary>
        private IList<SalesIMEIShelvesDtl> _SalesIMEIShelvesDtlList = new List<SalesIMEIShelvesDtl>();
    }
}
