// The worksheet functions: each job through Functions to the stand-in and back to a subscriber.
using System.Linq;
using Stellar;
using StellarExcelFunctions;
using StellarServerStub;
using Xunit;

namespace StellarTests
{
    public class FunctionsTests
    {
        /// <summary>
        /// Reads one typed value through the ref wrapper and asserts NX_OK first, so a type missing
        /// from the price fails the test here instead of returning an unset wrapper's value.
        /// </summary>
        private static decimal Value(SupplementalPrice price, SupplementalPriceTypeEnum type)
        {
            DecimalWrapper value = new DecimalWrapper();
            Assert.Equal(ErrorEnum.NX_OK, price.GetValue(type, ref value));
            return value.GetValue();
        }

        /// <summary>
        /// Setting user prices 1 and 6 on FUN1 must leave both in the latest published price, so
        /// each publish adds to what the product already has; user prices go out with an empty
        /// group, and removing type 1 must publish again without it.
        /// </summary>
        [Fact]
        public void UserPricesArePublishedAndRemoved()
        {
            Recorder recorder = new Recorder();
            // The recorder is registered before Functions is built and before any publish, so the
            // updates below are expected to reach it and Last() reads the newest one.
            SupplementalPriceInterface.SetCallback(recorder);
            Functions functions = new Functions();
            Assert.Equal("101.5", functions.SetUserPrice1("FUN1", 101.5));
            Assert.Equal("6", functions.SetUserPrice6("FUN1", 6));
            SupplementalPrice last = recorder.SupplementalPrices.Last();
            Assert.Equal("", last.GetGroup());
            Assert.Equal(101.5m, Value(last, SupplementalPriceTypeEnum.NX_SUPPLEMENTAL_PRICE_TYPE_USER_DEFINED_1));
            Assert.Equal(6m, Value(last, SupplementalPriceTypeEnum.NX_SUPPLEMENTAL_PRICE_TYPE_USER_DEFINED_6));
            Assert.Equal("OK", functions.RemoveUserPrice("FUN1", 1));
            Assert.False(recorder.SupplementalPrices.Last().DoesValueExist(SupplementalPriceTypeEnum.NX_SUPPLEMENTAL_PRICE_TYPE_USER_DEFINED_1));
        }

        /// <summary>
        /// All three DV01 values are set under group "G" and expected together in the last update,
        /// so they share one record per group and product.
        /// </summary>
        [Fact]
        public void DV01sArePublishedInTheirGroup()
        {
            Recorder recorder = new Recorder();
            SupplementalPriceInterface.SetCallback(recorder);
            Functions functions = new Functions();
            Assert.Equal("0.25", functions.SetLastDV01("G", "FUN2", 0.25));
            Assert.Equal("0.5", functions.SetBidDV01("G", "FUN2", 0.5));
            Assert.Equal("0.75", functions.SetAskDV01("G", "FUN2", 0.75));
            SupplementalPrice last = recorder.SupplementalPrices.Last();
            Assert.Equal("G", last.GetGroup());
            Assert.Equal(0.25m, Value(last, SupplementalPriceTypeEnum.NX_SUPPLEMENTAL_PRICE_TYPE_LAST_DV01));
            Assert.Equal(0.5m, Value(last, SupplementalPriceTypeEnum.NX_SUPPLEMENTAL_PRICE_TYPE_BID_DV01));
            Assert.Equal(0.75m, Value(last, SupplementalPriceTypeEnum.NX_SUPPLEMENTAL_PRICE_TYPE_ASK_DV01));
        }

        /// <summary>
        /// Publishing theo 1 and then theo 5 on stream S must leave 1.5 and 5 in the last update
        /// with theo 3 still null; TradingServer.PublishTheoPrice keeps a field when a later
        /// publish leaves it null, and this test relies on that.
        /// </summary>
        [Fact]
        public void TheoPriceNIsPublishedAndTheOthersStay()
        {
            Recorder recorder = new Recorder();
            TheoPriceInterface.SetCallback(recorder);
            Functions functions = new Functions();
            Assert.Equal("1.5", functions.SetTheoreticalPrice("S", "FUN3", 1.5));
            Assert.Equal("5", functions.SetTheoretical5Price("S", "FUN3", 5));
            TheoPrice theo = recorder.TheoPrices.Last();
            Assert.Equal("S", theo.GetTheoStreamID());
            Assert.Equal(1.5m, theo.GetTheoPrice1().GetValue());
            Assert.Equal(5m, theo.GetTheoPrice5().GetValue());
            Assert.True(theo.GetTheoPrice3().IsNull());
        }

        /// <summary>
        /// TradingServer's stores are static and outlive each test, so these tests use their own
        /// keys (FUN4 to FUN6) and look for their exact line with Contains; Keep joins key parts
        /// with "/" and List writes "key = value" lines separated by "\n", so ("FUN4", "n") with
        /// "v" gives "FUN4/n = v".
        /// </summary>
        [Fact]
        public void QuantumParameterIsKept()
        {
            Assert.Equal("OK", new Functions().SendQuantumParameter("FUN4", "n", "v"));
            Assert.Contains("FUN4/n = v", TradingServer.ListQuantumParameters().Split('\n'));
        }

        [Fact]
        public void NewsUpdateIsKept()
        {
            // A news update has a single key part, so its line holds no "/".
            Assert.Equal("OK", new Functions().SendNewsUpdate("FUN5", "news"));
            Assert.Contains("FUN5 = news", TradingServer.ListNewsUpdates().Split('\n'));
        }

        [Fact]
        public void ChartValueIsKept()
        {
            Assert.Equal("OK", new Functions().SendChartValue("FUN6", "n", "7"));
            Assert.Contains("FUN6/n = 7", TradingServer.ListChartValues().Split('\n'));
        }

        /// <summary>
        /// Failures come back as "E: " followed by a reason; an empty or null product ID is
        /// expected to be reported by name.
        /// </summary>
        [Fact]
        public void FailuresReturnTheirReason()
        {
            Functions functions = new Functions();
            Assert.Equal("E: empty product ID", functions.SetUserPrice2("", 1));
            Assert.Equal("E: empty product ID", functions.SetBidDV01("G", "", 1));
            Assert.Equal("E: empty product ID", functions.SetTheoretical2Price("S", null, 1));
            Assert.Equal("E: empty product ID", functions.RemoveUserPrice("", 1));
            // Types 0 and 10 are refused with a message naming the number, while 9 passes that
            // check and is expected to give the invalid-parameter code by name, as
            // TradingServer.RemoveSupplementalPrice returns InvalidParameter when FUN7 has nothing
            // stored.
            Assert.Equal("E: no user-defined price 10", functions.RemoveUserPrice("FUN7", 10));
            Assert.Equal("E: no user-defined price 0", functions.RemoveUserPrice("FUN7", 0));
            Assert.Equal("E: NX_ERR_INVALID_PARAMETER", functions.RemoveUserPrice("FUN7", 9));
            // Keep rejects an empty key part with InvalidParameter, which is expected here as its
            // code name.
            Assert.Equal("E: NX_ERR_INVALID_PARAMETER", functions.SendNewsUpdate("", "x"));
        }
    }
}
