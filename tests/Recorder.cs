// Test helper: a callback for every Stellar interface that records what it receives.
using System.Collections.Generic;
using Stellar;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace StellarTests
{
    /// <summary>
    /// Implements every callback interface, so one object can be passed to any SetCallback. Each
    /// test creates a fresh one, so its lists start empty. The assembly attribute above runs tests
    /// one at a time, because TradingServer and the registered callbacks are static and shared.
    /// </summary>
    internal class Recorder : PriceCallback, PriceWithDeltaCallback, MarketDepthCallback, PositionCallback, TradeCallback,
        SupplementalPriceCallback, TheoPriceCallback, SupplementalOrderInfoCallback, TickDataCallback
    {
        /// <summary>
        /// Prices receives every price from both OnPriceUpdate overloads, while Deltas and
        /// Snapshots only receive the delta and snapshot callbacks' arguments.
        /// </summary>
        public readonly List<Price> Prices = new List<Price>(), Deltas = new List<Price>(), Snapshots = new List<Price>();
        public readonly List<MarketDepth> Depths = new List<MarketDepth>();
        public readonly List<Position> Positions = new List<Position>();
        public readonly List<TradeTransaction> Trades = new List<TradeTransaction>();
        public readonly List<SupplementalPrice> SupplementalPrices = new List<SupplementalPrice>();
        public readonly List<TheoPrice> TheoPrices = new List<TheoPrice>();
        public readonly List<SupplementalOrderInfo> OrderInfos = new List<SupplementalOrderInfo>();
        public readonly List<TickData> Ticks = new List<TickData>();

        public void OnPriceUpdate(Price price) { Prices.Add(price); }
        public void OnPriceUpdate(Price price, Price delta) { Prices.Add(price); Deltas.Add(delta); }
        public void OnPriceSnapshot(Price price) { Snapshots.Add(price); }
        public void OnMarketDepthUpdate(MarketDepth marketDepth) { Depths.Add(marketDepth); }
        public void OnPositionUpdate(Position position) { Positions.Add(position); }
        /// <summary>
        /// Batches are flattened with AddRange, so the list counts items, not callback calls.
        /// </summary>
        public void OnClientTradeTransactionUpdate(List<TradeTransaction> transactions) { Trades.AddRange(transactions); }
        /// <summary>
        /// Snapshot responses are accepted but nothing from them is recorded, here and at 381.
        /// </summary>
        public void OnTradeSnapshotResponse(ErrorEnum error, List<Trade> trades, uint partIndex, uint partTotal) { }
        public void OnSupplementalPriceUpdate(SupplementalPrice price) { SupplementalPrices.Add(price); }
        public void OnTheoPriceUpdate(List<TheoPrice> theoPrices) { TheoPrices.AddRange(theoPrices); }
        public void OnSupplementalOrderInfoUpdate(List<SupplementalOrderInfo> updates) { OrderInfos.AddRange(updates); }
        public void OnTickDataUpdate(List<TickData> tickData) { Ticks.AddRange(tickData); }
        public void OnTickDataSnapshotResponse(ErrorEnum error, List<TickData> tickData, uint partIndex, uint partTotal) { }
    }
}
