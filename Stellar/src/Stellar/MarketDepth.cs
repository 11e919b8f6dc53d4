/*
 * Holds aggregated order-book depth for one product. The unsafe constructor turns the native ask
 * and bid maps, keyed by price, into SortedList objects keyed by decimal price through
 * NativeConversions.NativeMapToSortedList, and it copies the exchange and the product name. The
 * copy constructor and the GetAskDepth and GetBidDepth accessors each build new lists, so callers
 * never hold this object's own list instances. GetDisplayString prints each side as quantity@price
 * pairs, highest price first.
 */
using System;
using Stellar;
using System.Collections;
using System.Collections.Generic;

namespace Stellar {
	/// <summary>Market depth</summary>
	public class MarketDepth 
	{
	
		/// <summary>Construct a MarketDepth from an unmanaged nxMarketDepth</summary>
		unsafe internal MarketDepth (nxMarketDepth * other)
		{
			std.map<double,nxUInt32Wrapper> * askDepth = other->askOrderStatistics;
			std.map<double,nxUInt32Wrapper> * bidDepth = other->bidOrderStatistics;
			_askList = NativeConversions.NativeMapToSortedList(askDepth) ;
			_bidList = NativeConversions.NativeMapToSortedList(bidDepth) ;
			_exchange = nxCAPI.StdStringToString(other->exchange) ;
			// A null native product pointer gives an empty product ID rather than a null string.
			nxProductID * productID = other->productID;
			if (productID != null)
			{
				_productID = nxCAPI.StdStringToString(productID->name) ;
			}else
			{
				_productID = "" ;
			}
		}

    	/// <summary>Copy constructor</summary>
    	public MarketDepth (Stellar.MarketDepth other)
    	{
        	if (other != null) 
        	{
			// Builds new sorted lists from the source rather than sharing them. A null source
			// instead gives empty lists and empty strings, so the fields are never null after this
			// constructor.
			_askList = new System.Collections.Generic.SortedList<decimal,Stellar.UInt32Wrapper>(other._askList);
			_bidList = new System.Collections.Generic.SortedList<decimal,Stellar.UInt32Wrapper>(other._bidList);
			_exchange = other._exchange;
			_productID = other._productID;
        	}else
        	{
			_askList = new System.Collections.Generic.SortedList<decimal,Stellar.UInt32Wrapper>();
			_bidList = new System.Collections.Generic.SortedList<decimal,Stellar.UInt32Wrapper>();
			_exchange = "";
			_productID = "";
        	}
        	
    	}
    
    
    
    	/// <summary>Get the aggregate ask depth</summary>
    	public System.Collections.Generic.SortedList<decimal,Stellar.UInt32Wrapper> GetAskDepth()
    	{
			// Returns a new list on every call, so a caller can add or remove levels without
			// changing this object; GetBidDepth works the same way.
			return new System.Collections.Generic.SortedList<decimal,Stellar.UInt32Wrapper>(_askList);
    	}
    
    
    	/// <summary>Get the aggregate bid depth</summary>
    	public System.Collections.Generic.SortedList<decimal,Stellar.UInt32Wrapper> GetBidDepth()
    	{
			return new System.Collections.Generic.SortedList<decimal,Stellar.UInt32Wrapper>(_bidList);
    	}


		public string GetExchange ()
		{
			return _exchange ;
		}

		public string GetProductID ()
		{
			return _productID ;
		}

		public string GetDisplayString ()
		{
			string displayString = "Product ID: " + _productID;
			displayString = displayString + "\nAsk: ";
			if (_askList != null)
			{
				System.Collections.IEnumerator myEnumerator = _askList.GetEnumerator();
				String askString =null;
				while (myEnumerator.MoveNext())
				{	KeyValuePair<decimal, UInt32Wrapper> kvp = (KeyValuePair<decimal, UInt32Wrapper>)myEnumerator.Current;
				
					UInt32Wrapper value= kvp.Value;
					string levelString = value.GetAsString () ;
					levelString = levelString + "@";
					decimal key = kvp.Key ;
					levelString = levelString + key;
					levelString = levelString + ", ";
					askString = levelString + askString;
				}
				displayString = displayString + askString;
			}
			displayString = displayString + "\nBid: ";
			if (_bidList != null)
			{
				System.Collections.IEnumerator myEnumerator = _bidList.GetEnumerator();
				String bidString =null;
				while (myEnumerator.MoveNext())
				{	KeyValuePair<decimal, UInt32Wrapper> kvp = (KeyValuePair<decimal, UInt32Wrapper>)myEnumerator.Current;
				
					UInt32Wrapper value= kvp.Value;
					string levelString = value.GetAsString () ;
					levelString = levelString + "@";
					decimal key = kvp.Key ;
					levelString = levelString + key;
					levelString = levelString + ", ";
					// Uses the same prepend order as the ask side, so bids are also listed from
					// highest to lowest price.
					bidString = levelString + bidString;
				}
				displayString = displayString + bidString;
			}
			System.GC.KeepAlive(this);
			return displayString;
		}

		private System.Collections.Generic.SortedList<decimal,Stellar.UInt32Wrapper> _askList;
		private System.Collections.Generic.SortedList<decimal,Stellar.UInt32Wrapper> _bidList;
		private string _exchange;
		private string _productID;
	} // End public class MarketDepth
	    


} // End of 'Stellar' namespace
