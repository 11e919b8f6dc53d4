using System;
using System.Runtime.InteropServices;

namespace Stellar
{
    /// <summary>
    /// Provides access to market data (prices).
    ///
    /// The API (and MDS) create Price objects to inform subscribers of changes in market data. 
    /// These are provided to the trader on a Price callback method registered by the trader.
    ///
    /// Note that a Price object may not contain valid values for all market data items. Where this is the case
    /// 'IsValid()' calls will return false for the respective item;
    ///
    /// A Price object may be provided for a product which is not strictly speaking an exchange traded product. For
    /// example in T4MM computed spreads are treated and communicated as Futures. Implied markets are real products
    /// and are communicated as such.
    /// </summary>
    public class Price
    {
        private string _productID;
        private string _exchange;
        private DecimalWrapper _lastPrice;
        private UInt32Wrapper _lastVolume;
        private UInt32Wrapper _cumulativeLastVolume;
        private PriceTypeEnum _lastPriceType;
        private DateTimeWrapper _lastTime;
        private BuySellEnum _lastPriceBuySellIndicator;
        private UInt32Wrapper _lastNumOrders;
        private DecimalWrapper _askPrice;
        private DecimalWrapper _bidPrice;
        private UInt32Wrapper _askVolume;
        private UInt32Wrapper _bidVolume;
        private DecimalWrapper _impliedAskPrice;
        private DecimalWrapper _impliedBidPrice;
        private UInt32Wrapper _impliedAskVolume;
        private UInt32Wrapper _impliedBidVolume;
        private UInt32Wrapper _bidNumOrders;
        private UInt32Wrapper _askNumOrders;
        private DecimalWrapper _settlementPrice;
        private SettlementPriceTypeBitMask _settlementPriceType;
        private DecimalWrapper _previousSettlementPrice;
        private UInt32Wrapper _totalTradedVolume;
        private UInt32Wrapper _marketTradedVolume;
        private DecimalWrapper _highPrice;
        private DecimalWrapper _lowPrice;
        private DecimalWrapper _openPrice;
        private DecimalWrapper _vwap;
        private DecimalWrapper _netChange;
        private DecimalWrapper _netChangePercentage;
        private DecimalWrapper _blockPrice;
        private PriceTypeEnum _blockPriceType;
        private DateTimeWrapper _blockTime;
        private UInt32Wrapper _blockVolume;
        private UInt32Wrapper _bidMarketOrderVolume;
        private UInt32Wrapper _askMarketOrderVolume;
        private Boolean _isLive;
        private DecimalWrapper _closePrice;
        private DecimalWrapper _previousClosePrice;
        private UInt32Wrapper _supplementalLastQty;

        internal unsafe Price(nxPrice* nativePrice)
        {
            _FromNxPrice(nativePrice);
        }

        /// <summary>
        /// Copy constructor.
        /// @since V8.0
        /// </summary>
        public Price(Price other)
        {
            _productID = other._productID;
            _exchange = other._exchange;
            _lastPrice = other._lastPrice;
            _lastVolume = other._lastVolume;
            _cumulativeLastVolume = other._cumulativeLastVolume;
            _lastPriceType = other._lastPriceType;
            _lastTime = other._lastTime;
            _lastPriceBuySellIndicator = other._lastPriceBuySellIndicator;
            _askPrice = other._askPrice;
            _bidPrice = other._bidPrice;
            _askVolume = other._askVolume;
            _bidVolume = other._bidVolume;
            _impliedAskPrice = other._impliedAskPrice;
            _impliedBidPrice = other._impliedBidPrice;
            _impliedAskVolume = other._impliedAskVolume;
            _impliedBidVolume = other._impliedBidVolume;
            _settlementPrice = other._settlementPrice;
            _settlementPriceType = other._settlementPriceType;
            _previousSettlementPrice = other._previousSettlementPrice;
            _totalTradedVolume = other._totalTradedVolume;
            _marketTradedVolume = other._marketTradedVolume;
            _highPrice = other._highPrice;
            _lowPrice = other._lowPrice;
            _openPrice = other._openPrice;
            _vwap = other._vwap;
            _netChange = other._netChange;
            _netChangePercentage = other._netChangePercentage;
            _blockPrice = other._blockPrice;
            _blockPriceType = other._blockPriceType;
            _blockTime = other._blockTime;
            _blockVolume = other._blockVolume;
            _isLive = other._isLive;
            _closePrice = other._closePrice;
            _previousClosePrice = other._previousClosePrice;
            _bidMarketOrderVolume = other._bidMarketOrderVolume;
            _askMarketOrderVolume = other._askMarketOrderVolume;
            _supplementalLastQty = other._supplementalLastQty;
            _lastNumOrders = other._lastNumOrders;
            _bidNumOrders = other._bidNumOrders;
            _askNumOrders = other._askNumOrders;
        }

