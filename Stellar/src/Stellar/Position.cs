/*
 * Presents the position of one account in one product. The constructor fills the fields from a
 * native nxPosition through _SetFrom, plain getters return those fields, and the other methods
 * derive figures from them. Bought and sold counts are kept apart, as uint for the day and ulong
 * overall. From them, net position, turnover, round trips, net cash flow and average prices are
 * computed on each call. Derived Money results take the position's _currency, and GetDisplayString
 * renders the whole position as one comma-separated line.
 */
using System;
using Stellar;

namespace Stellar {

	/// <summary>Position Class</summary>
	public partial class Position 
	{

		/// <summary>Construct a Position from an unmanaged nxPosition</summary>
		unsafe internal Position (nxPosition * other)
		{
			_SetFrom(other);
		}


		/// <summary>Get open position</summary>
		public int GetOpenPos ()
		{
			return _openPos;
		}


		/// <summary>Get net position bought-sold today</summary>
		public int GetDayNetPos ()
		{
			// The uint subtraction wraps when more was sold than bought, and in an unchecked
			// context the cast to int restores the sign: 3 bought and 5 sold gives 4294967294,
			// which casts to -2.
			return (int)(_dayLong - _dayShort);
		}


		/// <summary>Get contracts bought today</summary>
		public uint GetDayLong ()
		{
			return _dayLong;
		}


		/// <summary>Get contracts sold today</summary>
		public uint GetDayShort ()
		{
			return _dayShort;
		}


		/// <summary>Get contracts traded today</summary>
		public uint GetDayTurnover ()
		{
			// Sum of contracts bought and sold today; 7 bought and 4 sold gives 11.
			return _dayShort + _dayLong;
		}


		/// <summary>Get round trips today</summary>
		public uint GetDayRoundTrips ()
		{
			uint minDayShortDayLong;
			// The count is the smaller of contracts bought and sold today: 7 bought and 4 sold
			// gives 4, and nothing sold gives 0.
			if (_dayLong < _dayShort)
				minDayShortDayLong = _dayLong;
			else
				minDayShortDayLong = _dayShort;
			return minDayShortDayLong;
		}


		/// <summary>Get net position bought-sold overall</summary>
		public long GetTotalNetPos ()
		{
			// Same wrap-and-cast as GetDayNetPos, here from ulong to long.
			return (long)(_totalLong - _totalShort);
		}


		/// <summary>Get contracts sold overall</summary>
		public ulong GetTotalShort ()
		{
			return _totalShort;
		}


		/// <summary>Get contracts traded overall</summary>
		public ulong GetTotalTurnover ()
		{
			return _totalShort + _totalLong;
		}


		/// <summary>Get round trips overall</summary>
		public ulong GetTotalRoundTrips ()
		{
			ulong minTotalLongTotalShort;
			// Smaller of total bought and total sold, taken the same way as in GetDayRoundTrips.
			if (_totalLong < _totalShort)
				minTotalLongTotalShort = _totalLong;
			else
				minTotalLongTotalShort = _totalShort;
			return minTotalLongTotalShort;
		}


		/// <summary>Get contracts bought overall</summary>
		public ulong GetTotalLong ()
		{
			return _totalLong;
		}


		/// <summary>Get total money received from selling contracts</summary>
		public Stellar.Money GetTotalRevenue ()
		{
			return _totalRevenue;
		}


		/// <summary>Get total money spent buying contracts</summary>
		public Stellar.Money GetTotalCost ()
		{
			return _totalCost;
		}


		/// <summary>Get current money received from selling contracts</summary>
		public Stellar.Money GetDayRevenue ()
		{
			return _dayRevenue;
		}


		/// <summary>Get current money spent buying contracts</summary>
		public Stellar.Money GetDayCost ()
		{
			return _dayCost;
		}


