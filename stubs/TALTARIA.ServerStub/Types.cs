// Part of the stand-in for the application server (not part of the first commit): what the
// dispatcher needs to know about the types of TALTARIA.IServices, worked out by reflection.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using Infrastructure.Querying;
using TALTARIA.IServices;

namespace TALTARIA.ServerStub
{
    public static class Types
    {
        private static readonly Assembly _Contracts = typeof(FindRequest).Assembly;
        private static Dictionary<string, Type> _ByName;

        /// <summary>
        /// A type of TALTARIA.IServices by its simple or full name; for a simple name that two
        /// namespaces share, the one in TALTARIA.IServices.DTO wins.
        /// </summary>
        public static Type ByName(string name)
        {
            if (_ByName == null)
            {
                Dictionary<string, Type> byName = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase);
                foreach (Type type in _Contracts.GetTypes().Where(t => t.IsPublic && !t.IsGenericTypeDefinition)
                    .OrderBy(t => t.Namespace == "TALTARIA.IServices.DTO" ? 0 : 1))
                {
                    if (!byName.ContainsKey(type.Name))
                        byName.Add(type.Name, type);
                    byName[type.FullName] = type;
                }
                _ByName = byName;
            }
            Type found;
            return name != null && _ByName.TryGetValue(name, out found) ? found : null;
        }

        /// <summary>
        /// A data class of TALTARIA.IServices, or a data contract of Infrastructure (IGroupsService
        /// carries its SearchTempItem), other than a find request or a response (an array of DTOs
        /// has their assembly but is a collection of them).
        /// </summary>
        public static bool IsDto(Type type)
        {
            return type.IsClass && (type.Assembly == _Contracts || type.Assembly == typeof(SearchTempItem).Assembly &&
                type.IsDefined(typeof(DataContractAttribute), false)) && !type.IsGenericType && !type.IsArray &&
                !typeof(FindRequest).IsAssignableFrom(type);
        }

        /// <summary>
        /// A DTO that packs a main DTO with the lists a form binds, e.g. AcceptPackInfo; a GSX
        /// lookup's response too (its lists: the codes the server keeps).
        /// </summary>
        public static bool IsPack(Type type)
        {
            return IsDto(type) && (type.Name.Contains("Pack") || type.Name.EndsWith("LookupResponseInfo"));
        }

