using System;

namespace TALTARIA.Models.Utils.SerialNumbers
{  
    /// <summary>
    /// 前缀：业务类型
    /// 前缀：机构编码
    /// 前缀：年月日
    /// 流水号
    /// </summary>
    public class SerialNumProviderFactory
    {
        /// <summary>
        /// K9点部生成业务流水号（包括业务类型，ERPCode, 年月日， 流水号）
        /// </summary>
        /// <param name="prefix"></param>
        /// <param name="infix">中缀，机构编码，销售系统为3位，供应链为10位</param>
        public static SerialNumProvider CreateNodeCodeYMDSerialNumProvider(Type entityType, string prefix, string infix)
        {
            // Prefix plus node code forms the fixed part of the key. For example, "RK" with node
            // code "001" gives "RK001", followed by the date and counter.
            string keyName = prefix + infix;
            return new NodeCodeYMDSerialNumProvider(entityType, keyName);
        }
        /// <summary>
        /// 点部生成业务流水号
        /// </summary>
        /// <param name="prefix"></param>
        /// <param name="infix"></param>
        /// <returns></returns>
        public static SerialNumProvider CreateNodeCodeSerialNumProvider(Type entityType, string prefix, string infix)
        {
            string keyName = prefix + infix;
            return new NodeCodeSerialNumProvider(entityType, keyName);
        }
        /// <summary>
        /// K9 点部批次码(包括年月日 + 流水号)
        /// </summary>
        /// <param name="infix"></param>
        /// <returns></returns>
        public static SerialNumProvider CreateNodeCodeYMDBatchCodeProvider(Type entityType, string infix)
        {
            // No business type prefix is added here. The key starts with the infix itself.
            return new NodeCodeYMDBatchCodeProvider(entityType, infix);
        }

        /// <summary>
        /// ESB流水号(年月日 + 流水号)
        /// </summary>
        /// <param name="infix">中缀
        /// <para> k9发起ESB请求 k9ES</para>
        /// <para> ESB响应 ESES </para>
        /// </param>
        /// <returns></returns>
        public static SerialNumProvider CreateESBYMDTransactionIDProvider(Type entityType, string infix)
        {
            // The infix is used directly as the prefix, so "k9ES" and "ESES" keep separate daily
            // counters.
            return new ESBYMDTransactionIDProvider(entityType, infix);
        }

        /// <summary>
        /// 年月日流水号， yyyyMMdd +{5位流水号}
        /// </summary>
        /// <param name="entityType"></param>
        /// <param name="infix"></param>
        /// <returns></returns>
        public static SerialNumProvider CreateYMDCodeProvider(Type entityType, string infix)
        {
            // This uses the same provider as node-coded numbers, but the infix alone is the
            // prefix, giving infix + yyyyMMdd + a 5-digit counter.
            return new NodeCodeYMDSerialNumProvider(entityType, infix);
        }
    }
}
