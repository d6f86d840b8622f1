// Added: the scope that PelmeviaMultiInstanceLogger.BeginDebugTraceScope returns (011 ILoggingScopedTracer);
// it is called but defined nowhere in the code. It logs the scope's start, its marks and failures, and its
// end with the elapsed time, the outcome and the operation context, through the logger that opened it.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Pelmevia.Common.ExtensionMethods;
using Pelmevia.Common.Interface;

namespace Pelmevia.Common.Logging
{
    public class LoggingScopedTracer : ILoggingScopedTracer
    {
        private readonly bool _isUnconditionalScope;
        private readonly Stopwatch _stopwatch = Stopwatch.StartNew();
        private bool _isDisposed;

        public LoggingScopedTracer(bool isUnconditionalScope, SourceCodeDiagnosticsInfo sourceCodeInfo, IPelmeviaLogging parent)
        {
            _isUnconditionalScope = isUnconditionalScope;
            Parent = parent;
            Parent?.LogSerializable(EPelmeviaLogLevel.DEBUG, new { scope = "[>>start]", source = sourceCodeInfo?.ToString() }, _isUnconditionalScope);
        }

        public bool? SuccessfulCompletion { get; set; }
        public IPelmeviaLogging Parent { get; }
        public string CallerMethod { get; set; }
        public string FilePath { get; set; }
        public int LineNumber { get; set; }
        public IDictionary<string, object> OperationContext { get; } = new Dictionary<string, object>();
        public object CurrentOperation { set { OperationContext["CurrentOperation"] = value; } }

        public ILoggingScopedTracer DeclareFailure(Exception ex, [CallerMemberName] string callerMethod = null)
        {
            SuccessfulCompletion = false;
            Parent?.Log(ex, CallerMethod, callerMethod, FilePath, LineNumber);
            return this;
        }

        public ILoggingScopedTracer MarkSpot(string message = null, [CallerMemberName] string callerMethod = null, [CallerFilePath] string filePath = null, [CallerLineNumber] int lineNumber = 0)
        {
            Parent?.LogSerializable(EPelmeviaLogLevel.DEBUG, new { scope = "[mark]", message, _stopwatch.Elapsed }, _isUnconditionalScope, CallerMethod, callerMethod, filePath, lineNumber);
            return this;
        }

        public void Dispose()
        {
            if (_isDisposed) return;
            _isDisposed = true;
            _stopwatch.Stop();
            Parent?.LogSerializable(EPelmeviaLogLevel.DEBUG, new { scope = "[>>>>end]", _stopwatch.Elapsed, SuccessfulCompletion, OperationContext }, _isUnconditionalScope, null, CallerMethod, FilePath, LineNumber);
        }
    }
}
