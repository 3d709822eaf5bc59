// Stand-in for the application server's service layer, which is not part of the first commit:
// one generic dispatcher answers every operation of TALTARIA.IServices from what the client has
// sent before and from the seed data; it holds no answers of its own.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.Text.RegularExpressions;
using Infrastructure.Encryption;
using Infrastructure.Excel;
using Infrastructure.Querying;
using Infrastructure.Serialization;
using TALTARIA.IServices;
using TALTARIA.IServices.DTO;

namespace TALTARIA.ServerStub
{
    /// <summary>
    /// The rules, applied to each call:
    /// - a DTO argument is stored (upsert by its ID, a new ID when 0; a document sent again
    ///   without its number keeps the kept one's; a pack stores its main DTO
    ///   and the items of its lists that refer to it) and is what the answer is shaped from: the
    ///   DTO itself, its ID, or a pack whose main property holds it. Operations named Get, Find,
    ///   Check, Validate or Is only shape from it;
    /// - Delete*/Remove* remove the items whose IDs they are given; Clone*(id, ids) keeps the
    ///   contract's pack of the first ID for each of the others too; Update* with only scalar
    ///   arguments, and any other void step with only scalar arguments or lists of them, sets the
    ///   other arguments on the items its ...ID arguments and lists (GNumberList: GNumber)
    ///   select (APRSendDataIDs: ID), a step also its flag and time (Appeal: BeAppeal,
    ///   AppealTime), a Cancel* of items without states in TALTARIA.Models their progress 已取消; Add*/Create*
    ///   with only scalar arguments and a DTO result (or none, and a DTO of their name) store a
    ///   new item made from them;
    /// - what an item carries beside the ID of a record kept here (XNames, XType... beside XID)
    ///   is read from that record when the item is stored or a step has moved it;
    /// - other scalar arguments that are set select the stored items whose properties of the
    ///   same name equal them ("id", and "acceptID" on AcceptInfo, mean ID, an XID without
    ///   such a property XInfoID, an X{P} on a type whose name ends in X its P, TypeNames on
    ///   ProductTypeInfo Names; an ID of 0 selects nothing and asks for a new item, which a
    ///   DTO answer then is, unless a document's number (...No) comes with it and selects a kept
    ///   one); an item without an ID is kept under the arguments that none of its
    ///   properties holds, and these select it (UploadQueryTemp's and DownloadQueryTemp's
    ///   BillName); for a list, arguments that its item type answers none of select the items
    ///   that refer (by XID, or XSerialNo for the number) to the DTOs they select; a settlement
    ///   (RelationNo) not kept is a new one for the document of that number, with its node and
    ///   receivable;
    /// - a FindRequest selects the items of the DataResponse's type whose properties equal its set
    ///   fields (or are among the values of its lists: Progresses; an IsToday{X} set: whose date of
    ///   that kind is today) and pass its QueryConditions
    ///   (the query builder's operations, compared by the
    ///   property's type), sorted by its OrderConditions, paged by PageIndex (1 is the first
    ///   page) and PageSize, TotalRows the count before paging;
    /// - a pack (and a GSX ...LookupResponseInfo) gets its main DTO by the arguments (no pack when it is not found, unless a new
    ///   one is asked for), its DTO lists and single DTOs from the store (only the items that refer
    ///   to the main DTO, where the item type has its ID or number or a RelationNo; of its brand,
    ///   where they carry a BrandID), its string lists from the seeded lists of the
    ///   same name, a setting (e.g. MaxPrintTimes) from the system parameter of that name;
    /// - an Is{P}By... yes/no answer is the flag P of the contract's item that the arguments
    ///   select (IsHasIMEIByType: the product type's HasIMEI), no where none is;
    /// - a DataTable is the report named by ReportID (ReportInfo.SqlFrom names the DTO type whose
    ///   items are the rows, ReportColumnInfo the columns), or the found items, its rows
    ///   selected, sorted and paged as a find's;
    /// - ...AsBytes is the answer of the operation without that ending through the ByteFormatter,
    ///   and byte[] arguments of ...Bytes operations are read back through it;
    /// - operations of a duplex contract that take a FindRequest push the export file (Excel,
    ///   compressed) in FileDownData chunks through the callback;
    /// - a document that the server moves through TALTARIA.Models's model (ModelSteps: the intake order, the
    ///   advance receipt, the KBB test bill) keeps, when sent again, the stored values of the
    ///   fields it leaves unset (each step sends only its own), and its steps move it through the
    ///   model; AcceptService's steps are AcceptSteps, which also keeps the order's print records;
    /// - ValidateEmployeeNew is the login (the employee logged in is who steps are recorded for);
    ///   GetServerAddressState lists the server addresses.
    /// </summary>
    public class Dispatcher
    {
        private const int ChunkSize = 64 * 1024;
        private static readonly string[] QueryPrefixes = { "Get", "Find", "Check", "Validate", "Is" };
        private static readonly Dictionary<string, string> TodayDates = new Dictionary<string, string>
        {
            { "Send", "ShipDate" }, { "Receive", "ASPReceiveDate" }, { "Return", "AspSendDate" }
        };

        private readonly object _Lock = new object();
        private readonly MemoryStore _Store = new MemoryStore();
        private readonly Dictionary<int, string> _NoteBooks = new Dictionary<int, string>();
        private readonly Dictionary<int, List<PrintRecordInfo>> _PrintRecords = new Dictionary<int, List<PrintRecordInfo>>();
        private readonly Dictionary<Type, Type> _ItemTypes = new Dictionary<Type, Type>();
        private EmployeeInfo _LoggedIn;

        public void Seed(string path)
        {
            lock (_Lock)
            {
                _Store.Seed(path, item => StoreItem(item, true));
            }
        }

        /// <summary>
        /// Called by every method of the emitted service type with the index of its contract
        /// method in ServiceTypeBuilder.Methods.
        /// </summary>
        public object Invoke(int methodIndex, object[] args)
        {
            MethodInfo method = ServiceTypeBuilder.Methods[methodIndex];
            ParameterInfo[] parameters = method.GetParameters();
            int count = parameters.Length;
            object result;
            if (method.Name.StartsWith("Begin") && method.ReturnType == typeof(IAsyncResult) && count >= 2 &&
                parameters[count - 2].ParameterType == typeof(AsyncCallback))
            {
                string name = method.Name.Substring("Begin".Length);
                MethodInfo end = method.DeclaringType.GetMethod("End" + name);
                CompletedResult completed = new CompletedResult(Run(new Call(method.DeclaringType, name,
                    parameters.Take(count - 2).ToArray(), args.Take(count - 2).ToArray(),
                    end == null ? typeof(void) : end.ReturnType)), args[count - 1]);
                AsyncCallback callback = args[count - 2] as AsyncCallback;
                if (callback != null)
                    callback(completed);
                return completed;
            }
            if (method.Name.StartsWith("End") && count == 1 && parameters[0].ParameterType == typeof(IAsyncResult))
            {
                CompletedResult completed = args[0] as CompletedResult;
                result = completed == null ? null : completed.Result;
            }
            else
            {
                result = Run(new Call(method.DeclaringType, method.Name, parameters, args, method.ReturnType));
            }
            if (result == null && method.ReturnType.IsValueType && method.ReturnType != typeof(void))
                result = Activator.CreateInstance(method.ReturnType);
            return result;
        }

