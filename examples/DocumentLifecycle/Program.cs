using System;
using System.Collections.Generic;
using System.ServiceModel;
using Infrastructure.Utils;
using StructureMap;
using TALTARIA.Models.Business;
using TALTARIA.Models.Helper;
using TALTARIA.Models.State;

namespace DocumentLifecycle
{
    /// <summary>
    /// Takes sale bills through their states and gives them document numbers, the way the
    /// application server does. The server keeps the counters in its database; here they are kept
    /// in memory.
    /// </summary>
    class Program
    {
        static void Main()
        {
            // SerialNumProvider resolves the retriever from the container for every number.
            ObjectFactory.Initialize(x => x.AddRegistry<SerialNumRegistry>());

            // A positive bill: submitted, then released from stock.
            var bill = new SaleBill { SerialNo = SerialNumHelper.GetSaleBillNum("001") };
            bill.Create();
            Show(bill);
            Reload(bill);
            bill.OutStock();
            Show(bill);

            // A negative bill: submitted for approval, then cancelled.
            var negative = new SaleBill { SerialNo = SerialNumHelper.GetSaleBillNum("001"), IsNegative = true };
            negative.Create();
            Show(negative);
            Reload(negative);
            negative.Cancel();
            Show(negative);

            // A cancelled bill refuses to be cancelled again.
            try
            {
                Reload(negative);
                negative.Cancel();
            }
            catch (FaultException e)
            {
                Console.WriteLine("{0} refused: {1}", negative.SerialNo, e.Message);
            }
        }

        /// <summary>
        /// The server stores only the progress text and loads it back as the base state, which
        /// StateHelper.ParseState turns into the concrete state again.
        /// </summary>
        static void Reload(SaleBill bill)
        {
            bill.CurrentState = new SaleBillState { Progress = bill.CurrentState.Progress };
        }

        static void Show(SaleBill bill)
        {
            Console.WriteLine("{0} {1} ({2})", bill.SerialNo, bill.CurrentState.Progress, bill.CurrentState.GetType().Name);
        }
    }

    public class SerialNumRegistry : StructureMap.Configuration.DSL.Registry
    {
        public SerialNumRegistry()
        {
            ForRequestedType<ISerialNumRetriever>().TheDefault.Is.OfConcreteType<InMemorySerialNumRetriever>();
        }
    }

    /// <summary>
    /// One counter per entity type and key, as the server's counter table keeps them.
    /// </summary>
    public class InMemorySerialNumRetriever : ISerialNumRetriever
    {
        private static readonly Dictionary<string, long> counters = new Dictionary<string, long>();

        public long Retrieve(SerialNum serialNum)
        {
            string key = serialNum.EntityType.FullName + "/" + serialNum.KeyName;
            long value;
            counters.TryGetValue(key, out value);
            counters[key] = ++value;
            return value;
        }
    }
}
