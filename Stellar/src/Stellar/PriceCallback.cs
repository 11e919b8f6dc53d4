/*
 * Implemented to receive Price updates, each as a single Price argument.
 */
using Stellar;

namespace Stellar
{
	public interface PriceCallback
	{
		void OnPriceUpdate(Price price);
	}
}
