/*
 * Tests the model layer with no server behind it: document state changes, document numbers and the
 * SQL that SqlParser builds. The constructor empties the shared CountingRetriever log and points
 * StructureMap at RetrieverRegistry, so each test's numbers start from one. Reload makes a
 * document look as it does after a round trip through the server, and the state tests call it
 * between steps. The SqlParser tests build on one small report from Report() and compare the exact
 * SQL text.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Infrastructure.Utils;
using StructureMap;
using TALTARIA.Models.Business;
using TALTARIA.Models.Helper;
using TALTARIA.Models.Reports;
using TALTARIA.Models.State;
using TALTARIA.Models.State.Business;
using Xunit;

namespace TALTARIA.Tests
{
    public class ModelsTests
    {
        /// <summary>
        /// Eight digits, year then month then day, as the date part inside the expected document
        /// numbers.
        /// </summary>
        static readonly string Today = DateTime.Today.ToString("yyyyMMdd");

        public ModelsTests()
        {
            // Asked is static, so without this step the counters would carry over from earlier
            // tests and the first number would not end in 00001.
            CountingRetriever.Asked.Clear();
            // Makes every serial-number lookup in these tests resolve to CountingRetriever.
            ObjectFactory.Initialize(x => x.AddRegistry<RetrieverRegistry>());
        }

        // --- states -----------------------------------------------------------------------------

        /// <summary>
        /// The server stores only the progress text and loads it back as the base state.
        /// </summary>
        static void Reload<T>(StateContext document) where T : IState, new()
        {
            // Only Progress carries over, so the next call has to find its way from the progress
            // text alone and not from the concrete state type.
            document.CurrentState = new T { Progress = document.CurrentState.Progress };
        }

        [Theory]
        [InlineData(false, typeof(SaleBillOutStockState))]
        [InlineData(true, typeof(SaleBillApproveState))]
        public void SaleBill_CreateRoutesBySign(bool negative, Type expected)
        {
            // IsNegative decides where Create goes: false leads to SaleBillOutStockState, true to
            // SaleBillApproveState.
            var bill = new SaleBill { IsNegative = negative };
            bill.Create();
            Assert.IsType(expected, bill.CurrentState);
        }

        [Fact]
        public void SaleBill_CancelledAwaitingApproval_IsCancelledAsASaleBill()
        {
            var bill = new SaleBill { IsNegative = true };
            bill.Create();
            // The bill is now waiting for approval, held only as a base SaleBillState with that
            // progress text.
            Reload<SaleBillState>(bill);
            bill.Cancel();
            Assert.IsType<SaleBillCancelState>(bill.CurrentState);
        }

        [Theory]
        [InlineData("已撤销")]
        [InlineData("已完成")]
        public void BaseState_RefusesWhatTheProgressDoesNotAllow(string progress)
        {
            // A base state holding either of these progress texts must refuse Cancel with a
            // FaultException that carries the exact message below.
            var bill = new SaleBill { CurrentState = new SaleBillState { Progress = progress } };
            var e = Assert.Throws<FaultException>(() => bill.Cancel());
            Assert.Equal("当前进度下不允许撤销.", e.Message);
        }

        [Fact]
        public void AcceptCancellation_Approved_RefusesUpdate()
        {
            var cancellation = new AcceptCancellation();
            cancellation.Create();
            // Each step is followed by a reload, so Update is refused on the progress text alone.
            Reload<AcceptCancellationState>(cancellation);
            cancellation.Approve();
            Reload<AcceptCancellationState>(cancellation);
            var e = Assert.Throws<FaultException>(() => cancellation.Update());
            Assert.Equal("当前进度下不允许修改.", e.Message);
        }

        [Fact]
        public void ParseState_UnknownProgress_Throws()
        {
            // An unknown progress text throws KeyNotFoundException from the lookup and not a
            // FaultException.
            Assert.Throws<KeyNotFoundException>(() => StateHelper.ParseState(new SaleBillState { Progress = "x" }));
        }

        [Fact]
        public void BookingAccept_CreateWaitsForDispatch()
        {
            var booking = new BookingAccept();
            booking.Create();
            Assert.Equal("待分派", booking.CurrentState.Progress);
            booking.Dispatch();
            Assert.Equal("待接收", booking.CurrentState.Progress);
        }

        [Fact]
        public void DepositReceipt_CancelCancelsOneAwaitingRefund()
        {
            // The receipt comes straight from its constructor, with no Create call, and Cancel
            // still takes it to the cancelled text.
            var receipt = new DepositReceipt();
            receipt.Cancel();
            Assert.Equal("已撤销", receipt.CurrentState.Progress);
        }

        [Fact]
        public void ForWard_ReloadedCanBeSent()
        {
            var forWard = new ForWard();
            forWard.Create();
            // After the reload, Send still reaches ForWardCompleteState.
            Reload<ForWardState>(forWard);
            forWard.Send();
            Assert.IsType<ForWardCompleteState>(forWard.CurrentState);
        }

        // --- document numbers -------------------------------------------------------------------

        [Fact]
        public void DocumentNumber_IsPrefixNodeDateAndAFiveDigitCounter()
        {
            // The prefix "XB", the node "001", Today and a five-digit counter; CountingRetriever
            // answers 1 and then 2 for the same key, which gives 00001 and then 00002.
            Assert.Equal("XB001" + Today + "00001", SerialNumHelper.GetSaleBillNum("001"));
            Assert.Equal("XB001" + Today + "00002", SerialNumHelper.GetSaleBillNum("001"));
            // The key is the prefix, the node and the date, so each node and each day keeps a
            // counter of its own.
            SerialNum asked = CountingRetriever.Asked[0];
            Assert.Equal(typeof(SaleBill), asked.EntityType);
            Assert.Equal("XB001" + Today, asked.KeyName);
        }

        [Fact]
        public void BatchCodeAndESBTransactionID_HaveTheirOwnWidths()
        {
            // The batch code is the node, the date and four digits; the ESB id is the prefix, the
            // date and ten digits; both counters start at 1.
            Assert.Equal("001" + Today + "0001", SerialNumHelper.GetBatchCode("001"));
            Assert.Equal("k9ES" + Today + "0000000001", SerialNumHelper.GetESBTransactionID("k9ES"));
        }

        public class RetrieverRegistry : StructureMap.Configuration.DSL.Registry
        {
            public RetrieverRegistry()
            {
                ForRequestedType<ISerialNumRetriever>().TheDefault.Is.OfConcreteType<CountingRetriever>();
            }
        }

        public class CountingRetriever : ISerialNumRetriever
        {
            /// <summary>
            /// This log is shared by every instance and every test; the class constructor clears
            /// it.
            /// </summary>
            public static readonly List<SerialNum> Asked = new List<SerialNum>();

            public long Retrieve(SerialNum serialNum)
            {
                Asked.Add(serialNum);
                // Counts the requests so far, this one included, that have the same entity type
                // and key: the first gives 1 and the second gives 2.
                return Asked.FindAll(m => m.EntityType == serialNum.EntityType && m.KeyName == serialNum.KeyName).Count;
            }
        }

        // --- SqlParser --------------------------------------------------------------------------

        static Report Report()
        {
            var report = new Report { SqlFrom = "T", SqlWhere = "w", Groups = "g", Orders = "o" };
            // The columns are added in reverse SerialNo order, so the expected "a as x,b" shows
            // that the parser sorts them by SerialNo and uses Names as the alias.
            report.ReportColumns.Add(new ReportColumn { ColumnFrom = "b", SerialNo = 2 });
            report.ReportColumns.Add(new ReportColumn { ColumnFrom = "a", Names = "x", SerialNo = 1 });
            return report;
        }

        [Fact]
        public void SqlParser_JoinsWhereAndCustomQuery_CustomOrderWins()
        {
            var parser = new SqlParser(Report()) { CustQuery = "c", CustOrder = "co" };
            // SqlWhere and CustQuery each go in parentheses and are joined with "and", and
            // CustOrder replaces the report's own order "o".
            Assert.Equal("select a as x,b from T where (w) and (c) group by g order by co", parser.Parse().ToString());
        }

        [Fact]
        public void SqlParser_CountsGroupsOfAGroupedReport()
        {
            var report = Report();
            report.SqlWhere = null;
            // With SqlWhere null there is no where clause. A grouped report counts its groups with
            // count(count(*)), and the double space is part of the text the parser returns.
            Assert.Equal("select count(count(*))  from T group by g", new SqlParser(report).ParseCount().ToString());
        }
    }
}
