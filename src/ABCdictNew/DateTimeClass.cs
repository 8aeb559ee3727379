using System;

namespace ABCdictNew
{
    /// <summary>
    /// time between the calls, for the autosave
    /// </summary>
    public static class DateTimeClass
    {
        static DateTime dtLast = DateTime.MinValue;

        /// <summary> milliseconds since the previous call, 0 on the first call </summary>
        public static int dateFC(int n)
        {
            DateTime dtNow = DateTime.Now;
            int nMs = (dtLast == DateTime.MinValue) ? 0 : (int)(dtNow - dtLast).TotalMilliseconds;
            dtLast = dtNow;
            return nMs;
        }
    }
}
