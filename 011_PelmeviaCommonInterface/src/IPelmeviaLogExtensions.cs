/*
 * Answers whether given log-level bits are enabled and turns level names into log levels. The
 * level checks test single bits of the enum's int value. The overloads for a logging parameters
 * object and for a log read LogLevel (for a log, through LoggingParameters) and pass it to those
 * checks. Both ParseLogLevel overloads share one private parser and write its result back into
 * LogLevel before returning it, so each call replaces the stored level.
 */
using System;
using System.Runtime.CompilerServices;

namespace Pelmevia.Common.Interface
{
    /// <summary>
    /// Extensions and utilities for PelmeviaLogging...
    /// </summary>
    public static class IPelmeviaLogExtensions
    {
        /// <summary>
        /// True only for an exact match with OFF; the other checks below test one bit each.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool IsLoggingOff(this EPelmeviaLogLevel level) => level == EPelmeviaLogLevel.OFF;
        /// <summary>
        /// Each check masks one bit and compares the result to that bit, so other set bits do not
        /// matter: with a level of 6 (2|4), the Error and Warn checks are true and Fatal is false.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool IsLoggingFatal(this EPelmeviaLogLevel level) => 1 == ((int)level & 1);
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool IsLoggingError(this EPelmeviaLogLevel level) => 2 == ((int)level & 2);
        /// <summary>
        /// Info tests 8 and Warn tests 4, so the bit order is Fatal 1, Error 2, Warn 4, Info 8,
        /// Debug 16, Verbose 32, Query 64, Security 128, whatever order the methods appear in.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool IsLoggingInfo(this EPelmeviaLogLevel level) => 8 == ((int)level & 8);
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool IsLoggingWarn(this EPelmeviaLogLevel level) => 4 == ((int)level & 4);
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool IsLoggingDebug(this EPelmeviaLogLevel level) => 16 == ((int)level & 16);
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool IsLoggingVerbose(this EPelmeviaLogLevel level) => 32 == ((int)level & 32);
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool IsLoggingQuery(this EPelmeviaLogLevel level) => 64 == ((int)level & 64);
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool IsLoggingSecurity(this EPelmeviaLogLevel level) => 128 == ((int)level & 128);


