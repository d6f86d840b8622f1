using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading;
using System.Threading.Tasks;


    namespace Microsoft.Threading
    {
        /// <summary>
        /// Provides a pump that supports running asynchronous methods on the current thread.
        /// </summary>
        public static class AsyncPump
        {
            /// <summary>
            /// Read by RedisLock.Dispose to choose between pumping its own context and blocking on
            /// the unlock task directly.
            /// </summary>
            public static bool IsConsoleApplication
            {
                get; set;
            }

            public static bool IsPlainOldConsoleApplication()
            {
                return IsConsoleApplication;
            }

            /// <summary>Synchronously block waiting for time to elapse, pumping whatever is needed.</summary>
            public static void WaitDelaySpin(TimeSpan maxSpinWaitTime, Int32 millisecondsInterval, Func<bool> spinningCallback)
            {
                // Continually execute the entire queue until we've run out of checks to do.
                // Wrap the wait delay in to an async task that sleeps the thread till time elapses.
                // Then ensure the task completes and handle any exceptions.
                double totalMillisecondsRemaining = maxSpinWaitTime.TotalMilliseconds;

                // Each pass subtracts one interval before waiting, so a 1000 ms budget with a 300
                // ms interval makes four waits (700, 400, 100, then -200) and can overrun the
                // budget by up to one interval.
                while (totalMillisecondsRemaining > 0.0)
                {
                    totalMillisecondsRemaining -= millisecondsInterval;
                    Run(async () => { await Task.Delay(millisecondsInterval); });

                    // The callback is not asked after the final wait; a false return ends the loop
                    // early.
                    if (totalMillisecondsRemaining > 0.0 && spinningCallback != null)
                    {
                        if (!spinningCallback())
                        {
                            break;
                        }
                    }
                } // while not done
            } // WaitDelaySpin (Action)

            /// <summary>Synchronously block waiting for time to elapse, pumping whatever is needed.</summary>
            public static void WaitDelay(Int32 millisecondsDelay)
            {
                // Continually execute the entire queue until we've run out of checks to do.
                // Wrap the wait delay in an async task that sleeps the thread till time elapses.
                // Then ensure the task completes and handle any exceptions.
                Run(async () => { await Task.Delay(millisecondsDelay); });
            } // WaitDelay

            /// <summary>
            /// Runs the specified asynchronous method.
            /// </summary>
            /// <param name="task">The asynchronous method to execute.</param>
            [SuppressMessage("Microsoft.Reliability", "CA2001:AvoidCallingProblematicMethods", MessageId = "System.Threading.Tasks.TaskScheduler.get_Default", Justification = "We're targeting a specific context, but need TaskContinuationOptions.ExecuteSynchronously.")]
            [DebuggerStepThrough]
            public static void Run(Func<Task> task)
            {
                Exception exc = null;

                if (task == null) { throw new ArgumentNullException(nameof(task)); }

                // Saved so the caller's context comes back in the finally block even when the task
                // throws.
                var prevCtx = SynchronizationContext.Current;
                try
                {
                    // Establish the new context
                    var synchContext = new SingleThreadSynchronizationContext();
                    // Continuations that capture the current context are posted to this queue and
                    // so run on the calling thread.
                    SynchronizationContext.SetSynchronizationContext(synchContext);

                    // Invoke the function and alert the context to when it completes
                    var t = task();
                    if (t == null)
                    {
                        // A null task would never call Complete, so the pump below would block
                        // forever.
                        throw new InvalidOperationException("No task provided.");
                    }
                    // Complete runs on the default scheduler, not on the pumped context, so the
                    // queue can stop even while the pumping thread is busy in RunOnCurrentThread.
                    t.ContinueWith(delegate { synchContext.Complete(); }, TaskScheduler.Default);

                    // Pump continuations and propagate any exceptions
                    synchContext.RunOnCurrentThread();
                    // For a faulted task the whole AggregateException is kept and rewrapped below;
                    // otherwise GetResult rethrows a cancellation or returns.
                    if (!t.IsFaulted) { t.GetAwaiter().GetResult(); } else { exc = t.Exception; }
                }
                finally { SynchronizationContext.SetSynchronizationContext(prevCtx); }

                if (exc != null)
                {
                    AggregateException ag = exc as AggregateException;

                    if (ag != null)
                    {
                        var se = new StringBuilder();
                        se.Append("***************: ").AppendLine(exc.GetType().FullName);
                        se.AppendLine(exc.Message);
                        foreach (var inner in ag.InnerExceptions)
                        {
                            se.Append(inner.GetType().FullName).Append(": ").AppendLine(inner.Message);
                        } // foreach innerException

                        // The new message lists the type and message of each inner exception, and
                        // the inner exceptions themselves are passed on unchanged.
                        throw new AggregateException(se.ToString(), ag.InnerExceptions);
                    } // if AggregateException


                    string msg =
                        "***************: "
                        + exc.GetType().FullName
                        + ": \r\n"
                        + exc.Message;
                    throw new AggregateException(msg, exc);
                } // if exc is null
            }

            /// <summary>
            /// Runs the specified asynchronous method.
            /// </summary>
            /// <param name="function">The asynchronous method to execute.</param>
            [DebuggerStepThrough]
            public static TResult Run<TResult>(Func<Task<TResult>> function)
            {
                // Set from inside the async lambda; the value is final only after Run has pumped
                // the task to completion.
                TResult returnValue = default(TResult);
                Run(async () => { returnValue = await function(); });
                return returnValue;
            }


            /// <summary>Provides a SynchronizationContext that's single-threaded.</summary>
            [DebuggerStepThrough]
            private sealed class SingleThreadSynchronizationContext : SynchronizationContext
            {
                /// <summary>The queue of work items.</summary>
                private readonly BlockingCollection<KeyValuePair<SendOrPostCallback, object>> m_queue =
                    new BlockingCollection<KeyValuePair<SendOrPostCallback, object>>();

                /// <summary>The processing thread.</summary>
                private readonly Thread m_thread = Thread.CurrentThread;

                /// <summary>Dispatches an asynchronous message to the synchronization context.</summary>
                /// <param name="d">The System.Threading.SendOrPostCallback delegate to call.</param>
                /// <param name="state">The object passed to the delegate.</param>
                override public void Post(SendOrPostCallback d, Object state)
                {
                    if (d == null) throw new ArgumentNullException(nameof(d));
                    // Once Complete has run, Add throws InvalidOperationException, so a post that
                    // arrives late fails instead of being dropped.
                    m_queue.Add(new KeyValuePair<SendOrPostCallback, Object>(d, state));
                }

                /// <summary>Not supported.</summary>
                override public void Send(SendOrPostCallback d, Object state)
                {
                    // A synchronous Send would have to wait on the same thread that drains the
                    // queue.
                    throw new NotSupportedException("Synchronously sending is not supported.");
                }

                /// <summary>Runs an loop to process all queued work items.</summary>
                public void RunOnCurrentThread()
                {
                    // Blocks until Complete is called and the queue is empty; every work item runs
                    // on the thread that created the context.
                    foreach (var workItem in m_queue.GetConsumingEnumerable())
                        workItem.Key(workItem.Value);
                }

                /// <summary>Notifies the context that no more work will arrive.</summary>
                public void Complete() { m_queue.CompleteAdding(); }
            }
        }
    } // namespace Microsoft.Threading
