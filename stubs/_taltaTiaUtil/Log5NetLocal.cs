// Stands in for the maker's utility library _taltaTiaUtil: only the members _sellaNex calls.
using System;
using System.Diagnostics;

namespace _taltaTiaUtil
{
    /// <summary>
    /// The shared log, written through System.Diagnostics.Trace.
    /// </summary>
    public class Log5NetLocal
    {
        public static readonly Log5NetLocal log = new Log5NetLocal();

        public void Error(string message)
        {
            Trace.TraceError(message);
        }

        public void TraceException(Exception ex)
        {
            Trace.TraceError(ex.ToString());
        }
    }
}
