/*
 * Holds every attribute of one executed trade as delivered by the trading platform. These are
 * product, price, volume and side, account and user, platform and exchange identifiers,
 * timestamps, status and type, free-form user strings, broker details, decision-maker and capacity
 * fields, and parent and synthetic order links. Values are set when the object is built and
 * afterwards only read, through one getter per field except the user and account names. The copy
 * constructor duplicates another trade field by field. GetDisplayString turns the core fields into
 * a one-line summary, which TradeTransaction reuses in its own summary.
 */
using System;

namespace Stellar
{
    public partial class Trade
    {
        private string _productID;
        /// <summary>
        /// Prices are kept as DecimalWrapper, and counts and platform IDs as UInt32Wrapper. Both
        /// kinds are printed through GetAsString.
        /// </summary>
        private DecimalWrapper _price;
        private UInt32Wrapper _volume;
        private UInt32Wrapper _accountID;
        private UInt32Wrapper _userID;
        private UInt32Wrapper _tradeID;
        private UInt32Wrapper _orderID;
        /// <summary>
        /// Exchange-side identifiers are kept as strings, unlike the platform's own numeric IDs,
        /// which use UInt32Wrapper.
        /// </summary>
        private string _exchangeName;
        private string _exchangeUserID;
        private string _exchangeTradeID;
        private string _exchangeOrderID;
        private DateTimeWrapper _exchangeTimestamp;
        private DateTimeWrapper _entryTimestamp;
        private DateTimeWrapper _modificationTimestamp;
        private BuySellEnum _buySell;
        /// <summary>
        /// Point value is held as Money, the only field of that type.
        /// </summary>
        private Money _pointValue;
        private TradeStatusEnum _tradeStatus;
        /// <summary>
        /// Trade type decides whether GetDisplayString includes the exchange name. Only
        /// NX_TRADE_TYPE_EXCHANGE does.
        /// </summary>
        private TradeTypeEnum _tradeType;
        private UInt32Wrapper _exchangeTradeTransactionID;
        private string _userString1;
        private string _userString2;
        private string _userString3;
        /// <summary>
        /// The field name is spelled _agressorIndicator. GetAggressorIndicator returns it.
        /// </summary>
        private AggressorIndicatorEnum _agressorIndicator;
        private string _clearingAccount;
        private string _broker;
        /// <summary>
        /// _userName and _accountName have no getters. Only GetDisplayString reads them.
        /// </summary>
        private string _userName;
        private string _accountName;
        private string _brokerProductID1;
        private string _brokerProductID2;
        private string _exchangeAlgoID;
        private FillSourceEnum _fillSource;
        private string _clientID;
        /// <summary>
        /// Each of the client, execution decision and investment decision strings has a matching
        /// qualifier enum stored beside it and returned by its own getter.
        /// </summary>
        private ClientIDQualifierEnum _clientIDQualifier;
        private string _executionDecision;
        private ExecutionDecisionQualifierEnum _executionDecisionQualifier;
        private string _investmentDecision;
        private InvestmentDecisionQualifierEnum _investmentDecisionQualifier;
        private string _exchangeText;
        private TradingCapacityEnum _tradingCapacity;
        /// <summary>
        /// Plain bools, so unlike the wrapped fields they always hold a value.
        /// </summary>
        private bool _directElectronicAccess;
        private bool _liquidityProvision;
        /// <summary>
        /// The parent order ID and both synthetic order types are copied by the copy constructor
        /// but never shown by GetDisplayString.
        /// </summary>
        private UInt32Wrapper _parentOrderID;
        private SyntheticOrderTypeEnum _syntheticOrderType;
        private SyntheticOrderTypeEnum _parentSyntheticOrderType;

