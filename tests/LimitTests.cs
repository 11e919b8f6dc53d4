// Job limits (local and total), the wait for the platform's P&L, and top-up, through the add-in.
using StellarExcelPlugIn;
using StellarServerStub;
using Xunit;
using static StellarTests.JobTests;

namespace StellarTests
{
    /// <summary>
    /// Follows the JobTests pattern: one static add-in shut down after each test, with the Market,
    /// Define and WaitFor helpers imported through using static.
    /// </summary>
    public class LimitTests : System.IDisposable
    {
        private static readonly StellarExcelAddInInterface AddIn = new StellarExcelAddInInterface();

        /// <summary>Each test ends as the workbook closes: the add-in shuts down (no add-in is left for exit).</summary>
        public void Dispose() { AddIn.Shutdown(); }

        [Fact]
        public void TransactionLimitsRefuseTheRequestThatWouldBreachThem()
        {
            Market(701, "L701");
            Define(701, 701, "L701");
            // A limit setter returns the accepted value as text, and a negative value is refused.
            Assert.Equal("2", AddIn.SetMaxLocalTransactions(701, 2));
            Assert.Equal("E: invalid value", AddIn.SetMaxLocalTransactions(701, -1));
            Assert.Equal("OK", AddIn.SetJobDynamicParams(701, 1, 98));
            Assert.Equal("OK", AddIn.SetJobDynamicParams(701, 1, 97));
            // Each accepted SetJobDynamicParams counts as one transaction, so with a local limit
            // of 2 the third is refused.
            Assert.Equal("E: breached local max transactions", AddIn.SetJobDynamicParams(701, 1, 96));
            // ResetJob clears the local count, so 96 is accepted. Three transactions (98, 97, 96)
            // now count towards the total.
            Assert.Equal("OK", AddIn.ResetJob(701));
            Assert.Equal("OK", AddIn.SetJobDynamicParams(701, 1, 96));
            // A total limit of 3 equal to the three already made leaves the job running, but the
            // fourth request at 206 is refused.
            Assert.Equal("3", AddIn.SetMaxTotalTransactions(701, 3));
            Assert.True(AddIn.IsJobRunning(701));
            Assert.Equal("E: breached total max transactions", AddIn.SetJobDynamicParams(701, 1, 95));
            Assert.Equal("E: job does not exist", AddIn.SetMaxTotalTransactions(7019, 3));
        }

        [Fact]
        public void ExecutedVolumeLimitsStopTheJobOnAFillOrWhenSet()
        {
            Market(702, "L702");
            Define(702, 702, "L702");
            // Buy 10 at 100. The first feed fills 3 with no limit set yet.
            AddIn.SetJobDynamicParams(702, 10, 100);
            TradingServer.FeedPrice("L702", "X", 99m, 10, 100m, 3);
            Assert.True(AddIn.IsJobRunning(702));
            Assert.Equal("OK", AddIn.ResetJob(702));
            // After the reset, a local executed-volume limit of 2 is not yet reached, so the job
            // keeps running.
            Assert.Equal("2", AddIn.SetMaxLocalExecutedVolume(702, 2));
            Assert.True(AddIn.IsJobRunning(702));
            // A fill of 2 reaches the limit of 2 exactly and the job keeps running. The fill of 3
            // at 223 takes the local total to 5, over 2, and the job stops.
            TradingServer.FeedPrice("L702", "X", 99m, 10, 100m, 2);
            Assert.True(AddIn.IsJobRunning(702));
            TradingServer.FeedPrice("L702", "X", 99m, 10, 100m, 3);
            Assert.False(AddIn.IsJobRunning(702));

            // Job 703 shares account 702 and product L702 with the stopped job.
            Define(703, 702, "L702");
            AddIn.SetJobDynamicParams(703, 10, 100);
            Assert.True(AddIn.IsJobRunning(703));
            TradingServer.FeedPrice("L702", "X", 99m, 10, 100m, 4);
            // After the 4-lot fill, setting a total limit of 3, already below what was executed,
            // stops the job at once.
            Assert.Equal("3", AddIn.SetMaxTotalExecutedVolume(703, 3));
            Assert.False(AddIn.IsJobRunning(703));
        }

