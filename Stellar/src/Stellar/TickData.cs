using static Stellar.nxCAPI;
/*
 * Holds one price bar for a product: open, high, low and close prices, total, buy and sell volume,
 * its period, its time and its start time. The internal constructor fills every field once from a
 * native tick record through _FromNxTickData. After that the object only hands values back through
 * getters. The copy constructor takes all values from another bar, and GetDisplayString builds a
 * one-line summary.
 */
using System;

namespace Stellar
{
    unsafe public class TickData
    {
        /// <summary>
        /// Set from the native record. GetDisplayString prints an empty value as NULL.
        /// </summary>
        private string _productID;
        private DecimalWrapper _open;
        private DecimalWrapper _low;
        private DecimalWrapper _high;
        private DecimalWrapper _close;
        private UInt32Wrapper _volume;
        private UInt32Wrapper _buyVolume;
        private UInt32Wrapper _sellVolume;
        /// <summary>
        /// Cast from the native enum's integer, so a value with no named member is still stored and
        /// prints as its number.
        /// </summary>
        private TickDataPeriodEnum _period;
        private DateTimeWrapper _time;
        private DateTimeWrapper _startTime;

        /// <summary>
        /// Only the wrapper layer can build a bar from a native pointer. The pointer must stay
        /// valid for the whole call, because every field is read from it here.
        /// </summary>
        internal TickData(nxTickData* nativeTickData)
        {
            _FromNxTickData(nativeTickData);
        }

        /// <summary>
        /// Assigns each field from other, buy and sell volume included. A null other throws
        /// NullReferenceException on the first field access.
        /// </summary>
        unsafe public TickData(TickData other)
        {
            _productID = other._productID;
            _open = other._open;
            _high = other._high;
            _low = other._low;
            _close = other._close;
            _volume = other._volume;
            _buyVolume = other._buyVolume;
            _sellVolume = other._sellVolume;
            _period = other._period;
            _time = other._time;
            _startTime = other._startTime;
        }

        /// <summary>
        /// Fields appear in a fixed order: product, time, start time, open, high, low, close,
        /// volume, period. Buy and sell volume are left out.
        /// </summary>
        unsafe public string GetDisplayString()
        {
            string displayString;
            displayString = "Product: ";
            if (_productID == "")
                displayString += "NULL";
            else
                displayString += _productID;
            displayString += " Time: ";
            displayString += _time.GetAsString();
            displayString += " StartTime: ";
            displayString += _startTime.GetAsString();
            displayString += " Open: ";
            displayString += _open.GetAsString();
            displayString += " High: ";
            displayString += _high.GetAsString();
            displayString += " Low: ";
            displayString += _low.GetAsString();
            displayString += " Close: ";
            displayString += _close.GetAsString();
            displayString += " Volume: ";
            displayString += _volume.GetAsString();
            displayString += " Period: ";
            displayString += _period.ToString();
            // Keeps this object reachable until the string is complete.
            GC.KeepAlive(this);
            return displayString;
        }

        unsafe public string GetProductID()
        {
            return _productID;
        }

        unsafe public TickDataPeriodEnum GetPeriod()
        {
            return _period;
        }

        unsafe public DateTimeWrapper GetTime()
        {
            return _time;
        }

        unsafe public DateTimeWrapper GetStartTime()
        {
            return _startTime;
        }

        unsafe public DecimalWrapper GetOpen()
        {
            return _open;
        }

        unsafe public DecimalWrapper GetHigh()
        {
            return _high;
        }

        unsafe public DecimalWrapper GetLow()
        {
            return _low;
        }

        unsafe public DecimalWrapper GetClose()
        {
            return _close;
        }

        unsafe public UInt32Wrapper GetVolume()
        {
            return _volume;
        }

        unsafe public UInt32Wrapper GetBuyVolume()
        {
            return _buyVolume;
        }

        unsafe public UInt32Wrapper GetSellVolume()
        {
            return _sellVolume;
        }

        /// <summary>
        /// Reads each value through its native accessor and wraps it: prices as DecimalWrapper,
        /// volumes as UInt32Wrapper and times as DateTimeWrapper. The product ID is first converted
        /// to a managed string by StdStringToManaged.
        /// </summary>
        unsafe void _FromNxTickData(nxTickData* nativeTickData)
        {
            _productID = StdStringToManaged(nxTickData_getProductID(nativeTickData));
            _open = new DecimalWrapper(nxTickData_getOpen(nativeTickData));
            _high = new DecimalWrapper(nxTickData_getHigh(nativeTickData));
            _low = new DecimalWrapper(nxTickData_getLow(nativeTickData));
            _close = new DecimalWrapper(nxTickData_getClose(nativeTickData));
            _volume = new UInt32Wrapper(nxTickData_getVolume(nativeTickData));
            _buyVolume = new UInt32Wrapper(nxTickData_getBuyVolume(nativeTickData));
            _sellVolume = new UInt32Wrapper(nxTickData_getSellVolume(nativeTickData));
            _period = (TickDataPeriodEnum)nxEnum_toInt(nxTickData_getPeriod(nativeTickData));
            _time = new DateTimeWrapper(nxTickData_getTime(nativeTickData));
            _startTime = new DateTimeWrapper(nxTickData_getStartTime(nativeTickData));
            // Keeps this object alive until all native reads are done.
            GC.KeepAlive(this);
        }
    }
}
