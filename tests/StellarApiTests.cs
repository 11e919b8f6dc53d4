// The managed API's rules, and each callback job through SetCallback and the server stand-in.
using System.Linq;
using Stellar;
using StellarServerStub;
using Xunit;

namespace StellarTests
{
    /// <summary>
    /// There is no Dispose, so a registered callback stays in place after its test. Each test
    /// registers a fresh recorder and uses its own product names.
    /// </summary>
    public class StellarApiTests
    {
        /// <summary>
        /// Submits an order straight to TradingServer, bypassing the add-in, with null for the
        /// other two arguments. It trades against the levels last fed for the product.
        /// </summary>
        private static void Fill(string product, int account, bool buy, uint volume, decimal price)
        {
            TradingServer.SubmitOrder(null, new OrderData { AccountID = account, ProductID = product, IsBuy = buy, Price = price, Volume = volume }, null);
        }

        [Fact]
        public void SupplementalPriceGetValueOfATypeItDoesNotHoldIsAnInvalidParameter()
        {
            SupplementalPrice price = new SupplementalPrice();
            price.SetValue(SupplementalPriceTypeEnum.NX_SUPPLEMENTAL_PRICE_TYPE_USER_DEFINED_1, new DecimalWrapper(1.5m));
            UInt32Wrapper wrongKind = new UInt32Wrapper();
            DecimalWrapper missing = new DecimalWrapper();
            DecimalWrapper held = new DecimalWrapper();
            // Asking for a value through the wrong wrapper type, or for a type never set, both
            // give NX_ERR_INVALID_PARAMETER. Only the matching type with a DecimalWrapper
            // succeeds.
            Assert.Equal(ErrorEnum.NX_ERR_INVALID_PARAMETER, price.GetValue(SupplementalPriceTypeEnum.NX_SUPPLEMENTAL_PRICE_TYPE_USER_DEFINED_1, ref wrongKind));
            Assert.Equal(ErrorEnum.NX_ERR_INVALID_PARAMETER, price.GetValue(SupplementalPriceTypeEnum.NX_SUPPLEMENTAL_PRICE_TYPE_USER_DEFINED_2, ref missing));
            Assert.Equal(ErrorEnum.NX_OK, price.GetValue(SupplementalPriceTypeEnum.NX_SUPPLEMENTAL_PRICE_TYPE_USER_DEFINED_1, ref held));
            Assert.Equal(1.5m, held.GetValue());
        }

        [Fact]
        public void MoneyIsValidOnlyWhenNeitherNullNorNoChange()
        {
            Money money = new Money(new DecimalWrapper(12m), CurrencyEnum.NX_CURRENCY_USD);
            Assert.True(money.IsValid());
            Assert.Equal("12 USD", money.GetDisplayString());
            // NoChange and Null each make the money invalid. After SetNull the display string
            // shows "NULL" but keeps the currency.
            money.SetNoChange();
            Assert.True(money.IsNoChange());
            Assert.False(money.IsValid());
            money.SetNull();
            Assert.True(money.IsNull());
            Assert.False(money.IsValid());
            Assert.Equal("NULL USD", money.GetDisplayString());
        }

        [Fact]
        public void PositionUpdateAfterEachFillCarriesTheDayFigures()
        {
            Recorder recorder = new Recorder();
            PositionInterface.SetCallback(recorder);
            TradingServer.FeedPrice("POS1", "X", 99m, 10, 100m, 10);
            // A buy of 5 and a sell of 2 give two position updates. The net position is 5 − 2 = 3,
            // turnover is 5 + 2 = 7, and 2 lots have gone round trip.
            Fill("POS1", 7, true, 5, 100m);
            Fill("POS1", 7, false, 2, 99m);
            Assert.Equal(2, recorder.Positions.Count);
            Position position = recorder.Positions.Last();
            Assert.Equal("POS1", position.GetProductID());
            Assert.Equal(7u, position.GetAccountID().GetValue());
            Assert.Equal(3, position.GetDayNetPos());
            Assert.Equal(7u, position.GetDayTurnover());
            Assert.Equal(2u, position.GetDayRoundTrips());
            Assert.True(position.GetDayCost().IsNull());
        }

