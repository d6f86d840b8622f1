// Added: the exception helper that 013 PelmeviaMultiInstanceLogger.LogExceptionNest calls; it is defined nowhere
// in the code (008's left-out ApplicationIniFileReaderWriter_ReferenceTemp.cs names the class).
using System;
using System.Collections.Generic;

namespace Pelmevia.Common.ExtensionMethods
{
    public static class ExceptionExtensionMethods
    {
        /// <summary>
        /// The messages of the exception and of each inner exception, outermost first, each with its type and,
        /// unless excluded, its stack trace.
        /// </summary>
        public static List<string> GetInnerExceptionMessageChainEx(this Exception ex, bool excludeStackTrace = false)
        {
            var messages = new List<string>();
            for (var current = ex; current != null; current = current.InnerException)
                messages.Add(current.GetType().FullName + ": " + current.Message + (excludeStackTrace ? "" : Environment.NewLine + current.StackTrace));
            return messages;
        }
    }
}
