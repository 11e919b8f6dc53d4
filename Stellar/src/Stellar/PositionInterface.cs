namespace Stellar
{
    /// <summary>
    /// Provides access to position updates.
    /// </summary>
    public static class PositionInterface
    {
        /// <summary>
        /// Sets the callback to be used to provide position updates.
        /// Replaces any existing callback set by a previous call to SetCallback.
        /// @since 2.39.0
        /// </summary>
        /// <param name="callback">Callback that will be used to provide position updates</param>
        public static void SetCallback(PositionCallback callback)
        {
            nxPositionInterface.SetCallback(callback);
        }
    }
}
