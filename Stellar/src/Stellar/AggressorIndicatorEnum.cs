/*
 * Defines aggressor indicator codes. They share the undefined and no-change values with other
 * enums and place their real values above 9400.
 */
namespace Stellar
{
    public enum AggressorIndicatorEnum
    {
    /** Undefined aggressor indicator */
    NX_UNDEFINED = 0,
    /** No change (to be used in updates only) */
    NX_NO_CHANGE = 2,

    NX_AGGRESSOR_INDICATOR_MIN = 9400,          // Sentinels used for range checking
    NX_AGGRESSOR_INDICATOR_AGGRESSOR = 9401,    // Trade is an aggressor
    NX_AGGRESSOR_INDICATOR_PASSIVE = 9402,      // Trade is a passive party
    }
}