        private object Run(Call call)
        {
            ServiceContractAttribute contract = (ServiceContractAttribute)Attribute.GetCustomAttribute(
                call.Contract, typeof(ServiceContractAttribute));
            if (contract.CallbackContract != null && call.Args.OfType<FindRequest>().Any())
            {
                Download(call, contract.CallbackContract);
                return null;
            }
            lock (_Lock)
            {
                return Answer(call);
            }
        }

        private object Answer(Call call)
        {
            for (int i = 0; i < call.Parameters.Length; i++)
            {
                Type type = call.Parameters[i].ParameterType;
                if (type.IsByRef)
                    call.Args[i] = type.GetElementType().IsValueType ? Activator.CreateInstance(type.GetElementType()) : null;
            }

            if (call.Name == "ValidateEmployeeNew")
                return Login((string)call.Args[0], (string)call.Args[1]);
            if (call.Name == "GetServerAddressState")
                return ServerAddressState();
            if (call.Name.EndsWith("AsBytes") && call.Result == typeof(byte[]))
                return AsBytes(call);
            if (call.Name.StartsWith("Delete") || call.Name.StartsWith("Remove"))
            {
                Remove(call);
                return Result(call, call.Result, null);
            }
            if (call.Name.StartsWith("Clone"))
            {
                Clone(call);
                return Result(call, call.Result, null);
            }

            bool query = QueryPrefixes.Any(p => call.Name.StartsWith(p));
            object stored = StoreArguments(call, !query);
            if (call.Name.StartsWith("Upload"))
                RecordUpload(call);
            foreach (AcceptInfo order in AcceptSteps.CreateEach(call.Contract, call.Name, call.Args))
                Join(order);
            if (AcceptSteps.Handles(call.Contract, call.Name))
            {
                AcceptInfo order = (AcceptInfo)(stored ?? Select(typeof(AcceptInfo), call).Items.FirstOrDefault());
                if (order != null)
                {
                    AcceptSteps.Run(call.Name, order, call.Args, _Store.All(typeof(StatementInfo)).Cast<StatementInfo>().Any(s => s.RelationNo == order.SerialNo),
                        _LoggedIn == null ? null : _LoggedIn.DisplayName);
                    Join(order);
                }
                return Result(call, call.Result, order);
            }
            string step = query ? null : ModelSteps.Step(call.Contract, call.Name, stored);
            if (step != null)
            {
                ModelSteps.Run(step, stored);
                Join(stored);
            }
            if (call.Name == "ApproveOutStock" || call.Name == "ApproveInStock")
                AcceptSteps.Spare(call.Name == "ApproveOutStock", call.Args[0], _Store.All(typeof(AcceptInfo)).Cast<AcceptInfo>());
            if (call.Name == "AddNoteBook" || call.Name == "GetNoteBookContent")
                return AcceptSteps.NoteBook(_NoteBooks, call.Args);
            if (call.Name == "AddPrintRecord" || call.Name == "FindPrintRecord")
                return AcceptSteps.PrintRecords(_PrintRecords, call.Args,
                    _Store.All(typeof(AcceptInfo)).Cast<AcceptInfo>().FirstOrDefault(a => a.ID == (int)call.Args[0]));
            if (stored == null && call.Name.StartsWith("Update"))
                Update(call);
            else if (stored == null && (call.Name.StartsWith("Add") || call.Name.StartsWith("Create")) &&
                Types.IsDto(Made(call)) && !Types.IsPack(Made(call)))
                stored = CreateFromArguments(call, Made(call));
            else if (call.Result == typeof(void) && !query && call.Parameters.All(p =>
                IsScalarArgument(p) || Types.ElementType(p.ParameterType) != null && Types.IsScalar(Types.ElementType(p.ParameterType))))
                Update(call);
            return Result(call, call.Result, stored);
        }

        #region 存储

        /// <summary>
        /// Stores the DTO arguments and the DTOs in collection arguments (or, for a query, only
        /// looks at them); answers the first DTO argument, for a pack its main DTO.
        /// </summary>
        private object StoreArguments(Call call, bool keep)
        {
            object first = null;
            for (int i = 0; i < call.Args.Length; i++)
            {
                object arg = call.Args[i];
                if (call.Parameters[i].ParameterType.IsByRef)
                    continue;
                if (arg is byte[] && call.Name.Contains("Bytes"))
                    arg = ByteFormatterFactory.CreateByteFormatter().ToObject<object>((byte[])arg);
                if (arg == null || arg is string || arg is byte[] || arg is FindRequest)
                    continue;
                if (Types.IsDto(arg.GetType()))
                {
                    object main = StoreItem(arg, keep);
                    if (keep && main != null && Types.IdProperty(main.GetType()) == null)
                        KeepBeside(call, main);
                    if (first == null)
                        first = main;
                }
                else if (arg is IEnumerable)
                {
                    foreach (object item in (IEnumerable)arg)
                    {
                        if (item != null && Types.IsDto(item.GetType()))
                            StoreItem(item, keep);
                    }
                }
            }
            return first;
        }

        private object StoreItem(object item, bool keep)
        {
            Type type = item.GetType();
            if (!Types.IsPack(type))
            {
                if (keep)
                    Upsert(item);
                return item;
            }

            PropertyInfo mainProperty = Types.MainProperty(type);
            object main = mainProperty == null ? null : mainProperty.GetValue(item, null);
            if (main == null || !keep)
                return main;
            bool stored = Types.Id(main) != 0;
            Upsert(main);
            int id = Types.Id(main);
            foreach (PropertyInfo list in type.GetProperties())
            {
                Type element = Types.ElementType(list.PropertyType);
                PropertyInfo key = element != null && Types.IsDto(element) ? Types.ForeignKey(element, main.GetType()) : null;
                IEnumerable items = key == null ? null : list.GetValue(item, null) as IEnumerable;
                if (items == null)
                    continue;
                // A document sent again keeps the lines sent (its lines were read and sent back).
                if (stored && Types.IdProperty(element) != null)
                    foreach (object line in _Store.All(element).Where(l => (int)key.GetValue(l, null) == id).ToList())
                        _Store.Remove(element, Types.Id(line));
                foreach (object child in items)
                {
                    if (child == null)
                        continue;
                    if ((int)key.GetValue(child, null) == 0)
                        key.SetValue(child, id, null);
                    Upsert(child);
                }
            }
            _Store.StorePack(item, id);
            return main;
        }

