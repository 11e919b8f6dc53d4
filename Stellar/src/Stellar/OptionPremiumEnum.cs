/*
 * Option premium codes; FULL and MARGIN sit above the MIN entry, with no MAX entry.
 */
namespace Stellar
{
	public enum OptionPremiumEnum
	{
		NX_UNDEFINED = 0,
		NX_NO_CHANGE = 2,
		NX_OPTION_PREMIUM_MIN = 551,
		NX_OPTION_PREMIUM_FULL = 552,
		NX_OPTION_PREMIUM_MARGIN = 553,
	}
}