        [Fact]
        public void PriceCallbackGetsEachPriceAndLeavesUnsentFieldsNull()
        {
            Recorder recorder = new Recorder();
            PriceInterface.SetCallback((PriceCallback)recorder);
            TradingServer.FeedPrice("PRC1", "X", 10m, 1, 11m, 2);
            // One feed gives exactly one price. The last price was never fed, so it stays null.
            Price price = Assert.Single(recorder.Prices);
            Assert.Equal("PRC1", price.GetProductID());
            Assert.Equal(10m, price.GetBestBidPrice().GetValue());
            Assert.Equal(11m, price.GetBestAskPrice().GetValue());
            Assert.True(price.GetLastPrice().IsNull());
        }

        [Fact]
        public void PriceWithDeltaCallbackGetsASnapshotThenOnlyWhatChanged()
        {
            // The price is fed before the callback is set, so the snapshot at 466 comes from
            // registering the delta callback.
            TradingServer.FeedPrice("PRC2", "X", 10m, 1, 11m, 2);
            Recorder recorder = new Recorder();
            PriceInterface.SetCallback((PriceWithDeltaCallback)recorder);
            Assert.Contains(recorder.Snapshots, p => p.GetProductID() == "PRC2" && p.GetBestBidPrice().GetValue() == 10m);
            // Only the bid volume changes (1 to 5). The delta carries only that field while Prices
            // gets the full price, and the single delta shows the snapshot did not also arrive as
            // an update.
            TradingServer.FeedPrice("PRC2", "X", 10m, 5, 11m, 2);
            Price delta = Assert.Single(recorder.Deltas);
            Assert.Equal(5u, recorder.Prices.Single().GetBidVolume().GetValue());
            Assert.Equal(5u, delta.GetBidVolume().GetValue());
            Assert.True(delta.GetBidPrice().IsNull());
            Assert.True(delta.GetAskVolume().IsNull());
        }

        [Fact]
        public void ReplacedCallbackGetsNothingMore()
        {
            Recorder first = new Recorder(), second = new Recorder();
            PriceInterface.SetCallback((PriceCallback)first);
            // Setting a second callback replaces the first, which gets nothing from the feed.
            PriceInterface.SetCallback((PriceCallback)second);
            TradingServer.FeedPrice("PRC3", "X", 1m, 1, 2m, 1);
            Assert.Empty(first.Prices);
            Assert.Single(second.Prices);
        }

        [Fact]
        public void MarketDepthComesWithItsLevelsInPriceOrder()
        {
            Recorder recorder = new Recorder();
            MarketDepthInterface.SetMarketDepthCallback(recorder);
            // Levels are given as price@volume, separated by semicolons, and out of order. Both
            // sides come back with their prices in ascending order.
            TradingServer.FeedDepth("DEP1", "X", "99@3;100@1;98@7", "102@4;101@2");
            MarketDepth depth = Assert.Single(recorder.Depths);
            Assert.Equal("DEP1", depth.GetProductID());
            Assert.Equal(new[] { 98m, 99m, 100m }, depth.GetBidDepth().Keys);
            Assert.Equal(new[] { 101m, 102m }, depth.GetAskDepth().Keys);
            Assert.Equal(7u, depth.GetBidDepth()[98m].GetValue());
        }

        [Fact]
        public void TradeCallbackGetsATransactionWithItsTradeForEachFill()
        {
            Recorder recorder = new Recorder();
            TradeInterface.SetTradeCallback(recorder);
            TradingServer.FeedPrice("TRD1", "X", 99m, 10, 100m, 4);
            // A buy of 6 at 100 against 4 offered at 100 trades 4, reported as one new-trade
            // transaction.
            Fill("TRD1", 8, true, 6, 100m);
            TradeTransaction transaction = Assert.Single(recorder.Trades);
            Assert.Equal(TradeTransactionTypeEnum.NX_TRADE_TRANSACTION_TYPE_NEW_TRADE, transaction.GetTradeTransactionType());
            Trade trade = transaction.GetTrade();
            Assert.Equal("TRD1", trade.GetProductID());
            Assert.Equal(BuySellEnum.NX_BUY, trade.GetBuySell());
            Assert.Equal(4u, trade.GetVolume().GetValue());
            Assert.Equal(100m, trade.GetPrice().GetValue());
        }