        /// <summary>
        /// An item without an ID is kept under the call's other arguments that are set and that
        /// none of its properties holds (the bill name of a query template), which then select it.
        /// </summary>
        private void KeepBeside(Call call, object item)
        {
            for (int i = 0; i < call.Args.Length; i++)
                if (IsScalarArgument(call.Parameters[i]) && !Types.IsDefault(call.Args[i]) && Types.PropertyFor(item.GetType(), call.Parameters[i].Name) == null)
                    _Store.KeepBeside(item, call.Parameters[i].Name, call.Args[i]);
        }

        private void Upsert(object item)
        {
            object stored = !ModelSteps.IsDocument(item.GetType()) || Types.Id(item) == 0 ? null :
                _Store.All(item.GetType()).FirstOrDefault(a => Types.Id(a) == Types.Id(item));
            if (stored != null)
                ModelSteps.Complete(item, stored);
            Join(item);
            _Store.Upsert(item);
        }

        /// <summary>
        /// What an item carries beside the ID of a record that the stand-in keeps is read from
        /// that record, as the server reads it: for an int XID, each property X{P} gets the
        /// record's P where that is set (an order's OutSendNodeType from its OutSendNodeID's
        /// node, an employee's NodeNames from its node, a node's fatherNames from its father).
        /// </summary>
        private void Join(object item)
        {
            Type type = item.GetType();
            foreach (PropertyInfo key in type.GetProperties().Where(p => p.PropertyType == typeof(int) && p.Name.Length > 2 &&
                (p.Name.EndsWith("ID") || p.Name.EndsWith("Id")) && p.GetIndexParameters().Length == 0))
            {
                string prefix = key.Name.Substring(0, key.Name.Length - 2);
                int id = (int)key.GetValue(item, null);
                Type named = id == 0 ? null : Types.Named(type, prefix);
                object record = named == null ? null : _Store.All(named).FirstOrDefault(r => Types.Id(r) == id);
                if (record == null)
                    continue;
                foreach (PropertyInfo source in named.GetProperties().Where(p => p.GetIndexParameters().Length == 0 &&
                    !string.Equals(p.Name, "ID", StringComparison.OrdinalIgnoreCase)))
                {
                    PropertyInfo target = type.GetProperty(prefix + source.Name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                    object value = source.GetValue(record, null);
                    if (target != null && target.CanWrite && target.PropertyType == source.PropertyType && !Types.IsDefault(value))
                        target.SetValue(item, value, null);
                }
            }
        }

        private void Remove(Call call)
        {
            string name = call.Name.Substring("Delete".Length);
            Type type = Types.ByName(name + "Info");
            if (type == null || !Types.IsDto(type))
                type = Types.Entity(call.Contract);
            for (int i = 0; i < call.Args.Length; i++)
            {
                object arg = call.Args[i];
                if (arg is int && call.Parameters[i].Name.EndsWith("id", StringComparison.OrdinalIgnoreCase) && type != null)
                    _Store.Remove(type, (int)arg);
                else if (arg is IEnumerable<int> && type != null)
                    foreach (int id in (IEnumerable<int>)arg)
                        _Store.Remove(type, id);
                else if (arg != null && Types.IsDto(arg.GetType()))
                    _Store.Remove(arg.GetType(), Types.Id(arg));
            }
        }

        /// <summary>
        /// Clone with an ID and a list of IDs: the pack that the contract answers, as kept for
        /// that ID (none kept: an empty one), is kept for each listed ID too, with its main DTO.
        /// </summary>
        private void Clone(Call call)
        {
            Type type = call.Contract.GetMethods().Select(m => m.ReturnType).FirstOrDefault(Types.IsPack);
            PropertyInfo mainProperty = type == null ? null : Types.MainProperty(type);
            IEnumerable<int> targets = call.Args.OfType<IEnumerable<int>>().FirstOrDefault();
            if (mainProperty == null || targets == null)
                return;
            object source = _Store.FindPack(type, call.Args.OfType<int>().FirstOrDefault());
            foreach (int target in targets)
            {
                object main = _Store.All(mainProperty.PropertyType).FirstOrDefault(item => Types.Id(item) == target);
                if (main == null)
                    continue;
                object pack = Activator.CreateInstance(type);
                if (source != null)
                    foreach (PropertyInfo property in type.GetProperties().Where(p => p.CanWrite))
                        property.SetValue(pack, property.GetValue(source, null), null);
                mainProperty.SetValue(pack, main, null);
                _Store.StorePack(pack, target);
            }
        }

        /// <summary>
        /// Update, or another void step, with scalar arguments (or lists of them) only: the ...ID
        /// arguments and the lists (GNumberList: GNumber) select the contract's items, the others
        /// are set on them, and the step is marked on them: Be{step} set, and {step}Time (else the
        /// time whose name has a word of the step: FillGSXTime for GSXDeduction) now, {step}
        /// being the longest ending of the operation's name that such a property names
        /// (Appeal, ImportKBBReturnShipping: ReturnShipping); a Cancel* leaves items without
        /// states in TALTARIA.Models 已取消.
        /// </summary>
        private void Update(Call call)
        {
            Type type = Types.Entity(call.Contract);
            if (type == null)
                return;
            List<object> items = _Store.All(type);
            bool selected = false;
            List<KeyValuePair<PropertyInfo, object>> values = new List<KeyValuePair<PropertyInfo, object>>();
            for (int i = 0; i < call.Args.Length; i++)
            {
                ParameterInfo parameter = call.Parameters[i];
                PropertyInfo listed = IsScalarArgument(parameter) || !(call.Args[i] is IEnumerable) ? null : Types.ListedProperty(type, parameter.Name);
                if (listed != null)
                {
                    items = Among(items, (IEnumerable)call.Args[i], listed);
                    selected = true;
                }
                PropertyInfo property = IsScalarArgument(parameter) ? Types.PropertyFor(type, parameter.Name) : null;
                if (property == null)
                    continue;
                object arg = call.Args[i];
                if (parameter.Name.EndsWith("id", StringComparison.OrdinalIgnoreCase))
                {
                    items = items.Where(item => Types.Same(property.GetValue(item, null), arg)).ToList();
                    selected = true;
                }
                else if (property.CanWrite)
                {
                    values.Add(new KeyValuePair<PropertyInfo, object>(property, arg));
                }
            }
            if (!selected)
                return;
            string step = Enumerable.Range(0, call.Name.Length).Where(i => i == 0 || char.IsUpper(call.Name[i]))
                .Select(i => call.Name.Substring(i)).FirstOrDefault(s => type.GetProperty("Be" + s) != null || type.GetProperty(s + "Time") != null);
            PropertyInfo flag = step == null ? null : type.GetProperty("Be" + step);
            // A cancel leaves items that have no states in the server's model (APR's send-outs)
            // cancelled, in the progress that a find's Progresses selects.
            PropertyInfo progress = call.Name.StartsWith("Cancel") && ModelSteps.StateModel(type) == null ? Types.ListedProperty(type, "Progresses") : null;
            PropertyInfo time = step == null ? null : type.GetProperty(step + "Time") ?? type.GetProperties().FirstOrDefault(p =>
                p.PropertyType == typeof(DateTime) && p.Name.EndsWith("Time") && Regex.Matches(step, "[A-Z]+(?![a-z])|[A-Z][a-z]+").Cast<Match>().Any(w => p.Name.Contains(w.Value)));
            foreach (object item in items)
            {
                foreach (KeyValuePair<PropertyInfo, object> value in values)
                    SetConverted(item, value.Key, value.Value);
                if (flag != null && flag.PropertyType == typeof(bool))
                    flag.SetValue(item, true, null);
                if (time != null)
                    time.SetValue(item, DateTime.Now, null);
                if (progress != null)
                    progress.SetValue(item, "已取消", null);
            }
        }

        /// <summary>
        /// Upload*: the files sent belong to the contract's item that the other arguments select
        /// (for a number not stored yet, a new item made from them): its File1..File6 get their
        /// names, and those that carry no SerialNo get its SerialNo.
        /// </summary>
        private void RecordUpload(Call call)
        {
            Type type = Types.Entity(call.Contract);
            List<object> files = call.Args.SelectMany(a => a is IEnumerable && !(a is string) && !(a is byte[]) ? ((IEnumerable)a).Cast<object>() : new[] { a })
                .Where(a => a != null && a.GetType().GetProperty("FileName") != null).ToList();
            if (type == null || type.GetProperty("File1") == null || files.Count == 0)
                return;
            object document = Select(type, call).Items.FirstOrDefault();
            if (document == null)
            {
                document = Activator.CreateInstance(type);
                for (int i = 0; i < call.Args.Length; i++)
                {
                    PropertyInfo property = IsScalarArgument(call.Parameters[i]) ? Types.PropertyFor(type, call.Parameters[i].Name) : null;
                    if (property != null && property.CanWrite)
                        SetConverted(document, property, call.Args[i]);
                }
            }
            _Store.Upsert(document);
            PropertyInfo serialNo = type.GetProperty("SerialNo");
            for (int i = 0; i < files.Count; i++)
            {
                if (i < 6)
                    type.GetProperty("File" + (i + 1)).SetValue(document, files[i].GetType().GetProperty("FileName").GetValue(files[i], null), null);
                PropertyInfo fileSerialNo = files[i].GetType().GetProperty("SerialNo");
                if (serialNo != null && fileSerialNo != null && string.IsNullOrEmpty(fileSerialNo.GetValue(files[i], null) as string))
                    fileSerialNo.SetValue(files[i], serialNo.GetValue(document, null), null);
            }
        }

        /// <summary>
        /// What an Add*/Create* makes: its result, or for a void one the DTO its name names
        /// (CreateAppleRepair: AppleRepairInfo).
        /// </summary>
        private static Type Made(Call call)
        {
            return call.Result != typeof(void) ? call.Result :
                Types.ByName(call.Name.Substring(call.Name.StartsWith("Add") ? 3 : 6) + "Info") ?? typeof(void);
        }

        private object CreateFromArguments(Call call, Type type)
        {
            object item = FromArguments(call, type);
            _Store.Upsert(item);
            return item;
        }

        /// <summary>
        /// A new item of the type whose properties, all but its ID, take the scalar arguments of
        /// the same name.
        /// </summary>
        private static object FromArguments(Call call, Type type)
        {
            object item = Activator.CreateInstance(type);
            PropertyInfo id = Types.IdProperty(type);
            for (int i = 0; i < call.Args.Length; i++)
            {
                PropertyInfo property = IsScalarArgument(call.Parameters[i]) ? Types.PropertyFor(type, call.Parameters[i].Name) : null;
                if (property != null && property != id && property.CanWrite)
                    SetConverted(item, property, call.Args[i]);
            }
            return item;
        }

        private static void SetConverted(object item, PropertyInfo property, object value)
        {
            try
            {
                property.SetValue(item, Types.Convert(value, property.PropertyType), null);
            }
            catch (FormatException)
            {
            }
            catch (InvalidCastException)
            {
            }
        }

        #endregion

        #region 应答

        private object Result(Call call, Type type, object stored)
        {
            if (type == typeof(void) || type == typeof(byte[]) || type == typeof(object))
                return null;
            if (type == typeof(string))
                return "";
            if (type == typeof(DataTable))
                return Table(call, true);
            if (type == typeof(bool))
                return Flag(call);
            if (type.IsValueType)
            {
                if (stored != null && (type == typeof(int) || type == typeof(long)) && Types.IdProperty(stored.GetType()) != null)
                    return Types.Convert(Types.Id(stored), type);
                return Activator.CreateInstance(type);
            }
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(DataResponse<>))
                return Find(call, type);
            if (type.IsGenericType && type.Name.Contains("Dictionary"))
                return Activator.CreateInstance(typeof(Dictionary<,>).MakeGenericType(type.GetGenericArguments()));

            Type element = Types.ElementType(type);
            if (element == typeof(string))
                return Types.Shape(type, element, _Store.List(call.Name));
            if (element != null && Types.IsDto(element))
                return Types.Shape(type, element, Select(element, call, true).Items);
            if (element != null)
                return element == typeof(object) ? null : Types.Shape(type, element, new object[0]);

            if (Types.IsPack(type))
                return Pack(call, type, stored);
            if (Types.IsDto(type))
            {
                if (stored != null && type.IsInstanceOfType(stored))
                    return stored;
                Selection selection = Select(type, call);
                // A DTO that extends a stored one (AcceptPrintInfo of AcceptInfo) is that item
                // with the extra properties unset.
                if (selection.Items.Count == 0 && Types.IsDto(type.BaseType))
                {
                    selection = Select(type.BaseType, call);
                    selection.Items = selection.Items.Select(item => Extend(item, type)).ToList();
                }
                // A DTO asked for by an ID of 0 is a new one, as a pack is; a settlement not kept
                // for its document's number is a new one for that document.
                if (selection.NewItem && selection.Items.Count == 0)
                    return Activator.CreateInstance(type);
                if (selection.Matched && selection.Items.Count == 0 && type.GetProperty("RelationNo") != null)
                    return NewSettlement(type, call);
                return selection.Matched ? selection.Items.FirstOrDefault() : null;
            }
            return null;
        }

