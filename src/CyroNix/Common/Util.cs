using System.Diagnostics;

namespace CyroNix.Common
{
    public static class Util
    {
        /// <summary>
        /// トレース出力("呼出元: メッセージ")
        /// </summary>
        public static void WriteLine(string message, string caller)
        {
            // Goes to Trace listeners only, not to the Log file.
            Trace.WriteLine(message, caller);
        }
    }
}
