/*
 * Declares the logging service. Init or InitWithConnectionParameters sets it up, and it then
 * writes messages at named levels, serializes objects, logs exception chains, runs delegates
 * through ExecuteAndLog wrappers and opens disposable trace scopes. The chaining methods return
 * the logger. Many take compiler-filled caller method, file and line arguments so entries can
 * record their origin. MessageLoggedAction lets one logger hand each level and message to another
 * handler. CloneLoggerToNewInstance yields a separate logger with its own file, service and
 * tenant.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace Pelmevia.Common.Interface
{
    public interface IPelmeviaLogging
    {
        Action<EPelmeviaLogLevel, string> MessageLoggedAction { get; set; } // Bubble edo/log messages to other PelmeviaLogging instances (e.g down to the child data orchestrationservice's logging instance, used by the parent orchestration logging instance)

        IPelmeviaLoggingParameters LoggingParameters { get; }


        /// <summary>
        /// Returns the logger so setup can chain; the two int arguments are size and count limits
        /// for log files, and serviceName and tenant identify the writer.
        /// </summary>
        IPelmeviaLogging Init(string logfile, EPelmeviaLogLevel level, int maxLogFileSizeByte, int maxLogFileCount, string serviceName, string tenant);


        void InitWithConnectionParameters(IPelmeviaLoggingParameters logParameters);

        void Error(string message);

        void Fatal(string message);

        void Info(string message);

        void Query(string message);

        void Debug(string message);

        void Verbose(string message);

        void Warn(string message);

        void Log(EPelmeviaLogLevel eLevel, string message);

        /// <summary>
        /// Taking the arguments as a Func lets an implementation put off building them until it
        /// decides to write; the first overload adds a predicate to gate the entry.
        /// </summary>
        IPelmeviaLogging Log(Func<Boolean> predicate, EPelmeviaLogLevel level, string format, Func<object[]> argsProvider);
        IPelmeviaLogging Log(EPelmeviaLogLevel level, string format, Func<object[]> argsProvider);


        /// <summary>
        /// T must be a reference type; isUnconditionalScope defaults to false here, as in the
        /// shallow-property and trace-scope methods.
        /// </summary>
        IPelmeviaLogging LogSerializable<T>(EPelmeviaLogLevel level, T objectToBeSerialized, bool isUnconditionalScope = false, string breadCrumb = null, 
            [CallerMemberName] string callerMethod = null, [CallerFilePath] string filePath = null, [CallerLineNumber] int lineNumber = 0) where T : class; 
        

        /// <summary>
        /// Dictionary overload with key and value types given separately; the next overload accepts
        /// any reference type.
        /// </summary>
        IPelmeviaLogging LogShallowProperties<T,V>(
            EPelmeviaLogLevel level,
            IDictionary<T, V> objectToBeSerialized,
            bool isUnconditionalScope = false,
            [CallerMemberName] string callerMethod = null, [CallerFilePath] string filePath = null, [CallerLineNumber] int lineNumber = 0);


        IPelmeviaLogging LogShallowProperties<T>(
            EPelmeviaLogLevel level,
            T objectToBeSerialized,
            bool isUnconditionalScope = false,
            [CallerMemberName] string callerMethod = null, [CallerFilePath] string filePath = null, [CallerLineNumber] int lineNumber = 0) where T : class;


        /// <summary>
        /// Takes a format string with params arguments directly, unlike the Func-based Log
        /// overloads.
        /// </summary>
        IPelmeviaLogging LogUnconditionalMessage(string format, params Object[] parameters); 


        /// <summary>
        /// Returns a disposable ILoggingScopedTracer; callerType is typed object, so any value can
        /// be passed.
        /// </summary>
        ILoggingScopedTracer BeginDebugTraceScope(object callerType, string message = null, bool isUnconditionalScope = false,
            [CallerMemberName] string callerMethod = null, [CallerFilePath] string filePath = null, [CallerLineNumber] int lineNumber = 0);

        void LogFromDatabase(string message);

        /// <summary>
        /// Takes the mail service and message as interfaces from this namespace and returns a
        /// FileInfo; the age limit and subdirectory flag bound which files are considered.
        /// </summary>
        FileInfo EmailLogExcerpt(string startingDirectory, TimeSpan maxFileAge, bool includeSubdirectories, ISendMailService mailer, ISendMailMessage message,
            [CallerMemberName] string callerMethod = null, [CallerFilePath] string filePath = null, [CallerLineNumber] int lineNumber = 0);


        /// <summary>
        /// The four ExecuteAndLog variants cover async with result, sync with result, async without
        /// and sync without; each defaults the level to VERBOSE and itemCount to 0.
        /// </summary>
        Task<TResult> ExecuteAndLogAsync<TResult>(
            Func<Task<TResult>> task, string logComments = null, 
            EPelmeviaLogLevel logLevel = EPelmeviaLogLevel.VERBOSE,
            int itemCount = 0,
            [CallerMemberName] string callerMethod = null,
            [CallerFilePath] string filePath = null, [CallerLineNumber] int lineNumber = 0);


        TResult ExecuteAndLogSynchronous<TResult>(         //was called Execute And Log
            Func<TResult> function, string logComments = null,
            EPelmeviaLogLevel logLevel = EPelmeviaLogLevel.VERBOSE,
            int itemCount = 0,
            [CallerMemberName] string callerMethod = null,
            [CallerFilePath] string filePath = null, [CallerLineNumber] int lineNumber = 0);
      

        Task ExecuteAndLogAsync(Func<Task> task, string logComments = null, EPelmeviaLogLevel logLevel = EPelmeviaLogLevel.VERBOSE,
            int itemCount = 0,
            [CallerMemberName] string callerMethod = null, [CallerFilePath] string filePath = null, [CallerLineNumber] int lineNumber = 0);
       

        void ExecuteAndLogSynchronous(Action action, string logComments = null, 
            EPelmeviaLogLevel logLevel = EPelmeviaLogLevel.VERBOSE,
            int itemCount = 0,
            [CallerMemberName] string callerMethod = null,
            [CallerFilePath] string filePath = null, [CallerLineNumber] int lineNumber = 0);
        

        string GetLogFilename(); // returns full path


        void Flush();


        IPelmeviaLogging EnableDebugLevelForDebugBuild();


        /// <summary>
        /// Takes an explicit level, whereas Log(Exception) below takes none.
        /// </summary>
        IPelmeviaLogging LogExceptionNest(EPelmeviaLogLevel logLevel, Exception ex, string breadCrumb = null,
            [CallerMemberName] string callerMethod = null, [CallerFilePath] string filePath = null, [CallerLineNumber] int lineNumber = 0);


        IPelmeviaLogging Log(Exception ex, string breadCrumb = null, [CallerMemberName] string callerMethod = null,
            [CallerFilePath] string filePath = null, [CallerLineNumber] int lineNumber = 0);


        IPelmeviaLogging LogSecureSensitiveConnectionString(EPelmeviaLogLevel logLevel, String connectionString, string breadCrumb = null,
            [CallerMemberName] string callerMethod = null, [CallerFilePath] string filePath = null, [CallerLineNumber] int lineNumber = 0);


        /// <summary>
        /// logLevel is nullable and defaults to null, so a clone can be requested without choosing
        /// a level.
        /// </summary>
        IPelmeviaLogging CloneLoggerToNewInstance(string newLogFilePath, string newServiceName, string newTenantName,
            EPelmeviaLogLevel? 
            logLevel = null,
            [CallerMemberName] string callerMethod = null, [CallerFilePath] string filePath = null, [CallerLineNumber] int lineNumber = 0);
    } // end interface
} // end namespace
