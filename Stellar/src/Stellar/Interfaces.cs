/*
 * Declares callback interfaces through which supplemental prices, theo prices, order info, tick
 * data and trades are handed to an implementer.
 */
using System.Collections.Generic;

namespace Stellar
{
	#region INTERFACES

	public interface SupplementalPriceCallback
	{
		/// <summary>
		/// Unlike the other callbacks, this one receives a single price rather than a list.
		/// </summary>
		void OnSupplementalPriceUpdate(SupplementalPrice price);
	}

	public interface TheoPriceCallback
	{
		void OnTheoPriceUpdate(List<TheoPrice> theoPrices);
	}

	public interface SupplementalOrderInfoCallback
	{
		void OnSupplementalOrderInfoUpdate(List<SupplementalOrderInfo> updates);
	}

	public interface TickDataCallback
	{
		void OnTickDataUpdate(List<TickData> tickData);

		/// <summary>
		/// Besides an error value, each snapshot response carries partIndex and partTotal, so one
		/// snapshot may arrive split across several calls.
		/// </summary>
		void OnTickDataSnapshotResponse(ErrorEnum error, List<TickData> tickData, uint partIndex, uint partTotal);
	}

	public interface TradeCallback
	{		
		void OnClientTradeTransactionUpdate(List<TradeTransaction> transactions);

		/// <summary>
		/// Trade snapshots use the same error-plus-part response shape as tick snapshots, but list
		/// Trade items rather than TradeTransaction updates.
		/// </summary>
		void OnTradeSnapshotResponse(ErrorEnum error, List<Trade> trades, uint partIndex, uint partTotal);
	}

	#endregion
}
