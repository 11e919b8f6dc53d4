/*
 * Holds one trade as public mutable fields, copied one-to-one from the constructor arguments;
 * product and side are unchecked strings and can be null.
 */
namespace StellarExcelPlugIn;
public class nxTradeUpdate
{
    public int _tradeID;
    public int _orderID;
    public int _accountID;
    public string _product;
    public string _side;
    public double _price;
    public int _volume;
    public nxTradeUpdate(int tradeID, int orderID, int accountID, string product, string side, double price, int volume)
    {
        _tradeID = tradeID;
        _orderID = orderID;
        _accountID = accountID;
        _product = product;
        _side = side;
        _price = price;
        _volume = volume;
    }
}
