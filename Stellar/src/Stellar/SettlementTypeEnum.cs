/*
 * Settlement type codes; CASH and PHYSICAL sit above the MIN entry, with no MAX entry.
 */
namespace Stellar
{
	public enum SettlementTypeEnum
	{
		NX_UNDEFINED = 0,
		NX_NO_CHANGE = 2,
		NX_SETTLEMENT_TYPE_MIN = 1300,
		NX_SETTLEMENT_TYPE_CASH = 1301,
		NX_SETTLEMENT_TYPE_PHYSICAL = 1302,
	}
}