		/// <summary>Get net profit or loss made today</summary>
		public Stellar.Money GetDayNetCashFlow ()
		{
			// Revenue minus cost as a decimal, in the position's currency. Revenue 900 and cost
			// 1000 gives -100, so a negative value means more was spent than received.
			Stellar.Money netCashFlow = new Stellar.Money (new Stellar.DecimalWrapper(_dayRevenue.GetDecimalValue().GetValue() - _dayCost.GetDecimalValue().GetValue()), _currency);
			System.GC.KeepAlive(this);
			return netCashFlow;
		}


		/// <summary>Get net profit or loss realised overall</summary>
		public Stellar.Money GetTotalNetCashFlow ()
		{
			Stellar.Money netCashFlow = new Stellar.Money (new Stellar.DecimalWrapper(_totalRevenue.GetDecimalValue().GetValue() - _totalCost.GetDecimalValue().GetValue()), _currency);
			System.GC.KeepAlive(this);
			return netCashFlow;
		}


		/// <summary>Get average buy price today</summary>
		public Stellar.Money GetDayAverageBuyPrice ()
		{
			Stellar.Money averagePriceToday = new Stellar.Money ();

			averagePriceToday.SetCurrency( _currency );

			// With no contracts bought today the price is zero instead of a division by zero.
			// Otherwise it is day cost divided by contracts bought: a cost of 1000 over 4
			// contracts gives 250.
			if (_dayLong==0) {
				averagePriceToday.SetDecimalValue (new Stellar.DecimalWrapper(0m));
			} else {
				averagePriceToday.SetDecimalValue(new Stellar.DecimalWrapper(_dayCost.GetDecimalValue().GetValue() / (decimal)_dayLong));
			}

			System.GC.KeepAlive(this);
			return averagePriceToday;
		}


		/// <summary>Get average sell price today</summary>
		public Stellar.Money GetDayAverageSellPrice ()
		{
			Stellar.Money averagePriceToday = new Stellar.Money ();

			averagePriceToday.SetCurrency( _currency );

			// Same zero guard as the buy side, here dividing day revenue by contracts sold.
			if (_dayShort == 0) {
				averagePriceToday.SetDecimalValue(new Stellar.DecimalWrapper(0m));
			} else {
				averagePriceToday.SetDecimalValue(new Stellar.DecimalWrapper(_dayRevenue.GetDecimalValue().GetValue() / (decimal)_dayShort));
			}
			System.GC.KeepAlive(this);
			return averagePriceToday;
		}


		/// <summary>Get average buy price overall</summary>
		public Stellar.Money GetTotalAverageBuyPrice ()
		{
			Stellar.Money averagePriceOverall = new Stellar.Money ();
			averagePriceOverall.SetCurrency( _currency );

			// Overall cost divided by total contracts bought, giving zero when nothing was bought.
			// The ulong count converts to decimal for the division.
			if (_totalLong == 0u) {
				averagePriceOverall.SetDecimalValue(new Stellar.DecimalWrapper(0m));
			} else {
				averagePriceOverall.SetDecimalValue(new Stellar.DecimalWrapper(_totalCost.GetDecimalValue().GetValue() / _totalLong));
			}
			System.GC.KeepAlive(this);
			return averagePriceOverall;
		}


		/// <summary>Get average sell price overall</summary>
		public Stellar.Money GetTotalAverageSellPrice ()
		{
			Stellar.Money averagePriceOverall = new Stellar.Money ();
			averagePriceOverall.SetCurrency( _currency );

			// Overall revenue divided by total contracts sold, giving zero when nothing was sold.
			if (_totalShort == 0u) {
				averagePriceOverall.SetDecimalValue(new Stellar.DecimalWrapper(0m));
			} else {
				averagePriceOverall.SetDecimalValue(new Stellar.DecimalWrapper(_totalRevenue.GetDecimalValue().GetValue() / _totalShort));
			}
			System.GC.KeepAlive(this);
			return averagePriceOverall;
		}


		/// <summary>Get average buy/sell price for the contracts outstanding today</summary>
		public Stellar.Money GetRunningOpenDayAveragePrice ()
		{
			return _runningOpenDayAveragePrice;
		}


