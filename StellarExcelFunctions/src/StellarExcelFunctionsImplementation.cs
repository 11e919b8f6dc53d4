/*
 * What the worksheet functions do. Each publishes to the platform through Stellar and returns the
 * text the cell shows: the price set, or "OK", on success; "E: " and the reason on failure;
 * "Err: Exception" when something throws. User-defined prices are published in the group "".
 */
using System;
using System.Globalization;
using Stellar;

namespace StellarExcelFunctions
{
    internal class StellarExcelFunctionsImplementation
    {
        /// <summary>
        /// Each of the six wrappers fixes the user-defined slot number, so SetUserPrice4 publishes
        /// slot 4; slots 7 to 9 are accepted by RemoveUserPrice but have no setter here.
        /// </summary>
        public string SetUserPrice1(string productID, double price) { return SetUserPrice(1, productID, price); }
        public string SetUserPrice2(string productID, double price) { return SetUserPrice(2, productID, price); }
        public string SetUserPrice3(string productID, double price) { return SetUserPrice(3, productID, price); }
        public string SetUserPrice4(string productID, double price) { return SetUserPrice(4, productID, price); }
        public string SetUserPrice5(string productID, double price) { return SetUserPrice(5, productID, price); }
        public string SetUserPrice6(string productID, double price) { return SetUserPrice(6, productID, price); }

        /// <summary>
        /// Removes from the same empty group that SetUserPrice publishes to, so the index given
        /// here is the number of the SetUserPriceN wrapper that set the price.
        /// </summary>
        public string RemoveUserPrice(string productID, int userDefinedPriceIndex)
        {
            return Call(() =>
            {
                if (string.IsNullOrEmpty(productID))
                    return "E: empty product ID";
                // The range test runs before UserDefined, so an index such as 0 or 10 returns 'E:
                // no user-defined price 0' (or 10) instead of reaching Enum.Parse.
                if (userDefinedPriceIndex < 1 || userDefinedPriceIndex > 9)
                    return "E: no user-defined price " + userDefinedPriceIndex;
                return Result(SupplementalPriceInterface.RemoveSupplementalPrice("", productID, UserDefined(userDefinedPriceIndex)), "OK");
            });
        }

        /// <summary>
        /// Unlike the user-defined prices, the three DV01 setters take the group from the caller
        /// and pass it through unchanged.
        /// </summary>
        public string SetSupplementalPriceLastDV01(string group, string productID, double price) { return SetSupplementalPrice(group, productID, SupplementalPriceTypeEnum.NX_SUPPLEMENTAL_PRICE_TYPE_LAST_DV01, price); }
        public string SetSupplementalPriceBidDV01(string group, string productID, double price) { return SetSupplementalPrice(group, productID, SupplementalPriceTypeEnum.NX_SUPPLEMENTAL_PRICE_TYPE_BID_DV01, price); }
        public string SetSupplementalPriceAskDV01(string group, string productID, double price) { return SetSupplementalPrice(group, productID, SupplementalPriceTypeEnum.NX_SUPPLEMENTAL_PRICE_TYPE_ASK_DV01, price); }

        /// <summary>
        /// The number in each name picks which of the five theo price fields gets the price;
        /// SetTheoreticalPrice itself uses field 1.
        /// </summary>
        public string SetTheoreticalPrice(string theoStreamID, string productID, double price) { return SetTheoreticalPrice(1, theoStreamID, productID, price); }
        public string SetTheoretical2Price(string theoStreamID, string productID, double price) { return SetTheoreticalPrice(2, theoStreamID, productID, price); }
        public string SetTheoretical3Price(string theoStreamID, string productID, double price) { return SetTheoreticalPrice(3, theoStreamID, productID, price); }
        public string SetTheoretical4Price(string theoStreamID, string productID, double price) { return SetTheoreticalPrice(4, theoStreamID, productID, price); }
        public string SetTheoretical5Price(string theoStreamID, string productID, double price) { return SetTheoreticalPrice(5, theoStreamID, productID, price); }

        public string SendQuantumParameter(string tag, string name, string value)
        {
            // The three Send functions pass their arguments straight to the native call, with no
            // empty-ID check; a code other than NX_OK becomes 'E: ' text and a throw becomes 'Err:
            // Exception' through Call.
            return Call(() => Result(NativeDorraToWrapper.__NX_SendQuantumParameter(tag, name, value), "OK"));
        }

