/*
 * Produces ESB transaction IDs: each call appends today's local date as yyyyMMdd to the stored
 * prefix, then asks the base CreateSerialNum for the next counter under that key, padded to length
 * ten.
 */
using System;

namespace TALTARIA.Models.Utils.SerialNumbers
{
    /// <summary>
    /// 流水号类型: TransactionID，ESB交易ID,使用年月日作为Group号
    /// </summary>
    public class ESBYMDTransactionIDProvider : SerialNumProvider
    {
        const string YMDFormat = "yyyyMMdd";
        private Type _entityType;
        private string _prefix;

        public ESBYMDTransactionIDProvider(Type entityType, string prefix)
        {
            _entityType = entityType;
            _prefix = prefix;
        }

        public override string GetSerialNum()
        {
            string keyName = _prefix + DateTime.Today.ToString(YMDFormat);
            return CreateSerialNum(_entityType, keyName, DefaultESBTransactionLength);
        }
    }
}
