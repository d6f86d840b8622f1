/*
 * Times work with a Stopwatch, either around a callback or across a scope ended by a
 * Class.Disposer. Each method starts the stopwatch only when it is not running and stops only one
 * it started, so a stopwatch that is already running is left running.
 */
using System;
using System.Diagnostics;

namespace Pelmevia.Common.ExtensionMethods {
public static class StopWatchExtensionMethods {


	/// <summary>
	/// configure your stopwatch on your own and send it in. If this is null a new one is made to time the benchmark.
	/// </summary>
	public static T StopwatchCaptureElapsedTimeEx<T>(
			this Stopwatch stopwatch,
			Func<T> timedActionHandler,
			Action<TimeSpan> timingCompletedActionHandler
		) {
		var stopwatchWasNotSent	= stopwatch == null;
		T result				= default;
		var stopwatchStartedHere	= false;
		TimeSpan deltaspan		= TimeSpan.Zero;
		if( timedActionHandler != null ) {
			stopwatch = stopwatch ?? new(); 
			if( !stopwatch.IsRunning ) {
				stopwatchStartedHere = true;
				stopwatch.Start();
			}
			var	flashtimeBefore= stopwatch.Elapsed;
			result		= timedActionHandler();
			deltaspan	= stopwatch.Elapsed.Subtract( flashtimeBefore );
			if( timingCompletedActionHandler != null )
				timingCompletedActionHandler( deltaspan );
		}
		// A stopwatch made here is reset, and a caller's stopwatch is stopped only when this call
		// started it.
		if( stopwatchWasNotSent && stopwatch != null )	{ 
			stopwatch.Reset();
			stopwatch.Stop();
		} else if( stopwatchStartedHere ) {
			stopwatch.Stop();
		}
		
		return result;
	}

	public static Class.Disposer<TimeSpan>  BeginStopWatchPrint(
			this Stopwatch stopwatch
		) {

		
		stopwatch	= stopwatch ?? new Stopwatch();
		bool isResponsibleForStopping = !stopwatch.IsRunning;
		if( isResponsibleForStopping ) {
			isResponsibleForStopping = true;
			stopwatch.Start();
		}
		var	flashtimeBefore		 = stopwatch.Elapsed;
		var result				 = new Class.Disposer<TimeSpan>();
		result.UserData			 = flashtimeBefore;
		// Until DisposeAction runs, UserData holds the starting Elapsed reading. The action then
		// replaces it with the time taken: a start of 2s and an end of 5s give 3s.
		result.DisposeAction	 = ()=>{
				var flashtimeTaken 	= stopwatch.Elapsed;
				if( isResponsibleForStopping ) { 
					stopwatch.Stop();
				}
				var timediff		= flashtimeTaken.Subtract( result.UserData );
				result.UserData		= timediff;
		};
		return result;
	}
} // class
} // namespace