        /// <summary>
        /// Returns a string containing a summary of the information contained in the Price object.
        /// @returns a string containing a summary of the information contained in the Price object.
        /// </summary>
        public string GetDisplayString()
        {
            string result = "Product: ";

            if (_productID == "")
            {
                result = result + "NULL";
            }
            else
            {
                result = result + _productID;
            }

            result = result + " Bid:";
            result = result + _bidVolume.GetAsString();
            result = result + " @ ";
            result = result + _bidPrice.GetAsString();
            result = result + " Ask:";
            result = result + _askVolume.GetAsString();
            result = result + " @ ";
            result = result + _askPrice.GetAsString();
            result = result + " Last:";
            result = result + _lastVolume.GetAsString();
            result = result + " @ ";
            result = result + _lastPrice.GetAsString();
            result = result + " Settle:";
            result = result + _settlementPrice.GetAsString();
            result = result + " Open:";
            result = result + _openPrice.GetAsString();
            result = result + " Exchange:";
            result = result + _exchange;
            result = result + " Source:";
            result = result + _exchange;
            GC.KeepAlive(this);

            return result;
        }

        /// <summary>
        /// Get the productID of the product the Price represents.
        /// @returns the product ID
        /// </summary>
        public string GetProductID()
        {
            return _productID;
        }

        /// <summary>
        /// Get the last price of the product - i.e. the price at which the last trade occurred in this product.
        /// @returns the last price of the product or NULL if no information is available.
        /// </summary>
        public DecimalWrapper GetLastPrice()
        {
            return _lastPrice;
        }

        /// <summary>
        /// Get the time (Exchange time) of the last change to this product's market data.
        /// @returns the last time of the product or NULL if no information is available.
        /// </summary>
        public DateTimeWrapper GetLastTime()
        {
            return _lastTime;
        }

        /// <summary>
        /// Get the price type of the last price of the product - i.e. are these old prices from an external source?
        /// @returns the last price type of the product or 0 if no information is avail.
        /// </summary>
        public PriceTypeEnum GetLastPriceType()
        {
            return _lastPriceType;
        }

        /// <summary>
        /// Get the current market ask's buy sell indicator.
        /// @returns BuySellEnum BUY if there is a seller at this price, SELL if there is a buyer at this price or 
        /// INVALID_BUY_SELL_INDICATOR if no information is available.
        /// </summary>
        public BuySellEnum GetLastPriceBuySellIndicator()
        {
            return _lastPriceBuySellIndicator;
        }

        /// <summary>
        /// Get the ask price of the product - i.e. the price at which the there is currently an active seller.
        /// This may be the order with the best ask price on the market (see also GetImpliedAskPrice()).
        /// @returns the ask price of the product or NULL if no information is available.
        /// </summary>
        public DecimalWrapper GetAskPrice()
        {
            return _askPrice;
        }

        /// <summary>
        /// Get the volume associated with the last price of the product - i.e. the volume in the last trade in this product.
        /// @returns the last volume of the product or NULL if no information is available.
        /// See also GetCumulativeLastVolume()
        /// </summary>
        public UInt32Wrapper GetLastVolume()
        {
            return _lastVolume;
        }

        /// <summary>
        /// Get the aggregated volume traded by the the last price of the product - i.e. where a buy order is
        /// traded against a sell order.
        /// @returns the last volume of the product or NULL if no information is available.
        /// </summary>
        public UInt32Wrapper GetCumulativeLastVolume()
        {
            return _cumulativeLastVolume;
        }

        /// <summary>
        /// Get the bid price of the product - i.e. the price at which the there is currently an active buyer.
        /// This may be the order with the best bid price on the market (see also GetImpliedBidPrice()).
        /// @returns the bid price of the product or NULL if no information is available.
        /// </summary>
        public DecimalWrapper GetBidPrice()
        {
            return _bidPrice;
        }

