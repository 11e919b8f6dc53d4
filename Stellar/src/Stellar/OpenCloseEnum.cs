/*
 * Open and close codes; the concrete values 1061 to 1063 sit strictly between the MIN and MAX
 * entries.
 */
namespace Stellar
{
	public enum OpenCloseEnum
	{
		NX_UNDEFINED = 0,
		NX_NO_CHANGE = 2,
		NX_OPEN_CLOSE_MIN = 1060,
		NX_OPEN = 1061,
		NX_CLOSE = 1062,
		NX_CLOSE_TODAY = 1063,
		NX_OPEN_CLOSE_MAX = 1064,
	}
}
