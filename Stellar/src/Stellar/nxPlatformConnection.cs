/*
 * The process's connection to the platform's servers (in this build the in-process stand-in under
 * stubs/). It subscribes once, on first use, turns what the servers send into the native structs
 * and hands them to the callback delegate registered in each native slot. The native memory of
 * one delivery lives until the callbacks have returned.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using StellarServerStub;

namespace Stellar
{
    /// <summary>Native memory for one delivery, freed together when it is disposed.</summary>
    internal sealed unsafe class nxNativeScope : IDisposable
    {
        /// <summary>
        /// Every block handed out, whether from Alloc or CString, so Dispose can free them all at
        /// once.
        /// </summary>
        private readonly List<IntPtr> _blocks = new List<IntPtr>();

        internal T* Alloc<T>(int count = 1) where T : unmanaged
        {
            // At least one element is always allocated, e.g. count 0 for a 16-byte struct still
            // gives 16 bytes, so callers never get a zero-size block for empty lists.
            int size = sizeof(T) * Math.Max(count, 1);
            IntPtr block = Marshal.AllocHGlobal(size);
            _blocks.Add(block);
            byte* bytes = (byte*)block;
            // Zero-filling makes unset numbers 0 and unset pointers null; several converters rely
            // on it for the fields they do not write.
            for (int i = 0; i < size; i++)
                bytes[i] = 0;
            return (T*)block;
        }

        internal sbyte* CString(string value)
        {
            // A null string becomes empty; the text is copied with the system ANSI code page and
            // NUL-terminated.
            IntPtr block = Marshal.StringToHGlobalAnsi(value ?? "");
            _blocks.Add(block);
            return (sbyte*)block;
        }

        internal std.basic_string StdString(string value)
        {
            // size is the managed string's character count, e.g. "ABC" gives 3; it equals the ANSI
            // byte count only where each character takes one byte.
            return new std.basic_string { data = CString(value), size = (value ?? "").Length };
        }

        public void Dispose()
        {
            // Clearing the list after freeing means a second Dispose frees nothing twice.
            foreach (IntPtr block in _blocks)
                Marshal.FreeHGlobal(block);
            _blocks.Clear();
        }
    }

    internal sealed unsafe partial class nxPlatformConnection : IServerClient
    {
        /// <summary>
        /// Shared with the order half of the class, guarding both the instance and the client list.
        /// </summary>
        private static readonly object _lock = new object();
        private static nxPlatformConnection _instance;

        /// <summary>The one connection; the first call subscribes it to the platform.</summary>
        internal static nxPlatformConnection Connect()
        {
            lock (_lock)
            {
                // Creating and subscribing inside the lock means concurrent first calls subscribe
                // exactly once.
                if (_instance == null)
                {
                    _instance = new nxPlatformConnection();
                    TradingServer.Subscribe(_instance);
                }
                return _instance;
            }
        }

        /// <summary>Subscribes again, so that the platform sends its snapshot of every price it holds.</summary>
        internal static void Subscribe()
        {
            // On first use Connect has already subscribed, so the server sees Subscribe twice in a
            // row.
            TradingServer.Subscribe(Connect());
        }

        private static nxPrice* ToNative(nxNativeScope scope, PriceData price)
        {
            // Product ID and exchange are plain NUL-terminated strings here, not std strings as in
            // the other native structs.
            nxPrice* result = scope.Alloc<nxPrice>();
            result->ProductID = scope.CString(price.ProductID);
            result->Exchange = scope.CString(price.Exchange);
            result->BidPrice = nxValues.Decimal(price.Bid);
            result->AskPrice = nxValues.Decimal(price.Ask);
            result->LastPrice = nxValues.Decimal(price.Last);
            result->BidVolume = nxValues.UInt32(price.BidVolume);
            result->AskVolume = nxValues.UInt32(price.AskVolume);
            result->LastVolume = nxValues.UInt32(price.LastVolume);
            result->TotalTradedVolume = nxValues.UInt32(price.TotalTradedVolume);
            result->LastTime = nxValues.DateTime(price.LastTime);
            return result;
        }

        public void OnPriceSnapshot(PriceData price)
        {
            // The slot is read on each delivery, so a callback set or cleared later takes effect
            // at once; with none set nothing is converted or allocated.
            PriceCallbackDelegate callback = nxCallbackSlot.Get<PriceCallbackDelegate>(nxPriceInterface.Callback);
            if (callback == null)
                return;
            using (nxNativeScope scope = new nxNativeScope())
                callback.InvokeSnapshot(ToNative(scope, price));
        }

        public void OnPrice(PriceData price, PriceData delta)
        {
            PriceCallbackDelegate callback = nxCallbackSlot.Get<PriceCallbackDelegate>(nxPriceInterface.Callback);
            if (callback == null)
                return;
            // Price and delta share one scope and are both freed after Invoke returns.
            using (nxNativeScope scope = new nxNativeScope())
                callback.Invoke(ToNative(scope, price), ToNative(scope, delta));
        }

        /// <summary>
        /// SortedDictionary iterates keys in ascending order, so the native keys come out in
        /// ascending price order; an empty side still gets one zeroed key and value slot.
        /// </summary>
        private static std.map<double, nxUInt32Wrapper>* ToNative(nxNativeScope scope, SortedDictionary<decimal, uint> levels)
        {
            std.map<double, nxUInt32Wrapper>* map = scope.Alloc<std.map<double, nxUInt32Wrapper>>();
            map->count = levels.Count;
            map->keys = scope.Alloc<double>(levels.Count);
            map->values = scope.Alloc<nxUInt32Wrapper>(levels.Count);
            int i = 0;
            foreach (KeyValuePair<decimal, uint> level in levels)
            {
                // Converting decimal to double may round: 0.1m becomes the nearest double rather
                // than exactly one tenth, so consumers comparing prices must allow for that.
                map->keys[i] = (double)level.Key;
                // Every level's volume is marked valid, since a level in the dictionary always has
                // a count.
                map->values[i] = new nxUInt32Wrapper { value = level.Value, status = ValueStatusEnum.NX_VALUE_STATUS_VALID };
                i++;
            }
            return map;
        }

        public void OnMarketDepth(DepthData depth)
        {
            MarketDepthCallbackDelegate callback = nxCallbackSlot.Get<MarketDepthCallbackDelegate>(nxMarketDepthInterface.Callback);
            if (callback == null)
                return;
            using (nxNativeScope scope = new nxNativeScope())
            {
                // Asks and bids become separate maps in the same scope; the product ID sits in its
                // own allocated nxProductID.
                nxMarketDepth* native = scope.Alloc<nxMarketDepth>();
                native->askOrderStatistics = ToNative(scope, depth.Asks);
                native->bidOrderStatistics = ToNative(scope, depth.Bids);
                native->exchange = scope.StdString(depth.Exchange);
                native->productID = scope.Alloc<nxProductID>();
                native->productID->name = scope.StdString(depth.ProductID);
                callback.Invoke(native);
            }
        }

        public void OnTickData(List<TickBar> bars)
        {
            // This slot lives inside the tick data interface instance rather than in a static
            // field.
            TickDataCallbackDelegate callback = nxCallbackSlot.Get<TickDataCallbackDelegate>(&nxTickDataInterface.Instance->callback);
            if (callback == null)
                return;
            using (nxNativeScope scope = new nxNativeScope())
            {
                std.TickDataList* list = scope.Alloc<std.TickDataList>();
                list->count = bars.Count;
                // An array of bars.Count pointers, each filled below with a separately allocated
                // tick.
                list->items = (nxTickData**)scope.Alloc<IntPtr>(bars.Count);
                for (int i = 0; i < bars.Count; i++)
                {
                    nxTickData* tick = scope.Alloc<nxTickData>();
                    tick->productID = scope.StdString(bars[i].ProductID);
                    tick->open = nxValues.Decimal(bars[i].Open);
                    tick->high = nxValues.Decimal(bars[i].High);
                    tick->low = nxValues.Decimal(bars[i].Low);
                    tick->close = nxValues.Decimal(bars[i].Close);
                    tick->volume = nxValues.UInt32(bars[i].Volume);
                    tick->buyVolume = nxValues.UInt32(bars[i].BuyVolume);
                    tick->sellVolume = nxValues.UInt32(bars[i].SellVolume);
                    // The period is passed as its raw value without a status.
                    tick->period.value = bars[i].Period;
                    tick->time = nxValues.DateTime(bars[i].Time);
                    tick->startTime = nxValues.DateTime(bars[i].StartTime);
                    list->items[i] = tick;
                }
                callback.Invoke(list);
            }
        }

        public void OnPosition(PositionData position)
        {
            PositionCallbackDelegate callback = nxCallbackSlot.Get<PositionCallbackDelegate>(nxPositionInterface.Callback);
            if (callback == null)
                return;
            // Position counts are copied as plain numbers; only the account ID gets a status.
            using (nxNativeScope scope = new nxNativeScope())
            {
                nxPosition* native = scope.Alloc<nxPosition>();
                // The int account ID is cast to uint for the native field.
                native->accountID = nxValues.UInt32((uint)position.AccountID);
                native->productID = scope.StdString(position.ProductID);
                native->openPos = position.OpenPos;
                native->dayLong = position.DayLong;
                native->dayShort = position.DayShort;
                native->totalLong = position.TotalLong;
                native->totalShort = position.TotalShort;
                callback.Invoke(native);
            }
        }

        public void OnTradeTransactions(List<TradeData> trades)
        {
            // No early return here: registered order clients still get the trades when no trade
            // callback is set, hence the null-conditional call below.
            TradeCallbackDelegate callback = nxCallbackSlot.Get<TradeCallbackDelegate>(&nxTradeInterface.GetInstance()->callback);
            using (nxNativeScope scope = new nxNativeScope())
            {
                nxBroadcastMessageHeader* header = scope.Alloc<nxBroadcastMessageHeader>();
                // The header's count and the list's count are the same number.
                header->count = trades.Count;
                std.TradeTransactionList* list = scope.Alloc<std.TradeTransactionList>();
                list->count = trades.Count;
                list->items = (nxTradeTransaction**)scope.Alloc<IntPtr>(trades.Count);
                for (int i = 0; i < trades.Count; i++)
                {
                    TradeData trade = trades[i];
                    nxTradeTransaction* transaction = scope.Alloc<nxTradeTransaction>();
                    // TradeID serves as both transaction ID and trade ID, and trade.Time as both
                    // timestamps.
                    transaction->transactionID = nxValues.UInt32(trade.TradeID);
                    // Every delivered trade is described as a new exchange trade with new status.
                    transaction->tradeTransactionType.value = (int)TradeTransactionTypeEnum.NX_TRADE_TRANSACTION_TYPE_NEW_TRADE;
                    transaction->transactionTimestamp = nxValues.DateTime(trade.Time);
                    nxTrade* native = transaction->trade = scope.Alloc<nxTrade>();
                    native->productID = scope.StdString(trade.ProductID);
                    native->exchangeName = scope.StdString(trade.Exchange);
                    native->price = nxValues.Decimal(trade.Price);
                    native->volume = nxValues.UInt32(trade.Volume);
                    native->accountID = nxValues.UInt32((uint)trade.AccountID);
                    native->tradeID = nxValues.UInt32(trade.TradeID);
                    native->orderID = nxValues.UInt32(trade.OrderID);
                    native->exchangeTimestamp = nxValues.DateTime(trade.Time);
                    native->buySell.value = (int)(trade.IsBuy ? BuySellEnum.NX_BUY : BuySellEnum.NX_SELL);
                    native->tradeStatus.value = (int)TradeStatusEnum.NX_TRADE_STATUS_NEW_TRADE;
                    native->tradeType.value = (int)TradeTypeEnum.NX_TRADE_TYPE_EXCHANGE;
                    list->items[i] = transaction;
                }
                callback?.Invoke(header, list);
                // The same list goes to every registered client after the trade callback returns,
                // all before the scope frees it.
                foreach (IntPtr client in RegisteredClients())
                    ((nxStellarCallbacks*)client)->ClientTradeTransactionUpdate(list);
            }
        }

        public void OnTheoPrice(List<TheoPriceData> theoPrices)
        {
            TheoPriceCallbackDelegate callback = nxCallbackSlot.Get<TheoPriceCallbackDelegate>(&nxTheoPriceManager.Instance->callback);
            if (callback == null)
                return;
            using (nxNativeScope scope = new nxNativeScope())
            {
                nxLightBroadcastMessageHeader* header = scope.Alloc<nxLightBroadcastMessageHeader>();
                header->count = theoPrices.Count;
                // Theo prices are one contiguous array of structs, unlike the pointer lists used
                // for ticks and trades, and their strings are stored as IntPtr.
                nxTheoPrice* natives = scope.Alloc<nxTheoPrice>(theoPrices.Count);
                for (int i = 0; i < theoPrices.Count; i++)
                {
                    natives[i].productID = (IntPtr)scope.CString(theoPrices[i].ProductID);
                    natives[i].theoStreamID = (IntPtr)scope.CString(theoPrices[i].TheoStreamID);
                    natives[i].theoPrice1 = nxValues.Decimal(theoPrices[i].Theo1);
                    natives[i].theoPrice2 = nxValues.Decimal(theoPrices[i].Theo2);
                    natives[i].theoPrice3 = nxValues.Decimal(theoPrices[i].Theo3);
                    natives[i].theoPrice4 = nxValues.Decimal(theoPrices[i].Theo4);
                    natives[i].theoPrice5 = nxValues.Decimal(theoPrices[i].Theo5);
                }
                callback.Invoke(header, natives);
            }
        }

        public void OnSupplementalPrice(SupplementalPriceData price)
        {
            SupplementalPriceCallbackDelegate callback = nxCallbackSlot.Get<SupplementalPriceCallbackDelegate>(NativeDorraToWrapper.SupplementalPriceCallback);
            if (callback == null)
                return;
            using (nxNativeScope scope = new nxNativeScope())
            {
                nxSupplementalPrice* native = scope.Alloc<nxSupplementalPrice>();
                native->group = scope.StdString(price.Group);
                native->productID = scope.StdString(price.ProductID);
                native->count = price.Values.Count;
                native->values = scope.Alloc<nxSupplementalPriceValue>(price.Values.Count);
                int i = 0;
                foreach (KeyValuePair<int, object> value in price.Values)
                {
                    nxSupplementalPriceValue* target = native->values + i++;
                    target->type = value.Key;
                    SupplementalPriceValueTypeEnum valueType;
                    // The runtime type picks the value type: int and long share int64Value, uint
                    // and ulong share uint64Value, and the separate valueType tells them apart.
                    switch (value.Value)
                    {
                        case decimal d: valueType = SupplementalPriceValueTypeEnum.NX_SUPPLEMENTAL_PRICE_VALUE_TYPE_DECIMAL; target->decimalValue = nxValues.Decimal(d); break;
                        case int n: valueType = SupplementalPriceValueTypeEnum.NX_SUPPLEMENTAL_PRICE_VALUE_TYPE_I32; target->int64Value = new nxInt64 { value = n, status = nxValues.Status(true) }; break;
                        case long n: valueType = SupplementalPriceValueTypeEnum.NX_SUPPLEMENTAL_PRICE_VALUE_TYPE_I64; target->int64Value = new nxInt64 { value = n, status = nxValues.Status(true) }; break;
                        case uint n: valueType = SupplementalPriceValueTypeEnum.NX_SUPPLEMENTAL_PRICE_VALUE_TYPE_U32; target->uint64Value = new nxUInt64 { value = n, status = nxValues.Status(true) }; break;
                        case ulong n: valueType = SupplementalPriceValueTypeEnum.NX_SUPPLEMENTAL_PRICE_VALUE_TYPE_U64; target->uint64Value = new nxUInt64 { value = n, status = nxValues.Status(true) }; break;
                        // Anything else, including double, becomes a string through
                        // Convert.ToString with the current culture, e.g. 1.5 may become "1,5";
                        // null becomes an empty string.
                        default: valueType = SupplementalPriceValueTypeEnum.NX_SUPPLEMENTAL_PRICE_VALUE_TYPE_STRING; target->stringValue = scope.StdString(Convert.ToString(value.Value)); break;
                    }
                    target->valueType = (int)valueType;
                }
                callback.Invoke(native);
            }
        }

        public void OnSupplementalOrderInfo(List<SupplementalOrderInfoData> infos)
        {
            SupplementalOrderInfoCallbackDelegate callback = nxCallbackSlot.Get<SupplementalOrderInfoCallbackDelegate>(&nxSupplementalOrderInfoManager.Instance->callback);
            if (callback == null)
                return;
            using (nxNativeScope scope = new nxNativeScope())
            {
                nxSupplementalOrderInfo* first = null;
                // Walks backwards so each new node points at the one built before it, keeping the
                // original order: for A, B, C it builds C, then B->C, then A->B and hands A over.
                for (int i = infos.Count - 1; i >= 0; i--)
                {
                    nxSupplementalOrderInfo* info = scope.Alloc<nxSupplementalOrderInfo>();
                    info->orderID = nxValues.UInt32(infos[i].OrderID);
                    info->key = scope.StdString(infos[i].Key);
                    info->value = scope.StdString(infos[i].Value);
                    info->next = first;
                    first = info;
                }
                // With no infos the callback receives null.
                callback.Invoke(first);
            }
        }
    }
}