        /// <summary>
        /// True only when every bit set in level is also set in LogLevel: with LogLevel 6, level 2
        /// gives 2 &amp; 6 = 2 and passes, while level 3 gives 3 &amp; 6 = 2 and fails; a level
        /// whose int value is 0 always passes.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool IsLevelActive(this IPelmeviaLoggingParameters logParameters, EPelmeviaLogLevel level) => ((int)level == ((int)level & (int)(logParameters.LogLevel)));
        /// <summary>
        /// These overloads return false rather than throw when the parameters object is null, so
        /// IsLoggingOff is also false for null.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool IsLoggingOff(this IPelmeviaLoggingParameters logParameters) => logParameters != null ? IsLoggingOff(logParameters.LogLevel) : false;
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool IsLoggingFatal(this IPelmeviaLoggingParameters logParameters) => logParameters != null ? IsLoggingFatal(logParameters.LogLevel) : false;
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool IsLoggingError(this IPelmeviaLoggingParameters logParameters) => logParameters != null ? IsLoggingError(logParameters.LogLevel) : false;
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool IsLoggingInfo(this IPelmeviaLoggingParameters logParameters) => logParameters != null ? IsLoggingInfo(logParameters.LogLevel) : false;
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool IsLoggingWarn(this IPelmeviaLoggingParameters logParameters) => logParameters != null ? IsLoggingWarn(logParameters.LogLevel) : false;
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool IsLoggingDebug(this IPelmeviaLoggingParameters logParameters) => logParameters != null ? IsLoggingDebug(logParameters.LogLevel) : false;
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool IsLoggingVerbose(this IPelmeviaLoggingParameters logParameters) => logParameters != null ? IsLoggingVerbose(logParameters.LogLevel) : false;
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool IsLoggingQuery(this IPelmeviaLoggingParameters logParameters) => logParameters != null ? IsLoggingQuery(logParameters.LogLevel) : false;

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool IsLevelActive(this IPelmeviaLogging log, EPelmeviaLogLevel level) => ((int)level == ((int)level & (int)(log.LoggingParameters.LogLevel)));
        /// <summary>
        /// Same checks, read through LoggingParameters; a null log yields false.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool IsLoggingOff(this IPelmeviaLogging log) => log != null ? IsLoggingOff(log.LoggingParameters.LogLevel) : false;
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool IsLoggingFatal(this IPelmeviaLogging log) => log != null ? IsLoggingFatal(log.LoggingParameters.LogLevel) : false;
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool IsLoggingError(this IPelmeviaLogging log) => log != null ? IsLoggingError(log.LoggingParameters.LogLevel) : false;
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool IsLoggingInfo(this IPelmeviaLogging log) => log != null ? IsLoggingInfo(log.LoggingParameters.LogLevel) : false;
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool IsLoggingWarn(this IPelmeviaLogging log) => log != null ? IsLoggingWarn(log.LoggingParameters.LogLevel) : false;
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool IsLoggingDebug(this IPelmeviaLogging log) => log != null ? IsLoggingDebug(log.LoggingParameters.LogLevel) : false;
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool IsLoggingVerbose(this IPelmeviaLogging log) => log != null ? IsLoggingVerbose(log.LoggingParameters.LogLevel) : false;
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool IsLoggingQuery(this IPelmeviaLogging log) => log != null ? IsLoggingQuery(log.LoggingParameters.LogLevel) : false;
        /// <summary>
        /// Shared parser for both ParseLogLevel overloads; only enumString and defaultIfFailed
        /// decide the result, and the receiver is not read.
        /// </summary>
        private static EPelmeviaLogLevel _ParseLogLevel<T>(this T logParameters, string enumString,
            EPelmeviaLogLevel defaultIfFailed)
        {
            EPelmeviaLogLevel ret = defaultIfFailed;
            try
            {
                // The parse ignores case, so "warn" and "WARN" both match; Enum.TryParse also
                // accepts numeric strings and comma-separated names such as "error, warn", which
                // combine into several bits.
                if (!Enum.TryParse<EPelmeviaLogLevel>(enumString, true, out ret))
                {
                    // On failure TryParse leaves ret at the enum's default value, so the fallback
                    // is set again here: with the default argument, "bogus" yields ERROR.
                    ret = defaultIfFailed;
                }
            }
            catch
            {
                // If parsing throws, the result is QUERY_BIT combined with VERBOSE_BIT, not
                // defaultIfFailed.
                ret = EPelmeviaLogLevel.QUERY_BIT | EPelmeviaLogLevel.VERBOSE_BIT;
            }
            return ret;
        }
        /// <summary>
        /// Converts a string into equivalent enumeration values and updates the parameters
        /// </summary>
        /// <param name="enumString">Values as follows: OFF, FATAL, ERROR, WARN, INFO, DEBUG, VERBOSE, QUERY</param>
        /// <value>OFF, all bits clear; Fatal = bit 0, ERROR = bit 1, WARN = bit 2, INFO = bit3, DEBUG = bit 4, VERBOSE = bit5, QUERY = bit 6 </value>
        public static EPelmeviaLogLevel ParseLogLevel(this IPelmeviaLoggingParameters logParameters, string enumString, 
            EPelmeviaLogLevel defaultIfFailed = EPelmeviaLogLevel.ERROR)
        {
            // The assignment stores the parsed value in LogLevel and returns it, so a failed parse
            // still overwrites the current level with defaultIfFailed.
            return(logParameters.LogLevel = _ParseLogLevel<IPelmeviaLoggingParameters>(logParameters, enumString, defaultIfFailed));
        }
        /// <summary>
        /// Converts a string into equivalent enumeration values and updates the log's parameters, 
        /// </summary>
        /// <param name="enumString">Values as follows: OFF, FATAL, ERROR, WARN, INFO, DEBUG, VERBOSE, QUERY</param>
        /// <value>OFF, all bits clear; Fatal = bit 0, ERROR = bit 1, WARN = bit 2, INFO = bit3, DEBUG = bit 4, VERBOSE = bit5, QUERY = bit 6 </value>
        public static EPelmeviaLogLevel ParseLogLevel(this IPelmeviaLogging log, string enumString, 
            EPelmeviaLogLevel defaultIfFailed = EPelmeviaLogLevel.ERROR)
        {
            // Same as above, but writes through log.LoggingParameters, so neither log nor its
            // parameters may be null.
            return (log.LoggingParameters.LogLevel = _ParseLogLevel<IPelmeviaLogging>(log, enumString, defaultIfFailed));
        }
    }
}
