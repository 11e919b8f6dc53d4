using Stellar;

namespace Stellar
{
	public interface PriceWithDeltaCallback
	{
		/*
		 * Gets called each time a piece of the price is changed. Delta indicates what has changed.
		 */
		void OnPriceUpdate(Price price, Price delta);

		/*
		 * Difference to OnPriceUpdate: This callback returns a snapshot of the price. Consider a product that has a live 
		 * subscription, and a process subscribes to that price. The process will receive an onPriceSnapshot call with a 
		 * full snapshot, while all other processes will get delta updates in OnPriceUpdate().
		 */
		void OnPriceSnapshot(Price price);
	}
}
