/*
 * Base for the serial-number providers: subclasses build a key and call CreateSerialNum, which
 * resolves an ISerialNumRetriever from the StructureMap container on every call and returns the
 * key followed by the new SerialNumGenerator's counter text.
 */
using StructureMap;
using Infrastructure.Utils;
using System;

namespace TALTARIA.Models.Utils.SerialNumbers
{
    public abstract class SerialNumProvider : ISerialNumProvider
    {
        /// <summary>
        /// Padding widths that subclasses pass in: five for serial numbers, four for batch codes,
        /// ten for ESB transaction IDs.
        /// </summary>
        protected const int DefaultNumberLength = 5;
        protected const int DefaultBatchCodeLength = 4;
        protected const int DefaultESBTransactionLength = 10;

        /// <summary>
        /// 生成不重复的前缀加数字流水号组合
        /// </summary>
        /// <returns>前缀加数字流水号</returns>
        abstract public string GetSerialNum();

        protected string CreateSerialNum(Type entityType, string keyName, int paddingLength)
        {
            var retriever = ObjectFactory.GetInstance<ISerialNumRetriever>();
            SerialNumGenerator serialNumGenerator = new SerialNumGenerator(retriever);
            string seraialStr = serialNumGenerator.GetNextString(entityType, keyName, paddingLength);
            return keyName + seraialStr;
        }
    }
}