		/// <summary>Get opening balance</summary>
		public Stellar.Money GetOpeningBalance ()
		{
			return _openingBalance;
		}


		/// <summary>Get last trade price</summary>
		public Stellar.Money GetLastTradePrice ()
		{
			return _lastTradePrice;
		}


		/// <summary>Get full currency</summary>
		public Stellar.CurrencyEnum GetCurrency ()
		{
			return _currency;
		}


		/// <summary>Get the deleted flag</summary>
		public bool GetDeleted ()
		{
			return _deleted;
		}


		/// <summary>Get the deletion date and time</summary>
		public Stellar.DateTimeWrapper GetDeletedDateTime ()
		{
			return _deletionDateTime;
		}


		/// <summary>Get the product ID</summary>
		public string GetProductID ()
		{
			return _productID;
		}


		/// <summary>Get the account identifier</summary>
		public Stellar.UInt32Wrapper GetAccountID ()
		{
			return _accountID;
		}


		public string GetDisplayString ()
		{
			string displayString = "" ;
			displayString = displayString + "Account: ";
			displayString = displayString + _accountName;
			displayString = displayString + "(";
			displayString = displayString + _accountID.GetAsString();
			displayString = displayString + ")";
			displayString = displayString + ", Product: ";
			displayString = displayString + _productID;
			displayString = displayString + ", DayLong: ";
			displayString = displayString + _dayLong.ToString();
			displayString = displayString + ", DayShort: ";
			displayString = displayString + _dayShort.ToString();
			displayString = displayString + ", DayCost: ";
			displayString = displayString + _dayCost.GetDisplayString();
			displayString = displayString + ", DayRevenue: ";
			displayString = displayString + _dayRevenue.GetDisplayString();
			displayString = displayString + ", TotalLong: ";
			displayString = displayString + _totalLong.ToString();
			displayString = displayString + ", TotalShort: ";
			displayString = displayString + _totalShort.ToString();
			displayString = displayString + ", TotalCost: ";
			displayString = displayString + _totalCost.GetDisplayString();
			displayString = displayString + ", TotalRevenue: ";
			displayString = displayString + _totalRevenue.GetDisplayString();
			displayString = displayString + ", OpenPos: ";
			displayString = displayString + _openPos.ToString();
			displayString = displayString + ", OpenAvgPrice: ";
			displayString = displayString + _runningOpenDayAveragePrice.GetDisplayString();
			displayString = displayString + ", Ccy: ";
			displayString = displayString + CurrencyEnumUtils.GetLongDescription(_currency);
			// The deletion time appears only for deleted positions; every other field is always
			// printed.
			if (_deleted)
			{
			displayString = displayString + ", Deleted on ";
			displayString = displayString + _deletionDateTime.GetAsString() ;
			}
			displayString = displayString + ", OpeningBalance: ";
			displayString = displayString + _openingBalance.GetDisplayString();
			displayString = displayString + ", LastTradePrice: ";
			displayString = displayString + _lastTradePrice.GetDisplayString();
			System.GC.KeepAlive(this);
			return displayString ;
		}


		/// <summary>
		/// _openPos is signed while the day and total counters are unsigned, so only the open
		/// position and the derived net figures can come out negative.
		/// </summary>
		int _openPos ; 
		uint _dayShort ; 
		uint _dayLong ; 
		ulong _totalShort ; 
		ulong _totalLong ; 
		Stellar.Money _dayCost ; 
		Stellar.Money _totalCost ; 
		Stellar.Money _totalRevenue ; 
		Stellar.Money _dayRevenue ; 
		Stellar.Money _openingBalance ; 
		Stellar.Money _runningOpenDayAveragePrice ; 
		Stellar.Money _lastTradePrice ; 
		Stellar.CurrencyEnum _currency ; 
		bool _deleted ; 
		Stellar.DateTimeWrapper _deletionDateTime ; 
		string _productID ; 
		Stellar.UInt32Wrapper _accountID ; 
		string _accountName ; 
	} // End public class Position
	    


} // End of 'Stellar' namespace