        /// <summary>
        /// Get the volume which may be ordered at the ask price - i.e. the sum of the volumes of the orders
        /// which are on the market at the ask price.
        /// @returns the volume at the ask price of the product or NULL if no information is available.
        /// </summary>
        public UInt32Wrapper GetAskVolume()
        {
            return _askVolume;
        }

        /// <summary>
        /// Get the volume which may be ordered at the bid price - i.e. the sum of the volumes of the orders
        /// which are on the market at the bid price.
        /// @returns the volume at the bid price of the product or NULL if no information is available.
        /// </summary>
        public UInt32Wrapper GetBidVolume()
        {
            return _bidVolume;
        }

        /// <summary>
        /// Get the ask price of the product - i.e. the price at which the there is currently an active seller.
        /// This may be the order with the best ask price on the market (see also GetImpliedAskPrice()).
        /// @returns the ask price of the product or NULL if no information is available.
        /// </summary>
        public DecimalWrapper GetImpliedAskPrice()
        {
            return _impliedAskPrice;
        }

        /// <summary>
        /// Get the bid price of the product - i.e. the price at which the there is currently an active buyer.
        /// This may be the order with the best bid price on the market (see also GetImpliedBidPrice()).
        /// @returns the bid price of the product or NULL if no information is available.
        /// </summary>
        public DecimalWrapper GetImpliedBidPrice()
        {
            return _impliedBidPrice;
        }

        /// <summary>
        /// Get the volume which may be ordered at the imteolied ask price - i.e. the sum of the volumes of the orders
        /// which are on the market at the implied ask price.
        /// @returns the volume at the ask price of the product or NULL if no information is available.
        /// </summary>
        public UInt32Wrapper GetImpliedAskVolume()
        {
            return _impliedAskVolume;
        }

        /// <summary>
        /// Get the volume which may be ordered at the implied bid price - i.e. the sum of the volumes of the orders
        /// which are on the market at the implied bid price.
        /// @returns the volume at the implied bid price of the product or NULL if no information is available.
        /// </summary>
        public UInt32Wrapper GetImpliedBidVolume()
        {
            return _impliedBidVolume;
        }

        /// <summary>
        /// Get the aggregated volume traded in the product = i.e. where a buy order is traded against a sell order.
        /// @returns the total traded volume in the product or NULL if no information is available.
        /// </summary>
        public UInt32Wrapper GetTotalTradedVolume()
        {
            return _totalTradedVolume;
        }

       /// <summary>
        /// Get the aggregated volume traded for an order that would sweep the current market.
        /// This can be different from TotalTradedVolume for some impliedTrading conditions.
        /// Consider a stan in I5. Stan trades N sdu, I5 trades the same quantity.  Assume no leg
        /// of the spread completed fully so I5 odf trades none through this.  The I5 stan order
        /// would have totaltradedvolume of N but marketTradedVolume == 2N
        ///
        /// If the market is not impliedTrading, then this should be the same as total traded volume.
        /// @since 8.3.62
        /// </summary>
        public UInt32Wrapper GetMarketTradedVolume()
        {
            return _marketTradedVolume;
        }

        /// <summary>
        /// Get the exchange on which the prices reported. This may be a credit agency or a standards market
        /// maker in the case that a T4 gateway is configured to receive price data from an external market
        /// maker such as ICAP.
        /// @returns the exchange on which prices were reported
        /// </summary>
        public string GetExchange()
        {
            return _exchange;
        }

        /// <summary>
        /// Get the settlement price for the product on the last day.
        /// @returns the settlement price for the product on the last day or NULL if not available.
        /// </summary>
        public DecimalWrapper GetSettlementPrice()
        {
            return _settlementPrice;
        }

        /// <summary>
        /// Get the type of the settlement price for the product on the last day.
        /// @returns the type of the settlement price for the product on the last day.
        /// </summary>
        public SettlementPriceTypeBitMask GetSettlementPriceType()
        {
            return _settlementPriceType;
        }

        /// <summary>
        /// Get the settlement price for the product on the preceding day.
        /// @returns the settlement price for the product on the preceding day or NULL if not available.
        /// </summary>
        public DecimalWrapper GetPreviousSettlementPrice()
        {
            return _previousSettlementPrice;
        }

        /// <summary>
        /// Get the high price for the day.
        /// @returns the high price for the product on the day or NULL if not available.
        /// </summary>
        public DecimalWrapper GetHighPrice()
        {
            return _highPrice;
        }

