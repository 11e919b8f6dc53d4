/*
 * The unmanaged-to-managed halves of the callback delegates: the native layer calls Invoke with
 * the native structs, which goes through the delegate each class keeps, and the handlers build the
 * managed objects and pass them to the trader's callback.
 */
using System;
using System.Collections.Generic;

namespace Stellar
{
	internal class PriceCallbackDelegate : System.IDisposable
	{
		/// <summary>
		/// The native side reaches the two handlers only through these delegate types, via Invoke
		/// and InvokeSnapshot.
		/// </summary>
		private unsafe delegate void UpdateDelegate (nxPrice * price, nxPrice * delta);
		private unsafe delegate void SnapshotDelegate (nxPrice * price);

		public unsafe PriceCallbackDelegate (Stellar.PriceCallback managedCallback)
		{
			// Holding the delegates in fields ties their lifetime to this object, so they stay
			// usable for as long as the callback slot that holds this object keeps it.
			_updateDelegate = new PriceCallbackDelegate.UpdateDelegate(this.OnPriceUpdate) ;
			_snapshotDelegate = new PriceCallbackDelegate.SnapshotDelegate(this.OnPriceSnapshot) ;
			_managedCallback = managedCallback;
		}

		public unsafe PriceCallbackDelegate (Stellar.PriceWithDeltaCallback managedCallback)
		{
			_updateDelegate = new PriceCallbackDelegate.UpdateDelegate(this.OnPriceUpdate) ;
			_snapshotDelegate = new PriceCallbackDelegate.SnapshotDelegate(this.OnPriceSnapshot) ;
			_managedDeltaCallback = managedCallback;
		}

		/// <summary>
		/// Both entry points call through the stored delegates rather than the handlers directly,
		/// so the same delegate instances serve every call.
		/// </summary>
		internal unsafe void Invoke (nxPrice * price, nxPrice * delta) { _updateDelegate(price, delta); }
		internal unsafe void InvokeSnapshot (nxPrice * price) { _snapshotDelegate(price); }

		/// <summary>A plain price callback receives the full price; a delta callback also receives what changed.</summary>
		private unsafe void OnPriceUpdate (nxPrice * price, nxPrice * delta)
		{
			// The two checks are independent, but each constructor sets only one of the fields, so
			// at most one callback fires per update. Each callback gets freshly built Price
			// objects, and the delta callback gets a separate Price for price and for delta.
			if (_managedCallback != null)
				_managedCallback.OnPriceUpdate(new Price(price));
			if (_managedDeltaCallback != null)
				_managedDeltaCallback.OnPriceUpdate(new Price(price), new Price(delta));
			// GC.KeepAlive keeps this object reachable until the managed callback has returned.
			System.GC.KeepAlive(this);
		}

		/// <summary>
		/// A snapshot reaches a plain callback as an ordinary OnPriceUpdate, so that callback
		/// cannot tell snapshots from updates; only the delta callback has a separate
		/// OnPriceSnapshot.
		/// </summary>
		private unsafe void OnPriceSnapshot (nxPrice * price)
		{
			if (_managedCallback != null)
				_managedCallback.OnPriceUpdate(new Price(price));
			if (_managedDeltaCallback != null)
				_managedDeltaCallback.OnPriceSnapshot(new Price(price));
			System.GC.KeepAlive(this);
		}

		/// <summary>
		/// Dispose only suppresses finalization and leaves both callbacks in place;
		/// nxCallbackSlot.Set calls it when this object is replaced in its slot.
		/// </summary>
		public void Dispose ()
		{
			System.GC.SuppressFinalize (this);
		}

		UpdateDelegate _updateDelegate ;
		SnapshotDelegate _snapshotDelegate ;
		PriceCallback _managedCallback ;
		PriceWithDeltaCallback _managedDeltaCallback ;
	}

	internal partial class MarketDepthCallbackDelegate
	{
		/// <summary>
		/// Forwards the native pointer unchanged through the stored update delegate; the position
		/// and supplemental price classes below do the same.
		/// </summary>
		internal unsafe void Invoke (nxMarketDepth * marketDepth) { _updateDelegate(marketDepth); }
	}

	internal partial class PositionCallbackDelegate
	{
		internal unsafe void Invoke (nxPosition * position) { _updateDelegate(position); }
	}

	internal partial class SupplementalPriceCallbackDelegate
	{
		internal unsafe void Invoke (nxSupplementalPrice * price) { _updateDelegate(price); }
	}

	internal partial class TheoPriceCallbackDelegate
	{
		/// <summary>
		/// The native call carries no tag data, so IntPtr.Zero is passed in its place, and the
		/// handler never reads it.
		/// </summary>
		internal unsafe void Invoke (nxLightBroadcastMessageHeader * header, nxTheoPrice * theoPrices) { _updateDelegate(header, theoPrices, IntPtr.Zero); }

