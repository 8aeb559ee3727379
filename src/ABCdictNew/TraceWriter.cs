using System.Diagnostics;

namespace ABCdictNew
{
    /// <summary>
    /// trace output of the program
    /// </summary>
    public static class TraceWriter
    {
        /// <summary> writes the formatted line with the level n to Trace </summary>
        public static void TraceMoje(int n, string format, params object[] args)
        {
            Trace.WriteLine(n + ":" + string.Format(format, args));
        }
    }
}
