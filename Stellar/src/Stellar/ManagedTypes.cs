/*
 * The API types that the other classes name but no file held: strategy legs, the derivative
 * exchange definition, and the types that appear only in callback signatures.
 */
using System;

namespace Stellar
{
    public class StrategyLeg
    {
        private string _productID;
        private BuySellEnum _buySell;
        private DecimalWrapper _tradeRatio;
        private DecimalWrapper _priceRatio;

        public StrategyLeg(string productID, BuySellEnum buySell, DecimalWrapper tradeRatio, DecimalWrapper priceRatio)
        {
            _productID = productID;
            _buySell = buySell;
            _tradeRatio = tradeRatio;
            _priceRatio = priceRatio;
        }

        public string GetProductID() { return _productID; }
        public BuySellEnum GetBuySell() { return _buySell; }
        public DecimalWrapper GetTradeRatio() { return _tradeRatio; }
        public DecimalWrapper GetPriceRatio() { return _priceRatio; }
    }

    public class DerivativeExchangeDefinition : ProductExchangeDefinition
    {
        public DerivativeExchangeDefinition(DerivativeExchangeDefinition other) : base(other) { }
    }

    /// <summary>One piece of supplemental information about an order: a key and its value.</summary>
    public class SupplementalOrderInfo
    {
        private UInt32Wrapper _orderID;
        private string _key;
        private string _value;

        internal unsafe SupplementalOrderInfo(nxSupplementalOrderInfo* other)
        {
            _orderID = new UInt32Wrapper(other->orderID);
            _key = nxCAPI.StdStringToString(other->key);
            _value = nxCAPI.StdStringToString(other->value);
        }

        public string GetDisplayString()
        {
            return "Order ID: " + _orderID.GetAsString() + ", " + _key + ": " + _value;
        }
    }

    public class Order { }
    public class OrderTransaction { }
    public class ProfitAndLoss { }
    public class UserNodeInfo { }
    public class AccountNodeInfo { }
}
