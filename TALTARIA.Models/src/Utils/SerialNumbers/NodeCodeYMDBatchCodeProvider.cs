/*
 * Produces batch codes: each call joins the stored prefix with today's local date as yyyyMMdd and
 * requests the next counter for that key from CreateSerialNum, padded to the batch length of four.
 */
using System;

namespace TALTARIA.Models.Utils.SerialNumbers
{
    /// <summary>
    /// 流水号类型: BatchCode, 使用年月日作为Group号
    /// </summary>
    public class NodeCodeYMDBatchCodeProvider : SerialNumProvider
    {
        const string YMDFormat = "yyyyMMdd";

        private Type _entityType;
        private string _prefix;

        public NodeCodeYMDBatchCodeProvider(Type entityType, string prefix)
        {
            _entityType = entityType;
            _prefix = prefix;
        }

        public override string GetSerialNum()
        {
            string keyName = _prefix + DateTime.Today.ToString(YMDFormat);
            return CreateSerialNum(_entityType, keyName, DefaultBatchCodeLength);
        }
    }
}
