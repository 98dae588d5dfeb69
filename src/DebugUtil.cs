/*
 * Sends messages to Unity's console by severity, dropping any whose level is below a shared static
 * threshold, and turns failed assertions into error logs instead of stopping execution.
 */
using System;
using UnityEngine;

namespace UnityDebugTools
{
    public enum LogLevel
    {
        None,
        Verbose,
        Debug,
        Info,
        Warning,
        Error,
        /// <summary>
        /// At 10000 this level is at least as high as every other member, so it passes whatever
        /// defined level the filter holds.
        /// </summary>
        Forever = 10000
    }

    public class DebugUtil
    {
        /// <summary>
        /// The default of Verbose drops only messages logged as None.
        /// </summary>
        public static LogLevel LOG_LEVEL_FILTER = LogLevel.Verbose;

        public static void Log(object message, UnityEngine.Object context, LogLevel level = LogLevel.Verbose)
        {
            // Compares the enums' integer values; a filter of Warning (4) lets Warning, Error and
            // Forever through.
            if (level >= LOG_LEVEL_FILTER)
            {
                if (level == LogLevel.Warning)
                {
                    // A Unity object tests false when null or destroyed, so the call falls back to
                    // the overload without a context.
                    if (context)
                        Debug.LogWarning(message, context);
                    else
                        Debug.LogWarning(message);
                }
                else if (level == LogLevel.Error)
                {
                    if (context)
                        Debug.LogError(message, context);
                    else
                        Debug.LogError(message);
                }
                else
                {
                    if (context)
                        Debug.Log(message, context);
                    else
                        Debug.Log(message);
                }
            }
        }

        public static void Log(object message, LogLevel level = LogLevel.Verbose)
        {
            Log(message, null, level);
        }

        public static void Assert(bool condition, string msg = "")
        {
            try
            {
                if (!condition)
                {
                    // The exception is caught right below, so a failed assert only logs its
                    // message at Error level and the caller keeps running.
                    throw new Exception(string.Format("Assert Error! {0}", msg));
                }
            }
            catch (Exception e)
            {
                Log(e.Message, LogLevel.Error);
            }
        }
    }
}
