// A plain stand-in for the platform's trading servers: in-process, no network.
// It computes its answers only from what it is given. These are the data it sends and receives.
using System;
using System.Collections.Generic;

namespace StellarServerStub
{
    public interface IServerClient
    {
        void OnPriceSnapshot(PriceData price);
        void OnPrice(PriceData price, PriceData delta);
        void OnMarketDepth(DepthData depth);
        void OnTickData(List<TickBar> bars);
        void OnPosition(PositionData position);
        void OnTradeTransactions(List<TradeData> trades);
        void OnProfitAndLoss(PnLData pnl);
        void OnProfitAndLossSnapshotResponse(int error, List<PnLData> pnl, object tag);
        void OnOrderTransactionResponse(int error, OrderTransactionData transaction, object tag);
        void OnOrderTransactionUpdate(OrderTransactionData transaction);
        void OnTheoPrice(List<TheoPriceData> theoPrices);
        void OnSupplementalPrice(SupplementalPriceData price);
        void OnSupplementalOrderInfo(List<SupplementalOrderInfoData> infos);
    }

    public static class ServerError
    {
        public const int OK = 0, UnknownProduct = 1, UnknownOrder = 2, InvalidParameter = 3, OrderNotWorking = 4;
    }

    public class PriceData
    {
        public string ProductID, Exchange;
        public decimal? Bid, Ask, Last;
        public uint? BidVolume, AskVolume, LastVolume, TotalTradedVolume;
        public DateTime? LastTime;
        public PriceData Clone() => (PriceData)MemberwiseClone();
    }

    public class DepthData
    {
        public string ProductID, Exchange;
        public SortedDictionary<decimal, uint> Bids = new SortedDictionary<decimal, uint>();
        public SortedDictionary<decimal, uint> Asks = new SortedDictionary<decimal, uint>();
        public DepthData Clone() => new DepthData { ProductID = ProductID, Exchange = Exchange,
            Bids = new SortedDictionary<decimal, uint>(Bids), Asks = new SortedDictionary<decimal, uint>(Asks) };
    }

    public class TickBar
    {
        public string ProductID;
        public int Period;
        public DateTime StartTime, Time;
        public decimal Open, High, Low, Close;
        public uint Volume, BuyVolume, SellVolume;
        public TickBar Clone() => (TickBar)MemberwiseClone();
    }

    public class OrderData
    {
        public uint OrderID;
        public int AccountID;
        public string ProductID, Exchange;
        public bool IsBuy;
        public decimal Price;
        public uint Volume, FilledVolume;
        public int Status;
        public int Peak, Threshold, BracketProfitTicks, BracketStopTicks, AlgoID;
        public bool IsGhost;
        public uint OpenVolume => Volume > FilledVolume ? Volume - FilledVolume : 0;
        public OrderData Clone() => (OrderData)MemberwiseClone();
    }

    public class OrderTransactionData
    {
        public uint TransactionID;
        public OrderData Order;
        public decimal? FillPrice;
        public uint? FillVolume;
        public OrderTransactionData Clone()
        {
            var c = (OrderTransactionData)MemberwiseClone();
            c.Order = Order?.Clone();
            return c;
        }
    }

    public class TradeData
    {
        public uint TradeID, OrderID;
        public int AccountID;
        public string ProductID, Exchange;
        public bool IsBuy;
        public decimal Price;
        public uint Volume;
        public DateTime Time;
        public TradeData Clone() => (TradeData)MemberwiseClone();
    }

    public class PositionData
    {
        public int AccountID;
        public string ProductID, Exchange;
        public int OpenPos;
        public uint DayLong, DayShort;
        public ulong TotalLong, TotalShort;
        public PositionData Clone() => (PositionData)MemberwiseClone();
    }

    public class PnLData
    {
        public int AccountID;
        public string ProductID;
        public long Position;
        public decimal PandL;
        public PnLData Clone() => (PnLData)MemberwiseClone();
    }

    public class TheoPriceData
    {
        public string TheoStreamID, ProductID;
        public decimal? Theo1, Theo2, Theo3, Theo4, Theo5;
        public TheoPriceData Clone() => (TheoPriceData)MemberwiseClone();
    }

    public class SupplementalPriceData
    {
        public string Group, ProductID;
        public SortedDictionary<int, object> Values = new SortedDictionary<int, object>();
        public SupplementalPriceData Clone() => new SupplementalPriceData { Group = Group, ProductID = ProductID,
            Values = new SortedDictionary<int, object>(Values) };
    }

    public class SupplementalOrderInfoData
    {
        public uint OrderID;
        public string Key, Value;
        public SupplementalOrderInfoData Clone() => (SupplementalOrderInfoData)MemberwiseClone();
    }
}
