/*
 * A settlement account for a node. It holds an account type and ID, the current balance, and a
 * freeze flag with who froze it, when and why. It also keeps two ledgers, one of incoming and one
 * of outgoing detail lines. Nothing here keeps CurrentBalance in step with those ledgers.
 */
using TALTARIA.Models.BaseData;
using System;
using System.Collections.Generic;
namespace TALTARIA.Models.Business
{
    public class SettlementAccount
    {
        #region Properties
        public int ID { get; set; }

        public Node Node { get; set; }

        public string AccountType { get; set; }

        public int AccountID { get; set; }

        public DateTime CreateTime { get; set; }

        public decimal CurrentBalance { get; set; }

        public bool IsFreeze { get; set; }

        public string FreezeOperator { get; set; }

        public DateTime FreezeTime { get; set; }

        public string FreezeRemark { get; set; }

        public DateTime UpdateTime { get; set; }

        /// <summary>
        /// Both ledgers start empty, so callers can add lines without creating the lists first.
        /// </summary>
        private IList<SettlementAccountInDtl> _SettlementAccountInDtlList = new List<SettlementAccountInDtl>();
        public IList<SettlementAccountInDtl> SettlementAccountInDtlList
        {
            get { return _SettlementAccountInDtlList; }
            set { _SettlementAccountInDtlList = value; }
        }

        private IList<SettlementAccountOutDtl> _SettlementAccountOutDtlList = new List<SettlementAccountOutDtl>();
        public IList<SettlementAccountOutDtl> SettlementAccountOutDtlList
        {
            get { return _SettlementAccountOutDtlList; }
            set { _SettlementAccountOutDtlList = value; }
        }
        #endregion
    }
}