        public string SendNewsUpdate(string categoryID, string value)
        {
            return Call(() => Result(NativeDorraToWrapper.__NX_SendNewsUpdate(categoryID, value), "OK"));
        }

        public string SendChartValue(string chartID, string name, string value)
        {
            return Call(() => Result(NativeDorraToWrapper.__NX_SendChartValue(chartID, name, value), "OK"));
        }

        private static SupplementalPriceTypeEnum UserDefined(int index)
        {
            // Builds the enum member name from the index, e.g. 4 gives
            // NX_SUPPLEMENTAL_PRICE_TYPE_USER_DEFINED_4. Enum.Parse throws ArgumentException when
            // that name is not a member, and inside RemoveUserPrice that throw is caught by Call.
            return (SupplementalPriceTypeEnum)Enum.Parse(typeof(SupplementalPriceTypeEnum), "NX_SUPPLEMENTAL_PRICE_TYPE_USER_DEFINED_" + index);
        }

        private static string SetUserPrice(int index, string productID, double price)
        {
            return SetSupplementalPrice("", productID, UserDefined(index), price);
        }

        private static string SetSupplementalPrice(string group, string productID, SupplementalPriceTypeEnum type, double price)
        {
            return Call(() =>
            {
                // Checked inside Call before anything is built, so an empty or null ID publishes
                // nothing and returns the fixed error text.
                if (string.IsNullOrEmpty(productID))
                    return "E: empty product ID";
                SupplementalPrice supplementalPrice = new SupplementalPrice();
                supplementalPrice.SetGroup(group);
                supplementalPrice.SetProductID(productID);
                // The double-to-decimal cast throws OverflowException for NaN, infinities or
                // magnitudes beyond decimal's range, and Call turns that into 'Err: Exception'.
                supplementalPrice.SetValue(type, new DecimalWrapper((decimal)price));
                // The success text is the input price formatted with the invariant culture, so
                // 1234.5 shows as 1234.5 even where the locale uses a decimal comma.
                return Result(SupplementalPriceInterface.PublishSupplementalPrice(supplementalPrice), price.ToString(CultureInfo.InvariantCulture));
            });
        }

        /// <summary>Publishes theo price n of the stream and product; the other four are sent as NO_CHANGE.</summary>
        private static string SetTheoreticalPrice(int n, string theoStreamID, string productID, double price)
        {
            return Call(() =>
            {
                if (string.IsNullOrEmpty(productID))
                    return "E: empty product ID";
                TheoPrice theoPrice = new TheoPrice();
                theoPrice.SetTheoStreamID(theoStreamID);
                theoPrice.SetProductID(productID);
                DecimalWrapper noChange = new DecimalWrapper();
                noChange.SetNoChange();
                Action<DecimalWrapper>[] setters = { theoPrice.SetTheoPrice1, theoPrice.SetTheoPrice2, theoPrice.SetTheoPrice3, theoPrice.SetTheoPrice4, theoPrice.SetTheoPrice5 };
                // Every field is set to NO_CHANGE first and the chosen one is overwritten
                // afterwards; doing these steps the other way round would blank the new price.
                foreach (Action<DecimalWrapper> set in setters)
                    set(noChange);
                // The index is n - 1, so n = 3 gives setters[2], which is SetTheoPrice3; an n
                // outside 1 to 5 throws IndexOutOfRangeException, which Call catches.
                setters[n - 1](new DecimalWrapper((decimal)price));
                return Result(TheoPriceInterface.PublishTheoPrice(theoPrice), price.ToString(CultureInfo.InvariantCulture));
            });
        }

        private static string Result(ErrorEnum error, string success)
        {
            // Any code other than NX_OK becomes 'E: ' followed by the enum's ToString, which is
            // the member name for a defined value and the number otherwise.
            return error == ErrorEnum.NX_OK ? success : "E: " + error;
        }

        private static string Call(Func<string> call)
        {
            try {
                return call();
            }
            catch (Exception e) {
                // The message and stack trace go only to standard error, while the cell gets fixed
                // text, so the log is the only place where the cause can be found.
                Console.Error.WriteLine(e.Message + e.StackTrace);
                return "Err: Exception";
            }
        }
    }
}
