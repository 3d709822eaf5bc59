/*
 * Produces serial numbers with no date part: the stored prefix is used unchanged as the key, so
 * the key never changes with the date, and the counter is padded to length five.
 */
using System;

namespace TALTARIA.Models.Utils.SerialNumbers
{
    /// <summary>
    /// 流水号类型: PrefixNodeCodeXXXXX BusinessType+NodeCode+XXXXX
    /// </summary>
    public class NodeCodeSerialNumProvider : SerialNumProvider
    {
        private Type _entityType;
        private string _prefix;

        public NodeCodeSerialNumProvider(Type entityType, string prefix)
        {
            _entityType = entityType;
            _prefix = prefix;
        }

        public override string GetSerialNum()
        {
            return CreateSerialNum(_entityType, _prefix, DefaultNumberLength); 
        }
 
    }
}
