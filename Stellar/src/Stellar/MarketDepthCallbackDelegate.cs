/*
 * Bridges native market depth notifications to a managed MarketDepthCallback. OnMarketDepthUpdate
 * wraps each native nxMarketDepth pointer in a new MarketDepth and passes it on. _updateDelegate
 * holds a delegate bound to that method, so the delegate lives as long as this object.
 */
using System;
using Stellar;

namespace Stellar {
	internal partial class MarketDepthCallbackDelegate : System.IDisposable
	{
		private unsafe delegate void UpdateDelegate (nxMarketDepth * marketDepth);


		/// <summary> Constructor </summary>
		MarketDepthCallbackDelegate ()
		{
			_updateDelegate = null;
			_managedCallback = null;
		}
		
		public unsafe MarketDepthCallbackDelegate (Stellar.MarketDepthCallback managedCallback)
		{
			_updateDelegate = new MarketDepthCallbackDelegate.UpdateDelegate(this.OnMarketDepthUpdate) ;
			_managedCallback = managedCallback;
		}

		private void Finalize ()
		{
		}



		private unsafe void OnMarketDepthUpdate (nxMarketDepth * marketDepth)
		{
			// Reads the callback once so the null check and the call use the same reference. With
			// no callback the update is dropped and no MarketDepth is built.
			Stellar.MarketDepthCallback managedCallback = _managedCallback;
			if (managedCallback != null)
			{	
				Stellar.MarketDepth marketDepthManaged = new MarketDepth (marketDepth );
				managedCallback.OnMarketDepthUpdate(marketDepthManaged);
				System.GC.KeepAlive(this);
			}

			return;
		}


		protected virtual void Dispose (bool disposing)
		{
			// Only the non-disposing path calls Finalize, so Dispose() does nothing here beyond
			// suppressing finalization.
			if (! disposing)
			{
				Finalize ();
			}
		}

		public void Dispose ()
		{
			Dispose (true);
			System.GC.SuppressFinalize (this);
			System.GC.KeepAlive (this);
		}



		UpdateDelegate _updateDelegate ;
		MarketDepthCallback _managedCallback ;
	} // End class MarketDepthCallbackDelegate

} // End namespace Stellar