        /// <summary>
        /// Is{P}By...: the flag P of the contract's item that the arguments select (IsHasIMEIByType:
        /// the HasIMEI of the product type of that name); false where none is selected, and for
        /// other yes/no answers.
        /// </summary>
        private bool Flag(Call call)
        {
            int by = call.Name.IndexOf("By", StringComparison.Ordinal);
            Type type = Types.Entity(call.Contract);
            PropertyInfo flag = !call.Name.StartsWith("Is") || by < 0 || type == null ? null : type.GetProperty(call.Name.Substring(2, by - 2));
            if (flag == null || flag.PropertyType != typeof(bool))
                return false;
            Selection selection = Select(type, call);
            return selection.Matched && selection.Items.Select(item => (bool)flag.GetValue(item, null)).FirstOrDefault();
        }

        /// <summary>
        /// A new settlement (a DTO with RelationNo) for the document whose number the arguments
        /// give: that number, and the document's node and receivable (its ReceivablePrice, else its
        /// Total); without such a document, only the number.
        /// </summary>
        private object NewSettlement(Type type, Call call)
        {
            object settlement = FromArguments(call, type);
            object number = Value(settlement, "RelationNo");
            object document = _Store.All(typeof(object)).FirstOrDefault(item => item.GetType() != type &&
                Types.Same(Value(item, "SerialNo"), number) && (Value(item, "ReceivablePrice") ?? Value(item, "Total")) != null);
            if (document != null)
                foreach (string name in new[] { "NodeID", "NodeNames", "ReceivablePrice" })
                    if (type.GetProperty(name) != null)
                        SetConverted(settlement, type.GetProperty(name), name == "ReceivablePrice" ? Value(document, name) ?? Value(document, "Total") : Value(document, name));
            return settlement;
        }

