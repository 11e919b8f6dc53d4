/*
 * Receives order transaction updates and responses, plus order snapshots; both response methods
 * pass an ErrorEnum alongside their list.
 */
using System.Collections.Generic;
using Stellar;

namespace Stellar
{
	public interface OrderCallback
	{
		void OnOrderTransactionUpdate(List<OrderTransaction> transactions);
		void OnOrderTransactionResponse(ErrorEnum error, List<OrderTransaction> transactions);
		void OnOrderSnapshotResponse(ErrorEnum error, List<Order> orders);
	}
}
