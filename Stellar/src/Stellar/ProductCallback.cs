/*
 * Receives product definition updates; intraday updates arrive paired with a ProductDefinition.
 */
using Stellar;

namespace Stellar
{
	public interface ProductCallback
	{
		void OnProductUpdate(ProductDefinition productDefinition);
		void OnIntraDayProductUpdate(IntraDayProductDefinitionUpdate intraDayUpdate, ProductDefinition productDefinition);
	}
}
