/*
 * Holds logging settings and fills them in from app settings. InitFromConfigFile reads the folder,
 * file size, file count, level and file name from configuration. It swaps the ${tenant} and
 * ${serviceName} placeholders, writes the results into this instance and returns it. DebugLogging
 * instead builds a verbose instance for a given path after creating that directory if needed.
 * Clone gives a member-by-member copy.
 */
using System;
using System.IO;
using Pelmevia.Common.Class;
using Pelmevia.Common.ExtensionMethods;
using Pelmevia.Common.Interface;

// ReSharper disable once CheckNamespace
namespace Pelmevia.Common.Logging
{
    public class PelmeviaLoggingParameters : IPelmeviaLoggingParameters
    {
        private string? _fldLogFileName = null;
        public string LogFileName
        {
            get => _fldLogFileName;
            set
            {
                // Blank or whitespace input is stored as an empty string, and environment
                // variables such as %TEMP% are expanded. Any assignment therefore leaves a
                // non-null value, although the field starts out null.
                string sValue = string.IsNullOrWhiteSpace(value) ? string.Empty : value!;
                sValue = Environment.ExpandEnvironmentVariables(sValue);
                _fldLogFileName =  sValue;
            }
        }

	    public EPelmeviaLogLevel LogLevel { get; set; }
        public int LogFileSize { get; set; }
        public int LogFileCount { get; set; }
        public string? TenantId { get; set; }
        public string? ServiceName { get; set; }

        public string LogToString()
        {
            return $"{nameof(LogFileName)}:{LogFileName}, {nameof(LogLevel)}:{LogLevel}, {nameof(LogFileSize)}:{LogFileSize}, {nameof(LogFileCount)}:{LogFileCount}";
        }

        public int MaxArchiveDays { get; set; } = 7;
        public int LogLevelMinutes { get; set; } = 30;

        /// <summary>
        /// Returns this same instance, not a copy.
        /// </summary>
        public IPelmeviaLoggingParameters LoggingParameters => this;

        public virtual IPelmeviaLoggingParameters InitFromConfigFile(string? tenant, string serviceName)
        {
	        //Init local fields
	        TenantId = tenant;
	        ServiceName = serviceName;
	        // ReSharper disable once ConvertToLocalFunction
	        Func<string?, string> findLogLevel = (string? sKey) =>
	        {
		        string? sValue = null;
		        // Looks up "LogLevel.<tenant>" first, then the general "LogLevel", then falls back
		        // to INFO. For example, tenant "acme" with only LogLevel=DEBUG configured gives
		        // "DEBUG", and no tenant with nothing configured gives "INFO".
		        if (!string.IsNullOrEmpty(sKey))
			        sValue = WtHelper.GetWebConfigAppSettingAsString($"LogLevel.{sKey}");
		        if (string.IsNullOrEmpty(sValue))
			        sValue = WtHelper.GetWebConfigAppSettingAsString("LogLevel");
		        if (string.IsNullOrEmpty(sValue))
			        sValue = EPelmeviaLogLevel.INFO.ToString();
		        return sValue!;
	        };


	        // Log File Name and Log Folder == null increments the LogFileName with a folder based on the current service which has " " space thereby crashing NLog,
	        string? sLogFolder = WtHelper.GetWebConfigAppSettingAsString("LogFolder");
	        if (!string.IsNullOrEmpty(sLogFolder))
	        {
		        sLogFolder = Environment.ExpandEnvironmentVariables(sLogFolder);
	        }

	        if (string.IsNullOrEmpty(sLogFolder))
	        {
		        //We use a dash as default
		        sLogFolder = $"{Path.DirectorySeparatorChar}${{tenant}}-${{serviceName}}";
	        }

	        // The regex matches ${NAME} tokens, compared case-insensitively. A null or empty
	        // tenant becomes "(unknown)" here, so with tenant null and service "Api" the default
	        // folder becomes "/(unknown)-Api" on a system whose separator is "/".
	        sLogFolder = sLogFolder.ReplaceEx(StringComparer.InvariantCultureIgnoreCase,
		        "\\$[{][A-Z0-9_]+[}]".ToRegex(), "${tenant}", string.IsNullOrEmpty(tenant) ? "(unknown)" : tenant!, //We cannot allow empty string or empty foldername
		        "${serviceName}", serviceName);

	        int iFileSize = WtHelper.GetWebConfigAppSettingAsInt("LogFileSize", 1024000);
	        int iFileCount = WtHelper.GetWebConfigAppSettingAsInt("LogFileCount", 10);
	        // The level string is chosen by findLogLevel above and is only turned into LogLevel by
	        // ParseLogLevel below.
	        string logLevelValue = findLogLevel(tenant);
 	        PelmeviaLoggingParameters parameters = this;
	        parameters.LogFileCount = iFileCount;
	        parameters.LogFileSize = iFileSize;

	        this.ParseLogLevel(logLevelValue);

	        //Format log file name
        	var logFileName = (WtHelper.GetWebConfigAppSettingAsString("LogFileName").EvalIfNullOrEmpty(()=>null) ?? "${tenant}-${shortdate}.log")//Default log file name
		         .ReplaceEx(StringComparer.InvariantCultureIgnoreCase, "\\$[{][A-Z0-9_]+[}]".ToRegex(),
			         "${tenant}", tenant!, "${serviceName}", serviceName);
	        // The file name gets the tenant as given, without the "(unknown)" fallback used for
	        // the folder. Assigning through the property expands environment variables in the
	        // combined path.
	        parameters.LogFileName = Path.Combine(sLogFolder, logFileName);

	        return this;
        }

        public static IPelmeviaLoggingParameters DebugLogging(string pPath)
        {
            try
            {
                DirectoryInfo di = new DirectoryInfo(pPath);
                if (!di.Exists)
                    di.Create();

                var logger = new PelmeviaLoggingParameters
                {
	                LogFileName = pPath,
                    LogLevel = EPelmeviaLogLevel.VERBOSE,
                    LogFileSize = 1024 * 1024 * 32, //File logging max size
                    LogFileCount = 10, //Max number of lof files to keep
                    TenantId = "localhost",
                };
                return logger;
            }
            catch (ArgumentException ae)
            {
                // A null path surfaces as ArgumentNullException, a subclass of ArgumentException,
                // so it is also caught here. The new message then shows "(null)".
                System.Diagnostics.Debug.WriteLine(ae.ToString());
                string sMissingPath = ae.Message + "\r\n" + (pPath??"(null)") + "\r\n";
                throw new ArgumentException(sMissingPath, ae);
            }

        }

        public object Clone()
        {
	        // All fields are strings, ints and an enum, so the copy shares nothing that either
	        // instance can change in place.
	        var loggingParameters = (PelmeviaLoggingParameters)MemberwiseClone();

            return loggingParameters;
        }
    }
}
