/*
 * Exposes a COM class whose public methods each forward their arguments to one
 * StellarExcelFunctionsImplementation instance and return its string result unchanged. The class
 * adds no checks or conversions of its own. Its static register and unregister functions maintain
 * extra registry keys under the class's CLSID so that the class can be loaded as an automation
 * add-in.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace StellarExcelFunctions
{
	/// <summary>
	/// AutoDual generates a class interface from the public members, so adding, removing or
	/// reordering public methods changes the interface that COM clients bind to.
	/// </summary>
	[ClassInterface(ClassInterfaceType.AutoDual)][ComVisible(true)]
	public class Functions
	{
		public string SetUserPrice1(string productID, double price)
		        {
            return _implementation.SetUserPrice1(productID, price);
		        }
		public string SetUserPrice2(string productID, double price)
		        {
            return _implementation.SetUserPrice2(productID, price);
		        }
		public string SetUserPrice3(string productID, double price)
		        {
            return _implementation.SetUserPrice3(productID, price);
		        }
		public string SetUserPrice4(string productID, double price)
		        {
            return _implementation.SetUserPrice4(productID, price);
		        }
		public string SetUserPrice5(string productID, double price)
		        {
            return _implementation.SetUserPrice5(productID, price);
		        }
		public string SetUserPrice6(string productID, double price)
		        {
            return _implementation.SetUserPrice6(productID, price);
		        }
		public string RemoveUserPrice(string productID, int userDefinedPriceIndex)
		        {
            return _implementation.RemoveUserPrice(productID, userDefinedPriceIndex);
		        }
		public string SendQuantumParameter(string tag, string name, string value)
		        {
            return _implementation.SendQuantumParameter(tag, name, value);
		        }
		public string SendNewsUpdate(string categoryID, string value)
		        {
            return _implementation.SendNewsUpdate(categoryID, value);
		        }
		/// <summary>
		/// The three DV01 setters keep short public names but call the SetSupplementalPrice
		/// methods, passing group and productID through in the same order.
		/// </summary>
		public string SetLastDV01(string group, string productID, double price)
		        {
            return _implementation.SetSupplementalPriceLastDV01(group, productID, price);
		        }
		public string SetBidDV01(string group, string productID, double price)
		        {
            return _implementation.SetSupplementalPriceBidDV01(group, productID, price);
		        }
		public string SetAskDV01(string group, string productID, double price)
		        {
            return _implementation.SetSupplementalPriceAskDV01(group, productID, price);
		        }
		public string SetTheoreticalPrice(string theoStreamID, string productID, double price)
		        {
            return _implementation.SetTheoreticalPrice(theoStreamID, productID, price);
		        }
		public string SetTheoretical2Price(string theoStreamID, string productID, double price)
		        {
            return _implementation.SetTheoretical2Price(theoStreamID, productID, price);
		        }
		public string SetTheoretical3Price(string theoStreamID, string productID, double price)
		        {
            return _implementation.SetTheoretical3Price(theoStreamID, productID, price);
		        }
		public string SetTheoretical4Price(string theoStreamID, string productID, double price)
		        {
            return _implementation.SetTheoretical4Price(theoStreamID, productID, price);
		        }
		public string SetTheoretical5Price(string theoStreamID, string productID, double price)
		        {
            return _implementation.SetTheoretical5Price(theoStreamID, productID, price);
		        }

		[ComRegisterFunction]
		public static void RegisterFunction(Type type)
		{
			// The Programmable key holds no values; its presence alone marks the class, so it is
			// created and closed at once.
			Registry.ClassesRoot.CreateSubKey(GetSubKeyName(type, "Programmable")).Close();
			// This runs after the standard COM registration, which creates InprocServer32; the key
			// is opened writable to overwrite its default value.
			RegistryKey key = Registry.ClassesRoot.OpenSubKey(GetSubKeyName(type, "InprocServer32"), true);
			// An empty value name sets the key's default value, here the full path to mscoree.dll
			// in the system directory.
			key.SetValue("", System.Environment.SystemDirectory + @"\mscoree.dll",   RegistryValueKind.String);
			key.Close();
		}

		[ComUnregisterFunction]
		public static void UnregisterFunction(Type type)
		{
			// Passing false means no exception is thrown if the key is already gone;
			// InprocServer32 is left to the standard unregistration.
			Registry.ClassesRoot.DeleteSubKey(GetSubKeyName(type, "Programmable"), false);
		}

		/// <summary>
		/// Builds a path relative to HKEY_CLASSES_ROOT; for a type whose GUID prints as 1a2b..., it
		/// gives CLSID\{1A2B...}\Programmable. The default Guid format has no braces, so they are
		/// added here.
		/// </summary>
		private static string GetSubKeyName(Type type, string subKeyName)
		{
			System.Text.StringBuilder s = new System.Text.StringBuilder();
			s.Append(@"CLSID\{");
			s.Append(type.GUID.ToString().ToUpper());
			s.Append(@"}\");
			s.Append(subKeyName);
			return s.ToString();
		}

		/// <summary>
		/// Created with each Functions instance and shared by all of its calls, including
		/// SendChartValue below.
		/// </summary>
		private StellarExcelFunctionsImplementation _implementation = new StellarExcelFunctionsImplementation();
		
		public string SendChartValue(string chartID, string name, string value)
		        {
			return _implementation.SendChartValue(chartID, name, value);
		        }
	}
}