		/// <summary>The header counts the theo prices that follow each other in the array.</summary>
		private unsafe void OnTheoPriceUpdate (nxLightBroadcastMessageHeader * header, nxTheoPrice * theoPriceUpdates, IntPtr tagData)
		{
			// With no managed callback the handler returns before reading any native pointer.
			if (_managedCallback == null)
				return;
			List<TheoPrice> theoPrices = new List<TheoPrice>();
			// The prices lie next to each other in memory, so theoPriceUpdates + i steps by whole
			// nxTheoPrice structs. With header->count of 3 the list holds the elements at offsets
			// 0, 1 and 2; a count of 0 still delivers an empty list.
			for (int i = 0; i < header->count; i++)
				theoPrices.Add(new TheoPrice(theoPriceUpdates + i));
			_managedCallback.OnTheoPriceUpdate(theoPrices);
			GC.KeepAlive(this);
		}
	}

	internal unsafe partial class SupplementalOrderInfoCallbackDelegate
	{
		internal void Invoke (nxSupplementalOrderInfo * updates) { _updateDelegate(updates, IntPtr.Zero); }

		private void OnSupplementalOrderInfoUpdate (nxSupplementalOrderInfo * supplementalOrderInfoUpdates, IntPtr tagData)
		{
			if (_managedCallback == null)
				return;
			List<SupplementalOrderInfo> updates = new List<SupplementalOrderInfo>();
			// Follows next pointers from the head until one is null and keeps the list order; a
			// null head delivers an empty list.
			for (nxSupplementalOrderInfo * info = supplementalOrderInfoUpdates; info != null; info = info->next)
				updates.Add(new SupplementalOrderInfo(info));
			_managedCallback.OnSupplementalOrderInfoUpdate(updates);
			GC.KeepAlive(this);
		}
	}

	partial class TickDataCallbackDelegate
	{
		internal unsafe void Invoke (std.TickDataList * tickData) { _updateDelegate(tickData, IntPtr.Zero); }

		/// <summary>
		/// A null list pointer yields an empty list instead of an exception, so both tick handlers
		/// pass on what they receive unchecked; each item is a pointer to one nxTickData.
		/// </summary>
		private static unsafe List<TickData> ToList (std.TickDataList * tickData)
		{
			List<TickData> result = new List<TickData>();
			for (int i = 0; tickData != null && i < tickData->count; i++)
				result.Add(new TickData(tickData->items[i]));
			return result;
		}

		private unsafe void OnTickDataUpdate (std.TickDataList * tickData, IntPtr tagData)
		{
			if (_managedCallback != null)
				_managedCallback.OnTickDataUpdate(ToList(tickData));
			GC.KeepAlive(this);
		}

		private unsafe void OnTickDataSnapshotResponse (nxErrorEnum * error, std.TickDataList * tickData, IntPtr tagData, int partIndex, int partTotal)
		{
			// The error code is the value field at offset 4 of nxErrorEnum. partIndex and
			// partTotal arrive as int and are cast to uint, so a negative value such as -1 becomes
			// 4294967295.
			if (_managedCallback != null)
				_managedCallback.OnTickDataSnapshotResponse((ErrorEnum)error->value, ToList(tickData), (uint)partIndex, (uint)partTotal);
			GC.KeepAlive(this);
		}
	}

	unsafe partial class TradeCallbackDelegate
	{
		internal void Invoke (nxBroadcastMessageHeader * header, std.TradeTransactionList * transactions) { _updateDelegate(header, transactions, IntPtr.Zero); }

		private void OnTradeUpdate (nxBroadcastMessageHeader * header, std.TradeTransactionList * tradeTransactions, IntPtr tagData)
		{
			if (_managedCallback == null)
				return;
			List<TradeTransaction> transactions = new List<TradeTransaction>();
			// The transaction list is dereferenced directly, so it must not be null; a count of 0
			// still delivers an empty list. Each item is a pointer to one nxTradeTransaction.
			for (int i = 0; i < tradeTransactions->count; i++)
				transactions.Add(new TradeTransaction(tradeTransactions->items[i]));
			_managedCallback.OnClientTradeTransactionUpdate(transactions);
			GC.KeepAlive(this);
		}

		private void OnTradeSnapshotResponse (nxErrorEnum * error, std.TradeList * trades, IntPtr tagData, int partIndex, int partTotal)
		{
			if (_managedCallback == null)
				return;
			List<Trade> result = new List<Trade>();
			// Builds one Trade per pointer in the snapshot list, then hands on the error code and
			// the part numbers, with the part numbers cast to uint.
			for (int i = 0; i < trades->count; i++)
				result.Add(new Trade(trades->items[i]));
			_managedCallback.OnTradeSnapshotResponse((ErrorEnum)error->value, result, (uint)partIndex, (uint)partTotal);
			GC.KeepAlive(this);
		}
	}

