/*
 * Reflection helpers that look up public properties by name and read a property's value as a
 * string.
 */
using System;
using System.Reflection;
using System.Collections.Generic;
using System.Linq;

namespace Infrastructure.Utils
{
    public class ReflectionUtil
    {
        public static PropertyInfo[] GetPropertyInfos
                                (Type type, List<string> propertyNames)
        {
            return GetPropertyInfos(type, propertyNames.ToArray());
        }

        public static PropertyInfo[] GetPropertyInfos
                                    (Type type, string[] propertyNames)
        {
            // The result keeps the input's length and order. A name with no matching public
            // property leaves null in its slot instead of throwing.
            PropertyInfo[] propertyInfos = new PropertyInfo[propertyNames.Length];

            for (int i = 0; i < propertyNames.Length; i++)
            {
                propertyInfos[i] = type.GetProperty(propertyNames[i]);
            }

            return propertyInfos;
        }

        public static string GetPropertyValue(object obj, 
                                                PropertyInfo propertyInfo)
        {
            // A null PropertyInfo, such as an unmatched name from GetPropertyInfos, gives null. A
            // null property value gives an empty string, because Convert.ToString(object) maps
            // null to String.Empty.
            if (propertyInfo == null)
                return null;

            object propertyValue = propertyInfo.GetValue(obj, null);

            return Convert.ToString(propertyValue);
        }
    }
}