        /// <summary>
        /// Assigns every declared field from other. A field added to the class must also be added
        /// here, or copies will carry its default value. A null other throws
        /// NullReferenceException.
        /// </summary>
        unsafe public Trade(Trade other)
        {
            _productID = other._productID;
            _price = other._price;
            _volume = other._volume;
            _accountID = other._accountID;
            _userID = other._userID;
            _tradeID = other._tradeID;
            _orderID = other._orderID;
            _exchangeName = other._exchangeName;
            _exchangeUserID = other._exchangeUserID;
            _exchangeTradeID = other._exchangeTradeID;
            _exchangeOrderID = other._exchangeOrderID;
            _exchangeTimestamp = other._exchangeTimestamp;
            _entryTimestamp = other._entryTimestamp;
            _modificationTimestamp = other._modificationTimestamp;
            _buySell = other._buySell;
            _pointValue = other._pointValue;
            _tradeStatus = other._tradeStatus;
            _tradeType = other._tradeType;
            _exchangeTradeTransactionID = other._exchangeTradeTransactionID;
            _userString1 = other._userString1;
            _userString2 = other._userString2;
            _userString3 = other._userString3;
            _agressorIndicator = other._agressorIndicator;
            _clearingAccount = other._clearingAccount;
            _broker = other._broker;
            _userName = other._userName;
            _accountName = other._accountName;
            _brokerProductID1 = other._brokerProductID1;
            _brokerProductID2 = other._brokerProductID2;
            _exchangeAlgoID = other._exchangeAlgoID;
            _fillSource = other._fillSource;
            _parentOrderID = other._parentOrderID;
            _syntheticOrderType = other._syntheticOrderType;
            _parentSyntheticOrderType = other._parentSyntheticOrderType;
            _clientID = other._clientID;
            _clientIDQualifier = other._clientIDQualifier;
            _executionDecision = other._executionDecision;
            _executionDecisionQualifier = other._executionDecisionQualifier;
            _investmentDecision = other._investmentDecision;
            _investmentDecisionQualifier = other._investmentDecisionQualifier;
            _exchangeText = other._exchangeText;
            _tradingCapacity = other._tradingCapacity;
            _directElectronicAccess = other._directElectronicAccess;
            _liquidityProvision = other._liquidityProvision;
        }

        unsafe public string GetProductID()
        {
            return _productID;
        }

        unsafe public DecimalWrapper GetPrice()
        {
            return _price;
        }

        unsafe public UInt32Wrapper GetVolume()
        {
            return _volume;
        }

        unsafe public UInt32Wrapper GetAccountID()
        {
            return _accountID;
        }

        unsafe public UInt32Wrapper GetUserID()
        {
            return _userID;
        }

        unsafe public string GetExchangeName()
        {
            return _exchangeName;
        }

        unsafe public string GetExchangeUserID()
        {
            return _exchangeUserID;
        }

        unsafe public UInt32Wrapper GetTradeID()
        {
            return _tradeID;
        }

        unsafe public UInt32Wrapper GetOrderID()
        {
            return _orderID;
        }

        unsafe public string GetExchangeTradeID()
        {
            return _exchangeTradeID;
        }

        unsafe public string GetExchangeOrderID()
        {
            return _exchangeOrderID;
        }

        unsafe public DateTimeWrapper GetExchangeTimestamp()
        {
            return _exchangeTimestamp;
        }

        unsafe public DateTimeWrapper GetEntryTimestamp()
        {
            return _entryTimestamp;
        }

        unsafe public DateTimeWrapper GetModificationTimestamp()
        {
            return _modificationTimestamp;
        }

        unsafe public BuySellEnum GetBuySell()
        {
            return _buySell;
        }

        unsafe public Money GetPointValue()
        {
            return _pointValue;
        }
        
        unsafe public TradeStatusEnum GetTradeStatus()
        {
            return _tradeStatus;
        }

        unsafe public TradeTypeEnum GetTradeType()
        {
            return _tradeType;
        }

        unsafe public UInt32Wrapper GetExchangeTradeTransactionID()
        {
            return _exchangeTradeTransactionID;
        }
        
        unsafe public string GetClearingAccount()
        {
            return _clearingAccount;
        }

        unsafe public string GetBroker()
        {
            return _broker;
        }

        unsafe public string GetUserString1()
        {
            return _userString1;
        }

