/*
 * Holds one theoretical price record: a product ID, a theo stream ID and five decimal price slots.
 * An instance is filled either through the setters or from a native nxTheoPrice by the internal
 * constructor, which copies the native strings and values into managed fields.
 * TheoPriceInterface.PublishTheoPrice reads the record back through the getters to build its
 * native struct.
 */
using System;
using System.Runtime.InteropServices;

namespace Stellar
{
    public class TheoPrice
    {
        private String _productID;
        private String _theoStreamID;
        private DecimalWrapper _theoPrice1;
        private DecimalWrapper _theoPrice2;
        private DecimalWrapper _theoPrice3;
        private DecimalWrapper _theoPrice4;
        private DecimalWrapper _theoPrice5;
        internal unsafe TheoPrice(nxTheoPrice* nativeTheoPrice)
        {
            _FromNxTheoPrice(nativeTheoPrice);
        }

        /// <summary>
        /// Copies each field; a null other throws NullReferenceException.
        /// </summary>
        public TheoPrice(TheoPrice other)
        {
            this._productID = other._productID;
            this._theoStreamID = other._theoStreamID;
            this._theoPrice1 = other._theoPrice1;
            this._theoPrice2 = other._theoPrice2;
            this._theoPrice3 = other._theoPrice3;
            this._theoPrice4 = other._theoPrice4;
            this._theoPrice5 = other._theoPrice5;
        }

        /// <summary>
        /// Leaves both strings null and the price slots at their default values.
        /// </summary>
        public TheoPrice() {
        }

        /// <summary>
        /// For product P and stream S the text reads "Product: P Theo stream ID: S Theo price 1:
        /// ..." with no separators other than the labels.
        /// </summary>
        public string GetDisplayString()
        {
            string display = "Product: ";
            // Only an empty product ID prints as "NULL". A null one fails this test and
            // concatenates as empty text, so the output continues "Product: " directly followed by
            // " Theo stream ID: ".
            if (this._productID == "")
                display += "NULL";
            else
                display += this._productID;

            display += " Theo stream ID: ";
            display += this._theoStreamID;
            display += " Theo price 1: ";
            display += this._theoPrice1.GetAsString();
            display += " Theo price 2: ";
            display += this._theoPrice2.GetAsString();
            display += " Theo price 3: ";
            display += this._theoPrice3.GetAsString();
            display += " Theo price 4: ";
            display += this._theoPrice4.GetAsString();
            display += " Theo price 5: ";
            display += this._theoPrice5.GetAsString();
            return display;
        }

        public String GetProductID() { return _productID; }
        public String GetTheoStreamID() { return _theoStreamID; }
        public DecimalWrapper GetTheoPrice1() { return _theoPrice1; }
        public DecimalWrapper GetTheoPrice2() { return _theoPrice2; }
        public DecimalWrapper GetTheoPrice3() { return _theoPrice3; }
        public DecimalWrapper GetTheoPrice4() { return _theoPrice4; }
        public DecimalWrapper GetTheoPrice5() { return _theoPrice5; }

        public void SetProductID(String productID) { _productID = productID; }
        public void SetTheoStreamID(String theoStreamID) { _theoStreamID = theoStreamID; }
        public void SetTheoPrice1(DecimalWrapper theoPrice1) { _theoPrice1 = theoPrice1; }
        public void SetTheoPrice2(DecimalWrapper theoPrice2) { _theoPrice2 = theoPrice2; }
        public void SetTheoPrice3(DecimalWrapper theoPrice3) { _theoPrice3 = theoPrice3; }
        public void SetTheoPrice4(DecimalWrapper theoPrice4) { _theoPrice4 = theoPrice4; }
        public void SetTheoPrice5(DecimalWrapper theoPrice5) { _theoPrice5 = theoPrice5; }

        /// <summary>
        /// Marshal.PtrToStringAnsi copies each zero-terminated ANSI string into a new managed
        /// string and returns null for a null pointer, so the string fields keep no native pointers
        /// once this returns.
        /// </summary>
        private unsafe void _FromNxTheoPrice(nxTheoPrice* nativeTheoPrice)
        {
            _productID = Marshal.PtrToStringAnsi(nativeTheoPrice->productID);
            _theoStreamID = Marshal.PtrToStringAnsi(nativeTheoPrice->theoStreamID);
            _theoPrice1 = new DecimalWrapper(nativeTheoPrice->theoPrice1);
            _theoPrice2 = new DecimalWrapper(nativeTheoPrice->theoPrice2);
            _theoPrice3 = new DecimalWrapper(nativeTheoPrice->theoPrice3);
            _theoPrice4 = new DecimalWrapper(nativeTheoPrice->theoPrice4);
            _theoPrice5 = new DecimalWrapper(nativeTheoPrice->theoPrice5);
        }
    }
}
