/*
 * Adds ex.LogError(), which passes the exception to Common.LogError, alerting and logging by
 * default.
 */
using System;

namespace IdleAdventure.Logic
{
    public static class ExceptionExtensions
    {
        public static void LogError(this Exception ex, ErrorProcessType type = ErrorProcessType.AlertAndLog)
        {
            Common.LogError(ex, type);
        }
    }
}
