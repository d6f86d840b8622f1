/*
 * Declares a disposable trace scope tied to a parent IPelmeviaLogging. It carries the caller's
 * method, file and line, a nullable completion flag and a keyed context dictionary. Because it is
 * IDisposable, a using block can end the scope.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Pelmevia.Common.Interface
{
    public interface ILoggingScopedTracer : IDisposable
    {
        bool? SuccessfulCompletion { get; set; }
        IPelmeviaLogging Parent { get; }
        string CallerMethod { get; set; } 
        string FilePath { get; set; }
        int LineNumber { get; set; }
        /// <summary>
        /// Returns a tracer so calls can chain; when callerMethod is omitted, the compiler fills it
        /// with the calling member's name.
        /// </summary>
        ILoggingScopedTracer DeclareFailure(Exception ex, [CallerMemberName] string callerMethod = null); 

        object CurrentOperation { set; } 

        IDictionary<String, Object>  OperationContext { get; }


        /// <summary>
        /// All three caller arguments are compiler-filled, so a bare MarkSpot() call records where
        /// it was made.
        /// </summary>
        ILoggingScopedTracer MarkSpot(string message = null,
            [CallerMemberName] string callerMethod = null,
            [CallerFilePath] string filePath = null,
            [CallerLineNumber] int lineNumber = 0);
    } // end interface
} // end namespace