        /// <summary>
        /// Get the low price for the day.
        /// @returns the low price for the product on the day or NULL if not available.
        /// </summary>
        public DecimalWrapper GetLowPrice()
        {
            return _lowPrice;
        }

        /// <summary>
        /// Get the open price for the day.
        /// @returns the open price for the product on the day or NULL if not available.
        /// </summary>
        public DecimalWrapper GetOpenPrice()
        {
            return _openPrice;
        }

        /// <summary>
        /// Get the volume weighted average price of the product for the day.
        /// @returns the volume weighted average price of the product for the day or NULL if not available.
        /// </summary>
        public DecimalWrapper GetVWAP()
        {
            return _vwap;
        }

        /// <summary>
        /// Get the net change in a product's price.
        /// @returns the net change in the product's price or NULL if not available.
        /// </summary>
        public DecimalWrapper GetNetChange()
        {
            return _netChange;
        }

        /// <summary>
        /// Get the net change in a product's price calculated as a percentage of the previous day's
        /// settlement price.
        /// @returns the net change in the product's price calculated as a percentage of the previous day's
        /// settlement price or NULL if not available.
        /// </summary>
        public DecimalWrapper GetNetChangePercentage()
        {
            return _netChangePercentage;
        }

        /// <summary>
        /// Get the last block price for the product.
        /// @returns the last block price of the product or NULL if no information is available.
        /// </summary>
        public DecimalWrapper GetBlockPrice()
        {
            return _blockPrice;
        }

        /// <summary>
        /// Get the last block price type for the product.
        /// @returns the last block price type of the product or 0 if no information is available.
        /// </summary>
        public PriceTypeEnum GetBlockPriceType()
        {
            return _blockPriceType;
        }

        /// <summary>
        /// Get the time of the last block price.
        /// @returns the last block price time of the product or NULL if no information is available.
        /// </summary>
        public DateTimeWrapper GetBlockTime()
        {
            return _blockTime;
        }

        /// <summary>
        /// Get the last block volume for the product.
        /// @returns the last block volume  of the product or NULL if no information is available.
        /// </summary>
        public UInt32Wrapper GetBlockVolume()
        {
            return _blockVolume;
        }

        /// <summary>
        /// Returns the best bid price (implies outright orders or implied market depending which is more competitive) for the product or NULL if neither is available
        ///
        /// @returns the best bid price for the product or NULL if no information is available.
        /// </summary>
        public DecimalWrapper GetBestBidPrice()
        {
            DecimalWrapper price = _bidPrice;
            if (_impliedBidPrice.IsValid() && (!_bidPrice.IsValid() || _impliedBidPrice.GetValue() > _bidPrice.GetValue()))
            {
                price = _impliedBidPrice;
            }

            return price;
        }
        /// <summary>
        /// Returns the best ask price (implies outright orders or implied market depending which is more competitive) for the product or NULL if neither is available
        ///
        /// @returns the best ask price for the product or NULL if no information is available.
        /// </summary>
        public DecimalWrapper GetBestAskPrice()
        {
            DecimalWrapper price = _askPrice;
            if (_impliedAskPrice.IsValid() && (!_askPrice.IsValid() || _impliedAskPrice.GetValue() < _askPrice.GetValue()))
            {
                price = _impliedAskPrice;
            }

            return price;
        }

        /// <summary>
        /// Returns the best bid price and volume (implies outright orders or implied market depending which is more competitive) for the product or
        /// if neither are available the orders will be undefined.
        ///
        /// If the bid and the implied bid price are the same then bestBidVolume will be the sum of the two volumes (trader may choose to only show one of the lines)
        ///
        /// @param bestBidPrice - Wrapper object to put the best bid price into
        /// @param bestBidVolume - Wrapper object to put the best bid volume into
        /// </summary>
        public void GetBestBidPriceAndVolume(ref DecimalWrapper bestBidPrice, ref UInt32Wrapper bestBidVolume)
        {
            bestBidPrice = _bidPrice;
            bestBidVolume = _bidVolume;
            if (_impliedBidPrice.IsValid() && (!_bidPrice.IsValid() || _impliedBidPrice.GetValue() >= _bidPrice.GetValue()))
            {
                if (_bidPrice.IsValid() && _impliedBidPrice.GetValue() == _bidPrice.GetValue())
                {
                    // Both impliedBid (more competitive) and bid are present and they are the same price
                    if (bestBidVolume.IsValid())
                    {
                        UInt32 aggregateVolumes = _impliedBidVolume.GetValue() + bestBidVolume.GetValue();
                        bestBidVolume = new UInt32Wrapper(aggregateVolumes);
                    }
                    else
                    {
                        bestBidVolume = _impliedBidVolume;
                    }
                }
                else
                {
                    // ImpliedBid more competitive or no bid available
                    bestBidPrice = _impliedBidPrice;
                    bestBidVolume = _impliedBidVolume;
                }
            }
        }

