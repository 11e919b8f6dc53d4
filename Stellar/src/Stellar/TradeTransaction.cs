using static Stellar.nxCAPI;
/*
 * Wraps one native trade transaction: its ID, its type, its timestamp and, when present, the trade
 * it concerns. It also defines the adapter that passes native trade updates and snapshot responses
 * on to a managed TradeCallback. Updates arrive as transaction lists with a broadcast header, and
 * snapshot responses arrive as plain trade lists.
 */
using System;

namespace Stellar
{
    unsafe public class TradeTransaction
    {
        private UInt32Wrapper _transactionID;
        private TradeTransactionTypeEnum _tradeTransactionType;
        private DateTimeWrapper _transactionTimestamp;
        private Trade _trade;

        internal TradeTransaction(nxTradeTransaction* other)
        {
            nxUInt32* transactionID = nxTradeTransaction_getTransactionID(other);
            // The ID is read as the raw 32 bits behind the pointer and then cast to UInt32, so the
            // bit pattern is kept. For example, an int of -1 becomes 4294967295.
            _transactionID = new UInt32Wrapper((UInt32)(*(int*)transactionID));

            _tradeTransactionType = (TradeTransactionTypeEnum)nxEnum_toInt(nxTradeTransaction_getTradeTransactionType(other));

            _transactionTimestamp = new DateTimeWrapper(nxTradeTransaction_getTransactionTimestamp(other));

            nxTrade* tradeFromTransaction = nxTradeTransaction_getTrade(other);
            // A transaction may carry no trade. _trade then stays null, and GetDisplayString
            // prints NULL in its place.
            if (tradeFromTransaction != null)
                _trade = new Trade(tradeFromTransaction);
            else
                _trade = null;
        }

        /// <summary>
        /// The copy shares the same Trade object as other rather than duplicating it.
        /// </summary>
        unsafe public TradeTransaction(TradeTransaction other)
        {
            if (other != null)
            {
                _transactionID = other._transactionID;
                _tradeTransactionType = other._tradeTransactionType;
                _transactionTimestamp = other._transactionTimestamp;
                _trade = other._trade;
            }
            else
            {
                // With a null source, the ID is set to UInt32.MaxValue (4294967295) and the trade
                // to null. Type and timestamp keep their default values.
                _transactionID = new UInt32Wrapper(UInt32.MaxValue);
                _trade = null;
            }
        }

        unsafe public UInt32Wrapper GetTransactionID()
        {
            return _transactionID;
        }

        unsafe public TradeTransactionTypeEnum GetTradeTransactionType()
        {
            return _tradeTransactionType;
        }

        unsafe public Trade GetTrade()
        {
            return _trade;
        }

        unsafe public DateTimeWrapper GetTransactionTimestamp()
        {
            return _transactionTimestamp;
        }

        unsafe public string GetDisplayString()
        {
            string displayString;
            // Produces Trans ID:<id> Type:<enum name> Trade:<trade summary or NULL>.
            displayString = "Trans ID:";
            displayString += _transactionID.GetAsString();
            displayString += " Type:";
            displayString += _tradeTransactionType.ToString();
            displayString += " Trade:";
            if (_trade != null)
                displayString += _trade.GetDisplayString();
            else
                displayString += "NULL";

            GC.KeepAlive(this);
            return displayString;
        }
    }

    unsafe partial class TradeCallbackDelegate : IDisposable
    {
        TradeCallbackDelegate.UpdateDelegate _updateDelegate;
        TradeCallbackDelegate.SnapshotDelegate _snapshotDelegate;
        private TradeCallback _managedCallback;

        TradeCallbackDelegate()
        {
            _updateDelegate = null;
            _snapshotDelegate = null;
            _managedCallback = null;
        }

        unsafe public TradeCallbackDelegate(TradeCallback managedCallback)
        {
            // Keeping both delegates in fields keeps them reachable for as long as this adapter
            // is.
            _updateDelegate = new UpdateDelegate(OnTradeUpdate);
            _snapshotDelegate = new SnapshotDelegate(OnTradeSnapshotResponse);
            _managedCallback = managedCallback;
        }

        protected virtual void Dispose(bool disposing)
        {
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        private unsafe delegate void SnapshotDelegate(nxErrorEnum* error, std.TradeList* trades, IntPtr tagData, int partIndex, int partTotal);

        /// <summary>
        /// An update passes a broadcast header with a list of transactions. A snapshot passes an
        /// error, a trade list, and a part index and total.
        /// </summary>
        private unsafe delegate void UpdateDelegate(nxBroadcastMessageHeader* header, std.TradeTransactionList* tradeTransactions, IntPtr tagData);
    }
}