        private static object Value(object item, string name)
        {
            PropertyInfo property = item.GetType().GetProperty(name);
            return property == null ? null : property.GetValue(item, null);
        }

        private static object Extend(object item, Type type)
        {
            object extended = Activator.CreateInstance(type);
            foreach (PropertyInfo property in item.GetType().GetProperties().Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0))
                property.SetValue(extended, property.GetValue(item, null), null);
            return extended;
        }

        /// <summary>
        /// The stored items of the type that the scalar arguments select; throughReferences (for a
        /// list): arguments that the type answers none of select the items that refer to the
        /// stored DTOs of a referred type that answers them (an out-stock's lines by the order
        /// number of the out-stock, an order's materials by the order's ID).
        /// </summary>
        private Selection Select(Type type, Call call, bool throughReferences = false)
        {
            Selection selection = new Selection { Items = _Store.All(type) };
            // Where two arguments mean the same property (serialNo, and PressNo taken for the
            // SerialNo), the first one selects.
            HashSet<PropertyInfo> used = new HashSet<PropertyInfo>();
            // With a document's number set (AcceptSerialNo), an ID of 0 asks for the kept document
            // of that number (备机出借 shown again), and for a new one only where none is kept.
            bool numbered = Enumerable.Range(0, call.Args.Length).Any(i => IsScalarArgument(call.Parameters[i]) &&
                call.Parameters[i].Name.EndsWith("No") && !Types.IsDefault(call.Args[i]) && Types.PropertyFor(type, call.Parameters[i].Name) != null);
            for (int i = 0; i < call.Args.Length; i++)
            {
                PropertyInfo property = IsScalarArgument(call.Parameters[i]) ? Types.ArgumentFor(type, call.Parameters[i].Name) : null;
                object arg = call.Args[i];
                string name = call.Parameters[i].Name;
                if (property == null && IsScalarArgument(call.Parameters[i]) && selection.Items.Any(item => _Store.Beside(item, name) != null))
                {
                    selection.Items = selection.Items.Where(item => Types.Same(_Store.Beside(item, name), arg)).ToList();
                    selection.Matched = true;
                }
                if (property == null || !used.Add(property))
                    continue;
                if (Types.IsDefault(arg))
                {
                    // An ID of 0 asks for a new item (nothing stored has it); other unset
                    // arguments are left out.
                    if (property != Types.IdProperty(type))
                        continue;
                    selection.NewItem = true;
                    if (numbered)
                        continue;
                }
                selection.Items = selection.Items.Where(item => Types.Same(property.GetValue(item, null), arg)).ToList();
                selection.Matched = true;
            }
            foreach (Type referred in throughReferences && !selection.Matched ? Types.ReferredTypes(type) : new Type[0])
            {
                Selection documents = Select(referred, call);
                if (!documents.Matched)
                    continue;
                PropertyInfo reference = Types.Reference(type, referred);
                List<object> values = documents.Items.Select(document => Types.Referred(reference, document)).ToList();
                selection.Items = selection.Items.Where(item => values.Any(value => Types.Same(reference.GetValue(item, null), value))).ToList();
                selection.Matched = true;
                break;
            }
            return selection;
        }

        private static bool IsScalarArgument(ParameterInfo parameter)
        {
            return !parameter.ParameterType.IsByRef && Types.IsScalar(parameter.ParameterType);
        }

        private object Find(Call call, Type responseType)
        {
            Type element = responseType.GetGenericArguments()[0];
            FindRequest request = call.Args.OfType<FindRequest>().FirstOrDefault();
            List<object> items = Select(element, call).Items;
            int pageIndex;
            int pageSize;
            if (request != null)
            {
                items = Filter(items, element, request);
                pageIndex = request.PageIndex;
                pageSize = request.PageSize;
            }
            else
            {
                pageIndex = IntArgument(call, "pageIndex");
                pageSize = IntArgument(call, "pageSize");
            }

            object response = Activator.CreateInstance(responseType);
            object page = Types.Shape(typeof(List<>).MakeGenericType(element), element, Page(items, pageIndex, pageSize));
            FieldInfo dataSource = responseType.GetField("DataSource");
            if (dataSource != null)
                dataSource.SetValue(response, page);
            else
                responseType.GetProperty("DataSource").SetValue(response, page, null);
            responseType.GetProperty("TotalRows").SetValue(response, items.Count, null);
            return response;
        }

        /// <summary>
        /// The items whose properties equal the request's own fields that are set (or are among
        /// the values of its lists that are not empty, e.g. Progresses; an IsToday{X} set: whose date
        /// of that kind is today), then those that its query conditions keep, in the order of its
        /// order conditions.
        /// </summary>
        private static List<object> Filter(List<object> items, Type element, FindRequest request)
        {
            foreach (PropertyInfo field in request.GetType().GetProperties())
            {
                if (field.DeclaringType == typeof(FindRequest))
                    continue;
                object value = field.GetValue(request, null);
                if (!Types.IsScalar(field.PropertyType))
                {
                    PropertyInfo listed = Types.ListedProperty(element, field.Name);
                    if (listed != null && value is IEnumerable && ((IEnumerable)value).Cast<object>().Any())
                        items = Among(items, (IEnumerable)value, listed);
                    continue;
                }
                PropertyInfo date = field.Name.StartsWith("IsToday") && true.Equals(value) ? TodayDate(element, field.Name.Substring("IsToday".Length)) : null;
                if (date != null)
                    items = items.Where(item => ((DateTime)date.GetValue(item, null)).Date == DateTime.Today).ToList();
                PropertyInfo property = Types.IsDefault(value) ? null : Types.PropertyFor(element, field.Name);
                if (property != null)
                    items = items.Where(item => Types.Same(property.GetValue(item, null), value)).ToList();
            }
            return Query(items, request, name => Types.PropertyFor(element, name));
        }

