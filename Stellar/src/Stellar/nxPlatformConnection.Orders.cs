/*
 * The order and profit-and-loss half of the platform connection. A client such as the job manager
 * registers a native callback record (function pointers); order transactions, trade transactions
 * and P&L figures reach it as native lists. Requests carry the client's tag data, which comes back
 * with the response to that request.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using StellarServerStub;

/// <summary>An order as the platform holds it.</summary>
internal struct nxOrder
{
    /// <summary>
    /// SubmitOrder reads only the .value part of these fields and ignores any status they carry.
    /// </summary>
    internal nxUInt32 orderID;
    internal nxInt32 accountID;
    internal std.basic_string productID;
    internal std.basic_string exchange;
    internal nxEnum buySell;
    internal nxDecimal price;
    internal nxUInt32 volume;
    internal nxUInt32 filledVolume;
    internal nxEnum orderStatus;
    /// <summary>
    /// Plain ints with no status, so they cannot be null; ToNative never sets them, so orders
    /// delivered to clients carry 0 here because the scope zero-fills.
    /// </summary>
    internal int peak, threshold, bracketProfitTicks, bracketStopTicks, algoID;
    /// <summary>
    /// SubmitOrder treats any nonzero byte as a ghost order.
    /// </summary>
    internal byte isGhost;
}

/// <summary>One change to an order: the order as it stands afterwards, and the fill when it is one.</summary>
internal unsafe struct nxOrderTransaction
{
    internal nxUInt32 transactionID;
    /// <summary>
    /// When built by ToNative the order lives in the same scope as the transaction and is freed
    /// with it.
    /// </summary>
    internal nxOrder* order;
    internal nxDecimal fillPrice;
    internal nxUInt32 fillVolume;
}

/// <summary>An account's position and profit and loss in one product.</summary>
internal struct nxProfitAndLoss
{
    internal nxInt32 accountID;
    internal std.basic_string productID;
    internal nxInt64 position;
    internal nxDecimal pAndL;
}

namespace std
{
    /// <summary>
    /// Both lists hold a count and an array of count pointers to separately allocated items.
    /// </summary>
    internal unsafe struct OrderTransactionList { internal int count; internal nxOrderTransaction** items; }
    internal unsafe struct ProfitAndLossList { internal int count; internal nxProfitAndLoss** items; }
}

/// <summary>
/// The callbacks a client of the order and P&L services registers: one function pointer per
/// notification (made with Marshal.GetFunctionPointerForDelegate).
/// </summary>
internal unsafe struct nxStellarCallbacks
{
    /// <summary>
    /// Each delegate's last argument is the tag data; responses pass back the pointer given with
    /// the request, while update notifications pass null.
    /// </summary>
    internal delegate void OrderTransactionUpdate(std.OrderTransactionList* orderTransactions, void* tagData);
    internal delegate void OrderTransactionResponse(nxErrorEnum* error, std.OrderTransactionList* orderTransactions, void* tagData);
    internal delegate void ClientTradeTransactionUpdateDelegate(std.TradeTransactionList* tradeTransactions, void* tagData);
    internal delegate void PandLSnapshotResponse(nxErrorEnum* error, std.ProfitAndLossList* pAndL, void* tagData);
    internal delegate void PandLUpdate(std.ProfitAndLossList* pAndL, void* tagData);

    /// <summary>
    /// Function pointers into the client; ClientTradeTransactionUpdate skips a zero pointer, but
    /// the other four are called without a check, so a registered record needs them set.
    /// </summary>
    internal IntPtr onOrderTransactionUpdate;
    internal IntPtr onOrderTransactionResponse;
    internal IntPtr onClientTradeTransactionUpdate;
    internal IntPtr onPandLSnapshotResponse;
    internal IntPtr onPandLUpdate;

    /// <summary>
    /// Trade transactions are broadcasts rather than answers to a request, so no tag data goes with
    /// them.
    /// </summary>
    internal void ClientTradeTransactionUpdate(std.TradeTransactionList* list)
    {
        if (onClientTradeTransactionUpdate != IntPtr.Zero)
            Marshal.GetDelegateForFunctionPointer<ClientTradeTransactionUpdateDelegate>(onClientTradeTransactionUpdate)(list, null);
    }
}

namespace Stellar
{
    internal sealed unsafe partial class nxPlatformConnection
    {
        /// <summary>
        /// Addresses of registered callback records, guarded by _lock, the same lock Connect uses.
        /// </summary>
        private static readonly List<IntPtr> _clients = new List<IntPtr>();

        /// <summary>What a request carries to the platform: who asked, and the tag data it gave.</summary>
        private sealed class nxRequest
        {
            internal IntPtr client;
            internal IntPtr tagData;
        }

        /// <summary>Registers a client's callback record; it must stay valid until it is unregistered.</summary>
        internal static void RegisterCallbacks(nxStellarCallbacks* callbacks)
        {
            // Connect runs first, outside the lock, so the connection is subscribed before the
            // record can receive anything; the Contains check means registering twice still leaves
            // one entry, and one unregister removes it.
            Connect();
            lock (_lock)
                if (!_clients.Contains((IntPtr)callbacks))
                    _clients.Add((IntPtr)callbacks);
        }

        internal static void UnregisterCallbacks(nxStellarCallbacks* callbacks)
        {
            // An address that was never registered is ignored by Remove; a response arriving after
            // this finds the record gone and Respond drops it.
            lock (_lock)
                _clients.Remove((IntPtr)callbacks);
        }

        /// <summary>The registered records; none once the process is exiting, as their delegates may be finalized.</summary>
        private static List<IntPtr> RegisteredClients()
        {
            // Hands out a copy so callbacks run without holding the lock, and a client can
            // register or unregister during a delivery without disturbing the caller's loop.
            lock (_lock)
                return Environment.HasShutdownStarted ? new List<IntPtr>() : new List<IntPtr>(_clients);
        }

        internal static ErrorEnum ToErrorEnum(int serverError)
        {
            // Server codes outside the four listed all map to NX_ERR_INVALID_PARAMETER, so
            // different server failures can reach the client as the same error.
            switch (serverError)
            {
                case ServerError.OK: return ErrorEnum.NX_OK;
                case ServerError.UnknownProduct: return ErrorEnum.NX_ERR_INVALID_PRODUCT_ID;
                case ServerError.UnknownOrder: return ErrorEnum.NX_ERR_ORDER_INVALID_ORDER;
                case ServerError.OrderNotWorking: return ErrorEnum.NX_ERR_ORDER_NOT_A_WORKING_ORDER;
                default: return ErrorEnum.NX_ERR_INVALID_PARAMETER;
            }
        }

        private static nxRequest Request(nxStellarCallbacks* client, void* tagData)
        {
            // The server hands this object back as the tag of a response, and Respond casts it
            // back to find the client and its tag data.
            return new nxRequest { client = (IntPtr)client, tagData = (IntPtr)tagData };
        }

        /// <summary>Submits the order; on success its order ID is set and the response follows through the client's callbacks.</summary>
        internal static ErrorEnum SubmitOrder(nxStellarCallbacks* client, nxOrder* order, void* tagData)
        {
            // Exchange, filled volume and order status are not copied into the request.
            OrderData data = new OrderData
            {
                AccountID = order->accountID.value,
                ProductID = nxCAPI.StdStringToString(order->productID),
                IsBuy = order->buySell.value == (int)BuySellEnum.NX_BUY,
                Price = order->price.value,
                Volume = order->volume.value,
                Peak = order->peak,
                Threshold = order->threshold,
                BracketProfitTicks = order->bracketProfitTicks,
                BracketStopTicks = order->bracketStopTicks,
                AlgoID = order->algoID,
                IsGhost = order->isGhost != 0,
            };
            ErrorEnum error = ToErrorEnum(TradingServer.SubmitOrder(Connect(), data, Request(client, tagData)));
            // The order ID is written back from data after the call whether or not it succeeded,
            // so callers should check the returned error before relying on it.
            order->orderID = nxValues.UInt32(data.OrderID);
            return error;
        }

        internal static ErrorEnum AmendOrder(nxStellarCallbacks* client, uint orderID, decimal price, uint volume, void* tagData)
        {
            // The request object travels with the call, so any response the server sends back can
            // be routed by Respond to this client and tag data.
            return ToErrorEnum(TradingServer.AmendOrder(Connect(), orderID, price, volume, Request(client, tagData)));
        }

        internal static ErrorEnum PullOrder(nxStellarCallbacks* client, uint orderID, void* tagData)
        {
            return ToErrorEnum(TradingServer.PullOrder(Connect(), orderID, Request(client, tagData)));
        }

        internal static ErrorEnum RequestProfitAndLossSnapshot(nxStellarCallbacks* client, void* tagData)
        {
            return ToErrorEnum(TradingServer.RequestProfitAndLossSnapshot(Connect(), Request(client, tagData)));
        }

        internal static bool ProductExists(string productID) { return TradingServer.ProductExists(productID); }

        /// <summary>
        /// Fetches the whole account list on each call and checks membership.
        /// </summary>
        internal static bool IsTradableAccount(int accountID) { return TradingServer.GetAccounts().Contains(accountID); }

        /// <summary>The platform's current price of the product, or null when it has none.</summary>
        internal static Price GetPrice(string productID)
        {
            PriceData price = TradingServer.GetPrice(productID);
            if (price == null)
                return null;
            // The native price is freed as soon as the Price constructor returns, so that
            // constructor is the only place it may be read.
            using (nxNativeScope scope = new nxNativeScope())
                return new Price(ToNative(scope, price));
        }

        private static std.OrderTransactionList* ToNative(nxNativeScope scope, OrderTransactionData transaction)
        {
            // Always a one-item list, because each delivery here holds a single transaction.
            std.OrderTransactionList* list = scope.Alloc<std.OrderTransactionList>();
            list->count = 1;
            list->items = (nxOrderTransaction**)scope.Alloc<IntPtr>();
            nxOrderTransaction* native = list->items[0] = scope.Alloc<nxOrderTransaction>();
            native->transactionID = nxValues.UInt32(transaction.TransactionID);
            native->fillPrice = nxValues.Decimal(transaction.FillPrice);
            native->fillVolume = nxValues.UInt32(transaction.FillVolume);
            OrderData data = transaction.Order;
            // The order is allocated in the same scope; peak, threshold, bracket ticks, algo ID
            // and ghost flag are left zero by Alloc's zero fill.
            nxOrder* order = native->order = scope.Alloc<nxOrder>();
            order->orderID = nxValues.UInt32(data.OrderID);
            // The account ID is a plain int in OrderData, so it is always marked valid.
            order->accountID = new nxInt32 { value = data.AccountID, status = nxValues.Status(true) };
            order->productID = scope.StdString(data.ProductID);
            order->exchange = scope.StdString(data.Exchange);
            // Only .value is written on the enum fields; anything else in them stays zeroed.
            order->buySell.value = (int)(data.IsBuy ? BuySellEnum.NX_BUY : BuySellEnum.NX_SELL);
            order->price = nxValues.Decimal(data.Price);
            order->volume = nxValues.UInt32(data.Volume);
            order->filledVolume = nxValues.UInt32(data.FilledVolume);
            order->orderStatus.value = data.Status;
            return list;
        }

        private static std.ProfitAndLossList* ToNative(nxNativeScope scope, List<PnLData> figures)
        {
            std.ProfitAndLossList* list = scope.Alloc<std.ProfitAndLossList>();
            list->count = figures.Count;
            // With no figures count is 0, but Alloc still returns one zeroed pointer slot.
            list->items = (nxProfitAndLoss**)scope.Alloc<IntPtr>(figures.Count);
            for (int i = 0; i < figures.Count; i++)
            {
                nxProfitAndLoss* native = list->items[i] = scope.Alloc<nxProfitAndLoss>();
                native->accountID = new nxInt32 { value = figures[i].AccountID, status = nxValues.Status(true) };
                native->productID = scope.StdString(figures[i].ProductID);
                native->position = new nxInt64 { value = figures[i].Position, status = nxValues.Status(true) };
                native->pAndL = nxValues.Decimal(figures[i].PandL);
            }
            return list;
        }

        /// <summary>
        /// Lets Respond do the shared checks, error allocation and scope handling, while each
        /// caller supplies only the callback invocation.
        /// </summary>
        private delegate void nxResponse(nxStellarCallbacks* client, nxNativeScope scope, nxErrorEnum* error, void* tagData);

        /// <summary>Hands a response to the client that made the request, with its error and tag data.</summary>
        private static void Respond(int error, object tag, nxResponse respond)
        {
            nxRequest request = tag as nxRequest;
            // A tag that is not an nxRequest, or a client that has unregistered since asking, ends
            // the delivery here, so no pointer of a removed record is used.
            if (request == null || !RegisteredClients().Contains(request.client))
                return;
            using (nxNativeScope scope = new nxNativeScope())
            {
                // The error lives in the scope, so its pointer is valid only while the callback
                // runs.
                nxErrorEnum* nativeError = scope.Alloc<nxErrorEnum>();
                nativeError->value = (int)ToErrorEnum(error);
                respond((nxStellarCallbacks*)request.client, scope, nativeError, (void*)request.tagData);
            }
        }

        public void OnOrderTransactionResponse(int error, OrderTransactionData transaction, object tag)
        {
            // The transaction is converted inside Respond's scope, so nothing is built when the
            // response is dropped.
            Respond(error, tag, (client, scope, nativeError, tagData) =>
                Marshal.GetDelegateForFunctionPointer<nxStellarCallbacks.OrderTransactionResponse>(client->onOrderTransactionResponse)(nativeError, ToNative(scope, transaction), tagData));
        }

        public void OnOrderTransactionUpdate(OrderTransactionData transaction)
        {
            // One native list is built and shared by every registered client, each called in turn
            // with null tag data.
            using (nxNativeScope scope = new nxNativeScope())
            {
                std.OrderTransactionList* list = ToNative(scope, transaction);
                foreach (IntPtr client in RegisteredClients())
                    Marshal.GetDelegateForFunctionPointer<nxStellarCallbacks.OrderTransactionUpdate>(((nxStellarCallbacks*)client)->onOrderTransactionUpdate)(list, null);
            }
        }

        public void OnProfitAndLossSnapshotResponse(int error, List<PnLData> pnl, object tag)
        {
            // A snapshot response carries every figure the server sent, possibly none.
            Respond(error, tag, (client, scope, nativeError, tagData) =>
                Marshal.GetDelegateForFunctionPointer<nxStellarCallbacks.PandLSnapshotResponse>(client->onPandLSnapshotResponse)(nativeError, ToNative(scope, pnl), tagData));
        }

        public void OnProfitAndLoss(PnLData pnl)
        {
            using (nxNativeScope scope = new nxNativeScope())
            {
                // A single figure is wrapped in a one-item list to reuse the list conversion and
                // the PandLUpdate shape.
                std.ProfitAndLossList* list = ToNative(scope, new List<PnLData> { pnl });
                foreach (IntPtr client in RegisteredClients())
                    Marshal.GetDelegateForFunctionPointer<nxStellarCallbacks.PandLUpdate>(((nxStellarCallbacks*)client)->onPandLUpdate)(list, null);
            }
        }
    }
}