        unsafe public string GetUserString2()
        {
            return _userString2;
        }

        unsafe public string GetUserString3()
        {
            return _userString3;
        }

        unsafe public AggressorIndicatorEnum GetAggressorIndicator()
        {
            return _agressorIndicator;
        }

        unsafe public string GetBrokerProductID1()
        {
            return _brokerProductID1;
        }

        unsafe public string GetBrokerProductID2()
        {
            return _brokerProductID2;
        }

        unsafe public string GetExchangeAlgoID()
        {
            return _exchangeAlgoID;
        }

        unsafe public FillSourceEnum GetFillSource()
        {
            return _fillSource;
        }

        unsafe public string GetClientID()
        {
            return _clientID;
        }

        unsafe public ClientIDQualifierEnum GetClientIDQualifier()
        {
            return _clientIDQualifier;
        }

        unsafe public string GetExecutionDecision()
        {
            return _executionDecision;
        }

        unsafe public ExecutionDecisionQualifierEnum GetExecutionDecisionQualifier()
        {
            return _executionDecisionQualifier;
        }

        unsafe public string GetInvestmentDecision()
        {
            return _investmentDecision;
        }

        unsafe public InvestmentDecisionQualifierEnum GetInvestmentDecisionQualifier()
        {
            return _investmentDecisionQualifier;
        }

        unsafe public string GetExchangeText()
        {
            return _exchangeText;
        }

        unsafe public TradingCapacityEnum GetTradingCapacity()
        {
            return _tradingCapacity;
        }

        unsafe public bool GetDirectElectronicAccess()
        {
            return _directElectronicAccess;
        }

        unsafe public bool GetLiquidityProvision()
        {
            return _liquidityProvision;
        }

        unsafe public UInt32Wrapper GetParentOrderID()
        {
            return _parentOrderID;
        }

        unsafe public SyntheticOrderTypeEnum GetSyntheticOrderType()
        {
            return _syntheticOrderType;
        }

        unsafe public SyntheticOrderTypeEnum GetParentSyntheticOrderType()
        {
            return _parentSyntheticOrderType;
        }

        /// <summary>
        /// Builds the summary in the shape id: &lt;trade ID&gt; prod:&lt;product&gt;, &lt;side&gt;
        /// &lt;volume&gt; @ &lt;price&gt;, user: &lt;user name&gt; (&lt;user ID&gt;),
        /// account:&lt;account name&gt; (&lt;account ID&gt;). For exchange trades, an exchange part
        /// is inserted after the price.
        /// </summary>
        unsafe public string GetDisplayString()
        {
            string displayString;
            displayString = "id: ";
            displayString += _tradeID.GetAsString();
            displayString += " prod:";
            // A null product ID is printed as <NULL>. An empty one prints nothing after prod:.
            if (_productID != null)
                displayString += _productID;
            else
                displayString += "<NULL>";
            displayString += ", ";
            // The side is written as its enum member name, not as a plain word.
            displayString += _buySell.ToString();
            displayString += " ";
            displayString += _volume.GetAsString();
            displayString += " @ ";
            displayString += _price.GetAsString();
            // Only exchange-type trades show the exchange name; every other trade type skips this
            // part. For example, an exchange trade on exchange X gets ", exchange:  X", with two
            // spaces, before the user part.
            if (_tradeType == TradeTypeEnum.NX_TRADE_TYPE_EXCHANGE)
            {
                displayString += ", exchange:  ";
                displayString += _exchangeName;
            }
            // User and account names are appended as they are. A null name adds nothing, because
            // string concatenation treats null as empty.
            displayString += ", user: ";
            displayString += _userName;
            displayString += " (";
            displayString += _userID.GetAsString();
            displayString += ")";
            displayString += ", account:";
            displayString += _accountName;
            displayString += " (";
            displayString += _accountID.GetAsString();
            displayString += ")";

            // Keeps this trade reachable until the summary is built.
            GC.KeepAlive(this);
            return displayString;
        }
    }
}
