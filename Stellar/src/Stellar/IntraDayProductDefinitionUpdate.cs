/*
 * Carries one intraday change to a product definition. The unsafe constructor copies the product
 * ID and exchange strings out of a native nxIntraDayProductDefinitionUpdate and reads the update
 * and product-state bitmasks straight from memory. The copy constructor clones another instance.
 * GetDisplayString renders all four values as one line, using the bitmask utility classes for the
 * long descriptions.
 */
using System;
using Stellar;

namespace Stellar {
	/// <summary>Product intraday update</summary>
	public class IntraDayProductDefinitionUpdate
	{

		/// <summary>Construct an IntraDayProductDefinitionUpdate from an unmanaged nxIntraDayProductDefinitionUpdate</summary>
		unsafe internal IntraDayProductDefinitionUpdate (nxIntraDayProductDefinitionUpdate * other)
		{
			_productID = nxCAPI.StdStringToString(other->productID) ;
			_exchange = nxCAPI.StdStringToString(other->exchange) ;
			 // Each bitmask is read as a 32-bit int four bytes past the start of its native field
			 // and then cast to the managed flags type, so the native layout of these fields must
			 // keep that offset for the value to come out right.
			 _updateBitMask = (IntraDayProductDefinitionUpdateBitMask)(*(int*)((byte*)(&other->updateBitMask) + 4)) ;
			_productState = (ProductStateBitMask)(*(int*)((byte*)(&other->productState) + 4)) ;
			System.GC.KeepAlive(this);
		}

    	/// <summary>Copy constructor</summary>
    	public IntraDayProductDefinitionUpdate (Stellar.IntraDayProductDefinitionUpdate other)
    	{
        	// With a null source, all four fields keep their defaults: null strings and zero
        	// bitmasks.
        	if (other != null)
			{
				_productID = other._productID;
				_exchange = other._exchange;
				_updateBitMask = other._updateBitMask;
				_productState = other._productState;
			}
    	}
    
		public string GetProductID()
		{
			return _productID;
		}

		public string GetExchange() 
		{
			return _exchange;
		}

		public IntraDayProductDefinitionUpdateBitMask GetUpdateBitMask ()
		{
			return _updateBitMask;
		}

		public ProductStateBitMask GetProductState ()
		{
			return _productState;
		}

		public virtual string GetDisplayString ()
		{
			string displayString = "Product: ";
			// An empty product ID is printed as NULL. A null one takes the else branch, and since
			// concatenating null adds nothing, only the label appears.
			if (_productID == "")
			{
				displayString = displayString + "NULL";
			}
			else
			{
				displayString = displayString + _productID;
			}
			displayString = displayString + " Exchange: ";
			displayString = displayString + _exchange;
			displayString = displayString + " Update type: ";
			displayString = displayString + IntraDayProductDefinitionUpdateBitMaskUtils.GetLongDescription(_updateBitMask);
			displayString = displayString + " Product state: ";
			displayString = displayString + ProductStateBitMaskUtils.GetLongDescription(_productState);
			System.GC.KeepAlive(this);
			return displayString;
		}
		protected string _productID;
		protected string _exchange;
		protected IntraDayProductDefinitionUpdateBitMask _updateBitMask;
		protected ProductStateBitMask _productState;
	} // End public class IntraDayProductDefinitionUpdate
	    


} // End of 'Stellar' namespace
