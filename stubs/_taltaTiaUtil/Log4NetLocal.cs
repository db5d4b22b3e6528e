// Stands in for the maker's utility library _taltaTiaUtil: only the members _sellaNex calls.
using System;
using log4net;

namespace _taltaTiaUtil
{
    /// <summary>
    /// The shared log4net logger.
    /// </summary>
    public static class Log4NetLocal
    {
        public static readonly ILog log = LogManager.GetLogger(typeof(Log4NetLocal));

        public static void TraceException(this ILog log, Exception ex)
        {
            log.Error(ex.Message, ex);
        }
    }
}
