#pragma warning disable CS1591

using System;
using System.Linq;
using Pelmevia.Common.Interface;
using System.Diagnostics;
using Pelmevia.Common.Class;

namespace Pelmevia.Common.Auth
{
	/// <summary>
	/// This is the wrapper for PELMEVIA logging to the OWIN API specifically for the Owin authetication Framework.  
	/// It's just a type conversion since everything else is included.
	/// </summary>
	public class LoggerFactory : Microsoft.Owin.Logging.ILoggerFactory
	{
		private IPelmeviaLogging mLogger;
		
		public LoggerFactory(IPelmeviaLogging logger)
		{
			mLogger = logger;
		}

		public Microsoft.Owin.Logging.ILogger Create(string name)
		{
			return new Logger(mLogger, name);
		}
	}
    /// <summary>Allows the Owin Logging to our log API so we get a unified interface and output of our logging</summary>
    public class Logger : Microsoft.Owin.Logging.ILogger
    {

		/// <summary>
		/// These two lists are parallel: the string at index i maps to the level at index i. For
		/// example, "Mw1:Critical" maps to Critical, "Mw2:Critical" maps to Error, and "Verbose"
		/// maps to Debug.
		/// </summary>
		static System.Collections.Generic.List<string> expectedMessages = new System.Collections.Generic.List<string>(new string[] { "Mw1:Information", "Mw1:Critical", "Mw1:Verbose", "Mw1:Warning", "Mw1:Error", "Mw2:Information", "Mw2:Critical", "Mw2:Verbose", "Mw2:Warning", "Mw2:Error" });
		static EPelmeviaLogLevel[] aLogLevels = new EPelmeviaLogLevel[] {
			EPelmeviaLogLevel.INFO,
			EPelmeviaLogLevel.FATAL,
			EPelmeviaLogLevel.DEBUG,
			EPelmeviaLogLevel.WARN,
			EPelmeviaLogLevel.ERROR,
			EPelmeviaLogLevel.INFO,
			EPelmeviaLogLevel.ERROR,
			EPelmeviaLogLevel.DEBUG,
			EPelmeviaLogLevel.WARN,
			EPelmeviaLogLevel.ERROR};

		public IPelmeviaLogging PelmeviaLogger;

        /// <summary>Gets or sets the Tenant for the Logger.</summary>
        /// <value>The name or title of the Pelmevia Tenant that is being logged.</value>
		public string Tenant { get; set; }

        /// <summary>Constructor loads the Logger.</summary>
        public Logger(IPelmeviaLogging logger, string sName)
        {
			Tenant = sName;
			PelmeviaLogger = logger;
        }

		/// <summary>Write a log entry.</summary>
		public bool WriteCore(TraceEventType eventType, int eventId,
					object state, Exception exception,
					Func<object, Exception, string> formatter)
        {
			EPelmeviaLogLevel eLog = EPelmeviaLogLevel.ERROR;
			// Warning is not tested, so Warning (4) matches none of Critical (1), Error (2),
			// Information (8) or Verbose (16) and stays Error unless the table below overrides it.
			if (TraceEventType.Critical == (eventType & TraceEventType.Critical))
					eLog = EPelmeviaLogLevel.FATAL;
			else if (TraceEventType.Error == (eventType & TraceEventType.Error))
				eLog = EPelmeviaLogLevel.ERROR;
			else if (TraceEventType.Information == (eventType & TraceEventType.Information))
				eLog = EPelmeviaLogLevel.INFO;
			else if (TraceEventType.Verbose == (eventType & TraceEventType.Verbose))				
				eLog = EPelmeviaLogLevel.DEBUG;
			// A null state only asks whether the level is enabled.
			if (null == state)
				return PelmeviaLogger.IsLevelActive(eLog);
			string sState = state.ToString();
			int iIndex = -1;
			// The level is overridden only when the state text names the event type and equals an
			// expected message, ignoring case.
			if (sState.Contains(eventType.ToString()))
			{
				iIndex = expectedMessages.FindIndex((string m) => {
					return 0 == string.Compare(sState, m, true);
				});

				if (iIndex >= 0 && iIndex < aLogLevels.Count())
					eLog = aLogLevels[iIndex];
			}
			bool bReturn =  PelmeviaLogger.IsLevelActive(eLog);
			if (bReturn)
			{
				var sOut = null != formatter ? formatter(state, exception) :
						string.Format(System.Globalization.CultureInfo.CurrentCulture, "{0}\r\n{1}", sState, exception.ExceptionString());

				PelmeviaLogger.Log(eLog, sOut);
			}
			// Returns true whether or not the entry was written.
			return true;
        }
    }
}
#pragma warning restore CS1591
