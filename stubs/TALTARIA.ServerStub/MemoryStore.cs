// Stand-in for the application server's database, which is not part of the first commit: what
// the client sends is kept in memory, starting from the seed data file beside the stand-in.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using Newtonsoft.Json.Linq;

namespace TALTARIA.ServerStub
{
    /// <summary>
    /// Items are kept per DTO type. An item with an int ID is upserted by it, a new ID being
    /// given when it is 0. A ...PackInfo is kept by its type and the ID of its main DTO, so that
    /// what only the pack carries (e.g. selected IDs) can be answered again. Named string lists
    /// come from the "Lists" entry of the seed file. Values can be kept beside an item by name.
    /// </summary>
    public class MemoryStore
    {
        private readonly Dictionary<Type, List<object>> _Items = new Dictionary<Type, List<object>>();
        private readonly Dictionary<Type, Dictionary<int, object>> _Packs = new Dictionary<Type, Dictionary<int, object>>();
        private readonly Dictionary<string, List<string>> _Lists = new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);
        private readonly ConditionalWeakTable<object, Dictionary<string, object>> _Beside = new ConditionalWeakTable<object, Dictionary<string, object>>();
        private int _Numbers;

        /// <summary>
        /// The stored items of the type and of its subtypes.
        /// </summary>
        public List<object> All(Type type)
        {
            return _Items.Where(p => type.IsAssignableFrom(p.Key)).SelectMany(p => p.Value).ToList();
        }

        public void Upsert(object item)
        {
            Type type = item.GetType();
            List<object> items;
            if (!_Items.TryGetValue(type, out items))
            {
                items = new List<object>();
                _Items.Add(type, items);
            }

            PropertyInfo id = Types.IdProperty(type);
            if (id == null)
            {
                items.Add(item);
                return;
            }
            int value = (int)id.GetValue(item, null);
            bool isNew = value == 0;
            if (isNew)
            {
                value = items.Select(i => (int)id.GetValue(i, null)).DefaultIfEmpty(0).Max() + 1;
                id.SetValue(item, value, null);
            }
            int index = items.FindIndex(i => (int)id.GetValue(i, null) == value);
            // A document without a number keeps the one it was given when kept; a new one gets one:
            // the day and a count of all documents numbered so far, so that a number (a RelationNo,
            // an AcceptSerialNo) names one document.
            PropertyInfo serialNo = type.GetProperty("SerialNo");
            if (serialNo != null && serialNo.PropertyType == typeof(string) && serialNo.CanWrite && string.IsNullOrEmpty((string)serialNo.GetValue(item, null)))
            {
                if (index >= 0)
                    serialNo.SetValue(item, serialNo.GetValue(items[index], null), null);
                else if (isNew)
                    serialNo.SetValue(item, DateTime.Today.ToString("yyyyMMdd") + (++_Numbers).ToString("D4"), null);
            }
            if (index >= 0)
                items[index] = item;
            else
                items.Add(item);
        }

        public void Remove(Type type, int id)
        {
            PropertyInfo idProperty = Types.IdProperty(type);
            if (idProperty == null)
                return;
            foreach (List<object> items in _Items.Where(p => type.IsAssignableFrom(p.Key)).Select(p => p.Value))
            {
                items.RemoveAll(i => (int)idProperty.GetValue(i, null) == id);
            }
        }

        public void StorePack(object pack, int mainID)
        {
            Dictionary<int, object> packs;
            if (!_Packs.TryGetValue(pack.GetType(), out packs))
            {
                packs = new Dictionary<int, object>();
                _Packs.Add(pack.GetType(), packs);
            }
            packs[mainID] = pack;
        }

        public object FindPack(Type type, int mainID)
        {
            Dictionary<int, object> packs;
            object pack;
            if (_Packs.TryGetValue(type, out packs) && packs.TryGetValue(mainID, out pack))
                return pack;
            return null;
        }

        /// <summary>
        /// Keeps the value beside the item under that name (names compared ignoring case).
        /// </summary>
        public void KeepBeside(object item, string name, object value)
        {
            _Beside.GetValue(item, i => new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase))[name] = value;
        }

        /// <summary>
        /// The value kept beside the item under that name, or null.
        /// </summary>
        public object Beside(object item, string name)
        {
            Dictionary<string, object> values;
            object value;
            return _Beside.TryGetValue(item, out values) && values.TryGetValue(name, out value) ? value : null;
        }

        /// <summary>
        /// The seeded string list of that name, or an empty one.
        /// </summary>
        public List<string> List(string name)
        {
            List<string> list;
            return _Lists.TryGetValue(name, out list) ? new List<string>(list) : new List<string>();
        }

        /// <summary>
        /// Reads a JSON object whose keys name DTO types of TALTARIA.IServices (e.g.
        /// "EmployeeInfo") and hold arrays of items; the key "Lists" holds named string lists.
        /// Each item goes in the way the dispatcher stores an argument.
        /// </summary>
        public void Seed(string path, Action<object> store)
        {
            JObject seed = JObject.Parse(File.ReadAllText(path));
            foreach (JProperty entry in seed.Properties())
            {
                if (entry.Name == "Lists")
                {
                    foreach (JProperty list in ((JObject)entry.Value).Properties())
                        _Lists[list.Name] = list.Value.ToObject<List<string>>();
                    continue;
                }
                Type type = Types.ByName(entry.Name);
                if (type == null)
                    throw new InvalidDataException("The seed file names no DTO type " + entry.Name);
                foreach (JToken item in (JArray)entry.Value)
                    store(item.ToObject(type));
            }
        }
    }
}
