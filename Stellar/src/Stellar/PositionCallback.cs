/*
 * Implemented to receive each Position update through OnPositionUpdate.
 */
using Stellar;

namespace Stellar
{
	public interface PositionCallback
	{
		void OnPositionUpdate(Position position);
	}
}
