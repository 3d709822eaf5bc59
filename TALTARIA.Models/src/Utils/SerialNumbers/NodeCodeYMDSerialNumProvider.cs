/*
 * Produces dated serial numbers: GetSerialNum adds today's local date as yyyyMMdd to the prefix,
 * and CreateSerialNum returns that key followed by the next counter padded to length five, so the
 * key changes each day.
 */
using System;

namespace TALTARIA.Models.Utils.SerialNumbers
{
    /// <summary>
    /// 流水号类型: PrefixNodeCodeYYYYMMDDXXXXX BusinessType+NodeCode+YYYYMMDD+XXXXX
    /// </summary>
    public class NodeCodeYMDSerialNumProvider : SerialNumProvider
    {
        const string YMDFormat = "yyyyMMdd";
        private Type _entityType;
        private string _prefix;

        public NodeCodeYMDSerialNumProvider(Type entityType, string prefix)
        {
            _entityType = entityType;
            _prefix = prefix;
        }

        public override string GetSerialNum()
        {
            string keyName = _prefix + DateTime.Today.ToString(YMDFormat);
            return CreateSerialNum(_entityType, keyName, DefaultNumberLength);
        }
 
    }
}
