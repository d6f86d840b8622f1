/*
 * Sets up NLog file logging for one service/tenant pair and maps the Pelmevia level flags onto
 * NLog levels. A Redis-backed remote dictionary store, held in a static field, can override the
 * level and archive settings. Init or the parameter constructor calls
 * InitWithConnectionParameters, which normalises names, reads the Redis overrides, expands the
 * file name template and clamps limits. It then adds or updates a FileTarget and LoggingRule in
 * the process-wide LogManager.Configuration under a static reader-writer lock and keeps the
 * resulting NLog logger. Every write method goes through that logger, so initialisation must
 * finish first. Other helpers time delegates, unroll exception chains, zip recent log files into
 * excerpts, mail them and clone the logger for another tenant.
 */
using System;
using NLog;
using NLog.Config;
using NLog.Targets;
using Unity;
using IC = System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Text;
using System.Runtime.CompilerServices;
using System.IO;
using static Pelmevia.Common.Class.WtHelper;
using Pelmevia.Common.Interface;
using System.Diagnostics;
using System.Data.Common;
using Pelmevia.Common.Class;
using Pelmevia.Common.ExtensionMethods;
using System.Reflection;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Pelmevia.Common.Logging
{

	public class PelmeviaMultiInstanceLogger : IPelmeviaMultiInstanceLogger
	{
		/// <summary>
		/// Starting value of m_targetName before initialisation, and the fallback target name in
		/// CreateLogExcerpt.
		/// </summary>
		protected const string DEFAULT_LOG_TARGET_NAME = "writeToFile";

		/// <summary>
		/// Written into log and archive paths in place of the tenant when TenantId is empty after
		/// normalisation.
		/// </summary>
		public const string DEFAULT_NULL_TENANT_NAME = "(unknown)";  

		/// <summary>
		/// Name of the connection string looked up through ConfigExtensionMethods; when it is
		/// missing or its first element is empty, no Redis store is created and only the passed
		/// parameters apply.
		/// </summary>
		public const string REDIS_CONNECTION_STRING = "PelmeviaMultiInstanceLoggerRedisConnectionString";
		
		/// <summary>
		/// First element of every store key: the machine/root entry uses { root, 0, "Root" } and
		/// each logger's entry uses { root, 1, targetName }.
		/// </summary>
		public const string REDIS_ROOT_KEY = "PelmeviaMultiLogger";

		/// <summary>
		/// Prefix of excerpt zip names, matched with "*.zip" when old excerpts are deleted.
		/// </summary>
		public const string EXCERPT_OF_LOG_FILE_TITLE_PREFIX = "Excerpt";


		/// <summary>
		/// Unity uses this constructor; it leaves m_nativeLogger null, so Init or
		/// InitWithConnectionParameters must run before any write method is called.
		/// </summary>
		[InjectionConstructor]
		public PelmeviaMultiInstanceLogger()
		{ }

		/// <summary>
		/// Called after a message has been written by Log(level, message) or
		/// LogUnconditionalInternal, with the level and the final text; MemberwiseClone copies it
		/// to clones.
		/// </summary>
		public virtual Action<EPelmeviaLogLevel, string> MessageLoggedAction { get; set; }


		public virtual IPelmeviaLogging Init(string logfile, EPelmeviaLogLevel level, int maxLogFileSizeByte, int maxLogFileCount, string serviceName, string tenant)
		{
			// Packs the positional arguments into a parameters object;
			// InitWithConnectionParameters normalises and rewrites this object in place.
			var logParameter = new PelmeviaLoggingParameters
			{
				LogFileCount = maxLogFileCount,
				LogFileName = logfile,
				LogFileSize = maxLogFileSizeByte,
				LogLevel = level,
				ServiceName = serviceName,
				TenantId = tenant
			};

			InitWithConnectionParameters(logParameter);
			// Returns the same instance so callers can chain.
			return this;
		}

		/// <summary>
		/// Method GetNewInvarientDictionary
		/// </summary>
		/// <param name="existsDict">Old DictionaryStore </param>
		/// <param name="loggingParameters">Logging Parameters</param>
		/// <returns> Newly Created Dictionary</returns>
		private InvariantCultureIgnoreCaseDictionary GetNewInvarientDictionary(InvariantCultureIgnoreCaseDictionary existsDict, IPelmeviaLoggingParameters loggingParameters)
		{
			// Only the fields listed here are written; existsDict is never copied from and only
			// decides whether CreateTime is added, so the stored entry is replaced wholesale by
			// SetItem.
			var newDict = new InvariantCultureIgnoreCaseDictionary			
			{
			 	["User"] = Environment.UserName,
				["Domain"] = Environment.UserDomainName,
				["MachineName"] = Environment.MachineName,
				["HostName"] = System.Net.Dns.GetHostName(),
				["LastUpdateTime"] = DateTime.UtcNow,
				["LogLevel"] = loggingParameters.LogLevel
			};
			if (existsDict == null)
				newDict["CreateTime"] = DateTime.UtcNow;

			return newDict;
		}


		/// <summary>
		/// Method Write - Work around of 'Init' method
		/// </summary>
		/// <remarks>
		/// <para>Creates Dictionary Store and sets expiration info</para>
		/// </remarks>
		/// <param name="loggingParameters">Logging Parameters</param>
		/// <returns>Void</returns>
		public void Write(IPelmeviaLoggingParameters loggingParameters)
		{
			// A null parameters object makes the lifted comparison false, as does LogLevelMinutes
			// <= 0; e.g. LogLevelMinutes = 0 gives a 30-minute expiration for both entries written
			// below.
			int LogDurationMinutes = (loggingParameters?.LogLevelMinutes > 0 ? loggingParameters.LogLevelMinutes : 30);
			
			// Element [0] is taken as the Redis connection string.
			string[] con = ConfigExtensionMethods.GetConnectionStringAndProviderName(REDIS_CONNECTION_STRING);
			// One key array serves both writes: first the root entry, then elements 1 and 2 are
			// overwritten for the per-logger entry.
			var indexes = new object[] { REDIS_ROOT_KEY, 0, "Root" };
			// Each call opens its own store and refreshes the root entry with the expiration. The
			// first store opened becomes the shared static one; later ones are disposed after use.
			if (con != null && con.Length > 0 && !con[0].IsNullOrEmpty())
			{
				//Create remote dictionary local to this call
				var logDictionaryStore = RemoteDictionaryStore.GetRemoteDictionaryStore(true, con[0]);
				// Read only so GetNewInvarientDictionary knows whether a root entry already
				// exists.
				var oldRootDict = logDictionaryStore.Get<InvariantCultureIgnoreCaseDictionary>(indexes);
				InvariantCultureIgnoreCaseDictionary newDict = GetNewInvarientDictionary(oldRootDict, loggingParameters);
				// The expiration is set before SetItem so the refreshed entry carries it.
				logDictionaryStore.ExpirationInterval = new TimeSpan(0, 0, LogDurationMinutes, 0);
				logDictionaryStore.SetItem(newDict, indexes);
				//Create remote dictionary static to this call
				if (_remoteDictionaryStore == null)
					_remoteDictionaryStore = logDictionaryStore;
				else
					logDictionaryStore.Dispose();
			}
			// Runs whenever a shared store exists, even one created earlier by another instance or
			// by GetRemoteDictionaryStoreOverrideValues.
			if (_remoteDictionaryStore != null)
			{
				// Like InitWithConnectionParameters, this normalises ServiceName and TenantId
				// (without changing the caller's object), so the key matches the one that init
				// reads.
				this.m_targetName = loggingParameters.ServiceName.EvalIfWhiteSpacesNullEmpty(() => "__NamelessLoggableService__").ReplaceNonAlphaNumerics("_")
					+ "_" + loggingParameters.TenantId.EvalIfWhiteSpacesNullEmpty(() => String.Empty).ToLowerInvariant().ReplaceNonAlphaNumerics("_");
				// Same fallback that GetRemoteDictionaryStoreOverrideValues applies, so both build
				// the same key for a given m_targetName.
				var targetName = this.m_targetName.EvalIfWhiteSpacesNullEmpty(() => "((nameless))_");  

				// Switches the key to { root, 1, targetName } for this logger's own entry.
				indexes[1] = 1;
				indexes[2] = targetName;
				var logDictionaryStore = _remoteDictionaryStore;
				var oldLogDict = logDictionaryStore.Get<InvariantCultureIgnoreCaseDictionary>(indexes);

				InvariantCultureIgnoreCaseDictionary newDict = GetNewInvarientDictionary(oldLogDict, loggingParameters);
				
				// Re-applied because the static store may have been configured by another call
				// with a different duration.
				logDictionaryStore.ExpirationInterval = new TimeSpan(0, 0, LogDurationMinutes, 0);
				
				logDictionaryStore.SetItem(newDict, indexes);
			}
			
		}
		/// <summary>
		/// Creates a usable logger in one step; every exception except the Redis one propagates
		/// from here.
		/// </summary>
		public PelmeviaMultiInstanceLogger(IPelmeviaLoggingParameters loggingParameter)
		{
			this.InitWithConnectionParameters(loggingParameter);
		}
		/// <summary>
		/// Static, so one store is shared by all instances in the process; Write and
		/// GetRemoteDictionaryStoreOverrideValues only assign it while it is still null.
		/// </summary>
		protected static IRemoteDictionaryStore _remoteDictionaryStore = null;

		/// <summary>
		/// Static lock that serialises inspection and changes of the shared NLog configuration
		/// across all instances.
		/// </summary>
		protected static ReaderWriterLockSlim m_readerWriterLockSlim = new ReaderWriterLockSlim();
		/// <summary>
		/// Checks are made in the order Trace, Debug, Warn, Info, Error, Fatal, so the list keeps
		/// that order; element [0] is Trace whenever the query, verbose or ErrorDetails check
		/// passes.
		/// </summary>
		protected virtual IList<LogLevel> GetAllLogLevels(EPelmeviaLogLevel pelmeviaLevel)
		{
			var levelsRequested = new List<LogLevel>();
			if (pelmeviaLevel.IsLoggingQuery() || pelmeviaLevel.IsLoggingVerbose() || pelmeviaLevel.HasFlag(EPelmeviaLogLevel.ErrorDetails))
			{
				levelsRequested.Add(LogLevel.Trace);
			}
			if (pelmeviaLevel.IsLoggingDebug())
			{
				levelsRequested.Add(LogLevel.Debug);
			}
			if (pelmeviaLevel.IsLoggingWarn())
			{
				levelsRequested.Add(LogLevel.Warn);
			}
			if (pelmeviaLevel.IsLoggingInfo())
			{
				levelsRequested.Add(LogLevel.Info);
			}
			if (pelmeviaLevel.IsLoggingError())
			{
				levelsRequested.Add(LogLevel.Error);
			}
			if (pelmeviaLevel.IsLoggingFatal())
			{
				levelsRequested.Add(LogLevel.Fatal);
			}
			// Fallback when no check matched, e.g. a value carrying none of the tested flags
			// yields all six NLog levels.
			if (levelsRequested.Count <= 0)
			{
				levelsRequested.Add(LogLevel.Trace);
				levelsRequested.Add(LogLevel.Debug);
				levelsRequested.Add(LogLevel.Warn);
				levelsRequested.Add(LogLevel.Info);
				levelsRequested.Add(LogLevel.Error);
				levelsRequested.Add(LogLevel.Fatal);
			}
			return levelsRequested;
		}

		/// <summary>
		/// Set only by InitWithConnectionParameters; the level-specific write methods dereference
		/// it without a null check.
		/// </summary>
		private NLog.Logger m_nativeLogger = null;

		/// <summary>
		/// Serves as the NLog target name, the rule's logger-name pattern and the logger name, so
		/// all instances with the same service and tenant share one NLog target.
		/// </summary>
		private string m_targetName = DEFAULT_LOG_TARGET_NAME;

		public virtual void InitWithConnectionParameters(IPelmeviaLoggingParameters logParameters )
		{
			// Filled by the Redis lookup so a failure message can show the connection string with
			// its password masked.
			string redisConnectionStringThatFailed = string.Empty;
			System.Diagnostics.Debug.Assert(logParameters != null);
			// Normalises the caller's object itself: an empty ServiceName becomes
			// "__NamelessLoggableService__" and TenantId is lower-cased, with non-alphanumerics
			// replaced in both.
			if(logParameters != null)
			{
				logParameters.ServiceName =
					  logParameters.ServiceName.EvalIfWhiteSpacesNullEmpty(() => "__NamelessLoggableService__")
					  .ReplaceNonAlphaNumerics("_");
				logParameters.TenantId =
					 logParameters.TenantId.EvalIfWhiteSpacesNullEmpty(() => String.Empty).ToLowerInvariant()
					 .ReplaceNonAlphaNumerics("_");
			}

			// A null parameters object leaves the instance untouched, including any logger from an
			// earlier initialisation.
			if (logParameters == null)
				return;
			
			// Path-only tenant name, e.g. an empty TenantId gives "(unknown)", while m_targetName
			// keeps the empty value.
			var tenantNameForLogFilePath = logParameters.TenantId.EvalIfNullOrEmpty(() => DEFAULT_NULL_TENANT_NAME).ToLower();
			
			// For example ServiceName "Billing" with an empty TenantId gives "Billing_".
			m_targetName = logParameters.ServiceName + "_" + logParameters.TenantId;
			// Runs before template expansion and clamping so Redis-provided counts and sizes are
			// bounded too; failures come back as a value, so setup continues with the parameter
			// values.
			Exception remoteDictionaryStoreOverrideThrewException = GetRemoteDictionaryStoreOverrideValues(m_targetName, logParameters, out redisConnectionStringThatFailed);

			// All replacements ignore case, and ${shortdate} is left for NLog to render; e.g. an
			// empty name with service "Billing" and no tenant becomes
			// "Billing-(unknown)-${shortdate}.log".
			logParameters.LogFileName = (logParameters.LogFileName.EvalIfNullOrEmpty(() => "${serviceName}-${tenant}-${shortdate}.log")).
				Replace( "${serviceName}", logParameters.ServiceName, StringComparison.InvariantCultureIgnoreCase).
				Replace( "${servicename}", logParameters.ServiceName, StringComparison.InvariantCultureIgnoreCase).
				Replace( "${tenant}", tenantNameForLogFilePath, StringComparison.InvariantCultureIgnoreCase) ;

			// LogFileCount goes through MinMax with bounds 1 and 1000000; LogFileSize on the next
			// line goes through MinMax with bounds 0x000BE000 and Int32.MaxValue.
			logParameters.LogFileCount = logParameters.LogFileCount.MinMax(1, 1000000);
			logParameters.LogFileSize = logParameters.LogFileSize.MinMax(0x000BE000, Int32.MaxValue);

			//If failed then defaults to parameter-assigned level
			SetLoggingParametersInternal(logParameters, null);

			// Archives go to an "Archive" subfolder beside the log file; with a bare file name
			// GetDirectoryName returns "" and Path.Combine leaves the relative "Archive\..." path.
			// {##########} is where NLog places the archive sequence number.
			var actualFileTarget = new FileTarget
			{
				MaxArchiveDays = logParameters.MaxArchiveDays,
				Name = m_targetName,
				FileName = logParameters.LogFileName,
				MaxArchiveFiles = logParameters.LogFileCount,
				ArchiveFileName = Path.Combine(Path.GetDirectoryName(logParameters.LogFileName), "Archive\\" + logParameters.ServiceName + "-" + tenantNameForLogFilePath + "-{##########}.log"),
				ArchiveNumbering = NLog.Targets.ArchiveNumberingMode.DateAndSequence,
				ArchiveAboveSize = logParameters.LogFileSize,
				Layout = "[${longdate} ${threadid}:${threadname}] [${uppercase:${level}}] ${message}"
			};

			var fileTarget = actualFileTarget;

			var loggerNamePattern = m_targetName;

			// Routes loggers matching m_targetName to this target from the first level
			// GetAllLogLevels returns for AllMask upward.
			var newConfigRule = new LoggingRule(loggerNamePattern, minLevel: GetAllLogLevels(EPelmeviaLogLevel.AllMask)[0], target: fileTarget) ;
			
			// Cleared so the check after configuration can tell whether a logger was actually
			// obtained.
			m_nativeLogger = null;

			var loggingConfiguration = LogManager.Configuration;
			// With no configuration yet, a new one holding only this target and rule is built;
			// assigning LogManager.Configuration activates it.
			if (loggingConfiguration == null)
			{
				var lc = new LoggingConfiguration();
				lc.AddTarget(m_targetName, fileTarget);
				lc.LoggingRules.Add(newConfigRule);
				LogManager.Configuration = lc;

				m_nativeLogger = LogManager.GetLogger(m_targetName);
			}
			else
			{
				//The underlying configuration is dynamic keyed on a given Tenant/Mediatr 

				//Check if the target/configuration/rule exists
				FileTarget indeedFileTarget = null;
				LoggingRule existingRule = null;
				//Assume config is already existing, but could overrade
				int numChanges = 0;
				// Under the read lock the existing target's FileName, MaxArchiveFiles,
				// MaxArchiveDays and ArchiveFileName are set to the new values, each change
				// counted; ArchiveAboveSize and Layout are not compared.
				using (new ReadLockSlim(m_readerWriterLockSlim))
				{
					indeedFileTarget = loggingConfiguration.FindTargetByName<NLog.Targets.FileTarget>(m_targetName);
					if (indeedFileTarget != null)
					{
						// FileName and ArchiveFileName are NLog layouts, so they are compared by
						// their unrendered text, ignoring case.
						if (!string.Equals(indeedFileTarget.FileName.ToString(), fileTarget.FileName.ToString(), StringComparison.InvariantCultureIgnoreCase))
						{
							indeedFileTarget.FileName = fileTarget.FileName;
							numChanges++;
						}
						if (indeedFileTarget.MaxArchiveFiles != fileTarget.MaxArchiveFiles)
						{
							indeedFileTarget.MaxArchiveFiles = fileTarget.MaxArchiveFiles;
							numChanges++;
						}
						if (indeedFileTarget.MaxArchiveDays != fileTarget.MaxArchiveDays)
						{
							indeedFileTarget.MaxArchiveDays = fileTarget.MaxArchiveDays;
							numChanges++;
						}
						if (!string.Equals(indeedFileTarget.ArchiveFileName.ToString(), fileTarget.ArchiveFileName.ToString(), StringComparison.InvariantCultureIgnoreCase))
						{
							indeedFileTarget.ArchiveFileName = fileTarget.ArchiveFileName;
							numChanges++;
						}
					}

					// Looks for a rule whose pattern equals the target name exactly, then enables
					// any level from GetAllLogLevels(AllMask) that it lacks.
					existingRule = loggingConfiguration.LoggingRules.FirstOrDefault(xx => xx.LoggerNamePattern == loggerNamePattern);
					if (existingRule != null)
					{
						var enumLogLevels = GetAllLogLevels(EPelmeviaLogLevel.AllMask);
						foreach (LogLevel logLevel in enumLogLevels)
							if (!existingRule.IsLoggingEnabledForLevel(logLevel))
							{
								existingRule.EnableLoggingForLevel(logLevel);
								numChanges ++;
							}
					}

					// When target and rule already exist unchanged, the logger is fetched here and
					// the write lock is never taken.
					if (existingRule != null && indeedFileTarget != null && numChanges == 0)
						m_nativeLogger = LogManager.GetLogger(m_targetName);
				}

				//If config exists return it or write it otherwise
				if (existingRule == null || indeedFileTarget == null || numChanges > 0)
				{
					using (new WriteLockSlim(m_readerWriterLockSlim))
					{
						if (indeedFileTarget == null)
							loggingConfiguration.AddTarget(m_targetName, fileTarget);

						if (existingRule == null)
							loggingConfiguration.LoggingRules.Add(newConfigRule);

						LogManager.ReconfigExistingLoggers();
						m_nativeLogger = LogManager.GetLogger(m_targetName);
					}
				}
			}

			// Reached only if neither path produced a logger; the message lists the normalised
			// values.
			if (m_nativeLogger == null)
			{
				var msg = string.Format("** Failed to create new instances of FileTarget, LoggingConfiguration, LoggingRule**   \r\n                        ServiceName: {0}\r\n                        Tenant     : {1}\r\n                        LogFileName: {2}\r\n                        MinLogLevel: {3}\r\n                        ",
						logParameters.ServiceName,
						logParameters.TenantId,
						logParameters.LogFileName,
						logParameters.LogLevel.ToString()
						);
				throw new ApplicationException(msg);
			}

			// Counted per instance (clones inherit the count). The message is written on the 1st,
			// 20th, 40th, ... failure, e.g. counts 1 and 20 log and 2 through 19 stay silent.
			if (remoteDictionaryStoreOverrideThrewException != null)
			{
				_numTimesRedisExceptionOccurredDuringThisInstance++;
				if (_numTimesRedisExceptionOccurredDuringThisInstance == 1 || _numTimesRedisExceptionOccurredDuringThisInstance % 20 == 0)
				{
					// The connection string is only known when this call tried to open the store;
					// if a shared store already existed it stays empty and nothing is masked.
					if (!string.IsNullOrEmpty(redisConnectionStringThatFailed))
					{
						try
						{
							// Before the failing connection string is logged, its password is
							// replaced with the output of EntropyCryptographer.TryEncrypt. If the
							// string cannot be parsed, the exception is swallowed and the string
							// is left out of the log.
							var csb = new ProviderInvariantConnectionStringBuilder { ConnectionString = redisConnectionStringThatFailed };
							// Only a present password is replaced; a string without one is logged
							// as parsed.
							if (!string.IsNullOrEmpty(csb.Password))
							{
								csb.Password = EntropyCryptographer.TryEncrypt( csb.Password ?? string.Empty);   
								redisConnectionStringThatFailed = csb.ConnectionString;
							}
						}
						catch { redisConnectionStringThatFailed = string.Empty; }
					}

					// Collects each inner message of an AggregateException, then the first inner
					// message again, then the outer message; AppendLine(null) adds just an empty
					// line.
					var msb = new StringBuilder();
					var ae = remoteDictionaryStoreOverrideThrewException as AggregateException;
					if (ae?.InnerException != null)
						foreach (var ex in ae.InnerExceptions)
						{
							msb.AppendLine(ex.Message);
						}
					msb.AppendLine(ae?.InnerException?.Message);
					msb.AppendLine(remoteDictionaryStoreOverrideThrewException?.Message);

					// Written through Log, so it obeys the INFO level check and triggers
					// MessageLoggedAction.
					Log(EPelmeviaLogLevel.INFO, "Error-Instance-Counter = {0}: PelmeviaMultiIntanceLogger failed to load from remote dictionary store (Redis):\r\n\t{1}\r\n{2}\r\n", () => new object[] { this._numTimesRedisExceptionOccurredDuringThisInstance, redisConnectionStringThatFailed, msb });
				}
			}
		}

		/// <summary>
		/// Looks the target up by m_targetName and unwraps an AsyncTargetWrapper; returns null when
		/// the target is neither a FileTarget nor wraps one.
		/// </summary>
		private FileTarget GetFileTarget()
		{
			var targetObj = LogManager.Configuration.FindTargetByName(m_targetName);
			var fileTarget = targetObj as NLog.Targets.FileTarget;

			if (fileTarget == null)
			{
				var asyncTarget = targetObj as NLog.Targets.Wrappers.AsyncTargetWrapper;
				if (asyncTarget != null)
					fileTarget = asyncTarget.WrappedTarget as NLog.Targets.FileTarget;
			}
			return fileTarget;
		}

		/// <summary>
		/// Returns the layout text unrendered, so placeholders such as ${shortdate} remain; returns
		/// "" when there is no file target.
		/// </summary>
		public string GetLogFilename()
		{
			string logFilename = string.Empty;
			var fileTarget = GetFileTarget();
			if (fileTarget != null)
			{
				logFilename = fileTarget.FileName.ToString();
			}
			return logFilename; 
		}
		/// <summary>
		/// Blocks until NLog reports the flush or 7000 ms pass, whichever is first; a timeout or
		/// missing target returns without notice.
		/// </summary>
		public void Flush()
		{
			var fileTarget = GetFileTarget();
			if (fileTarget != null)
			{
				using (var flushed = new ManualResetEventSlim(false))
				{
					fileTarget.Flush( (exception) => { flushed.Set(); });
					flushed.Wait(7000);
				}
			}
		}
		/// <summary>
		/// Each level method checks its own level and writes through the NLog logger; Query and
		/// Verbose both write at Trace.
		/// </summary>
		public virtual void Warn(string message)
		{
			if (this.IsLoggingWarn())
				m_nativeLogger.Warn(message);
		}

		public virtual void Error(string message)
		{
			if (this.IsLoggingError())
				m_nativeLogger.Error(message);
		}

		public virtual void Info(string message)
		{
			if (this.IsLoggingInfo())
				m_nativeLogger.Info(message);
		}


		public virtual void Query(string message)
		{
			if (this.IsLoggingQuery())
				m_nativeLogger.Trace(message);
		}

		public virtual void Verbose(string message)
		{
			if (this.IsLoggingVerbose())
				m_nativeLogger.Trace(message);
		}

		public virtual void Fatal(string message)
		{
			if (this.IsLoggingFatal())
				m_nativeLogger.Fatal(message);
		}
		public virtual void Debug(string message)
		{
			if (this.IsLoggingDebug())
				m_nativeLogger.Debug(message);
		}

		/// <summary>
		/// The first matching check wins: Security, Query and Verbose map to Trace, then Debug,
		/// Info, Warn, Error, and anything else that passed IsLevelActive goes to Fatal.
		/// </summary>
		public virtual void Log(EPelmeviaLogLevel logLevel, string message)
		{
			if (!this.IsLevelActive(logLevel))
				return;

			if (logLevel.IsLoggingSecurity() || logLevel.IsLoggingQuery() || logLevel.IsLoggingVerbose())
			{
				m_nativeLogger.Trace(message);
			}
			else if (logLevel.IsLoggingDebug())
			{
				m_nativeLogger.Debug(message);
			}
			else if (logLevel.IsLoggingInfo())
			{
				m_nativeLogger.Info(message);
			}
			else if (logLevel.IsLoggingWarn())
			{
				m_nativeLogger.Warn(message);
			}
			else if (logLevel.IsLoggingError())
			{
				m_nativeLogger.Error(message);
			}
			else
			{
				m_nativeLogger.Fatal(message);
			}
			// The callback runs only after the message has been written, and only for active
			// levels.
			if (MessageLoggedAction != null)
			{
				MessageLoggedAction(logLevel, message);
			}
		}

		/// <summary>
		/// Skips the level check. The four single levels match by exact equality, other values by
		/// flag checks, and a value matching none writes nothing but still invokes
		/// MessageLoggedAction.
		/// </summary>
		protected virtual void LogUnconditionalInternal( EPelmeviaLogLevel logLevel, string message)
		{
			if (m_nativeLogger != null)
			{
				// Null becomes "" so the NLog call and the callback always get a string.
				message = message ?? string.Empty;

				switch (logLevel)
				{
					case EPelmeviaLogLevel.INFO:
						m_nativeLogger.Info(message);
						break;
					case EPelmeviaLogLevel.WARN:
						m_nativeLogger.Warn(message);
						break;
					case EPelmeviaLogLevel.ERROR:
						m_nativeLogger.Error(message);
						break;
					case EPelmeviaLogLevel.FATAL:
						m_nativeLogger.Fatal(message);
						break;
					default:
						if (logLevel.IsLoggingSecurity() || logLevel.IsLoggingQuery() || logLevel.IsLoggingVerbose())
						{
							m_nativeLogger.Trace(message);
						}
						else if (logLevel.IsLoggingDebug())
						{
							m_nativeLogger.Debug(message);
						}
						break;
				}
				if (MessageLoggedAction != null)
				{
					MessageLoggedAction(logLevel, message);
				}
			}
		}

		/// <summary>
		/// Forwards with no predicate, so only the level decides.
		/// </summary>
		public virtual IPelmeviaLogging Log(EPelmeviaLogLevel level, string format, Func<object[]> argsProvider)
		{
			return this.Log( predicate: null, level: level, format: format, argsProvider: argsProvider );
		}

		/// <summary>
		/// The args provider and string.Format run only for active levels with a passing predicate.
		/// Without arguments the format is logged verbatim, e.g. "{0}" with a null provider logs
		/// "{0}" literally.
		/// </summary>
		public virtual IPelmeviaLogging Log(Func<bool> predicate, EPelmeviaLogLevel level, string format, Func<object[]> argsProvider)
		{
			if (this.IsLevelActive(level) && (predicate == null || predicate()))
			{
				var args = argsProvider?.Invoke();
				if (args != null && args.Length > 0)
				{
					format = string.Format(format, args);
				}

				this.Log(level, format);
			}
			return this;
		}

		/// <summary>
		/// The caller attributes fill the source location at the first line of the message.
		/// isUnconditionalScope bypasses the level check and routes through
		/// LogUnconditionalInternal instead of Log.
		/// </summary>
		public virtual IPelmeviaLogging LogSerializable<T>(EPelmeviaLogLevel level, T objectToBeSerialized, bool isUnconditionalScope = false, string breadCrumb = null, [IC.CallerMemberName] string callerMethod = null, [IC.CallerFilePath] string filePath = null, [IC.CallerLineNumber] int lineNumber = 0)
			where T : class
		{
			bool isActive = this.IsLevelActive(level);
			StringBuilder sb = null;
			if (isUnconditionalScope || isActive)
			{
				var sdci = new SourceCodeDiagnosticsInfo(null, filePath, callerMethod, lineNumber);

				// Dictionaries get one "\t\t[key]=value" line per entry; other objects are
				// rendered by AsString, and null prints "(null)".
				var serializer1 = objectToBeSerialized as System.Collections.IDictionary;

				if (serializer1 != null)
				{
					sb = new StringBuilder();

					sb.AppendLine(sdci.ToString());
					foreach (var key in serializer1.Keys)
					{
						var value = serializer1[key];
						sb.AppendLine(string.Format("\t\t[{0}]={1}", key, value));
					}
					if (!string.IsNullOrEmpty(breadCrumb))
					{
						sb.AppendLine("\t\tBreadCrumb=" + breadCrumb);
					}
				}
				else
				{
					sb = new StringBuilder();
					//Works but not optimal!
					var strMessage = objectToBeSerialized != null ? objectToBeSerialized.AsString() : "(null)";
					sb.AppendLine(sdci.ToString()).AppendLine(strMessage);

					if (!string.IsNullOrEmpty(breadCrumb))
					{
						// This branch marks the breadcrumb as "*BreadCrumb=", unlike "BreadCrumb="
						// in the dictionary branch.
						sb.Append("\t\t*BreadCrumb=").AppendLine(breadCrumb); ;
					}
				}


				if (isUnconditionalScope)
				{
					LogUnconditionalInternal( level, sb.ToString() );
				}
				else
				{
					Log(level, sb.ToString());
				}
			}

			return this;
		}

		/// <summary>
		/// Each entry is preceded by a line break and formatted as "\t[key]=value"; a null
		/// dictionary yields just the source-location header.
		/// </summary>
		public virtual IPelmeviaLogging LogShallowProperties<T,V>(EPelmeviaLogLevel level, IDictionary<T,V> objectToBeSerialized , bool isUnconditionalScope = false, [IC.CallerMemberName] string callerMethod = null, [IC.CallerFilePath] string filePath = null, [IC.CallerLineNumber] int lineNumber = 0)
		{
			if (isUnconditionalScope || this.IsLevelActive(level))
			{
				var sb = new StringBuilder();

				if (objectToBeSerialized != null)
				{
					foreach( var pp in objectToBeSerialized )
					{
						sb.AppendLine().Append(string.Format( "\t[{0}]={1}", pp.Key, pp.Value ));
					}
				}
				var sdci = new SourceCodeDiagnosticsInfo(null, filePath, callerMethod, lineNumber);
				var msg = sdci + "\r\n" + sb + "\r\n";
				if (isUnconditionalScope)
				{
					LogUnconditionalInternal(level, msg);
				}
				else
				{
					Log(level, msg);
				}
			}

			return this;
		} 
		/// <summary>
		/// Same shape as the dictionary overload, but the body comes from AppendShallowProperties
		/// with one "name: (type)=" style line per property.
		/// </summary>
		public virtual IPelmeviaLogging LogShallowProperties<T>(EPelmeviaLogLevel level, T objectToBeSerialized, bool isUnconditionalScope = false, [IC.CallerMemberName] string callerMethod = null, [IC.CallerFilePath] string filePath = null, [IC.CallerLineNumber] int lineNumber = 0) 
			 where T : class 
		{
			if (isUnconditionalScope || this.IsLevelActive(level))
			{
				var sb = new StringBuilder();

				if (objectToBeSerialized != null)
				{
					sb.AppendShallowProperties(objectToBeSerialized, "\r\n\t{0}: ({1})=");
				}
				var sdci = new SourceCodeDiagnosticsInfo(null, filePath, callerMethod, lineNumber);
				var msg = sdci + "\r\n" + sb + "\r\n";
				if (isUnconditionalScope )
				{
					LogUnconditionalInternal( level, msg);
				}
				else
				{
					Log(level, msg);
				}
			}

			return this;
		}

		/// <summary>
		/// Writes at Info directly through NLog, skipping the level check and MessageLoggedAction;
		/// it needs a completed initialisation.
		/// </summary>
		public virtual IPelmeviaLogging LogUnconditionalMessage(string format, params object[] parameters)
		{
			if (parameters != null && parameters.Length > 0)
			{
				this.m_nativeLogger.Info(format, parameters);
			}
			else
			{
				this.m_nativeLogger.Info(format, parameters);
			}

			return this;
		}

		/// <summary>
		/// Swaps in the new parameters and returns them. Only when a non-null set is replaced by
		/// null, and a logger exists, is a Warn diagnostic written with the old values, the current
		/// file target and any captured stack frames.
		/// </summary>
		private IPelmeviaLoggingParameters SetLoggingParametersInternal(IPelmeviaLoggingParameters value, StackFrame stackFrame)
		{
			IPelmeviaLoggingParameters oldLogParameters = this.m_logParameters;
			this.m_logParameters = value;

			//a mega if-then to help debug when parameters are turn null
			if (oldLogParameters != null && value == null)
			{
				var logger = this.m_nativeLogger;
				if (logger != null)
				{
					// StackTrace built from the single frame given, so at most one frame is
					// listed.
					var st = stackFrame != null ? new StackTrace(stackFrame) : null;

					var sb = new StringBuilder();

					sb.AppendLine($@"<<<<<<<<<<<<<<<<<<<<****[Old.LoggingParameters.REPLACED.WITH.NULL.INSTANCE]****");
					sb.AppendLine($@"	 o.Hash:{oldLogParameters.GetHashCode()} [Pelmevia Logger Hash]={this.GetHashCode()}");
					sb.AppendLine($@"	 o.TenantId:{oldLogParameters.TenantId}");
					sb.AppendLine($@"	 o.ServiceName:{oldLogParameters.ServiceName}");
					sb.AppendLine($@"	 o.LogLevel:{oldLogParameters.LogLevel}");
					sb.AppendLine($@"	 o.LogFileName:{oldLogParameters.LogFileName}");
					
					sb.AppendLine($@"	 GetLogFilename():{GetLogFilename()}");
					sb.AppendLine($@"	 GetFileTarget(): {GetFileTarget()}");

					if (st != null)
						foreach (var frame in st.GetFrames())
						{
							var method = frame.GetMethod();
							sb.AppendLine($@"		stackFrame: {frame.GetFileName()}#{frame.GetFileLineNumber()} .Method:{method.DeclaringType.Name}.{method.Name}()");
						}
					logger.Warn(sb.ToString());
					sb.AppendLine($@"<<<<<<<<<<<<<<<<<<<<****[Old.LoggingParameters.END.STACK.TRACE.FRAMES]****");
				}
			}
			return value;
		}

		private IPelmeviaLoggingParameters m_logParameters = null;

		/// <summary>
		/// Local logging parameters that defines what client calls should log
		/// </summary>
		public virtual IPelmeviaLoggingParameters LoggingParameters
		{
			get { return this.m_logParameters; }
			// Passes a frame captured without file information, so the diagnostic's file and line
			// fields may be empty.
			protected set
			{
				bool captureStack = false;
				this.SetLoggingParametersInternal( value, new StackFrame( captureStack) );
			}
		}


		public virtual ILoggingScopedTracer BeginDebugTraceScope(object callerType, string message, bool isUnconditionalScope = false, [IC.CallerMemberName] string callerMethod = null, [IC.CallerFilePath] string filePath = null, [IC.CallerLineNumber] int lineNumber = 0)
		{
			// An active AllMask level forces the scope to behave as unconditional.
			isUnconditionalScope = isUnconditionalScope || this.IsLevelActive( EPelmeviaLogLevel.AllMask);

			// Source diagnostics are built only for unconditional scopes; the tracer gets this
			// instance to write through.
			var tracer = new LoggingScopedTracer(isUnconditionalScope,
				!isUnconditionalScope? null : new SourceCodeDiagnosticsInfo(callerType, filePath, callerMethod, lineNumber), this);

			tracer.CallerMethod = callerMethod;
			tracer.FilePath = filePath;
			tracer.LineNumber = lineNumber;
			return tracer;
		}

		/// <summary>
		/// Database messages are written as Query messages, i.e. at Trace when the query level is
		/// active.
		/// </summary>
		public virtual void LogFromDatabase(string message)
		{
			Query(message);
		}

		/// <summary>
		/// For derived types that log to the cloud, should create and structure whatever
		/// permanent storage that it uses for logging. 
		/// </summary>
		public virtual void InitializeForCloud()
		{
		}

		/// <summary>
		/// Only the top directory is searched; deletion failures are logged at DEBUG and the
		/// remaining files are still processed.
		/// </summary>
		protected virtual void DeleteOldExcerptAttachmentFiles( string startingDirectory, DateTime utcThreshold)
		{
			//remove all temporarily created zip attachments 
			var oldZipFiles = System.IO.Directory.GetFiles(startingDirectory, EXCERPT_OF_LOG_FILE_TITLE_PREFIX + "*.zip", System.IO.SearchOption.TopDirectoryOnly);
			foreach (var oldZipFile in oldZipFiles)
			{
				var fileInfo = new FileInfo( oldZipFile);
				if (fileInfo.Exists && fileInfo.LastWriteTimeUtc < utcThreshold)
				{
					try
					{
						fileInfo.Delete(); //old zip file that nobody's using for once agaon
					}
					catch( Exception ex)
					{
						this.LogSerializable(EPelmeviaLogLevel.DEBUG, new { ex.Message, fileInfo.Name, ex.GetType().FullName}); //not fatal
					}
				}
			}
		}

		/// <summary>
		/// Zips every *.log file written within maxFileAge and returns the new zip. The zip is
		/// placed in the search root, and its .zip extension keeps it out of later *.log searches.
		/// </summary>
		public virtual FileInfo CreateLogExcerpt(string startingDirectory, TimeSpan maxFileAge, bool includeSubdirectories )
		{
			FileInfo logExcerptZipFileCreated = null;

			if( string.IsNullOrEmpty(startingDirectory))
			{
				var configuration = LogManager.Configuration;
				// Renders the current file name with the current time so date placeholders
				// resolve; unlike GetFileTarget, an AsyncTargetWrapper is not unwrapped here.
				var fileTarget= (configuration.FindTargetByName(m_targetName??DEFAULT_LOG_TARGET_NAME) as NLog.Targets.FileTarget);
				string currLogFileActualName = fileTarget?.FileName?.Render( new LogEventInfo { TimeStamp = DateTime.UtcNow});
				startingDirectory = currLogFileActualName != null ? Path.GetDirectoryName(currLogFileActualName) : null;
			}

			// The search starts one level above the given or derived directory, e.g. a log in
			// C:\logs\svc\ is searched from C:\logs.
			startingDirectory = new DirectoryInfo(startingDirectory).Parent.FullName;    //jump one level up;

			var timeNowInUtc = DateTime.UtcNow;
			
			//Delete old output logfiles if any
			DeleteOldExcerptAttachmentFiles( startingDirectory, timeNowInUtc.AddHours(-1));

			var logFiles = Directory.GetFiles(startingDirectory, "*.log", includeSubdirectories? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly);
		
			// Age is clamped to 5 minutes to 3 days, e.g. 1 minute becomes 5 minutes and 7 days
			// become 3 days.
			if (maxFileAge.TotalMinutes < 5) maxFileAge = TimeSpan.FromMinutes(5); else if (maxFileAge.TotalDays > 3) maxFileAge = TimeSpan.FromDays(3);

			var startTimeThreshold = timeNowInUtc.Subtract(maxFileAge);
		
			// The name is "Excerpt~machine~yyyyMMdd_HHmmss~guid"; the GUID keeps names unique, so
			// OpenOrCreate always starts a new file.
			var zipFileName =  EXCERPT_OF_LOG_FILE_TITLE_PREFIX+"~"+ Environment.MachineName.ReplaceNonAlphaNumerics("_")+"~"+ timeNowInUtc.ToString("yyyyMMdd_HHmmss")+"~"+Guid.NewGuid().ToString("n");
			var zipFilePath = Path.Combine(startingDirectory, zipFileName+".zip" );

			// DisposerList disposes the archive and its stream at the end of the using block,
			// which completes the zip before the FileInfo is built.
			using( var disposerList = new DisposerList())
			{ 
				var zipFileStream = disposerList.Add(new FileStream(zipFilePath, FileMode.OpenOrCreate));
				var archive = disposerList.Add(new System.IO.Compression.ZipArchive( zipFileStream, System.IO.Compression.ZipArchiveMode.Update ));
				foreach (var logFile in logFiles)
				{
					var fileInfo = new FileInfo( logFile );
					if (fileInfo.Exists && fileInfo.LastWriteTimeUtc >= startTimeThreshold)
					{
						// Entry names are relative to the search root with separators and colons
						// turned into '~', e.g. root C:\logs and file C:\logs\svc\a.log gives
						// "svc~a.log".
						var zipEntryName = logFile;
						if( zipEntryName.Length > (1 + startingDirectory.Length) )
							zipEntryName = zipEntryName.Substring( 1 + startingDirectory.Length ); //return relative path
						zipEntryName = zipEntryName.Replace( Path.DirectorySeparatorChar, '~' ).Replace(Path.AltDirectorySeparatorChar, '~').Replace(":","~");

						var logEntryFileInZip = archive.CreateEntry(zipEntryName);
						using (var logEntryFileStream = logEntryFileInZip.Open())
						{ 
							// FileShare.ReadWrite lets files that NLog still has open for writing
							// be copied.
							using (FileStream fs = new FileStream(logFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
							{
								fs.CopyTo(logEntryFileStream);
							}
							logEntryFileStream.Flush();
							logEntryFileStream.Close();
						}
					}
					else
					{
					}
				}
			}
			logExcerptZipFileCreated = new FileInfo(zipFilePath);

			return logExcerptZipFileCreated;
		}

		/// <summary>
		/// Does nothing without both a mailer and a message. Any failure is logged at ERROR and
		/// swallowed. The zip's FileInfo is returned once created, even if sending failed, and null
		/// otherwise.
		/// </summary>
		public virtual FileInfo EmailLogExcerpt(string startingDirectory, TimeSpan maxFileAge, bool includeSubdirectories, ISendMailService mailer, ISendMailMessage message, [IC.CallerMemberName] string callerMethod = null, [IC.CallerFilePath] string filePath = null, [IC.CallerLineNumber] int lineNumber = 0)
		{
			FileInfo tmpZipWithLogsFileInfo = null;
			if( mailer != null && message != null )
			{
				try
				{
					tmpZipWithLogsFileInfo = CreateLogExcerpt( startingDirectory, maxFileAge, includeSubdirectories);
					message.Attachments.Add(tmpZipWithLogsFileInfo);
					mailer.Send(message);
				}
				catch(Exception ex)
				{
					this.Log(EPelmeviaLogLevel.ERROR, "Create and Email Excerpt of Log as a zip file attachment failed: {0}", () => new object[] { ex.ToString() });
				}
			}
			return tmpZipWithLogsFileInfo;
		}

		/// <summary>
		/// Logs start and end lines around the awaited task; rpm = 60000 * itemCount / elapsed ms,
		/// e.g. 500 items in 2000 ms gives 15000, and -1 when itemCount is 0 or under 1 ms elapsed.
		/// </summary>
		public virtual async Task<TResult> ExecuteAndLogAsync<TResult>(Func<Task<TResult>> task, string logComments = null, EPelmeviaLogLevel logLevel = EPelmeviaLogLevel.AllMask, int itemCount = 0, [IC.CallerMemberName] string callerMethod = null, [IC.CallerFilePath] string filePath = null, [IC.CallerLineNumber] int lineNumber = 0)
		{
			// Placeholders: {0} caller method, {2}#{3} file and line, {4} comments; slot {1} is
			// passed empty in the start line and holds the elapsed time in the end line.
			Log(logLevel, "[>>start]: {4} ({2}#{3}) {0}", () => new object[] { callerMethod, string.Empty, filePath, lineNumber, logComments });

			var sw = new Stopwatch();
			sw.Start();
			// An exception from the task propagates and no end line is written.
			var result = await task();
			sw.Stop();
			double rpm = sw.ElapsedMilliseconds > 0 && itemCount > 0 ? (60000.0 * itemCount / sw.ElapsedMilliseconds) : -1;
			Log(logLevel, "[>>>>end]: {4} [ASYNC Elapsed:{1} rpm:{5:0.000000}] ({2}#{3}) {0}", () => new object[] { callerMethod, sw.Elapsed, filePath, lineNumber, logComments, rpm });
			return result;
		}

		/// <summary>
		/// Synchronous counterpart with the same messages and rate formula; an exception from the
		/// delegate skips the end line.
		/// </summary>
		public virtual TResult ExecuteAndLogSynchronous<TResult>(Func<TResult> task, string logComments = null, EPelmeviaLogLevel logLevel = EPelmeviaLogLevel.AllMask, int itemCount = 0, [IC.CallerMemberName] string callerMethod = null, [IC.CallerFilePath] string filePath = null, [IC.CallerLineNumber] int lineNumber = 0)
		{
			Log(logLevel, "[>>start]: {4} ({2}#{3}) {0}", () => new object[] { callerMethod, string.Empty, filePath, lineNumber, logComments });
			var sw = new Stopwatch();
			sw.Start();
			var result = task();
			sw.Stop();
			double rpm = sw.ElapsedMilliseconds > 0 && itemCount > 0 ? (60000.0 * itemCount / sw.ElapsedMilliseconds):-1;
			Log(logLevel, "[>>>>end]: {4} [SYNC Elapsed:{1} rpm:{5:0.000000}] ({2}#{3}) {0}", () => new object[] { callerMethod, sw.Elapsed, filePath, lineNumber, logComments, rpm });
			return result;
		}

		/// <summary>
		/// Overload for tasks without a result; timing, rate and failure behaviour match the
		/// generic version.
		/// </summary>
		public virtual async Task ExecuteAndLogAsync(Func<Task> function, string logComments = null, EPelmeviaLogLevel logLevel = EPelmeviaLogLevel.AllMask, int itemCount = 0, [IC.CallerMemberName] string callerMethod = null, [IC.CallerFilePath] string filePath = null, [IC.CallerLineNumber] int lineNumber = 0)
		{
			Log(logLevel, "[>>start]: {4} ({2}#{3}) {0}", () => new object[] { callerMethod, string.Empty, filePath, lineNumber, logComments });
			var sw = new Stopwatch();
			sw.Start();
			await function();
			sw.Stop();
			double rpm = sw.ElapsedMilliseconds > 0 && itemCount > 0 ? (60000.0 * itemCount / sw.ElapsedMilliseconds):-1;
			Log(logLevel, "[>>>>end]: {4} [ASYNC Elapsed:{1} rpm:{5:0.000000}] ({2}#{3}) {0}", () => new object[] { callerMethod, sw.Elapsed, filePath, lineNumber, logComments, rpm });
		}

		/// <summary>
		/// Overload for plain actions; the end line is tagged "SYNCH".
		/// </summary>
		public virtual void ExecuteAndLogSynchronous(Action action, string logComments = null, EPelmeviaLogLevel logLevel = EPelmeviaLogLevel.AllMask, int itemCount = 0, [IC.CallerMemberName] string callerMethod = null, [IC.CallerFilePath] string filePath = null, [IC.CallerLineNumber] int lineNumber = 0)
		{
			Log(logLevel, "[>>start]: {4} ({2}#{3}) {0}", () => new object[] { callerMethod, string.Empty, filePath, lineNumber, logComments });
			var sw = new Stopwatch();
			sw.Start();
			action();
			sw.Stop();
			double rpm = sw.ElapsedMilliseconds > 0 && itemCount > 0 ? (60000.0 * itemCount / sw.ElapsedMilliseconds):-1;
			Log(logLevel, "[>>>>end]: {4} [SYNCH Elapsed:{1} rpm:{5:0.000000}] ({2}#{3}) {0}", () => new object[] { callerMethod, sw.Elapsed, filePath, lineNumber, logComments, rpm });
		} 
		/// <summary>
		/// Needs m_logParameters from a completed initialisation, since it is dereferenced when
		/// debug logging is off.
		/// </summary>
		public virtual IPelmeviaLogging EnableDebugLevelForDebugBuild()
		{
			var logger = this.m_nativeLogger;
			var loggingParameters = this.m_logParameters;

			if (!this.IsLoggingDebug())
			{
                loggingParameters.LogLevel = EPelmeviaLogLevel.DEBUG;
			}

			// Later InitWithConnectionParameters calls on this instance, including those through a
			// clone, keep their own level and limits instead of the Redis values.
			this.IgnoreLoadingLoggingParametersFromRedisDuringDebug = true;

			return this;
		}

		/// <summary>
		/// Read in GetRemoteDictionaryStoreOverrideValues to skip overriding parameters from an
		/// existing Redis entry.
		/// </summary>
		protected internal bool IgnoreLoadingLoggingParametersFromRedisDuringDebug
		{
			get;
			set;
		} = false;

		/// <summary>
		/// Failure counter that throttles the Redis error message in InitWithConnectionParameters.
		/// </summary>
		protected long _numTimesRedisExceptionOccurredDuringThisInstance = 0;
		/// <summary>
		/// Ex Method
		/// </summary>
		/// <param name="targetName">targetName</param>
		/// <param name="logParameters">Target & Logging Params</param>
		/// <remarks>
		/// <para>Call</para>
		/// </remarks>
		/// <returns>Values</returns>
		protected virtual Exception GetRemoteDictionaryStoreOverrideValues(string targetName, IPelmeviaLoggingParameters logParameters, out string redisConnectionString)
		{
			// Starts with the root key; elements 1 and 2 are replaced for the per-logger entry.
			var indexes = new object[] { REDIS_ROOT_KEY, 0, "Root" };
			Exception ex = null;
			redisConnectionString = string.Empty;
			try
			{
				// Only the first successful call opens a store: it writes the root entry
				// (CreateTime only when none existed), keeps the store statically and records
				// version info for this connection string name.
				if (_remoteDictionaryStore == null )
				{
					var con = ConfigExtensionMethods.GetConnectionStringAndProviderName(REDIS_CONNECTION_STRING);
					if (con != null && con.Length > 0 && !con[0].IsNullOrEmpty())
					{//Create remote dictionary local to this call
						redisConnectionString = con[0];
						var logDictionaryStore = RemoteDictionaryStore.GetRemoteDictionaryStore(true, redisConnectionString);
						var oldRootDict = logDictionaryStore.Get<InvariantCultureIgnoreCaseDictionary>(indexes);
						if( oldRootDict == null )
						{
							oldRootDict = new InvariantCultureIgnoreCaseDictionary
							{
								["User"] = Environment.UserName,
								["Domain"] = Environment.UserDomainName,
								["MachineName"] = Environment.MachineName,
								["HostName"] = System.Net.Dns.GetHostName(),
								["CreateTime"] = DateTime.UtcNow,
								["LastUpdateTime"] = DateTime.UtcNow
							};
							logDictionaryStore.SetItem(oldRootDict, indexes);
						}
						else
						{
							oldRootDict = new InvariantCultureIgnoreCaseDictionary
							{
								["User"] = Environment.UserName,
								["Domain"] = Environment.UserDomainName,
								["MachineName"] = Environment.MachineName,
								["HostName"] = System.Net.Dns.GetHostName(),
								["LastUpdateTime"] = DateTime.UtcNow
							};
							logDictionaryStore.SetItem(oldRootDict, indexes);
						}
						if( _remoteDictionaryStore == null )
						{
							_remoteDictionaryStore = logDictionaryStore;
							logDictionaryStore.GetAndUpdateVersionInfoForDatabase(PelmeviaMultiInstanceLogger.REDIS_CONNECTION_STRING, null);
						}
					}
				}
			
				// For a new per-logger entry the current parameters are stored, with LogLevel as
				// text. For an existing one, LogLevel, LogFileCount and LogFileSize are copied
				// back into the parameters unless the debug flag is set, and the stored entry
				// itself is not refreshed.
				if (_remoteDictionaryStore != null )
				{
					targetName = targetName.EvalIfWhiteSpacesNullEmpty(() => "((nameless))_");
					indexes[1] = 1;
					indexes[2] = targetName;
					var logDictionaryStore = _remoteDictionaryStore;
					var oldLogDict = logDictionaryStore.Get<InvariantCultureIgnoreCaseDictionary>(indexes);

					if(oldLogDict == null)
					{
						oldLogDict = new InvariantCultureIgnoreCaseDictionary
						{
							["HostName"] = System.Net.Dns.GetHostName(),
							["CreateTime"] = DateTime.UtcNow,
							["LastUpdateTime"] = DateTime.UtcNow,
							["LogLevel"] = logParameters.LogLevel.ToString(),
							["LogFileCount"] = logParameters.LogFileCount,
							["LogFileSize"] = logParameters.LogFileSize
						};
						logDictionaryStore.SetItem(oldLogDict, indexes);
					}
					else
					{
						if (!IgnoreLoadingLoggingParametersFromRedisDuringDebug)
						{
							// The second indexer argument is the fallback for a missing key; an
							// unparsable level falls back to ERROR.
							logParameters.LogLevel = logParameters.ParseLogLevel(oldLogDict["LogLevel", string.Empty].ToString(), EPelmeviaLogLevel.ERROR);
							// A missing count falls back to 15; the size falls back to 0x300_0000
							// on the next line.
							logParameters.LogFileCount = Convert.ToInt32(oldLogDict["LogFileCount", 15]);
							logParameters.LogFileSize = Convert.ToInt32(oldLogDict["LogFileSize", 0x300_0000]);
						}
						//We don't update info here.
					}
				}
			}
			catch (Exception ex2)
			{
				// Any failure, including in opening the store, is returned rather than thrown so
				// initialisation can continue with the parameter values.
				ex = ex2;
			}
			return ex;
		}

		public virtual IPelmeviaLogging LogExceptionNest(
			EPelmeviaLogLevel logLevel,
			Exception ex, 
			string breadCrumb = null, 
			[IC.CallerMemberName] string callerMethod = null,
			[IC.CallerFilePath] string filePath = null, 
			[IC.CallerLineNumber] int lineNumber = 0)
		{
			// Checks the level through LoggingParameters, so it needs an initialised instance; a
			// null exception logs nothing.
			if (ex != null && this.LoggingParameters.IsLevelActive(logLevel))
			{
				List<string> nestedExceptionInfoMessagesList = new List<string>();
				var listOfMessages = ex.GetInnerExceptionMessageChainEx(excludeStackTrace: true);
				var numMessages = listOfMessages.Count;
				for (var i = 0; i < numMessages; i++)
				{
					// Headers count down and indentation grows by two spaces per level, e.g. three
					// messages give levels 3, 2, 1 with indents of 0, 2 and 4 spaces.
					var indentprefix = i > 0 ? new string(' ', 2 * i) : string.Empty;
					nestedExceptionInfoMessagesList.Add($"-- Exception Nesting level: {numMessages - i} --");

					var nestedMsg = listOfMessages[i];
					// Each message is split on CR, LF and tab with empty pieces dropped, so every
					// line gets the indent.
					var nestedMsgSplit = nestedMsg.SplitAndRemoveEmptyEntries(new[] { '\r', '\n', '\t' });

					foreach (var s1 in nestedMsgSplit)
					{
						nestedExceptionInfoMessagesList.Add($"{indentprefix}{s1}");
					}
				}
				 
				// The caller information received here is not passed on, so LogSerializable
				// reports this method as the source location.
				LogSerializable(logLevel, new { ExceptionType = ex.GetType().FullName, ExceptionText = ex.Message, UnraveledNestedExceptionMessages = nestedExceptionInfoMessagesList }, false, breadCrumb);

			} else
			{ 
				//don't log. 
			}
			return this;
		}

		public virtual IPelmeviaLogging Log(Exception ex, string breadCrumb = null, [IC.CallerMemberName] string callerMethod = null, [IC.CallerFilePath] string filePath = null, [IC.CallerLineNumber] int lineNumber = 0)
		{
			// Exceptions logged this way always use the ERROR level.
			return this.LogExceptionNest(EPelmeviaLogLevel.ERROR, ex, breadCrumb, callerMethod, filePath, lineNumber);
		}

		public virtual IPelmeviaLogging LogSecureSensitiveConnectionString(EPelmeviaLogLevel logLevel, string connectionString, string breadCrumb = null, [IC.CallerMemberName] string callerMethod = null, [IC.CallerFilePath] string filePath = null, [IC.CallerLineNumber] int lineNumber = 0)
		{
			if (this.LoggingParameters.IsLevelActive(logLevel))
			{
				// An empty or whitespace value is replaced by a placeholder string so the builder
				// always has something to parse.
				connectionString = connectionString.ToNullRefIfEmptyOrWhiteSpaces() ?? "Server=\"CONNECTION_STRING_IS_UNDEFINED\";Port=-1;Database=\"UNDEFINED_CONNECTION_STRING\";UserId=\"USER_ID_UNDEFINED_CONNECTION_STRING\"";
				// The builder's output with the password hidden is what gets logged.
				connectionString = new ProviderInvariantConnectionStringBuilder { ConnectionString = connectionString }.GetPasswordHiddenDebugOrLogConnectionString(true);

				Log(logLevel, "connectionString: " +  connectionString);
			}
			return this;
		}

		public virtual IPelmeviaLogging CloneLoggerToNewInstance(string newLogFilePath, string newServiceName, string newTenantName , EPelmeviaLogLevel? logLevel = null, [IC.CallerMemberName] string callerMethod = null, [IC.CallerFilePath] string filePath = null, [IC.CallerLineNumber] int lineNumber = 0)
		{
			// Shallow copy: the clone starts with this instance's NLog logger, parameters
			// reference, callback and counters until InitWithConnectionParameters replaces the
			// logger and parameters.
			var clonedInstance = this.MemberwiseClone() as IPelmeviaLogging;
			if (clonedInstance != null) 
			{
				// The current parameters must implement ICloneable; the clone is edited so this
				// instance's settings stay unchanged.
				IPelmeviaLoggingParameters newParams = (IPelmeviaLoggingParameters)(((ICloneable)LoggingParameters).Clone());

				newLogFilePath = Environment.ExpandEnvironmentVariables(newLogFilePath);
				newParams.LogFileName = newLogFilePath;
				// The service name changes only when a new one is given or the current one is
				// empty.
				if (newServiceName != null || string.IsNullOrEmpty(newParams.ServiceName))
				{
					newParams.ServiceName = newServiceName ?? string.Empty;
				}
				newParams.TenantId = newTenantName.FallbackIfNullEmptyWhitespacesStringEx( (string)null) ?? string.Empty;

				// New service and tenant values give a new target name, so the clone gets its own
				// NLog target and rule.
				clonedInstance.InitWithConnectionParameters(newParams);
				

				if (logLevel.HasValue)
				{
					var breadcrumb = "\r\n\tMethod {0}(@{1}#{2}):\r\n\tNew Logger on behalf of Service: {3} Tenant: {4}\r\n\tNew Log File: {5}";
					// The announcement is written through this original logger, not through the
					// clone.
					Log(logLevel.Value, breadcrumb, () => new object[] { callerMethod, filePath, lineNumber, newParams.ServiceName, newParams.TenantId, newParams.LogFileName });
				}
			}
			return clonedInstance; 
		}
	}
}