        [Fact]
        public void PositionLimitsFollowThePlatformsPositionInTheProduct()
        {
            Market(704, "L704");
            Define(704, 704, "L704");
            Assert.Equal("E: invalid position", AddIn.SetMaxTotalPosition(704, -1));
            Assert.Equal("5", AddIn.SetMaxTotalPosition(704, 5));
            // A buy of 6 would exceed the total position limit of 5. The buy of 4 at 101 meets the
            // ask, fills completely and ends the job, leaving a position of 4.
            Assert.Equal("E: breached total max pos", AddIn.SetJobDynamicParams(704, 6, 101));
            Assert.Equal("OK", AddIn.SetJobDynamicParams(704, 4, 101));
            Assert.False(AddIn.IsJobRunning(704));

            Define(705, 704, "L704");
            // Job 705 trades the same account and product. Its local limit of 2 refuses a buy of
            // 3, and the buy of 2 at 98 rests.
            Assert.Equal("2", AddIn.SetMaxLocalPosition(705, 2));
            Assert.Equal("E: breached local max pos", AddIn.SetJobDynamicParams(705, 3, 98));
            Assert.Equal("OK", AddIn.SetJobDynamicParams(705, 2, 98));
            Assert.True(AddIn.IsJobRunning(705));
            // A total limit of 1 is below the 4 already held, so setting it stops the job.
            Assert.Equal("1", AddIn.SetMaxTotalPosition(705, 1));
            Assert.False(AddIn.IsJobRunning(705));
        }

        [Fact]
        public void AccountPAndLLimitsStopTheJobWhenTheMarketMoves()
        {
            Market(706, "L706");
            Market(706, "L706B");
            Define(706, 706, "L706");
            // Job 706 buys 5 L706 at the ask of 101, giving the account a position whose value
            // follows L706's price. Job 707 sells L706B at 105, above the ask, so its order only
            // rests.
            AddIn.SetJobDynamicParams(706, 5, 101);
            Define(707, 706, "L706B", side: "SELL");
            Assert.Equal("-10", AddIn.SetMinTotalAccountPAndL(707, -10));
            Assert.Equal("-4", AddIn.SetMinLocalAccountPAndL(707, -4));
            Assert.Equal("E: invalid value", AddIn.SetMinLocalAccountPAndL(707, double.NaN));
            Assert.Equal("OK", AddIn.SetJobDynamicParams(707, 1, 105));
            // The first price drop leaves job 707 running, but the deeper drop at 268 breaches a
            // limit and stops it.
            TradingServer.FeedPrice("L706", "X", 99m, 10, 100m, 10);
            Assert.True(AddIn.IsJobRunning(707));
            TradingServer.FeedPrice("L706", "X", 98m, 10, 99m, 10);
            Assert.False(AddIn.IsJobRunning(707));

            // After the stop, a restart is refused on the local limit. After ResetJob it is
            // refused on the total limit, so the reset clears the local measure but not the total
            // one.
            Assert.Equal("E: breached local max account loss", AddIn.SetJobDynamicParams(707, 1, 105));
            AddIn.ResetJob(707);
            Assert.Equal("E: breached total max account loss", AddIn.SetJobDynamicParams(707, 1, 105));
            // With the total limit at -100 the restarted job runs. Five lots bought at 101 lose at
            // most 25 at a price of 96, so the stop at 279 comes from the local limit of -4.
            AddIn.SetMinTotalAccountPAndL(707, -100);
            Assert.Equal("OK", AddIn.SetJobDynamicParams(707, 1, 105));
            TradingServer.FeedPrice("L706", "X", 97.5m, 10, 98.5m, 10);
            Assert.True(AddIn.IsJobRunning(707));
            TradingServer.FeedPrice("L706", "X", 96m, 10, 97m, 10);
            Assert.False(AddIn.IsJobRunning(707));
        }

