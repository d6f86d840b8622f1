using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;

using Pelmevia.Common.Interface;
using Pelmevia.Common.Class;

namespace Pelmevia.Common.Logging
{
	/// <summary>
	///     The pelmevia n logging.
	/// </summary>
	public class PelmeviaTraceLogging : PelmeviaNLogging, IPelmeviaLogging
	{
		/// <summary>
		/// Init ignores every argument and returns this instance unchanged, so the log file, level,
		/// size and count limits given here have no effect.
		/// </summary>
		public override IPelmeviaLogging Init(string logfile, 
		                                  EPelmeviaLogLevel level, 
		                                  int maxLogFileSizeByte,
		                                  int maxLogFileCount, 
		                                  string serviceName, 
		                                  string tenant)
		   => this;

      #region Constructors

      protected PelmeviaTraceLogging(PelmeviaLoggingParameters param)
		{
         // The given parameters become the active ones. They decide the level checks and the file
         // name shown in each message.
         LoggingParameters = param;
		}

        public override IPelmeviaLogging Log(EPelmeviaLogLevel level, string format, Func<object[]> argsProvider)
        {
            // The cast picks the predicate overload. A null predicate means the write depends on
            // the level alone.
            return this.Log((Func<bool>)null, level, format, argsProvider);
        }

        public override IPelmeviaLogging Log(Func<bool> predicate, EPelmeviaLogLevel level, string format, Func<object[]> argsProvider)
        {

            // The level check runs first, and only then the predicate, so a predicate is never
            // evaluated for an inactive level. A null predicate counts as true.
            if (this.IsLevelActive(level) && (predicate == null || predicate()))
            {
                // The argument provider is called only when the message will be written, so
                // building costly arguments is skipped for inactive levels.
                var parameters = argsProvider == null ? null : argsProvider();

                // The format string is used as is when there are no arguments, so a message with
                // literal braces and no arguments does not throw from string.Format.
                if (parameters != null && parameters.Length > 0)
                {
                    format = string.Format(format, parameters);
                }
                // Each message is prefixed with this instance's hash code and log file name, so
                // output from several logger instances can be told apart in one debug stream.
                System.Diagnostics.Debug.WriteLine(HashMessage(format));
            }
            return this;
        }
        public override IPelmeviaLogging LogUnconditionalMessage(string format, params object[] parameters)
        {
            // Follows the same rule as the leveled Log, with null or empty parameters leaving the
            // text unformatted, but it writes regardless of level.
            format = parameters == null || parameters.Length == 0 ? format : string.Format(format, parameters);
            System.Diagnostics.Debug.WriteLine(HashMessage(format));
            return this;
        }

        #endregion

        public PelmeviaTraceLogging(string fileName = null)
        {
            // A name that is not an existing directory is replaced by the default path, so this
            // constructor never passes a missing folder on to the debug parameters.
            if (String.IsNullOrEmpty(fileName) || !Directory.Exists(fileName))
                fileName = GetDefaultLogPath();

            // The parameters are always built for debug logging from the resolved folder.
            LoggingParameters = PelmeviaLoggingParameters.DebugLogging(fileName);

        }
        public string GetDefaultLogPath()
        {
            string logName = WtHelper.GetWebConfigAppSettingAsString("LogFolder");
            // A "$" marks the end of the usable folder part. Only a cut after the first character
            // applies, so "C:\logs$x" becomes "C:\logs", while a value that starts with "$" is
            // kept whole.
            int cutPosition = logName?.IndexOf("$") ?? -1;
            if (cutPosition > 0)
            {
                logName = logName.Substring(0, cutPosition);
            }
            //If Logfolder is an empty string then PELMEVIA will start with the same directory as the running application
            if (string.IsNullOrEmpty(logName))
            {
                // An unset or empty LogFolder falls back to the working directory, and if that is
                // empty as well, to "." followed by the platform separator, for example ".\" on
                // Windows.
                logName = Environment.CurrentDirectory;
                if (string.IsNullOrEmpty(logName))
                {
                    logName = "." + System.IO.Path.DirectorySeparatorChar.ToString();
                }

            }

            return logName;
        }

        private string HashMessage(string message)
        {
            // When no parameters or no log file name are set, the literal "null" is written
            // instead, so formatting never fails on a missing name.
            return string.Format("log: {0} filename: {1} \n {2}", this.GetHashCode(),
                this.LoggingParameters == null || this.LoggingParameters.LogFileName == null ? "null" : this.LoggingParameters.LogFileName, message);
        }

        public override void Error(string message)
        {
            if (this.IsLoggingError())
                System.Diagnostics.Debug.WriteLine(HashMessage(message));
        }

        public override void Fatal(string message)
        {
            if (this.IsLoggingFatal())
                System.Diagnostics.Debug.WriteLine(HashMessage(message));
        }

        public override void Info(string message)
        {
            if (this.IsLoggingInfo())
                System.Diagnostics.Debug.WriteLine(HashMessage(message));

        }

        /// <summary>
        /// The query.
        /// </summary>
        /// <param name="message">
        /// The message.
        /// </param>
        public override void Query(string message)
        {
            if (this.IsLoggingQuery())
                System.Diagnostics.Debug.WriteLine(HashMessage(message));
        }

        /// <summary>
        /// The verbose.
        /// </summary>
        /// <param name="message">
        /// The message.
        /// </param>
        public override void Verbose(string message)
        {
            if (this.IsLoggingVerbose())
                System.Diagnostics.Debug.WriteLine(HashMessage(message));
        }

