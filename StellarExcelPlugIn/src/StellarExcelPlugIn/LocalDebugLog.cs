/*
 * Logging entry point whose Log method discards every message passed in.
 */
namespace StellarExcelPlugIn
{
    public static class LocalDebugLog
    {
        public static void Log(string msg) { }
    }
}
