// A plain stand-in for the platform's trading servers: in-process, no network.
// It computes its answers only from what it is given: the feed (exchange, administrator) and the clients' requests.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace StellarServerStub
{
    public static class TradingServer
    {
        const int Working = 1103, Deleted = 1105, Filled = 1106;

        class Holding
        {
            public PositionData Position;
            public decimal Cash, LastFillPrice, SentPandL;
        }

        static readonly object Sync = new object();
        static readonly List<IServerClient> Clients = new List<IServerClient>();
        static readonly List<int> Accounts = new List<int>();
        static readonly SortedDictionary<string, PriceData> Prices = new SortedDictionary<string, PriceData>(StringComparer.Ordinal);
        static readonly SortedDictionary<uint, OrderData> Orders = new SortedDictionary<uint, OrderData>();
        static readonly Dictionary<(int, string), Holding> Holdings = new Dictionary<(int, string), Holding>();
        static readonly Dictionary<(string, string), TheoPriceData> Theos = new Dictionary<(string, string), TheoPriceData>();
        static readonly Dictionary<(string, string), SupplementalPriceData> Supplementals = new Dictionary<(string, string), SupplementalPriceData>();
        static readonly SortedDictionary<string, string> QuantumParameters = new SortedDictionary<string, string>(StringComparer.Ordinal);
        static readonly SortedDictionary<string, string> NewsUpdates = new SortedDictionary<string, string>(StringComparer.Ordinal);
        static readonly SortedDictionary<string, string> ChartValues = new SortedDictionary<string, string>(StringComparer.Ordinal);
        static uint nextOrderID = 1, nextTransactionID = 1, nextTradeID = 1;
        static bool holdPandL;
        static readonly List<(IServerClient, object)> heldPandL = new List<(IServerClient, object)>();

        [ThreadStatic] static Queue<Action> outbox;
        [ThreadStatic] static bool draining;
        static Queue<Action> Outbox => outbox ?? (outbox = new Queue<Action>());

        static int Run(Func<int> work)
        {
            try { lock (Sync) return work(); }
            finally { Drain(); }
        }

        static void Run(Action work) => Run(() => { work(); return 0; });

        static void Drain()
        {
            if (draining) return;
            draining = true;
            try { while (Outbox.Count > 0) Outbox.Dequeue()(); }
            finally { draining = false; Outbox.Clear(); }
        }

        static void Send(IServerClient client, Action<IServerClient> message)
        {
            if (client != null) Outbox.Enqueue(() => message(client));
        }

        static void SendAll(Action<IServerClient> message)
        {
            foreach (var client in Clients) Send(client, message);
        }

        // Feed

        public static void FeedPrice(string productID, string exchange, decimal bid, uint bidVolume, decimal ask, uint askVolume) => Run(() =>
        {
            var p = GetOrCreate(productID, exchange);
            var delta = new PriceData { ProductID = productID, Exchange = p.Exchange };
            if (p.Bid != bid) p.Bid = delta.Bid = bid;
            if (p.BidVolume != bidVolume) p.BidVolume = delta.BidVolume = bidVolume;
            if (p.Ask != ask) p.Ask = delta.Ask = ask;
            if (p.AskVolume != askVolume) p.AskVolume = delta.AskVolume = askVolume;
            PriceChanged(p, delta);
        });

        public static void FeedLast(string productID, decimal last, uint lastVolume) => Run(() =>
        {
            var p = GetOrCreate(productID, "");
            var delta = new PriceData { ProductID = productID, Exchange = p.Exchange };
            var total = (p.TotalTradedVolume ?? 0) + lastVolume;
            if (p.Last != last) p.Last = delta.Last = last;
            if (p.LastVolume != lastVolume) p.LastVolume = delta.LastVolume = lastVolume;
            if (p.TotalTradedVolume != total) p.TotalTradedVolume = delta.TotalTradedVolume = total;
            p.LastTime = delta.LastTime = DateTime.UtcNow;
            PriceChanged(p, delta);
        });

        public static void FeedDepth(string productID, string exchange, string bids, string asks) => Run(() =>
        {
            var depth = new DepthData { ProductID = productID, Exchange = exchange, Bids = ParseLevels(bids), Asks = ParseLevels(asks) };
            SendAll(c => c.OnMarketDepth(depth.Clone()));
        });

        public static void FeedTickBar(string productID, int period, DateTime startTime, DateTime time, decimal open, decimal high,
            decimal low, decimal close, uint volume, uint buyVolume, uint sellVolume) => Run(() =>
        {
            var bar = new TickBar { ProductID = productID, Period = period, StartTime = startTime, Time = time, Open = open, High = high,
                Low = low, Close = close, Volume = volume, BuyVolume = buyVolume, SellVolume = sellVolume };
            SendAll(c => c.OnTickData(new List<TickBar> { bar.Clone() }));
        });

        public static void FeedSupplementalOrderInfo(uint orderID, string key, string value) => Run(() =>
        {
            var info = new SupplementalOrderInfoData { OrderID = orderID, Key = key, Value = value };
            SendAll(c => c.OnSupplementalOrderInfo(new List<SupplementalOrderInfoData> { info.Clone() }));
        });

        public static void AddAccount(int accountID) => Run(() =>
        {
            if (!Accounts.Contains(accountID)) Accounts.Add(accountID);
        });

        // Client requests

        public static void Subscribe(IServerClient client) => Run(() =>
        {
            if (client == null) return;
            if (!Clients.Contains(client)) Clients.Add(client);
            foreach (var p in Prices.Values)
            {
                var copy = p.Clone();
                Send(client, c => c.OnPriceSnapshot(copy));
            }
        });

        public static bool ProductExists(string productID)
        {
            lock (Sync) return productID != null && Prices.ContainsKey(productID);
        }

        public static PriceData GetPrice(string productID)
        {
            lock (Sync) return productID != null && Prices.TryGetValue(productID, out var p) ? p.Clone() : null;
        }

        public static List<int> GetAccounts()
        {
            lock (Sync) return new List<int>(Accounts);
        }

        public static int SubmitOrder(IServerClient client, OrderData order, object tag) => Run(() =>
        {
            if (order == null) return ServerError.InvalidParameter;
            if (order.ProductID == null || !Prices.TryGetValue(order.ProductID, out var p)) return ServerError.UnknownProduct;
            if (order.Volume == 0 || order.Price <= 0) return ServerError.InvalidParameter;
            var o = order.Clone();
            o.OrderID = order.OrderID = nextOrderID++;
            o.Exchange = p.Exchange;
            o.FilledVolume = 0;
            o.Status = Working;
            Orders[o.OrderID] = o;
            Respond(client, o, tag);
            Match(o);
            return ServerError.OK;
        });

        public static int AmendOrder(IServerClient client, uint orderID, decimal price, uint volume, object tag) => Run(() =>
        {
            if (!Orders.TryGetValue(orderID, out var o)) return ServerError.UnknownOrder;
            if (!IsWorking(o)) return ServerError.OrderNotWorking;
            if (volume == 0 || price <= 0) return ServerError.InvalidParameter;
            o.Price = price;
            o.Volume = volume;
            o.Status = o.OpenVolume > 0 ? Working : Filled;
            Respond(client, o, tag);
            Match(o);
            return ServerError.OK;
        });

        public static int PullOrder(IServerClient client, uint orderID, object tag) => Run(() =>
        {
            if (!Orders.TryGetValue(orderID, out var o)) return ServerError.UnknownOrder;
            if (!IsWorking(o)) return ServerError.OrderNotWorking;
            o.Status = Deleted;
            Respond(client, o, tag);
            return ServerError.OK;
        });

        /// <summary>The administrator holds P&L snapshot answers back (a slow P&L service) until released.</summary>
        public static void HoldProfitAndLossSnapshots(bool hold) => Run(() =>
        {
            holdPandL = hold;
            if (!hold)
                foreach (var request in heldPandL) AnswerSnapshot(request.Item1, request.Item2);
            if (!hold) heldPandL.Clear();
        });

        public static int RequestProfitAndLossSnapshot(IServerClient client, object tag) => Run(() =>
        {
            if (holdPandL) heldPandL.Add((client, tag));
            else AnswerSnapshot(client, tag);
            return ServerError.OK;
        });

        static void AnswerSnapshot(IServerClient client, object tag)
        {
            var list = Holdings.OrderBy(h => h.Key.Item1).ThenBy(h => h.Key.Item2, StringComparer.Ordinal)
                .Select(h => MakePnL(h.Value)).ToList();
            Send(client, c => c.OnProfitAndLossSnapshotResponse(ServerError.OK, list.Select(x => x.Clone()).ToList(), tag));
        }

        public static int PublishTheoPrice(TheoPriceData theo) => Run(() =>
        {
            if (theo == null || string.IsNullOrEmpty(theo.TheoStreamID) || string.IsNullOrEmpty(theo.ProductID))
                return ServerError.InvalidParameter;
            var key = (theo.TheoStreamID, theo.ProductID);
            if (!Theos.TryGetValue(key, out var held))
                Theos[key] = held = new TheoPriceData { TheoStreamID = theo.TheoStreamID, ProductID = theo.ProductID };
            held.Theo1 = theo.Theo1 ?? held.Theo1;
            held.Theo2 = theo.Theo2 ?? held.Theo2;
            held.Theo3 = theo.Theo3 ?? held.Theo3;
            held.Theo4 = theo.Theo4 ?? held.Theo4;
            held.Theo5 = theo.Theo5 ?? held.Theo5;
            var copy = held.Clone();
            SendAll(c => c.OnTheoPrice(new List<TheoPriceData> { copy.Clone() }));
            return ServerError.OK;
        });

        public static int PublishSupplementalPrice(SupplementalPriceData price) => Run(() =>
        {
            if (price == null || string.IsNullOrEmpty(price.ProductID)) return ServerError.InvalidParameter;
            var key = (price.Group ?? "", price.ProductID);
            if (!Supplementals.TryGetValue(key, out var held))
                Supplementals[key] = held = new SupplementalPriceData { Group = key.Item1, ProductID = price.ProductID };
            if (price.Values != null)
                foreach (var v in price.Values) held.Values[v.Key] = v.Value;
            var copy = held.Clone();
            SendAll(c => c.OnSupplementalPrice(copy.Clone()));
            return ServerError.OK;
        });

        public static int RemoveSupplementalPrice(string group, string productID, int type) => Run(() =>
        {
            if (productID == null || !Supplementals.TryGetValue((group ?? "", productID), out var held) || !held.Values.Remove(type))
                return ServerError.InvalidParameter;
            var copy = held.Clone();
            SendAll(c => c.OnSupplementalPrice(copy.Clone()));
            return ServerError.OK;
        });

        public static int SendQuantumParameter(string tag, string name, string value) =>
            Keep(QuantumParameters, value, tag, name);

        public static int SendNewsUpdate(string categoryID, string value) => Keep(NewsUpdates, value, categoryID);

        public static int SendChartValue(string chartID, string name, string value) => Keep(ChartValues, value, chartID, name);

        public static string ListQuantumParameters() => List(QuantumParameters);

        public static string ListNewsUpdates() => List(NewsUpdates);

        public static string ListChartValues() => List(ChartValues);

        // Internals (called under the lock)

        static int Keep(SortedDictionary<string, string> store, string value, params string[] keyParts)
        {
            if (keyParts.Any(string.IsNullOrEmpty)) return ServerError.InvalidParameter;
            lock (Sync) store[string.Join("/", keyParts)] = value ?? "";
            return ServerError.OK;
        }

        static string List(SortedDictionary<string, string> store)
        {
            lock (Sync) return string.Join("\n", store.Select(kv => kv.Key + " = " + kv.Value));
        }

        static PriceData GetOrCreate(string productID, string exchange)
        {
            if (string.IsNullOrEmpty(productID)) throw new ArgumentException("empty product ID", nameof(productID));
            if (!Prices.TryGetValue(productID, out var p))
                Prices[productID] = p = new PriceData { ProductID = productID, Exchange = exchange ?? "" };
            else if (!string.IsNullOrEmpty(exchange))
                p.Exchange = exchange;
            return p;
        }

        static void PriceChanged(PriceData p, PriceData delta)
        {
            var full = p.Clone();
            SendAll(c => c.OnPrice(full.Clone(), delta.Clone()));
            foreach (var h in Holdings.Values.Where(h => h.Position.ProductID == p.ProductID))
                if (Compute(h) != h.SentPandL) SendPnL(h);
            foreach (var o in Orders.Values.Where(o => o.ProductID == p.ProductID).ToList())
                Match(o);
        }

        static SortedDictionary<decimal, uint> ParseLevels(string levels)
        {
            var result = new SortedDictionary<decimal, uint>();
            foreach (var level in (levels ?? "").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var parts = level.Split('@');
                if (parts.Length != 2) throw new FormatException("depth level must be price@volume: " + level);
                result[decimal.Parse(parts[0].Trim(), CultureInfo.InvariantCulture)] = uint.Parse(parts[1].Trim(), CultureInfo.InvariantCulture);
            }
            return result;
        }

        static bool IsWorking(OrderData o) => o.Status != Deleted && o.OpenVolume > 0;

        static OrderTransactionData Transaction(OrderData o, decimal? fillPrice = null, uint? fillVolume = null) =>
            new OrderTransactionData { TransactionID = nextTransactionID++, Order = o.Clone(), FillPrice = fillPrice, FillVolume = fillVolume };

        static void Respond(IServerClient client, OrderData o, object tag)
        {
            var tx = Transaction(o);
            Send(client, c => c.OnOrderTransactionResponse(ServerError.OK, tx, tag));
        }

        static void Match(OrderData o)
        {
            if (!IsWorking(o) || !Prices.TryGetValue(o.ProductID, out var p)) return;
            uint shown;
            if (o.IsBuy && p.Ask.HasValue && p.Ask.Value <= o.Price) shown = p.AskVolume ?? 0;
            else if (!o.IsBuy && p.Bid.HasValue && p.Bid.Value >= o.Price) shown = p.BidVolume ?? 0;
            else return;
            var volume = Math.Min(o.OpenVolume, shown);
            if (volume > 0) Fill(o, volume);
        }

        static void Fill(OrderData o, uint volume)
        {
            o.FilledVolume += volume;
            o.Status = Filled;
            var tx = Transaction(o, o.Price, volume);
            SendAll(c => c.OnOrderTransactionUpdate(tx.Clone()));

            var trade = new TradeData { TradeID = nextTradeID++, OrderID = o.OrderID, AccountID = o.AccountID, ProductID = o.ProductID,
                Exchange = o.Exchange, IsBuy = o.IsBuy, Price = o.Price, Volume = volume, Time = DateTime.UtcNow };
            SendAll(c => c.OnTradeTransactions(new List<TradeData> { trade.Clone() }));

            var key = (o.AccountID, o.ProductID);
            if (!Holdings.TryGetValue(key, out var h))
                Holdings[key] = h = new Holding { Position = new PositionData { AccountID = o.AccountID, ProductID = o.ProductID, Exchange = o.Exchange } };
            var pos = h.Position;
            if (o.IsBuy) { pos.OpenPos += (int)volume; pos.DayLong += volume; pos.TotalLong += volume; h.Cash -= o.Price * volume; }
            else { pos.OpenPos -= (int)volume; pos.DayShort += volume; pos.TotalShort += volume; h.Cash += o.Price * volume; }
            h.LastFillPrice = o.Price;
            var position = pos.Clone();
            SendAll(c => c.OnPosition(position.Clone()));
            SendPnL(h);
        }

        static decimal Compute(Holding h)
        {
            var mark = h.LastFillPrice;
            if (Prices.TryGetValue(h.Position.ProductID, out var p))
            {
                if (p.Last.HasValue) mark = p.Last.Value;
                else if (p.Bid.HasValue && p.Ask.HasValue) mark = (p.Bid.Value + p.Ask.Value) / 2;
            }
            return h.Cash + h.Position.OpenPos * mark;
        }

        static PnLData MakePnL(Holding h) =>
            new PnLData { AccountID = h.Position.AccountID, ProductID = h.Position.ProductID, Position = h.Position.OpenPos, PandL = Compute(h) };

        static void SendPnL(Holding h)
        {
            var pnl = MakePnL(h);
            h.SentPandL = pnl.PandL;
            SendAll(c => c.OnProfitAndLoss(pnl.Clone()));
        }
    }
}