        /// <summary>
        /// The debug.
        /// </summary>
        /// <param name="message">
        /// The message.
        /// </param>
        public override void Debug(string message)
        {
            if (this.IsLoggingDebug())
                System.Diagnostics.Debug.WriteLine(HashMessage(message));
        }

        /// <summary>
        /// The warn.
        /// </summary>
        /// <param name="message">
        /// The message.
        /// </param>
        public override void Warn(string message)
        {
            if (this.IsLoggingWarn())
                System.Diagnostics.Debug.WriteLine(HashMessage(message));
        }



        /// <summary>
        /// The initialize with connection parameters.
        /// </summary>
        /// <param name="logParameters">
        /// The log parameters.
        /// </param>
        public override void InitWithConnectionParameters(IPelmeviaLoggingParameters logParameters)
        {
            // Replacing the parameters here changes the active levels and the file name reported
            // in later messages.
            LoggingParameters = logParameters;

        }

        /// <summary>
        /// The log.
        /// </summary>
        /// <param name="eLevel">
        /// The e level.
        /// </param>
        /// <param name="message">
        /// The message.
        /// </param>
        public override void Log(EPelmeviaLogLevel eLevel, string message)
        {
            // This asks the parameters directly instead of the IsLevelActive helper used by the
            // other Log overload, so it depends on LoggingParameters being set.
            if (LoggingParameters.IsLevelActive(eLevel))
                    System.Diagnostics.Debug.WriteLine(HashMessage(message));
        }



        #region EmailLog

        /// <summary>
        /// The email log.
        /// </summary>
        /// <param name="startingDirectory">
        /// The starting directory.
        /// </param>
        /// <param name="maxFileAge">
        /// The max file age.
        /// </param>
        /// <param name="includeSubdirectories">
        /// The include subdirectories flag.
        /// </param>
        /// <param name="mailer">
        /// The mailer.
        /// </param>
        /// <param name="message">
        /// The message.
        /// </param>
        /// <param name="callerMethod">
        /// The caller method.
        /// </param>
        /// <param name="filePath">
        /// The file path.
        /// </param>
        /// <param name="lineNumber">
        /// The line number.
        /// </param>
        public override FileInfo EmailLogExcerpt(string startingDirectory, TimeSpan maxFileAge, bool includeSubdirectories, ISendMailService mailer, ISendMailMessage message, 
            [CallerMemberName] string callerMethod = null, [CallerFilePath] string filePath = null, [CallerLineNumber] int lineNumber = 0)
        {
            // No excerpt is collected or mailed; the caller always gets null.
            return null;
        }

        #endregion

        #region Logging

        /// <summary>
        /// The log.
        /// </summary>
        /// <param name="logLevel">
        /// The log level.
        /// </param>
        /// <param name="ex">
        /// The ex.
        /// </param>
        /// <param name="breadCrumb">
        /// The bread crumb.
        /// </param>
        /// <param name="callerMethod">
        /// The caller method.
        /// </param>
        /// <param name="filePath">
        /// The file path.
        /// </param>
        /// <param name="lineNumber">
        /// The line number.
        /// </param>
        /// <returns>
        /// The <see cref="IPelmeviaLogging"/>.
        /// </returns>
        public override IPelmeviaLogging LogExceptionNest(EPelmeviaLogLevel logLevel, Exception ex, string breadCrumb = null, [CallerMemberName] string callerMethod = null, [CallerFilePath] string filePath = null, [CallerLineNumber] int lineNumber = 0)
        {
            // The exception is not written anywhere; the method only returns this instance for
            // chaining.
            return this;
        }

        /// <summary>
        /// The log.
        /// </summary>
        /// <param name="ex">
        /// The ex.
        /// </param>
        /// <param name="breadCrumb">
        /// The bread crumb.
        /// </param>
        /// <param name="callerMethod">
        /// The caller method.
        /// </param>
        /// <param name="filePath">
        /// The file path.
        /// </param>
        /// <param name="lineNumber">
        /// The line number.
        /// </param>
        /// <returns>
        /// The <see cref="IPelmeviaLogging"/>.
        /// </returns>
        public override IPelmeviaLogging Log(Exception ex, string breadCrumb = null, [CallerMemberName] string callerMethod = null, [CallerFilePath] string filePath = null, [CallerLineNumber] int lineNumber = 0)
        {
            // Exceptions default to Error level, but since LogExceptionNest writes nothing, this
            // call has no output either.
            return this.LogExceptionNest(EPelmeviaLogLevel.ERROR, ex, breadCrumb, callerMethod, filePath, lineNumber);
        }

        /// <summary>
        /// The log secure sensitive connection string.
        /// </summary>
        /// <param name="logLevel">
        /// The log level.
        /// </param>
        /// <param name="connectionString">
        /// The connection string.
        /// </param>
        /// <param name="breadCrumb">
        /// The bread crumb.
        /// </param>
        /// <param name="callerMethod">
        /// The caller method.
        /// </param>
        /// <param name="filePath">
        /// The file path.
        /// </param>
        /// <param name="lineNumber">
        /// The line number.
        /// </param>
        /// <returns>
        /// The <see cref="IPelmeviaLogging"/>.
        /// </returns>
        public override IPelmeviaLogging LogSecureSensitiveConnectionString(
            EPelmeviaLogLevel logLevel,
            string connectionString,
            string breadCrumb = null,
            [CallerMemberName] string callerMethod = null,
            [CallerFilePath] string filePath = null,
            [CallerLineNumber] int lineNumber = 0)
        {
            // The connection string is never written, whatever the level.
            return this;
        }
      #endregion
   }
}
