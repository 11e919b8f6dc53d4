/*
 * Price choices for profit and loss; LAST_DEFAULT, at zero, is the type's default value.
 */
namespace Stellar
{
	public enum ProfitAndLossCalculationPriceType
	{
		LAST_DEFAULT = 0,
		SETTLEMENT = 1,
		PREV_SETTLEMENT = 2,
		MID_PRICE = 3,
		LAST_WITH_MID_PRICE = 4,
		THEO_1 = 5,
		THEO_2 = 6,
	}
}
