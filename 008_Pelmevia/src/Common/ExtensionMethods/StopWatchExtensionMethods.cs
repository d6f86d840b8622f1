using System;
using System.Diagnostics;
using Pelmevia.Common.Class;

namespace Pelmevia.Common.ExtensionMethods
    {
    public static class StopWatchExtensionMethods
        {
        /// <summary>
        /// Times a single call. A stopwatch this method created is reset and stopped afterwards; one
        /// it only started is stopped, keeping its time. A stopwatch that was already running is
        /// left running.
        /// </summary>
        public static T StopwatchCaptureElapsedTimeEx<T>(this Stopwatch stopwatch, Func<T> timedActionHandler, Action<TimeSpan> timingCompletedActionHandler)
            {
            bool isResponsibleForStopping = stopwatch == null;
            T result = default(T);
            bool startedHere = false;
            TimeSpan elapsedTimeBefore = TimeSpan.Zero;
            if (timedActionHandler != null)
                {
                stopwatch = stopwatch ?? new Stopwatch();
                if (!stopwatch.IsRunning)
                    {
                    startedHere = true;
                    stopwatch.Start();
                    }

                elapsedTimeBefore = stopwatch.Elapsed;
                result = timedActionHandler();
                // Only the time this call added is measured, so an outer timing on the same
                // stopwatch is left alone.
                var elapsedDiff = stopwatch.Elapsed.Subtract(elapsedTimeBefore);

                timingCompletedActionHandler?.Invoke(elapsedDiff);
                }

            if(isResponsibleForStopping && stopwatch != null)
                {
                stopwatch.Reset();
                stopwatch.Stop();
                }
            else if (startedHere)
                {
                stopwatch.Stop();
                }
            return result;
            }

        /// <summary>
        /// starts a stopwatch if no one stopwatch will be running for the duration of the begin/end.
        /// WARNING: Be sure to scope around the inside using this object type as we are returning an IDisposable
        /// object with a UserData object for dram
        /// </summary>
        /// <param name="stopwatch"></param>
        /// <returns></returns>
        public static Disposer<TimeSpan> BeginStopWatchPrint(this Stopwatch stopwatch)
            {
            // A stopwatch is stopped on dispose only if this method started it. Once disposed,
            // UserData changes from the start time to the elapsed time.
            stopwatch = stopwatch ?? new Stopwatch ();
            bool isResponsibleForStopping = !stopwatch.IsRunning;
            if (isResponsibleForStopping ) {
                isResponsibleForStopping = true;
                stopwatch.Start ();
                }

            var timeSpan = stopwatch.Elapsed;
            var disposer = new Disposer<TimeSpan>
                {
                UserData = timeSpan
                };

            disposer.DisposeAction = () =>
            {
                var timeSpan2 = stopwatch.Elapsed;
                if (isResponsibleForStopping)
                    {
                    stopwatch.Stop ();
                    }
                var elapsedTime2 = timeSpan2.Subtract(disposer.UserData);
                disposer.UserData = elapsedTime2;

                Debug.WriteLine ("Elapsed Time: " + elapsedTime2.ToString ());
            };
            return disposer;
        }
        }
    }
