/*
 * Sets out the contract for an operation result: error, message and HTTP-error flags, a list of
 * WtResult messages, and nullable record-count and batch values, with the payload read through
 * GetData.
 */
using System;
using System.Collections.Generic;

namespace Pelmevia.Common.Class
{
    using SC = Pelmevia.Common.Class;

    public interface IPelmeviaResult
    {
        bool HasError { get; }
        bool HasMessage { get; }
        bool HasHttpError { get; }
        List<SC.WtResult> Messages { get; }
        /// <summary>
        /// When callers omit the last three arguments, the compiler fills in the calling source
        /// file, member and line.
        /// </summary>
        void AddMessage(SC.WtResult message, [System.Runtime.CompilerServices.CallerFilePath] string sourceFile = null, [System.Runtime.CompilerServices.CallerMemberName] string callerMember = null, [System.Runtime.CompilerServices.CallerLineNumber] int lineNumber = 0);
        Int64? TotalRecordsLongCount { get; set; }
        bool HasSuccessWithMoreDataRemaining { get; }
        Int64? BatchNumber { get; set; }

        object GetData();

        void KeepErrorMessagesOnlyIfHasError();
    }

}