        public static bool IsScalar(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) ||
                type == typeof(DateTime) || type == typeof(Guid);
        }

        /// <summary>
        /// The item type of an array or generic collection (strings and byte arrays are none).
        /// </summary>
        public static Type ElementType(Type type)
        {
            if (type == typeof(string) || type == typeof(byte[]))
                return null;
            if (type.IsArray)
                return type.GetElementType();
            Type enumerable = type.IsGenericType && type.GetGenericTypeDefinition() == typeof(IEnumerable<>)
                ? type
                : type.GetInterfaces().FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>));
            return enumerable == null ? null : enumerable.GetGenericArguments()[0];
        }

        /// <summary>
        /// A list of the items in the shape the declared type takes: an array or a List.
        /// </summary>
        public static object Shape(Type declared, Type element, IEnumerable items)
        {
            IList list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(element));
            foreach (object item in items)
                list.Add(item);
            if (!declared.IsArray)
                return list;
            Array array = Array.CreateInstance(element, list.Count);
            list.CopyTo(array, 0);
            return array;
        }

        public static PropertyInfo IdProperty(Type type)
        {
            PropertyInfo id = type.GetProperty("ID", BindingFlags.Public | BindingFlags.Instance);
            return id != null && id.PropertyType == typeof(int) && id.CanWrite ? id : null;
        }

        public static int Id(object item)
        {
            PropertyInfo id = IdProperty(item.GetType());
            return id == null ? 0 : (int)id.GetValue(item, null);
        }

        /// <summary>
        /// The type's name without the "Info" ending, e.g. "Accept" for AcceptInfo.
        /// </summary>
        public static string BaseName(Type type)
        {
            return type.Name.EndsWith("Info") ? type.Name.Substring(0, type.Name.Length - 4) : type.Name;
        }

        /// <summary>
        /// The property that an argument or request field of that name means: the same name in
        /// any case, XInfoID for XID (CheckDeviceInfoID for "checkdeviceID"), or ID for "id" and
        /// for "acceptID" on AcceptInfo.
        /// </summary>
        public static PropertyInfo PropertyFor(Type type, string name)
        {
            const BindingFlags Flags = BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase;
            PropertyInfo property = type.GetProperty(name, Flags);
            if (property == null && name.Length > 2 && name.EndsWith("id", StringComparison.OrdinalIgnoreCase))
                property = type.GetProperty(name.Substring(0, name.Length - 2) + "InfoID", Flags);
            if (property == null && name.EndsWith("id", StringComparison.OrdinalIgnoreCase) &&
                (name.Length == 2 || string.Equals(name.Substring(0, name.Length - 2), BaseName(type), StringComparison.OrdinalIgnoreCase)))
            {
                property = IdProperty(type);
            }
            // A document's number ("acceptNo", "serialNo") is its SerialNo.
            if (property == null && name.EndsWith("No"))
                property = type.GetProperty("SerialNo");
            return property != null && property.GetIndexParameters().Length == 0 ? property : null;
        }

        /// <summary>
        /// The property that a selecting argument means: as PropertyFor, else P for an ending of
        /// the type's name (from a capital) before P, but an ID ("TypeNames" on ProductTypeInfo:
        /// Names).
        /// </summary>
        public static PropertyInfo ArgumentFor(Type type, string name)
        {
            PropertyInfo property = PropertyFor(type, name);
            string own = BaseName(type);
            for (int i = 0; property == null && i < own.Length && !name.EndsWith("id", StringComparison.OrdinalIgnoreCase); i++)
                if (char.IsUpper(own[i]) && name.Length > own.Length - i && name.StartsWith(own.Substring(i), StringComparison.OrdinalIgnoreCase))
                    property = PropertyFor(type, name.Substring(own.Length - i));
            return property;
        }

        /// <summary>
        /// The property whose values a list (of a find request or an argument) holds: the one of
        /// its name without the List or plural ending as an argument of that name means it
        /// (GNumberList: GNumber, IDs: ID, APRSendDataIDs: ID), else the one property whose name ends
        /// in that (Progresses: APRSendDataInfo's RepairProgress).
        /// </summary>
        public static PropertyInfo ListedProperty(Type type, string name)
        {
            foreach (string ending in new[] { "List", "es", "s" })
            {
                if (!name.EndsWith(ending) || name.Length == ending.Length)
                    continue;
                string single = name.Substring(0, name.Length - ending.Length);
                List<PropertyInfo> endings = type.GetProperties()
                    .Where(p => IsScalar(p.PropertyType) && p.Name.EndsWith(single, StringComparison.OrdinalIgnoreCase)).ToList();
                PropertyInfo property = PropertyFor(type, single);
                if (property == null || !IsScalar(property.PropertyType))
                    property = endings.Count == 1 ? endings[0] : null;
                if (property != null)
                    return property;
            }
            return null;
        }

        /// <summary>
        /// The property of an item that refers to the main DTO, e.g. AcceptID of MaterialInfo
        /// for AcceptInfo.
        /// </summary>
        public static PropertyInfo ForeignKey(Type item, Type main)
        {
            PropertyInfo key = item.GetProperty(BaseName(main) + "ID", BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
            return key != null && key.PropertyType == typeof(int) && key.CanWrite ? key : null;
        }

        /// <summary>
        /// The DTO whose ID an XID property of the type holds: XInfo for the longest ending of X
        /// (from a capital) that names a DTO with an ID (OutSendNodeID: NodeInfo), else the type
        /// itself (NodeInfo's fatherID).
        /// </summary>
        public static Type Named(Type type, string prefix)
        {
            for (int i = 0; i < prefix.Length; i++)
            {
                Type named = i == 0 || char.IsUpper(prefix[i]) ? ByName(prefix.Substring(i) + "Info") : null;
                if (named != null && IsDto(named) && IdProperty(named) != null)
                    return named;
            }
            return type;
        }

        /// <summary>
        /// The property of an item that refers to a DTO of the main type: its ID (ForeignKey), or
        /// where it has none, its number: XSerialNo for an X with a SerialNo (AcceptSerialNo of
        /// MaterialInfo for AcceptInfo), else its RelationNo (a statement's, for any document).
        /// </summary>
        public static PropertyInfo Reference(Type item, Type main)
        {
            PropertyInfo key = ForeignKey(item, main);
            if (key != null || main.GetProperty("SerialNo") == null)
                return key;
            key = item.GetProperty(BaseName(main) + "SerialNo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase) ?? item.GetProperty("RelationNo");
            return key != null && key.PropertyType == typeof(string) ? key : null;
        }

        /// <summary>
        /// What a reference holds for the DTO it refers to: its ID or its SerialNo.
        /// </summary>
        public static object Referred(PropertyInfo reference, object main)
        {
            return reference.PropertyType == typeof(int) ? Id(main) : main.GetType().GetProperty("SerialNo").GetValue(main, null);
        }

        /// <summary>
        /// The DTO types that an item refers to (Reference): XInfo for its XID or XSerialNo.
        /// </summary>
        public static IEnumerable<Type> ReferredTypes(Type item)
        {
            foreach (PropertyInfo property in item.GetProperties())
                foreach (string ending in new[] { "ID", "SerialNo" })
                {
                    Type type = property.Name.Length > ending.Length && property.Name.EndsWith(ending)
                        ? ByName(property.Name.Substring(0, property.Name.Length - ending.Length) + "Info") : null;
                    if (type != null && type != item && IsDto(type) && IdProperty(type) != null && Reference(item, type) == property)
                        yield return type;
                }
        }

        /// <summary>
        /// The main DTO of a pack: the property of type XInfo in XPackInfo, else the first
        /// single DTO with an ID.
        /// </summary>
        public static PropertyInfo MainProperty(Type pack)
        {
            List<PropertyInfo> candidates = pack.GetProperties()
                .Where(p => p.CanWrite && IsDto(p.PropertyType) && !IsPack(p.PropertyType) && IdProperty(p.PropertyType) != null)
                .ToList();
            string name = pack.Name.Replace("PackInfo", "Info");
            return candidates.FirstOrDefault(p => p.PropertyType.Name == name) ?? candidates.FirstOrDefault();
        }

        /// <summary>
        /// The DTO a contract keeps: XInfo for IXService.
        /// </summary>
        public static Type Entity(Type contract)
        {
            string name = contract.Name;
            if (name.StartsWith("I"))
                name = name.Substring(1);
            if (name.EndsWith("Service"))
                name = name.Substring(0, name.Length - "Service".Length);
            return ByName(name + "Info");
        }

        public static bool Same(object a, object b)
        {
            if (a == null || b == null)
                return a == null && b == null;
            return string.Equals(System.Convert.ToString(a, CultureInfo.InvariantCulture),
                System.Convert.ToString(b, CultureInfo.InvariantCulture), StringComparison.OrdinalIgnoreCase);
        }

        public static bool IsDefault(object value)
        {
            if (value == null)
                return true;
            if (value is string)
                return ((string)value).Length == 0;
            return value.GetType().IsValueType && value.Equals(Activator.CreateInstance(value.GetType()));
        }

        /// <summary>
        /// The value converted to the property's type, for assigning an argument to it.
        /// </summary>
        public static object Convert(object value, Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null || type.IsInstanceOfType(value))
                return value;
            if (type.IsEnum)
                return Enum.ToObject(type, value);
            return System.Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }
    }
}