	public partial class Trade
	{
		/// <summary>Builds a trade from the native one; what the platform does not send stays NULL.</summary>
		internal unsafe Trade (nxTrade * other)
		{
			// Strings whose native data pointer is null become empty strings rather than null.
			_productID = nxCAPI.StdStringToString(other->productID);
			_exchangeName = nxCAPI.StdStringToString(other->exchangeName);
			_price = new DecimalWrapper(other->price);
			_volume = new UInt32Wrapper(other->volume);
			_accountID = new UInt32Wrapper(other->accountID);
			_userID = new UInt32Wrapper(other->userID);
			_tradeID = new UInt32Wrapper(other->tradeID);
			_orderID = new UInt32Wrapper(other->orderID);
			_exchangeTimestamp = new DateTimeWrapper(other->exchangeTimestamp);
			_entryTimestamp = new DateTimeWrapper(other->entryTimestamp);
			// Each enum is taken from the value field of its nxEnum and cast to the managed enum
			// type; C# enum casts do no range check, so an unknown code becomes an unnamed enum
			// value.
			_buySell = (BuySellEnum)nxEnumConversion.ToInt(other->buySell);
			_tradeStatus = (TradeStatusEnum)nxEnumConversion.ToInt(other->tradeStatus);
			_tradeType = (TradeTypeEnum)nxEnumConversion.ToInt(other->tradeType);
		}
	}

	public partial class Position
	{
		/// <summary>
		/// Overwrites every field from the native position, so calling it again replaces the whole
		/// state.
		/// </summary>
		private unsafe void _SetFrom (nxPosition * other)
		{
			_accountID = new UInt32Wrapper(other->accountID);
			_accountName = nxCAPI.StdStringToString(other->accountName);
			_productID = nxCAPI.StdStringToString(other->productID);
			_openPos = other->openPos;
			_dayLong = other->dayLong;
			_dayShort = other->dayShort;
			_totalLong = other->totalLong;
			_totalShort = other->totalShort;
			// Each Money is given the address of the nxMoney embedded in the native position, not
			// a copy of that struct.
			_dayCost = new Money(&other->dayCost);
			_dayRevenue = new Money(&other->dayRevenue);
			_totalCost = new Money(&other->totalCost);
			_totalRevenue = new Money(&other->totalRevenue);
			_openingBalance = new Money(&other->openingBalance);
			_runningOpenDayAveragePrice = new Money(&other->runningOpenDayAveragePrice);
			_lastTradePrice = new Money(&other->lastTradePrice);
			_currency = (CurrencyEnum)nxEnumConversion.ToInt(other->currency);
			// The native flag is a byte; any nonzero value counts as deleted.
			_deleted = other->deleted != 0;
			_deletionDateTime = new DateTimeWrapper(other->deletionDateTime);
		}
	}

	public partial class SupplementalPrice
	{
		/// <summary>
		/// Chains to the parameterless constructor, then fills _values with one entry per native
		/// value, keyed by its SupplementalPriceTypeEnum; a valueType that matches no case adds
		/// nothing.
		/// </summary>
		internal unsafe SupplementalPrice (nxSupplementalPrice * other) : this()
		{
			_group = nxCAPI.StdStringToString(other->group);
			_productID = nxCAPI.StdStringToString(other->productID);
			for (int i = 0; i < other->count; i++)
			{
				nxSupplementalPriceValue * value = other->values + i;
				SupplementalPriceTypeEnum type = (SupplementalPriceTypeEnum)value->type;
				switch ((SupplementalPriceValueTypeEnum)value->valueType)
				{
					case SupplementalPriceValueTypeEnum.NX_SUPPLEMENTAL_PRICE_VALUE_TYPE_DECIMAL:
						_values[type] = new SupplementalPriceDecimal(new DecimalWrapper(value->decimalValue)); break;
					case SupplementalPriceValueTypeEnum.NX_SUPPLEMENTAL_PRICE_VALUE_TYPE_I32:
						// 32-bit values travel in the 64-bit fields and are narrowed by the casts.
						// These two wrappers are built from the bare number, so the status of the
						// 64-bit field is not passed on; the I64 and U64 cases pass the whole
						// struct.
						_values[type] = new SupplementalPriceInt32(new Int32Wrapper((int)value->int64Value.value)); break;
					case SupplementalPriceValueTypeEnum.NX_SUPPLEMENTAL_PRICE_VALUE_TYPE_U32:
						_values[type] = new SupplementalPriceUInt32(new UInt32Wrapper((uint)value->uint64Value.value)); break;
					case SupplementalPriceValueTypeEnum.NX_SUPPLEMENTAL_PRICE_VALUE_TYPE_I64:
						_values[type] = new SupplementalPriceInt64(new Int64Wrapper(value->int64Value)); break;
					case SupplementalPriceValueTypeEnum.NX_SUPPLEMENTAL_PRICE_VALUE_TYPE_U64:
						_values[type] = new SupplementalPriceUInt64(new UInt64Wrapper(value->uint64Value)); break;
					case SupplementalPriceValueTypeEnum.NX_SUPPLEMENTAL_PRICE_VALUE_TYPE_STRING:
						_values[type] = new SupplementalPriceString(nxCAPI.StdStringToString(value->stringValue)); break;
				}
			}
		}
	}
}
