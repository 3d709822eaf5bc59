/*
 * A parameter bundle for one serial-number request: the entity type, a key name, and the width the
 * resulting number is left-padded to.
 */
using System;

namespace Infrastructure.Utils
{
    public class SerialNum
    {
        public Type EntityType { get; set; }

        public String KeyName { get; set; }

        public Int32 PaddingLength { get; set; }

        public SerialNum(Type entityType, String keyName, Int32 paddingLength)
        {
            EntityType = entityType;

            KeyName = keyName;

            PaddingLength = paddingLength;
        }
    }
}
