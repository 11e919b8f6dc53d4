// The trading jobs, through the workbook's COM class StellarExcelAddInInterface and the stand-in.
using System;
using System.Collections;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Threading;
using Microsoft.Win32;
using StellarExcelPlugIn;
using StellarServerStub;
using Xunit;

namespace StellarTests
{
    /// <summary>
    /// xUnit builds a new instance for each test and calls Dispose afterwards, but AddIn is static,
    /// so every test in this class drives the same add-in object. Each test uses its own account
    /// and product (601/J601, 602/J602 and so on) so that state left in the static TradingServer by
    /// one test cannot satisfy or break another.
    /// </summary>
    public class JobTests : System.IDisposable
    {
        /// <summary>
        /// Shared by all tests here and shut down after each one. The Define that returns "OK"
        /// after Shutdown in ShutdownStopsEveryJobAndTheSystem shows the object can be used again
        /// once shut down.
        /// </summary>
        private static readonly StellarExcelAddInInterface AddIn = new StellarExcelAddInInterface();

        /// <summary>Each test ends as the workbook closes: the add-in shuts down (no add-in is left for exit).</summary>
        public void Dispose() { AddIn.Shutdown(); }

        /// <summary>A tradable account and a priced product (bid 99 x 10, ask 101 x 10) of the test's own.</summary>
        internal static void Market(int account, string product)
        {
            TradingServer.AddAccount(account);
            // With bid 99 and ask 101, a buy at 98 or a sell at 100 rests without trading, and a
            // buy at 101 meets the ask. The tests below pick their prices from these levels.
            TradingServer.FeedPrice(product, "X", 99m, 10, 101m, 10);
        }

        /// <summary>
        /// Returns the add-in's status text, "OK" or an "E: ..." message. The two empty strings and
        /// the 0 before ghost are passed unchanged on every call, and side comes after stop in
        /// SetJobStaticParams' argument order.
        /// </summary>
        internal static string Define(int job, int account, string product, string side = "BUY", bool topUp = false, bool antiCross = false,
            double delay = 0, int peak = 0, int threshold = 0, int profit = 0, int stop = 0, bool ghost = false)
        {
            return AddIn.SetJobStaticParams(job, account, product, "", "", topUp, antiCross, delay, peak, threshold, profit, stop, side, 0, ghost);
        }