        /// <summary>
        /// The date of the kind an IsToday{X} flag names: as APR's request describes its flags
        /// (Send: ShipDate, Receive: the ASP's ASPReceiveDate, Return: the ASP's AspSendDate), else
        /// {X}Time or {X}Date.
        /// </summary>
        private static PropertyInfo TodayDate(Type element, string kind)
        {
            string name;
            PropertyInfo date = (TodayDates.TryGetValue(kind, out name) ? element.GetProperty(name) : null) ??
                element.GetProperty(kind + "Time") ?? element.GetProperty(kind + "Date");
            return date != null && date.PropertyType == typeof(DateTime) ? date : null;
        }

        private static List<object> Among(List<object> items, IEnumerable values, PropertyInfo property)
        {
            return items.Where(item => values.Cast<object>().Any(v => Types.Same(property.GetValue(item, null), v))).ToList();
        }

        /// <summary>
        /// The items that each of the request's QueryConditions keeps, sorted by its
        /// OrderConditions (stable, so items that compare equal keep their order). A condition or
        /// an order on a name that no property answers is left out.
        /// </summary>
        private static List<object> Query(List<object> items, FindRequest request, Func<string, PropertyInfo> propertyFor)
        {
            foreach (QueryCondition condition in request.QueryConditions ?? new QueryCondition[0])
            {
                PropertyInfo property = condition == null || condition.PropertyName == null ? null : propertyFor(condition.PropertyName);
                if (property != null && Types.IsScalar(property.PropertyType))
                    items = items.Where(item => Matches(property.GetValue(item, null), condition)).ToList();
            }
            IOrderedEnumerable<object> ordered = null;
            foreach (OrderByClause order in request.OrderConditions ?? new OrderByClause[0])
            {
                PropertyInfo property = order == null || order.PropertyName == null ? null : propertyFor(order.PropertyName);
                if (property == null || !Types.IsScalar(property.PropertyType))
                    continue;
                Func<object, object> key = item => property.GetValue(item, null);
                if (ordered == null)
                    ordered = order.Desc ? items.OrderByDescending(key, ValueComparer.Instance) : items.OrderBy(key, ValueComparer.Instance);
                else
                    ordered = order.Desc ? ordered.ThenByDescending(key, ValueComparer.Instance) : ordered.ThenBy(key, ValueComparer.Instance);
            }
            return ordered == null ? items : ordered.ToList();
        }

        /// <summary>
        /// Whether a value passes a condition of the query builder (FrmQuery): "=", "!=", "&gt;",
        /// "&lt;", "&gt;=", "&lt;=" compare by the value's type, "%"/"!%" look for the text in
        /// it, "in"/"notin" for the value among the comma-separated texts, "IsNull"/"IsNotNull"
        /// test for no value (or an empty text). A missing value passes no other condition.
        /// </summary>
        private static bool Matches(object value, QueryCondition condition)
        {
            bool isNull = value == null || value as string == "";
            if (condition.Operation == "IsNull" || condition.Operation == "IsNotNull")
                return isNull == (condition.Operation == "IsNull");
            if (value == null || condition.Value == null)
                return false;
            string wanted = System.Convert.ToString(condition.Value, CultureInfo.InvariantCulture);
            switch (condition.Operation)
            {
                case "%":
                case "!%":
                    bool contains = System.Convert.ToString(value, CultureInfo.InvariantCulture)
                        .IndexOf(wanted, StringComparison.OrdinalIgnoreCase) >= 0;
                    return contains == (condition.Operation == "%");
                case "in":
                case "notin":
                    bool any = wanted.Split(',').Any(part => Compare(value, part.Trim()) == 0);
                    return any == (condition.Operation == "in");
            }
            int? order = Compare(value, condition.Value);
            switch (order.HasValue ? condition.Operation : null)
            {
                case "=": return order == 0;
                case "!=": return order != 0;
                case ">": return order > 0;
                case "<": return order < 0;
                case ">=": return order >= 0;
                case "<=": return order <= 0;
                default: return false;
            }
        }

