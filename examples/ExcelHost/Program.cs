/*
 * The host example: plays the workbook (Excel) for the add-ins. It reads a sheet script from
 * standard input, one call a line ('#' starts a comment):
 *   Functions.<Method> args...  and  AddIn.<Method> args...  call the COM classes, created once;
 *   Server.<Method> args...  calls the trading-server stand-in's feed;
 *   Register / Unregister  do regasm's part for the COM classes under Mono's registry;
 *   PriceCallback plain|delta  chooses which kind of price callback is registered (delta at start).
 * Arguments are words converted to the parameter types; "quoted words" may hold spaces, "" is empty.
 * Every callback of Stellar's *Interface.SetCallback calls prints what it receives.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Stellar;

namespace ExcelHost
{
    /// <summary>
    /// Runs a sheet script from standard input against a fixed set of targets and prints what
    /// happens. Main registers one Callbacks object with every interface, fills Targets, then hands
    /// each line to Run, which finds a public method by name and argument count, converts the words
    /// to its parameter types, invokes it and prints the result. Errors from a line are printed and
    /// the loop goes on. When input ends, the add-in instance stored in Targets is shut down.
    /// </summary>
    internal class Callbacks : PriceCallback, PriceWithDeltaCallback, MarketDepthCallback, PositionCallback, TradeCallback,
        SupplementalPriceCallback, TheoPriceCallback, SupplementalOrderInfoCallback, TickDataCallback
    {
        /// <summary>
        /// The "  &lt;- " prefix keeps callback output apart from the "&gt; " echo of each line and
        /// the "  = " results.
        /// </summary>
        private static void Print(string what, string text) { Console.WriteLine("  <- " + what + ": " + text); }

        public void OnPriceUpdate(Price price) { Print("OnPriceUpdate", price.GetDisplayString()); }
        public void OnPriceUpdate(Price price, Price delta) { Print("OnPriceUpdate", price.GetDisplayString() + " | delta: " + delta.GetDisplayString()); }
        public void OnPriceSnapshot(Price price) { Print("OnPriceSnapshot", price.GetDisplayString()); }
        public void OnMarketDepthUpdate(MarketDepth marketDepth) { Print("OnMarketDepthUpdate", marketDepth.GetDisplayString()); }
        public void OnPositionUpdate(Position position) { Print("OnPositionUpdate", position.GetDisplayString()); }
        /// <summary>
        /// List callbacks print one line per element, so an empty list prints nothing.
        /// </summary>
        public void OnClientTradeTransactionUpdate(List<TradeTransaction> transactions) { foreach (TradeTransaction t in transactions) Print("OnClientTradeTransactionUpdate", t.GetDisplayString()); }
        /// <summary>
        /// Snapshot responses print only the error and the element count; partIndex and partTotal
        /// are not shown.
        /// </summary>
        public void OnTradeSnapshotResponse(ErrorEnum error, List<Trade> trades, uint partIndex, uint partTotal) { Print("OnTradeSnapshotResponse", error + ", " + trades.Count + " trades"); }
        public void OnSupplementalPriceUpdate(SupplementalPrice price) { Print("OnSupplementalPriceUpdate", price.GetDisplayString()); }
        public void OnTheoPriceUpdate(List<TheoPrice> theoPrices) { foreach (TheoPrice t in theoPrices) Print("OnTheoPriceUpdate", t.GetDisplayString()); }
        public void OnSupplementalOrderInfoUpdate(List<SupplementalOrderInfo> updates) { foreach (SupplementalOrderInfo u in updates) Print("OnSupplementalOrderInfoUpdate", u.GetDisplayString()); }
        public void OnTickDataUpdate(List<TickData> tickData) { foreach (TickData t in tickData) Print("OnTickDataUpdate", t.GetDisplayString()); }
        public void OnTickDataSnapshotResponse(ErrorEnum error, List<TickData> tickData, uint partIndex, uint partTotal) { Print("OnTickDataSnapshotResponse", error + ", " + tickData.Count + " bars"); }
    }

    internal static class Program
    {
        /// <summary>
        /// Keyed by the text before the dot in a line's first word; a value is either an instance
        /// or a Type, and Run uses that difference to choose static invocation.
        /// </summary>
        private static readonly Dictionary<string, object> Targets = new Dictionary<string, object>();

        private static int Main()
        {
            Callbacks callbacks = new Callbacks();
            // The cast selects the delta overload; Callbacks implements both price interfaces, so
            // the call would be ambiguous without it.
            PriceInterface.SetCallback((PriceWithDeltaCallback)callbacks);
            MarketDepthInterface.SetMarketDepthCallback(callbacks);
            PositionInterface.SetCallback(callbacks);
            TradeInterface.SetTradeCallback(callbacks);
            SupplementalPriceInterface.SetCallback(callbacks);
            TheoPriceInterface.SetCallback(callbacks);
            SupplementalOrderInfoInterface.SetCallback(callbacks);
            TickDataInterface.SetCallback(callbacks);
            // Stored as a Type rather than an instance, so its methods are invoked as static
            // methods with a null target.
            Targets["Server"] = typeof(StellarServerStub.TradingServer);
            Targets["Functions"] = new StellarExcelFunctions.Functions();
            Targets["AddIn"] = new StellarExcelPlugIn.StellarExcelAddInInterface();

            string line;
            // ReadLine returns null at end of input, which ends the loop and leads to Shutdown.
            while ((line = Console.ReadLine()) != null)
            {
                line = line.Trim();
                // Blank and comment lines are skipped before the echo, so they never appear in the
                // output.
                if (line.Length == 0 || line.StartsWith("#"))
                    continue;
                Console.WriteLine("> " + line);
                try
                {
                    Run(line, callbacks);
                }
                catch (Exception e)
                {
                    // Reflection wraps an exception thrown by the invoked method in
                    // TargetInvocationException; unwrapping prints the method's own exception type
                    // and message.
                    Exception inner = e is TargetInvocationException && e.InnerException != null ? e.InnerException : e;
                    Console.WriteLine("  error: " + inner.GetType().Name + ": " + inner.Message);
                }
            }
            Shutdown();
            return 0;
        }

        private static void Shutdown()
        {
            ((StellarExcelPlugIn.StellarExcelAddInInterface)Targets["AddIn"]).Shutdown();
        }

        /// <summary>regasm's part: the class's InprocServer32 key, then its own (un)registration function.</summary>
        private static void Register(bool register)
        {
            foreach (Type type in new[] { typeof(StellarExcelFunctions.Functions), typeof(StellarExcelPlugIn.StellarExcelAddInInterface) })
            {
                string clsid = @"CLSID\{" + type.GUID.ToString().ToUpper() + "}";
                // On register the InprocServer32 key exists before the class's registration
                // function runs; on unregister the function runs first and the key tree is removed
                // afterwards.
                if (register)
                    Microsoft.Win32.Registry.ClassesRoot.CreateSubKey(clsid + @"\InprocServer32").Close();
                Type attribute = register ? typeof(System.Runtime.InteropServices.ComRegisterFunctionAttribute) : typeof(System.Runtime.InteropServices.ComUnregisterFunctionAttribute);
                // First throws when the class has no public static method with the attribute; that
                // exception ends only this script line, as a printed error.
                type.GetMethods(BindingFlags.Public | BindingFlags.Static).First(m => m.IsDefined(attribute, false)).Invoke(null, new object[] { type });
                // Passing false means a missing key is not an error.
                if (!register)
                    Microsoft.Win32.Registry.ClassesRoot.DeleteSubKeyTree(clsid + @"\InprocServer32", false);
                // Prints the CLSID key's subkeys, or "(none)" when the key is gone, so the effect
                // can be checked.
                using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(clsid))
                    Console.WriteLine("  " + type.FullName + " " + clsid + ": " + (key == null ? "(none)" : string.Join(", ", key.GetSubKeyNames())));
            }
        }

        private static void Run(string line, Callbacks callbacks)
        {
            // A quoted word yields its contents without quotes, and "" yields an empty string.
            // Example: AddIn.Foo "a b" 3 gives AddIn.Foo, a b and 3. The line is non-empty after
            // trimming, so words[0] always exists.
            List<string> words = Regex.Matches(line, "\"([^\"]*)\"|(\\S+)").Cast<Match>()
                .Select(m => m.Groups[1].Success ? m.Groups[1].Value : m.Groups[2].Value).ToList();
            if (words[0] == "Register" || words[0] == "Unregister")
            {
                Register(words[0] == "Register");
                return;
            }
            if (words[0] == "PriceCallback")
            {
                // Any word other than plain selects the delta callback; a missing word throws and
                // is printed as an error.
                if (words[1] == "plain") PriceInterface.SetCallback((PriceCallback)callbacks);
                else PriceInterface.SetCallback((PriceWithDeltaCallback)callbacks);
                return;
            }
            int dot = words[0].IndexOf('.');
            object target;
            if (dot < 0 || !Targets.TryGetValue(words[0].Substring(0, dot), out target))
                throw new ArgumentException("unknown line: " + line);
            string name = words[0].Substring(dot + 1);
            Type type = target as Type ?? target.GetType();
            // Methods are matched by name and parameter count only. Example: Functions.X 1 2 looks
            // for X with two parameters. With several overloads of that count, the first one
            // GetMethods returns wins, even if its parameter types don't fit the words.
            MethodInfo method = type.GetMethods().FirstOrDefault(m => m.Name == name && m.GetParameters().Length == words.Count - 1);
            if (method == null)
                throw new ArgumentException("no method " + name + " with " + (words.Count - 1) + " arguments");
            object[] args = method.GetParameters().Select((p, i) => Convert(words[i + 1], p.ParameterType)).ToArray();
            // A Type entry is invoked with a null target, as a static call.
            object result = method.Invoke(target is Type ? null : target, args);
            // Void methods print nothing; invariant culture keeps the decimal separator as '.'.
            if (method.ReturnType != typeof(void))
                Console.WriteLine("  = " + (result == null ? "null" : System.Convert.ToString(result, CultureInfo.InvariantCulture)));
        }

        private static object Convert(string word, Type type)
        {
            // Enum.Parse matches member names case-sensitively and also accepts numeric text.
            if (type.IsEnum)
                return Enum.Parse(type, word);
            // A time without a zone is taken as UTC, and the result is kept in UTC.
            if (type == typeof(DateTime))
                return DateTime.Parse(word, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal);
            // A string parameter gets the word unchanged; a parameter type that can't be converted
            // from a string throws, and the error is printed for that line.
            return System.Convert.ChangeType(word, type, CultureInfo.InvariantCulture);
        }
    }
}
