/*
 * Forwards UITemplate.Debug.LogFormat calls unchanged to UnityEngine's Debug.LogFormat.
 */
namespace UITemplate
{
    public static class Debug
    {
        public static void LogFormat(string format, params object[] args)
        {
            UnityEngine.Debug.LogFormat(format, args);
        }
    }
}
