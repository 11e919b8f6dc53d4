/*
 * Bridges native position notifications to a managed PositionCallback. OnPositionUpdate builds a
 * new Position from each native nxPosition pointer and hands it on. _updateDelegate keeps a
 * delegate bound to that method alive for as long as this object lives.
 */
using System;
using Stellar;

namespace Stellar {
	internal partial class PositionCallbackDelegate : System.IDisposable
	{
		private unsafe delegate void UpdateDelegate (nxPosition * position);


		/// <summary> Constructor </summary>
		PositionCallbackDelegate ()
		{
			_updateDelegate = null;
			_managedCallback = null;
		}
		
		public unsafe PositionCallbackDelegate (Stellar.PositionCallback managedCallback)
		{
			_updateDelegate = new PositionCallbackDelegate.UpdateDelegate(this.OnPositionUpdate) ;
			_managedCallback = managedCallback;
		}

		private void Finalize ()
		{
		}



		private unsafe void OnPositionUpdate (nxPosition * position)
		{
			// One read of the callback serves both the null check and the call. Without a
			// callback, nothing is converted.
			Stellar.PositionCallback managedCallback = _managedCallback;
			if (managedCallback != null)
			{	
				Stellar.Position positionManaged = new Position (position );
				managedCallback.OnPositionUpdate(positionManaged);
				System.GC.KeepAlive(this);
			}

			return;
		}


		protected virtual void Dispose (bool disposing)
		{
			if (! disposing)
			{
				Finalize ();
			}
		}

		public void Dispose ()
		{
			// Dispose(true) does no work here, since Finalize runs only on the false path; the
			// call's effect is to stop finalization.
			Dispose (true);
			System.GC.SuppressFinalize (this);
			System.GC.KeepAlive (this);
		}



		UpdateDelegate _updateDelegate ;
		PositionCallback _managedCallback ;
	} // End class PositionCallbackDelegate

} // End namespace Stellar