        /// <summary>
        /// The value compared with the wanted one converted to its type (texts ignoring case);
        /// null when that conversion fails.
        /// </summary>
        private static int? Compare(object value, object wanted)
        {
            // A date against a date kept as text (as the Nokia records keep theirs) compares as dates.
            DateTime date;
            if (wanted is DateTime && value is string)
            {
                if (!DateTime.TryParse((string)value, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                    return null;
                value = date;
            }
            object converted;
            try
            {
                converted = Types.Convert(wanted, value.GetType());
            }
            catch (Exception exception) when (exception is FormatException || exception is InvalidCastException ||
                exception is OverflowException || exception is ArgumentException)
            {
                return null;
            }
            return value is string
                ? string.Compare((string)value, (string)converted, StringComparison.OrdinalIgnoreCase)
                : ((IComparable)value).CompareTo(converted);
        }

        /// <summary>
        /// Orders values of a column: no value first, then by their own comparison.
        /// </summary>
        private class ValueComparer : IComparer<object>
        {
            public static readonly ValueComparer Instance = new ValueComparer();

            public int Compare(object a, object b)
            {
                if (a == null || b == null)
                    return a == null ? (b == null ? 0 : -1) : 1;
                return a is string ? string.Compare((string)a, (string)b, StringComparison.OrdinalIgnoreCase) : Comparer.Default.Compare(a, b);
            }
        }

        private static IEnumerable<T> Page<T>(IEnumerable<T> items, int pageIndex, int pageSize)
        {
            if (pageSize <= 0)
                return items;
            return items.Skip(Math.Max(pageIndex - 1, 0) * pageSize).Take(pageSize);
        }

        private static int IntArgument(Call call, string name)
        {
            for (int i = 0; i < call.Args.Length; i++)
            {
                if (string.Equals(call.Parameters[i].Name, name, StringComparison.OrdinalIgnoreCase) && call.Args[i] is int)
                    return (int)call.Args[i];
            }
            return 0;
        }

        private object Pack(Call call, Type type, object stored)
        {
            PropertyInfo mainProperty = Types.MainProperty(type);
            object main = null;
            if (mainProperty != null)
            {
                if (stored != null && mainProperty.PropertyType.IsInstanceOfType(stored))
                {
                    main = stored;
                }
                else
                {
                    // Without its main DTO a pack is only answered for a new one (ID 0): it then
                    // carries just the lists the form binds.
                    Selection selection = Select(mainProperty.PropertyType, call);
                    main = selection.Matched ? selection.Items.FirstOrDefault() : null;
                    if (main == null && !selection.NewItem)
                        return null;
                }
            }

            object pack = (main != null ? _Store.FindPack(type, Types.Id(main)) : null) ?? Activator.CreateInstance(type);
            if (mainProperty != null)
                mainProperty.SetValue(pack, main, null);
            foreach (PropertyInfo property in type.GetProperties().Where(p => p.CanWrite && p != mainProperty))
            {
                Type element = Types.ElementType(property.PropertyType);
                if (element != null && Types.IsDto(element))
                {
                    SetIfFits(pack, property, Types.Shape(property.PropertyType, element, Related(element, mainProperty, main)));
                }
                else if (element != null && property.GetValue(pack, null) == null)
                {
                    SetIfFits(pack, property, Types.Shape(property.PropertyType, element,
                        element == typeof(string) ? _Store.List(property.Name) : new object[0]));
                }
                else if (element == null && main != null && Types.IsDto(property.PropertyType) && !Types.IsPack(property.PropertyType) &&
                    property.GetValue(pack, null) == null && Types.Reference(property.PropertyType, main.GetType()) != null)
                {
                    property.SetValue(pack, Related(property.PropertyType, mainProperty, main).FirstOrDefault(), null);
                }
                else if (element == null && Types.IsScalar(property.PropertyType))
                {
                    SystemParameterInfo setting = _Store.All(typeof(SystemParameterInfo)).Cast<SystemParameterInfo>()
                        .FirstOrDefault(p => p.KeyName == property.Name);
                    if (setting != null)
                        SetConverted(pack, property, setting.KeyValue);
                }
            }
            return pack;
        }

        /// <summary>
        /// The stored items of a pack list (or its single DTO): those that refer to the main DTO
        /// when the item type has its ID or its number (Types.Reference), otherwise all, of the
        /// main DTO's brand where the items carry a BrandID (an order's detect states): the brand
        /// its ProductBrand names.
        /// </summary>
        private List<object> Related(Type element, PropertyInfo mainProperty, object main)
        {
            List<object> items = _Store.All(element);
            PropertyInfo key = mainProperty == null ? null : Types.Reference(element, mainProperty.PropertyType);
            object brandNames = main == null || element.GetProperty("BrandID") == null ? null : Value(main, "ProductBrand");
            object brand = Types.IsDefault(brandNames) ? null : _Store.All(typeof(BrandInfo)).Where(b => Types.Same(Value(b, "Names"), brandNames)).Select(Types.Id).FirstOrDefault();
            if (!Types.IsDefault(brand))
                items = items.Where(item => Types.Same(Value(item, "BrandID"), brand)).ToList();
            if (key == null)
                return items;
            if (main == null)
                return new List<object>();
            object value = Types.Referred(key, main);
            return items.Where(item => Types.Same(key.GetValue(item, null), value)).ToList();
        }

        private static void SetIfFits(object target, PropertyInfo property, object value)
        {
            if (property.PropertyType.IsInstanceOfType(value))
                property.SetValue(target, value, null);
        }

        #endregion

        #region 报表

        /// <summary>
        /// The report or the found items as a table, paged like a find; an out parameter gets
        /// the number of rows before paging.
        /// </summary>
        private DataTable Table(Call call, bool paged)
        {
            FindRequest request = call.Args.OfType<FindRequest>().FirstOrDefault();
            DataTable table = request == null ? new DataTable(call.Name) : TableOf(request, call.Name);
            int total = table.Rows.Count;
            if (paged && request != null && request.PageSize > 0)
            {
                DataTable page = table.Clone();
                foreach (DataRow row in Page(table.Rows.Cast<DataRow>(), request.PageIndex, request.PageSize))
                    page.ImportRow(row);
                table = page;
            }
            for (int i = 0; i < call.Args.Length; i++)
            {
                Type type = call.Parameters[i].ParameterType;
                if (type.IsByRef && Types.IsScalar(type.GetElementType()) && type.GetElementType() != typeof(string))
                    call.Args[i] = Types.Convert(total, type.GetElementType());
            }
            return table;
        }

        private DataTable TableOf(FindRequest request, string name)
        {
            PropertyInfo reportID = request.GetType().GetProperty("ReportID");
            if (reportID != null)
                return ReportTable((int)reportID.GetValue(request, null), request);
            Type element = ItemType(request.GetType());
            if (element == null)
                return new DataTable(name);

            List<PropertyInfo> properties = element.GetProperties().Where(p => Types.IsScalar(p.PropertyType)).ToList();
            DataTable table = new DataTable(element.Name);
            foreach (PropertyInfo property in properties)
                table.Columns.Add(property.Name, Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType);
            foreach (object item in Filter(_Store.All(element), element, request))
                table.Rows.Add(properties.Select(p => p.GetValue(item, null) ?? DBNull.Value).ToArray());
            return table;
        }

        /// <summary>
        /// The report's table: named after the report, one column per enabled ReportColumnInfo
        /// in SerialNo order (titled by DisplayNames), one row per stored item of the DTO type
        /// that SqlFrom names that the request's conditions keep (a condition names a column by
        /// its Names or DisplayNames, or a property of that type), read by the column's Names.
        /// </summary>
        private DataTable ReportTable(int reportID, FindRequest request)
        {
            ReportInfo report = _Store.All(typeof(ReportInfo)).Cast<ReportInfo>().FirstOrDefault(r => r.ID == reportID);
            DataTable table = new DataTable(report == null || string.IsNullOrEmpty(report.Names) ? "Report" : report.Names);
            if (report == null)
                return table;

            Type source = Types.ByName(report.SqlFrom) ?? Types.ByName(report.SqlFrom + "Info");
            List<ReportColumnInfo> columns = _Store.All(typeof(ReportColumnInfo)).Cast<ReportColumnInfo>()
                .Where(c => c.ReportID == reportID && !c.Disabled).OrderBy(c => c.SerialNo).ToList();
            List<PropertyInfo> properties = columns
                .Select(c => source == null || c.Names == null ? null : Types.PropertyFor(source, c.Names)).ToList();
            for (int i = 0; i < columns.Count; i++)
            {
                PropertyInfo property = properties[i];
                table.Columns.Add(columns[i].DisplayNames ?? columns[i].Names,
                    property != null && Types.IsScalar(property.PropertyType)
                        ? Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType
                        : typeof(string));
            }
            if (source == null)
                return table;
            foreach (object item in Query(_Store.All(source), request, name =>
                properties.Where((p, i) => columns[i].Names == name || columns[i].DisplayNames == name)
                    .FirstOrDefault(p => p != null) ?? Types.PropertyFor(source, name)))
            {
                DataRow row = table.NewRow();
                for (int i = 0; i < columns.Count; i++)
                {
                    object value = properties[i] == null ? null : properties[i].GetValue(item, null);
                    if (value != null && !Types.IsScalar(value.GetType()))
                        value = value.ToString();
                    row[i] = value ?? DBNull.Value;
                }
                table.Rows.Add(row);
            }
            return table;
        }

        /// <summary>
        /// The item type a find request selects: T of the DataResponse&lt;T&gt; that an operation
        /// taking it answers, else XInfo for XFindRequest.
        /// </summary>
        private Type ItemType(Type requestType)
        {
            Type element;
            if (_ItemTypes.TryGetValue(requestType, out element))
                return element;
            element = ServiceTypeBuilder.Contracts.SelectMany(c => c.GetMethods())
                .Where(m => m.ReturnType.IsGenericType && m.ReturnType.GetGenericTypeDefinition() == typeof(DataResponse<>) &&
                    m.GetParameters().Any(p => p.ParameterType == requestType))
                .Select(m => m.ReturnType.GetGenericArguments()[0])
                .FirstOrDefault();
            if (element == null)
            {
                string name = requestType.Name.Replace("FindRequest", "").Replace("Request", "");
                element = Types.ByName(name + "Info");
            }
            _ItemTypes[requestType] = element;
            return element;
        }

        /// <summary>
        /// Builds the export of the report or the found items as an Excel file, compresses it
        /// the way CompressByteFormatter reads it back, and pushes it in chunks through the
        /// callback under the file name the client gave; a failure is pushed as "{error}" and
        /// the message.
        /// </summary>
        private void Download(Call call, Type callbackContract)
        {
            object callback = typeof(OperationContext).GetMethod("GetCallbackChannel")
                .MakeGenericMethod(callbackContract).Invoke(OperationContext.Current, null);
            MethodInfo downFile = callbackContract.GetMethods().First(m =>
                m.GetParameters().Length == 1 && m.GetParameters()[0].ParameterType == typeof(FileDownData));
            string fileName = call.Args.OfType<string>().FirstOrDefault();
            string[][] names = call.Args.OfType<string[]>().ToArray();
            FindRequest request = call.Args.OfType<FindRequest>().First();

            byte[] data = null;
            string error = null;
            string excelFile = Path.GetTempFileName();
            string zipFile = Path.GetTempFileName();
            try
            {
                lock (_Lock)
                {
                    if (request.GetType().GetProperty("ReportID") != null)
                    {
                        DataTable table = TableOf(request, call.Name);
                        ExcelExecutor.Export(table, null, table.TableName, names[0], names[1], excelFile);
                    }
                    else
                    {
                        Type element = ItemType(request.GetType());
                        ExcelExecutor.Export(Filter(_Store.All(element), element, request), element, element.Name,
                            names[0], names[1], excelFile);
                    }
                }
                new CompressByteFormatter().Compression(excelFile, zipFile);
                data = File.ReadAllBytes(zipFile);
            }
            catch (Exception exception)
            {
                error = (exception.InnerException ?? exception).Message;
            }
            finally
            {
                File.Delete(excelFile);
                File.Delete(zipFile);
            }

            if (error != null)
            {
                downFile.Invoke(callback, new object[] { new FileDownData { FileName = "{error}" + error } });
                return;
            }
            for (int offset = 0; offset < data.Length; offset += ChunkSize)
            {
                int length = Math.Min(ChunkSize, data.Length - offset);
                byte[] chunk = new byte[length];
                Buffer.BlockCopy(data, offset, chunk, 0, length);
                downFile.Invoke(callback, new object[]
                {
                    new FileDownData
                    {
                        FileName = fileName,
                        FileLength = data.Length,
                        CurrentOffset = offset,
                        CurrentData = chunk,
                        CurrentLen = length
                    }
                });
            }
        }

        #endregion

        private byte[] AsBytes(Call call)
        {
            string name = call.Name.Substring(0, call.Name.Length - "AsBytes".Length);
            MethodInfo source = call.Contract.GetMethods()
                .FirstOrDefault(m => m.Name == name && m.GetParameters().Length == call.Parameters.Length);
            if (source == null)
                return null;
            object result = Answer(new Call(call.Contract, name, call.Parameters, call.Args, source.ReturnType));
            // A DataResponse cannot be serialized; its list is what it carries.
            if (result != null && !result.GetType().IsSerializable && result.GetType().GetField("DataSource") != null)
                result = result.GetType().GetField("DataSource").GetValue(result);
            return result == null ? null : ByteFormatterFactory.CreateByteFormatter().ToBytes(result);
        }

        /// <summary>
        /// The stored employee of that user name whose password is the one EmployeeEditForm
        /// stores for what the client sends (EncryptionMode.Simple), else null. A disabled employee
        /// comes back with IsDisable set.
        /// </summary>
        private EmployeeInfo Login(string userName, string password)
        {
            EmployeeInfo employee = _Store.All(typeof(EmployeeInfo)).Cast<EmployeeInfo>()
                .FirstOrDefault(e => string.Equals(e.Names, userName, StringComparison.OrdinalIgnoreCase));
            if (employee == null ||
                employee.Password != EncryptionFactory.CreateEncryption(EncryptionMode.Simple).Encrypt(password ?? ""))
                return null;
            return _LoggedIn = employee;
        }

        /// <summary>
        /// The server addresses that NodeEditForm offers (the seeded list ServiceAddressList) and
        /// those that stored nodes use, each with the nodes that use it as their server, report
        /// server or Apple GSX server address.
        /// </summary>
        private DataTable ServerAddressState()
        {
            List<NodeInfo> nodes = _Store.All(typeof(NodeInfo)).Cast<NodeInfo>().ToList();
            Func<NodeInfo, string[]> addresses = n => new[] { n.ServerAddress, n.ReportServerAddress, n.AppleGSXServerAddress };
            DataTable table = new DataTable("ServerAddressState");
            table.Columns.Add("服务器地址", typeof(string));
            table.Columns.Add("机构数", typeof(int));
            table.Columns.Add("机构", typeof(string));
            foreach (string address in _Store.List("ServiceAddressList").Concat(nodes.SelectMany(addresses))
                .Where(a => !string.IsNullOrEmpty(a)).Distinct())
            {
                List<string> users = nodes.Where(n => addresses(n).Contains(address)).Select(n => n.Names).ToList();
                table.Rows.Add(address, users.Count, string.Join(",", users));
            }
            return table;
        }

        private class Call
        {
            public Call(Type contract, string name, ParameterInfo[] parameters, object[] args, Type result)
            {
                Contract = contract;
                Name = name;
                Parameters = parameters;
                Args = args;
                Result = result;
            }

            public Type Contract;
            public string Name;
            public ParameterInfo[] Parameters;
            public object[] Args;
            public Type Result;
        }

        private class Selection
        {
            public List<object> Items;
            public bool Matched;
            public bool NewItem;
        }
    }
}
