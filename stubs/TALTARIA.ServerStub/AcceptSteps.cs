// Part of the application-server stand-in: the intake order's steps, moved through the server's
// own domain model (TALTARIA.Models's Accept and its Accept*State classes) on the order the stand-in keeps.
using System;
using System.Collections.Generic;
using System.Linq;
using TALTARIA.IServices.Business;
using TALTARIA.IServices.DTO;
using TALTARIA.Models.BaseData;
using TALTARIA.Models.Business;
using TALTARIA.Models.State;

namespace TALTARIA.ServerStub
{
    /// <summary>
    /// AcceptService's Create, Detect, Process, Take, Rollback and Cancel run TALTARIA.Models's Accept step of
    /// that name on the stored order (ModelSteps: its state parsed from the order's progress, as
    /// the server loads it), which then takes the new progress and process mode, and the step's
    /// time (Create keeps the time an order was taken: when it was saved, or kept offline); Cancel
    /// also records who cancelled it (the employee logged in) and when. Orders sent in a
    /// list (CreateOfflineAcceptList) are created each. Stock
    /// bookings are left out: the stand-in keeps no depot of units, so the unit counts as in the
    /// accept depot and the model's stock handler is the empty one. A new order is held by its
    /// accepter at its own node, as is a new order that Save keeps before it is submitted (待受理,
    /// taken at that time);
    /// Receive makes the receiver the holder. Take sees the order as paid
    /// (TALTARIA.Models's IsStatemented) once a statement of its number is kept, and the spare lent for it
    /// (an approved out-stock of its number) as due until an approved in-stock of its number returns
    /// it. The notebook keeps one content an order, each message appended with its writer and time;
    /// the order's print records are kept with it and counted as its PrintTimes.
    /// </summary>
    public static class AcceptSteps
    {
        private static readonly string[] Steps = { "Create", "Detect", "Process", "Take", "Rollback", "Cancel" };

        public static bool Handles(Type contract, string name)
        {
            return contract == typeof(IAcceptService) && (Steps.Contains(name) || name == "Receive" || name == "Save");
        }

        public static void Spare(bool lent, object pack, IEnumerable<AcceptInfo> orders)
        {
            object info = pack.GetType().GetProperty(lent ? "OutStockInfo" : "InStockInfo").GetValue(pack, null);
            string serialNo = info == null ? null : (string)info.GetType().GetProperty("AcceptSerialNo").GetValue(info, null);
            foreach (AcceptInfo order in orders.Where(o => !string.IsNullOrEmpty(serialNo) && o.SerialNo == serialNo))
            {
                order.IsLoan |= lent;
                order.SpareIsReturn = !lent;
            }
        }

        /// <summary>
        /// A list of orders sent to a Create* (CreateOfflineAcceptList) is created order by order
        /// as Create creates one.
        /// </summary>
        public static List<AcceptInfo> CreateEach(Type contract, string name, object[] args)
        {
            List<AcceptInfo> orders = contract == typeof(IAcceptService) && name.StartsWith("Create")
                ? args.OfType<IEnumerable<AcceptInfo>>().SelectMany(list => list).ToList() : new List<AcceptInfo>();
            foreach (AcceptInfo order in orders)
                Run("Create", order, args, false, null);
            return orders;
        }

        /// <summary>
        /// AddPrintRecord keeps a record of the print (printer, time, the order's check code and
        /// press number) with the order, which counts its records as its PrintTimes; the answer
        /// carries that count. FindPrintRecord lists the order's records.
        /// </summary>
        public static object PrintRecords(Dictionary<int, List<PrintRecordInfo>> records, object[] args, AcceptInfo order)
        {
            List<PrintRecordInfo> kept;
            if (!records.TryGetValue((int)args[0], out kept))
                records[(int)args[0]] = kept = new List<PrintRecordInfo>();
            if (args.Length == 1)
                return new List<PrintRecordInfo>(kept);
            kept.Add(new PrintRecordInfo { Printer = (string)args[1], PrintTime = DateTime.Now, CheckCode = order == null ? null : order.CheckCode, PressNo = order == null ? null : order.PressNo });
            if (order != null)
                order.PrintTimes = (short)kept.Count;
            return new PrintRecordInfo1 { CheckCode = order == null ? null : order.CheckCode, PrintTimes = kept.Count };
        }

        public static string NoteBook(Dictionary<int, string> noteBooks, object[] args)
        {
            string content;
            noteBooks.TryGetValue((int)args[0], out content);
            if (args.Length == 1)
                return content ?? "";
            noteBooks[(int)args[0]] = content + string.Format("{0} {1:yyyy-MM-dd HH:mm}：{2}\r\n", args[1], DateTime.Now, args[2]);
            return null;
        }

        public static void Run(string name, AcceptInfo order, object[] args, bool statemented, string user)
        {
            if (name == "Receive")
            {
                order.Holder = args.OfType<string>().FirstOrDefault();
                return;
            }
            if (name == "Save")
            {
                // A new order saved before it is submitted waits in TALTARIA.Models's start state, held as Create holds it.
                if (order.CurrentStateProgress == null)
                {
                    order.CurrentStateProgress = new AcceptStartState().Progress;
                    order.AcceptTime = DateTime.Now;
                    order.Holder = order.Accepter;
                    order.OutSendNodeID = order.NodeID;
                }
                return;
            }
            Accept accept = (Accept)ModelSteps.Run(name, order, model =>
            {
                ((Accept)model).ExistsInAcceptDepot = true;
                ((Accept)model).IsStatemented = statemented;
                ((Accept)model).DetectState = new DetectState();
            });
            order.ProcessMode = accept.ProcessMode;
            if (name == "Create")
            {
                order.Holder = order.Accepter;
                order.OutSendNodeID = order.NodeID;
            }
            if (name == "Cancel")
            {
                order.IsCancellation = true;
                order.CancellationUser = user;
                order.CancellationTime = DateTime.Now;
            }
        }
    }
}