        [Fact]
        public void SupplementalPriceCallbackGetsPublishedAndRemovedValues()
        {
            Recorder recorder = new Recorder();
            SupplementalPriceInterface.SetCallback(recorder);
            int type = (int)SupplementalPriceTypeEnum.NX_SUPPLEMENTAL_PRICE_TYPE_USER_DEFINED_3;
            SupplementalPriceData published = new SupplementalPriceData { Group = "G", ProductID = "SUP1" };
            published.Values[type] = 4.25m;
            TradingServer.PublishSupplementalPrice(published);
            // Publishing and then removing the value gives two updates, and the second no longer
            // holds the value.
            TradingServer.RemoveSupplementalPrice("G", "SUP1", type);
            Assert.Equal(2, recorder.SupplementalPrices.Count);
            DecimalWrapper value = new DecimalWrapper();
            Assert.Equal(ErrorEnum.NX_OK, recorder.SupplementalPrices[0].GetValue(SupplementalPriceTypeEnum.NX_SUPPLEMENTAL_PRICE_TYPE_USER_DEFINED_3, ref value));
            Assert.Equal(4.25m, value.GetValue());
            Assert.False(recorder.SupplementalPrices[1].DoesValueExist(SupplementalPriceTypeEnum.NX_SUPPLEMENTAL_PRICE_TYPE_USER_DEFINED_3));
        }

        [Fact]
        public void TheoPriceCallbackGetsPublishedTheoPrices()
        {
            Recorder recorder = new Recorder();
            TheoPriceInterface.SetCallback(recorder);
            // Only Theo2 is set, so Theo1 stays null.
            TradingServer.PublishTheoPrice(new TheoPriceData { TheoStreamID = "S", ProductID = "THE1", Theo2 = 7.5m });
            TheoPrice theo = Assert.Single(recorder.TheoPrices);
            Assert.Equal("THE1", theo.GetProductID());
            Assert.Equal(7.5m, theo.GetTheoPrice2().GetValue());
            Assert.True(theo.GetTheoPrice1().IsNull());
        }

        [Fact]
        public void SupplementalOrderInfoCallbackGetsWhatTheFeedGives()
        {
            Recorder recorder = new Recorder();
            SupplementalOrderInfoInterface.SetCallback(recorder);
            TradingServer.FeedSupplementalOrderInfo(31, "tag", "value");
            SupplementalOrderInfo info = Assert.Single(recorder.OrderInfos);
            Assert.Equal("Order ID: 31, tag: value", info.GetDisplayString());
        }

        [Fact]
        public void TickDataCallbackGetsEachBar()
        {
            Recorder recorder = new Recorder();
            TickDataInterface.SetCallback(recorder);
            // Going by the asserts, the second of the four prices is the high and the last of the
            // three volumes is the sell volume. The hour of 10 matches the second time argument.
            TradingServer.FeedTickBar("TCK1", (int)TickDataPeriodEnum.NX_TICK_DATA_PERIOD_HOUR, new System.DateTime(2026, 1, 2, 9, 0, 0), new System.DateTime(2026, 1, 2, 10, 0, 0), 1m, 3m, 0.5m, 2m, 10, 6, 4);
            TickData tick = Assert.Single(recorder.Ticks);
            Assert.Equal(TickDataPeriodEnum.NX_TICK_DATA_PERIOD_HOUR, tick.GetPeriod());
            Assert.Equal(3m, tick.GetHigh().GetValue());
            Assert.Equal(4u, tick.GetSellVolume().GetValue());
            Assert.Equal(10, tick.GetTime().GetValue().Hour);
        }
    }
}