        /// <summary>
        /// Polls every 10 ms for up to 5 seconds, then evaluates the condition once more so the
        /// result reflects the final state. A condition with side effects, such as feeding a price,
        /// repeats them on every poll.
        /// </summary>
        internal static bool WaitFor(Func<bool> condition)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition() && watch.ElapsedMilliseconds < 5000)
                Thread.Sleep(10);
            return condition();
        }

        [Fact]
        public void StaticParamsAreCheckedAsTheErrorCodesName()
        {
            Market(601, "J601");
            // Each later Define breaks one rule and is refused, and the start at 57 still
            // succeeds, so a refused definition leaves this first accepted one in place.
            Assert.Equal("OK", Define(601, 601, "J601"));
            Assert.Equal("E: invalid BUY/SELL", Define(601, 601, "J601", side: "HOLD"));
            // A peak of 5 with a threshold of 6 is refused as an invalid iceberg.
            Assert.Equal("E: invalid iceberg", Define(601, 601, "J601", peak: 5, threshold: 6));
            // A profit target without a stop is an incomplete bracket.
            Assert.Equal("E: invalid bracket", Define(601, 601, "J601", profit: 3));
            Assert.Equal("E: both iceberg and bracket parameters are set", Define(601, 601, "J601", peak: 5, profit: 3, stop: 2));
            Assert.Equal("E: both ghost and bracket parameters are set", Define(601, 601, "J601", profit: 3, stop: 2, ghost: true));
            Assert.Equal("E: both ghost and iceberg parameters are set", Define(601, 601, "J601", peak: 5, ghost: true));
            Assert.Equal("E: invalid resubmit delay", Define(601, 601, "J601", delay: -1));
            Assert.Equal("E: invalid product ID", Define(601, 601, "NO-SUCH-PRODUCT"));
            // Account 6019 was never added to TradingServer, so it has no permissions.
            Assert.Equal("E: invalid account permissions", Define(601, 6019, "J601"));
            Assert.Equal("OK", AddIn.SetJobDynamicParams(601, 1, 98));
            Assert.True(AddIn.IsJobRunning(601));
            // Once the job is running, changing its side is refused, but repeating identical
            // static params at 60 is accepted.
            Assert.Equal("E: static params changed", Define(601, 601, "J601", side: "SELL"));
            Assert.Equal("OK", Define(601, 601, "J601"));
        }

        [Fact]
        public void DynamicParamsLaunchTheJobAndAmendItsOrder()
        {
            Market(602, "J602");
            // No Define has been made for 602 yet.
            Assert.Equal("E: job does not exist", AddIn.SetJobDynamicParams(602, 1, 98));
            // This Define fails on the product but still creates the job entry, which is why the
            // next error changes from "does not exist" to "not initialized".
            Define(602, 602, "NO-SUCH-PRODUCT");
            Assert.Equal("E: job not initialized", AddIn.SetJobDynamicParams(602, 1, 98));
            Define(602, 602, "J602");
            Assert.Equal("E: invalid volume", AddIn.SetJobDynamicParams(602, 0, 98));
            Assert.Equal("E: invalid price", AddIn.SetJobDynamicParams(602, 1, double.NaN));
            // The refused volume of 0 and the NaN price did not start the job.
            Assert.False(AddIn.IsJobRunning(602));
            Assert.Equal("OK", AddIn.SetJobDynamicParams(602, 2, 98));
            Assert.True(AddIn.IsJobRunning(602));
            // A second call on a running job amends it (volume 3, price 98.5) and keeps it
            // running.
            Assert.Equal("OK", AddIn.SetJobDynamicParams(602, 3, 98.5));
            Assert.True(AddIn.IsJobRunning(602));
        }

        [Fact]
        public void AntiCrossRefusesAPriceThatWouldCrossTheMarket()
        {
            Market(603, "J603");
            Define(603, 603, "J603", side: "SELL", antiCross: true);
            // A sell at 99 equals the best bid of 99 and would trade, so it is refused. A sell at
            // 100 at 86 sits above the bid and is accepted.
            Assert.Equal("E: would cross market", AddIn.SetJobDynamicParams(603, 1, 99));
            Assert.Equal("OK", AddIn.SetJobDynamicParams(603, 1, 100));
            TradingServer.AddAccount(604);
            // J604 only gets a last price and no bid or ask, so the anti-cross check has nothing
            // to compare against.
            TradingServer.FeedLast("J604", 5m, 1);
            Define(604, 604, "J604", antiCross: true);
            Assert.Equal("E: price not available", AddIn.SetJobDynamicParams(604, 1, 5));
        }

        [Fact]
        public void StopJobPullsTheWorkingOrder()
        {
            Market(605, "J605");
            Define(605, 605, "J605");
            AddIn.SetJobDynamicParams(605, 4, 98);
            Assert.Equal("Stopped Job 605", AddIn.StopJob(605, true));
            Assert.False(AddIn.IsJobRunning(605));
            // The ask drops to the old buy price of 98; the stopped job does not start again.
            TradingServer.FeedPrice("J605", "X", 97m, 10, 98m, 10);
            Assert.False(AddIn.IsJobRunning(605));
            Assert.Equal("E: job does not exist", AddIn.StopJob(6059, true));
            Assert.Equal("E: job does not exist", AddIn.ResetJob(6059));
            // ResetJob succeeds on a job that exists but is stopped.
            Assert.Equal("OK", AddIn.ResetJob(605));
        }

        [Fact]
        public void AFillCountsAndTheJobStopsWhenItsOrderIsDone()
        {
            Market(606, "J606");
            Define(606, 606, "J606");
            // Buy 15 at 100. The next feed offers 10 at 100, which leaves 5 open, so the job keeps
            // running. The feed after it offers 9, which covers the remaining 5, so the order is
            // done and the job stops.
            AddIn.SetJobDynamicParams(606, 15, 100);
            TradingServer.FeedPrice("J606", "X", 99m, 10, 100m, 10);
            Assert.True(AddIn.IsJobRunning(606));
            TradingServer.FeedPrice("J606", "X", 99m, 10, 100m, 9);
            Assert.False(AddIn.IsJobRunning(606));
        }

        [Fact]
        public void AnotherWorkbookObjectGoingAwayLeavesTheSharedAddInsJobsRunning()
        {
            Market(608, "J608");
            Define(608, 608, "J608");
            AddIn.SetJobDynamicParams(608, 1, 98);
            // The second add-in object lives only inside a non-inlined method, so it is
            // unreachable when GC.Collect runs and its finalizer runs during
            // WaitForPendingFinalizers. The job started through the shared object must survive
            // that.
            UseAndDropAnotherWorkbookObject();
            GC.Collect();
            GC.WaitForPendingFinalizers();
            Assert.True(AddIn.IsJobRunning(608));
        }

        /// <summary>
        /// NoInlining keeps the temporary object's reference in its own frame, so the JIT cannot
        /// extend its lifetime into the test method.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void UseAndDropAnotherWorkbookObject() { Assert.True(new StellarExcelAddInInterface().IsJobRunning(608)); }

        [Fact]
        public void ShutdownStopsEveryJobAndTheSystem()
        {
            Market(607, "J607");
            Define(607, 607, "J607");
            AddIn.SetJobDynamicParams(607, 1, 98);
            // After the job manager's shutdown request, jobs stop and new starts get "E: system
            // stopped". Only AddIn.Shutdown at 144 makes Define usable again.
            nxJobManager.OnApplicationShutdownRequest();
            Assert.False(AddIn.IsJobRunning(607));
            Assert.Equal("E: system stopped", AddIn.SetJobDynamicParams(607, 1, 98));
            AddIn.Shutdown();
            Assert.Equal("OK", Define(607, 607, "J607"));
        }

        [Fact]
        public void JobStatusToAClosedWorkbookIsKeptForRetry()
        {
            // Shuts down the shared add-in first, because this test works on a separate
            // StellarExcelAddIn instance. That instance is shut down itself at 157, since Dispose
            // only shuts down AddIn.
            AddIn.Shutdown();
            StellarExcelAddIn addIn = new StellarExcelAddIn();
            addIn.SetWorkbookFile("Jobs.xlsm");
            Hashtable updates = new Hashtable { { 3, nxJobStatusUpdate.JobStopped(3) } };
            // An update for job 3 addressed to the workbook file returns false, while an empty
            // table at 156 returns true.
            Assert.False(addIn.UpdateJobsStatus(updates));
            Assert.True(addIn.UpdateJobsStatus(new Hashtable()));
            addIn.ShutDown();
        }

        [Fact]
        public void RegistrationWritesAndRemovesTheProgrammableKey()
        {
            foreach (Type type in new[] { typeof(StellarExcelAddInInterface), typeof(StellarExcelFunctions.Functions) })
            {
                // The registry path under HKEY_CLASSES_ROOT is built from the type's COM GUID in
                // upper-case braces. The test needs write access to that hive.
                string key = @"CLSID\{" + type.GUID.ToString().ToUpper() + @"}\";
                // Creates InprocServer32 ahead of time so that the registration step below finds
                // the key to update.
                Registry.ClassesRoot.CreateSubKey(key + "InprocServer32").Close();
                // RegisterFunction and UnregisterFunction are static methods taking the Type, so
                // they are invoked by reflection with a null target. The same steps run for both
                // COM-visible types.
                type.GetMethod("RegisterFunction").Invoke(null, new object[] { type });
                Assert.NotNull(Registry.ClassesRoot.OpenSubKey(key + "Programmable"));
                Assert.EndsWith("mscoree.dll", (string)Registry.ClassesRoot.OpenSubKey(key + "InprocServer32").GetValue(""));
                type.GetMethod("UnregisterFunction").Invoke(null, new object[] { type });
                Assert.Null(Registry.ClassesRoot.OpenSubKey(key + "Programmable"));
            }
        }
    }
}
