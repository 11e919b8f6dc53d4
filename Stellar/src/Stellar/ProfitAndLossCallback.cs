/*
 * Implemented to receive each ProfitAndLoss update through OnProfitAndLossUpdate.
 */
using Stellar;

namespace Stellar
{
	public interface ProfitAndLossCallback
	{
		void OnProfitAndLossUpdate(ProfitAndLoss profitAndLoss);
	}
}