        /// <summary>
        /// Returns the best ask price and volume (implies outright orders or implied market depending which is more competitive) for the product or
        /// if neither are available the orders will be undefined
        ///
        /// If the ask and implied ask price are the same then bestAskVolume will be the sum of the two volumes (trader may choose to only show one of the lines)
        ///
        /// @param bestAskPrice - Wrapper object to put the best ask price into
        /// @param bestAskVolume - Wrapper object to put the best ask volume into
        /// </summary>
        public void GetBestAskPriceAndVolume(ref DecimalWrapper bestAskPrice, ref UInt32Wrapper bestAskVolume)
        {
            bestAskPrice = _askPrice;
            bestAskVolume = _askVolume;
            if (_impliedAskPrice.IsValid() && (!_askPrice.IsValid() || _impliedAskPrice.GetValue() <= _askPrice.GetValue()))
            {
                if (_askPrice.IsValid() && _impliedAskPrice.GetValue() == _askPrice.GetValue())
                {
                    // Both impliedAsk (more competitive) and ask are present and they are the same price
                    if (bestAskVolume.IsValid())
                    {
                        UInt32 aggregateVolumes = _impliedAskVolume.GetValue() + bestAskVolume.GetValue();
                        bestAskVolume = new UInt32Wrapper(aggregateVolumes);
                    }
                    else
                    {
                        bestAskVolume = _impliedAskVolume;
                    }
                }
                else
                {
                    // ImpliedAsk more competitive or no ask available
                    bestAskPrice = _impliedAskPrice;
                    bestAskVolume = _impliedAskVolume;
                }
            }
        }

        /// <summary>
        /// Returns true if the product is live and false if the product is not live or there is no information available.
        /// @returns true if the product is live or false if the product is not live or there is no information available.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public Boolean GetIsLive()
        {
            return _isLive;
        }

        /// <summary>
        /// Get the close price of the product - i.e. the price at which the trading session is considered to have ended
        /// @returns the close price for the product  or NULL if no information is available.
        /// </summary>
        public DecimalWrapper GetClosePrice()
        {
            return _closePrice;
        }
        
        /// <summary>
        /// Get the close price of the product for the previous trading session.
        /// @returns the previous close price for the product the product  or NULL if no information is available.
        /// </summary>
        public DecimalWrapper GetPreviousClosePrice()
        {
            return _previousClosePrice;
        }

        /// <summary>
        /// Get the total volume of market orders to buy currently on the client side market.
        /// @returns the total volume of market orders to buy currently on the client side market or NULL if there are nos market orders to buy or no information.
        /// </summary>
        public UInt32Wrapper GetBidMarketOrderVolume()
        {
            return _bidMarketOrderVolume;
        }

        /// <summary>
        /// Get the total volume of market orders to sell currently on the client side market.
        /// @returns the total volume of market orders to sell currently on the client side market or NULL if there are nos market orders to sell or no information.
        /// </summary>
        public UInt32Wrapper GetAskMarketOrderVolume()
        {
            return _askMarketOrderVolume;
        }

        /// <summary>
        /// Get the total volume of all the quantities of the last trades in this market composed with fills of automatically generated orders. If no supplementalLastQty fields will be present, null or invalid. If there is only data in the supplementalLastQty field and not in the lastVolume field (trade price event), the last trade price should not be shown. This will
        /// only happen if LASTVOLUMEAGGREGATION is enabled.
        /// @returns the total volume of all the quantities of all the last trades in this market composed with fills of automatically generated orders.
        /// </summary>
        public UInt32Wrapper GetSupplementalLastQty()
        {
            return _supplementalLastQty;
        }
        
        /// <summary>
        /// Get the sum of the order counts of all client orders at the level of lastPrice.
        /// @returns the sum of the order counts of all client orders at the level of lastPrice or NULL if no orders to buy or no information.
        /// </summary>
        public UInt32Wrapper GetLastNumOrders()
        {
            return _lastNumOrders;
        }

