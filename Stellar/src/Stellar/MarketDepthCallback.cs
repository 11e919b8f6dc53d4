/*
 * Implemented to receive each MarketDepth update through OnMarketDepthUpdate.
 */
using Stellar;

namespace Stellar
{
	public interface MarketDepthCallback
	{
		void OnMarketDepthUpdate(MarketDepth depth);
	}
}
