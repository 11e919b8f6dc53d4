/*
 * Holds a managed copy of a generic product identifier. _FromNxGenericProductID reads each field
 * out of a native nxGenericProductID: native strings go through nxCAPI.StdStringToString, numeric
 * codes are cast to enums, and the strike and version number are wrapped in DecimalWrapper and
 * Int32Wrapper. Each Get method then returns its stored field unchanged. The class has no setters,
 * so the values change only when _FromNxGenericProductID is called again or a subclass writes the
 * protected fields.
 */
using System;
using Stellar;

namespace Stellar {
	public class GenericProductID 
	{

		
		public string GetProductID ()
		{
			return _productID;
		}

		public ProductTypeEnum GetProductType ()
		{
			return _productType;
		}

		public string GetName ()
		{
			return _name;
		}

		public string GetSeries ()
		{
			return _series;
		}

		public DecimalWrapper GetStrike ()
		{
			return _strike;
		}

		public CallPutEnum GetCallPut ()
		{
			return _callPut;
		}

		public Int32Wrapper GetVersionNumber ()
		{
			return _versionNumber;
		}

		public string GetStrategyFullName ()
		{
			return _strategyFullName;
		}

		public StrategyTypeEnum GetStrategyType ()
		{
			return _strategyType;
		}

		public ProductTypeEnum GetStrategyLegProductType ()
		{
			return _strategyLegProductType;
		}



		/// <summary>Copies data from an unmanaged nxGenericProductID.</summary>
		unsafe internal void _FromNxGenericProductID (nxGenericProductID * genericProductID)
		{
			// Enum fields are plain casts of the native integer codes, so a code with no matching
			// named member still gives an enum value holding that number.
			_productType = ((ProductTypeEnum)(genericProductID->productType)) ;
			_name = nxCAPI.StdStringToString(genericProductID->name) ;
			_series = nxCAPI.StdStringToString(genericProductID->series) ;
			_strike = new Stellar.DecimalWrapper(genericProductID->strike) ;
			_callPut = ((CallPutEnum)(genericProductID->callPut)) ;
			_versionNumber = new Stellar.Int32Wrapper(genericProductID->versionNumber) ;
			_strategyFullName = nxCAPI.StdStringToString(genericProductID->strategyFullName) ;
			_strategyType = ((StrategyTypeEnum)(genericProductID->strategyType)) ;
			_strategyLegProductType = ((ProductTypeEnum)(genericProductID->strategyLegProductType)) ;
			// Keeps this object reachable until every field has been written, so it is not
			// collected while the native struct is still being read.
			System.GC.KeepAlive(this);
		}


		protected string _productID ;
		protected ProductTypeEnum _productType ;
		protected string _name ;
		protected string _series ;
		protected DecimalWrapper _strike ;
		protected CallPutEnum _callPut ;
		protected Int32Wrapper _versionNumber ;
		protected string _strategyFullName ;
		protected StrategyTypeEnum _strategyType ;
		protected ProductTypeEnum _strategyLegProductType ;
	} // End public class GenericProductID

} // End namespace Stellar