        /// <summary>
        /// Get the sum of the order counts of all client orders at the level of bidPrice.
        /// @returns the sum of the order counts of all client orders at the level of bidPrice or NULL if no orders to buy or no information.
        /// </summary>
        public UInt32Wrapper GetBidNumOrders()
        {
            return _bidNumOrders;
        }

        /// <summary>
        /// Get the sum of the order counts of all client orders at the level of askPrice.
        /// @returns the sum of the order counts of all client orders at the level of askPrice or NULL if no orders to buy or no information.
        /// </summary>
        public UInt32Wrapper GetAskNumOrders()
        {
            return _askNumOrders;
        }

        private unsafe void _FromNxPrice(nxPrice* nativePrice)
        {
            _productID = nxCString.CString2String(nativePrice->ProductID);
            _exchange = nxCString.CString2String(nativePrice->Exchange);
            _lastPrice = new DecimalWrapper(nativePrice->LastPrice);
            _lastVolume = new UInt32Wrapper(nativePrice->LastVolume);
            _cumulativeLastVolume = new UInt32Wrapper(nativePrice->CumulativeLastVolume);
            _lastPriceType = (PriceTypeEnum)nxEnumConversion.ToInt(nativePrice->LastPriceType);
            _lastTime = new DateTimeWrapper(nativePrice->LastTime);
            _lastPriceBuySellIndicator = (BuySellEnum)nxEnumConversion.ToInt(nativePrice->LastPriceBuySellIndicator);
            _askPrice = new DecimalWrapper(nativePrice->AskPrice);
            _bidPrice = new DecimalWrapper(nativePrice->BidPrice);
            _askVolume = new UInt32Wrapper(nativePrice->AskVolume);
            _bidVolume = new UInt32Wrapper(nativePrice->BidVolume);
            _impliedAskPrice = new DecimalWrapper(nativePrice->ImpliedAskPrice);
            _impliedBidPrice = new DecimalWrapper(nativePrice->ImpliedBidPrice);
            _impliedAskVolume = new UInt32Wrapper(nativePrice->ImpliedAskVolume);
            _impliedBidVolume = new UInt32Wrapper(nativePrice->ImpliedBidVolume);
            _settlementPrice = new DecimalWrapper(nativePrice->SettlementPrice);
            nxBitMask* mask = &nativePrice->SettlementPriceType;
            _settlementPriceType = (SettlementPriceTypeBitMask)(*((int*)mask + 1));
            _previousSettlementPrice = new DecimalWrapper(nativePrice->PreviousSettlementPrice);
            _totalTradedVolume = new UInt32Wrapper(nativePrice->TotalTradedVolume);
            _marketTradedVolume = new UInt32Wrapper(nativePrice->MarketTradedVolume);
            _highPrice = new DecimalWrapper(nativePrice->HighPrice);
            _lowPrice = new DecimalWrapper(nativePrice->LowPrice);
            _openPrice = new DecimalWrapper(nativePrice->OpenPrice);
            _vwap = new DecimalWrapper(nativePrice->Vwap);
            _netChange = new DecimalWrapper(nativePrice->NetChange);
            _netChangePercentage = new DecimalWrapper(nativePrice->NetChangePercentage);
            _blockPrice = new DecimalWrapper(nativePrice->BlockPrice);
            _blockPriceType = (PriceTypeEnum)nxEnumConversion.ToInt(nativePrice->BlockPriceType);
            _blockTime = new DateTimeWrapper(nativePrice->BlockTime);
            _blockVolume = new UInt32Wrapper(nativePrice->BlockVolume);
            _isLive = nativePrice->IsLive;
            _closePrice = new DecimalWrapper(nativePrice->ClosePrice);
            _previousClosePrice = new DecimalWrapper(nativePrice->PreviousClosePrice);
            _bidMarketOrderVolume = new UInt32Wrapper(nativePrice->BidMarketOrderVolume);
            _askMarketOrderVolume = new UInt32Wrapper(nativePrice->AskMarketOrderVolume);
            _supplementalLastQty = new UInt32Wrapper(nativePrice->SupplementalLastQty);
            _lastNumOrders = new UInt32Wrapper(nativePrice->LastNumOrders);
            _bidNumOrders = new UInt32Wrapper(nativePrice->BidNumOrders);
            _askNumOrders = new UInt32Wrapper(nativePrice->AskNumOrders);
            GC.KeepAlive(this);
        }

    }
}