        [Fact]
        public void ProductPAndLLimitsCountOnlyTheJobsProduct()
        {
            Market(708, "L708");
            Market(708, "L708B");
            Define(708, 708, "L708");
            AddIn.SetJobDynamicParams(708, 5, 101);
            Define(709, 708, "L708B");
            // Job 709 trades L708B with a product loss limit of -1. The sharp fall in L708 at 292
            // does not stop it, because only its own product counts.
            Assert.Equal("-1", AddIn.SetMinTotalProductPAndL(709, -1));
            AddIn.SetJobDynamicParams(709, 1, 95);
            TradingServer.FeedPrice("L708", "X", 80m, 10, 81m, 10);
            Assert.True(AddIn.IsJobRunning(709));

            Define(710, 708, "L708", side: "SELL");
            Assert.Equal("-3", AddIn.SetMinLocalProductPAndL(710, -3));
            // Job 710 sells L708 at 90, above the ask of 81, so its order rests. The move at 299
            // makes its product loss breach -3.
            AddIn.SetJobDynamicParams(710, 1, 90);
            Assert.True(AddIn.IsJobRunning(710));
            TradingServer.FeedPrice("L708", "X", 79m, 10, 80m, 10);
            Assert.False(AddIn.IsJobRunning(710));
        }

        [Fact]
        public void AJobWithAPlatformLimitWaitsForTheProfitAndLossSnapshot()
        {
            Market(711, "L711");
            // Holds P&L snapshots before the shutdown, so the add-in used again by Define below
            // works while no snapshot arrives.
            TradingServer.HoldProfitAndLossSnapshots(true);
            AddIn.Shutdown();
            Define(711, 711, "L711");
            // With no platform limit set, the job starts without a snapshot.
            Assert.Equal("OK", AddIn.SetJobDynamicParams(711, 1, 98));
            Assert.Equal("100", AddIn.SetMaxTotalPosition(711, 100));
            // Once a position limit is set, the job needs the platform's position and refuses
            // changes until the snapshot is released at 313.
            Assert.Equal("E: job is waiting for position", AddIn.SetJobDynamicParams(711, 1, 97));
            TradingServer.HoldProfitAndLossSnapshots(false);
            Assert.Equal("OK", AddIn.SetJobDynamicParams(711, 1, 97));
        }

        [Fact]
        public void TopUpRestoresTheOrderAfterTheResubmitDelay()
        {
            Recorder recorder = new Recorder();
            // The recorder receives position updates, so the test can read the open position after
            // each fill.
            Stellar.PositionInterface.SetCallback(recorder);
            Market(712, "L712");
            Define(712, 712, "L712", topUp: true, delay: 1);
            // Buy 5 at 100 with top-up and a resubmit delay of 1. The first feed fills all 5, and
            // the job keeps running because of top-up.
            AddIn.SetJobDynamicParams(712, 5, 100);
            TradingServer.FeedPrice("L712", "X", 99m, 10, 100m, 5);
            // Moves the ask away from 100, so the open position of 5 is read before any
            // resubmitted order can match.
            TradingServer.FeedPrice("L712", "X", 99m, 10, 102m, 5);
            Assert.True(AddIn.IsJobRunning(712));
            Assert.Equal(5, recorder.Positions[recorder.Positions.Count - 1].GetOpenPos());
            // Each poll feeds an ask of 5 at 100. Once the delay has passed and the order is
            // restored, a feed fills it and the open position reaches 10.
            Assert.True(WaitFor(() =>
            {
                TradingServer.FeedPrice("L712", "X", 99m, 10, 100m, 5);
                return recorder.Positions[recorder.Positions.Count - 1].GetOpenPos() == 10;
            }));
            AddIn.StopJob(712, false);
        }

        [Fact]
        public void AFailedResubmitStopsTheJob()
        {
            Market(713, "L713");
            Define(713, 713, "L713", topUp: true);
            // The first submission uses the single allowed transaction. The buy of 2 at 101 meets
            // the ask and fills, so the top-up resubmit would need a second transaction and the
            // job stops instead. WaitFor is used because the stop follows the fill on another
            // thread.
            AddIn.SetMaxTotalTransactions(713, 1);
            AddIn.SetJobDynamicParams(713, 2, 101);
            Assert.True(WaitFor(() => !AddIn.IsJobRunning(713)));
        }
    }
}
