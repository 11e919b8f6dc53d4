/*
 * Holds a product's bond yield parameters: dates, coupon rate, conversion factor, frequency, day
 * convention, face amount, end-of-month flag and compounding. It is built either from a native
 * nxProductBondYieldInformation, with enum codes cast and numbers wrapped, or from another
 * instance. Each value has a matching getter and setter that read or replace the stored field
 * without validation. GetDisplayString lists every field on one line.
 */
using Stellar;

namespace Stellar {
	public class ProductBondYieldInformation 
	{

		
		/// <summary>Construct from an unmanaged nxProductBondYieldInformation</summary>
		unsafe internal ProductBondYieldInformation (nxProductBondYieldInformation * other)
		{
			// Enum casts keep any native code as its number even when no named member matches.
			_yieldCalculationType = ((YieldCalculationTypeEnum)(other->yieldCalculationType)) ;
			// Dates stay as the raw unsigned integers from the native struct, wrapped but not
			// converted to a date type.
			_effectiveDate = new Stellar.UInt32Wrapper(other->effectiveDate) ;
			_settlementDate = new Stellar.UInt32Wrapper(other->settlementDate) ;
			_maturityDate = new Stellar.UInt32Wrapper(other->maturityDate) ;
			_couponRate = new Stellar.DecimalWrapper(other->couponRate) ;
			_conversionFactor = new Stellar.DecimalWrapper(other->conversionFactor) ;
			_frequency = ((BondFrequencyEnum)(other->frequency)) ;
			_dayConvention = ((BondDayConventionEnum)(other->dayConvention)) ;
			_faceAmount = new Stellar.DecimalWrapper(other->faceAmount) ;
			// Any nonzero native value counts as true.
			_endOfMonth = (other->endOfMonth!=0) ;
			_compounding = ((BondCompoundingTypeEnum)(other->compounding)) ;

		}


		/// <summary>Copy constructor</summary>
		public ProductBondYieldInformation (Stellar.ProductBondYieldInformation other)
		{
        	// A null source leaves every field at its default: zero enums, false, and unset
        	// wrappers.
        	if (other != null)
        	{
			_yieldCalculationType  = other._yieldCalculationType ;
			_effectiveDate = other._effectiveDate ;
			_settlementDate = other._settlementDate ;
			_maturityDate = other._maturityDate ;
			_couponRate = other._couponRate ;
			_conversionFactor = other._conversionFactor ;
			_frequency  = other._frequency ;
			_dayConvention  = other._dayConvention ;
			_faceAmount = other._faceAmount ;
			_endOfMonth  = other._endOfMonth ;
			_compounding  = other._compounding ;
        	}

		}


		public YieldCalculationTypeEnum GetYieldCalculationType ()
		{
			return _yieldCalculationType;
		}

		public UInt32Wrapper GetEffectiveDate ()
		{
			return _effectiveDate;
		}

		public UInt32Wrapper GetMaturityDate ()
		{
			return _maturityDate;
		}

		public UInt32Wrapper GetSettlementDate ()
		{
			return _settlementDate;
		}

		public DecimalWrapper GetCouponRate ()
		{
			return _couponRate;
		}

		public DecimalWrapper GetConversionFactor ()
		{
			return _conversionFactor;
		}

		public BondFrequencyEnum GetFrequency ()
		{
			return _frequency;
		}

		public BondDayConventionEnum GetDayConvention ()
		{
			return _dayConvention;
		}

		public DecimalWrapper GetFaceAmount ()
		{
			return _faceAmount;
		}

		public bool GetEndOfMonth ()
		{
			return _endOfMonth;
		}

		public BondCompoundingTypeEnum GetCompounding ()
		{
			return _compounding;
		}

		public string GetDisplayString ()
		{
			string displayString = "Product bond yield information, " ;
			// Enums print in their ToString form and the bool as True or False. Every entry, the
			// last one included, ends with a comma and a space.
			displayString = displayString + ("Yield calculation type: " + _yieldCalculationType.ToString() + ", ");
			displayString = displayString + ("Effective date: " + _effectiveDate.GetAsString() + ", ");
			displayString = displayString + ("Settlement date: " + _settlementDate.GetAsString() + ", ");
			displayString = displayString + ("Maturity date: " + _maturityDate.GetAsString() + ", ");
			displayString = displayString + ("Coupon rate: " + _couponRate.GetAsString() + ", ");
			displayString = displayString + ("Conversion factor: " + _conversionFactor.GetAsString() + ", ");
			displayString = displayString + ("Frequency: " + _frequency.ToString() + ", ");
			displayString = displayString + ("Day Convention: " + _dayConvention.ToString() + ", ");
			displayString = displayString + ("Face amount: " + _faceAmount.GetAsString() + ", ");
			displayString = displayString + ("End of month: " + _endOfMonth + ", ");
			displayString = displayString + ("Compounding: " + _compounding.ToString() + ", ");
			return displayString ;
		}



		public void SetYieldCalculationType (YieldCalculationTypeEnum value)
		{
			// Each setter stores the value exactly as given, with no range or null check, and the
			// matching getter returns whatever was last set.
			_yieldCalculationType = value;
		}

		public void SetEffectiveDate (UInt32Wrapper value)
		{
			_effectiveDate = value;
		}

		public void SetMaturityDate (UInt32Wrapper value)
		{
			_maturityDate = value;
		}

		public void SetSettlementDate (UInt32Wrapper value)
		{
			_settlementDate = value;
		}

		public void SetCouponRate (DecimalWrapper value)
		{
			_couponRate = value;
		}

		public void SetConversionFactor (DecimalWrapper value)
		{
			_conversionFactor = value;
		}

		public void SetFrequency (BondFrequencyEnum value)
		{
			_frequency = value;
		}

		public void SetDayConvention (BondDayConventionEnum value)
		{
			_dayConvention = value;
		}

		public void SetFaceAmount (DecimalWrapper value)
		{
			_faceAmount = value;
		}

		public void SetEndOfMonth (bool value)
		{
			_endOfMonth = value;
		}

		public void SetCompounding (BondCompoundingTypeEnum value)
		{
			_compounding = value;
		}



		/// <summary>
		/// The fields are protected, so a subclass can read and change them without going through
		/// the setters.
		/// </summary>
		protected YieldCalculationTypeEnum _yieldCalculationType ;
		protected UInt32Wrapper _effectiveDate ;
		protected UInt32Wrapper _settlementDate ;
		protected UInt32Wrapper _maturityDate ;
		protected DecimalWrapper _couponRate ;
		protected DecimalWrapper _conversionFactor ;
		protected BondFrequencyEnum _frequency ;
		protected BondDayConventionEnum _dayConvention ;
		protected DecimalWrapper _faceAmount ;
		protected bool _endOfMonth ;
		protected BondCompoundingTypeEnum _compounding ;
	} // End public class ProductBondYieldInformation

} // End namespace Stellar
