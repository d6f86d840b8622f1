using Microsoft.Threading;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace Pelmevia.Common.Interface
{
    /// <summary>Obtains a redis lock key to serialize access to to a shared resource datum among multiple clients and server.</summary>
    public class RedisLock : IDisposable
    {
        /// <summary>Gets or sets the error.</summary>
        /// <value>The error.</value>
        public Exception Error { get; set; }

        /// <summary>Gets a value indicating whether this instance is acquired.</summary>
        /// <value><c>true</c> if this instance is acquired; otherwise, <c>false</c>.</value>
        public bool IsAcquired { get; set; } = false;

        /// <summary>Gets or sets the redis lock key expiration timeout.</summary>
        public TimeSpan RedisLockKeyExpirationTimeout { get; set; }

        /// <summary>Gets or sets the redis lock key components.</summary>
        public IList<object> RedisLockKeyComponents { get; set; }

        /// <summary>Gets or sets the lock value.</summary>
        /// <value>The lock value.</value>
        public string ExactCaseSensitiveLockValue { get; set; }

        /// <summary>Gets or sets the attempts before acquire lock success.</summary>
        public int AttemptsBeforeAcquireLockSuccess { get; set; } = 0;

        /// <summary>Gets or sets the maximum attempts.</summary>
        public int MaxAttempts { get; set; }

        /// <summary>Gets or sets the elapsed time during lock acquisition.</summary>
        public TimeSpan ElapsedTimeDuringLockAcquisition { get; set; } = TimeSpan.MaxValue;

        /// <summary>Gets or sets the time between each retry.</summary>
        public TimeSpan TimeBetweenEachRetry { get; set; }

        /// <summary>Gets or sets the redis store.</summary>
        public IRemoteDictionaryStore2 RedisStore { get; set; }

        /// <summary>Determines whether a valid lock is held by the caller and executions the specified handler if valid.</summary>
        /// <param name="validLockHandler">The valid lock handler.</param>
        /// <returns>true if acquired and the specified handler was invoked..</returns>
        public bool HasValidLock(Action validLockHandler = null)
        {
            // A lock counts as valid only while it is acquired and its store is still attached;
            // UnlockAsync detaches the store.
            bool isValidLock = this.IsAcquired && this.RedisStore != null;
            if (isValidLock && validLockHandler != null)
            {
                // The handler runs on the calling thread, and any exception it throws reaches the
                // caller.
                validLockHandler();
            }

            return isValidLock;
        } // HasValidLock


        /// <summary>Unlocks this instance asynchronously.</summary>
        /// <returns>Task&lt;ValueTuple&lt;Exception, bool, string, string&gt;&gt;.</returns>
        public virtual async Task<(Exception someErrorOccurred, bool deletedKeyExists, string currentValueBeforeDelete, string keystring)>
            UnlockAsync()
        {
            string keystring = GetRedisKeyString();
            // What the method returns when it does nothing: no error, no deletion, and the key
            // string.
            var @return = ((Exception)null, false, (string)null, keystring);

            IRemoteDictionaryStore2 store = this.RedisStore;
            if (store == null)
                return @return; // If not initialize, don't do anything

            bool acquiredLock = this.IsAcquired;
            if (!acquiredLock)
                return @return; //If not acquired lock, don't do anything

            // The store and the flag are cleared before the delete is awaited, so a second Unlock
            // or Dispose does nothing even if this delete fails.
            this.RedisStore = null; // Not initialize anymore
            IsAcquired = false;

            // The key is deleted only when its value still equals this lock value, so a lock that
            // has expired and been taken by another holder is left alone.
            @return = await store.DeleteKeyIfValueMatchesExactly(this.ExactCaseSensitiveLockValue, this.RedisLockKeyComponents);
            return @return;
        } // method


        /// <summary>Gets the redis key string.</summary>
        /// <returns>If the string is null or empty, it will return empty string instead.</returns>
        public virtual string GetRedisKeyString()
        {
            var lockKeyComponents = this.RedisLockKeyComponents;
            if (null == lockKeyComponents || lockKeyComponents.Count == 0)
                return "";

            var store = this.RedisStore;
            string keystring = store != null ? store.MakeKey(lockKeyComponents) : null;
            if (null == keystring)
            {
                // Used when there is no store or MakeKey returns null; components are joined with
                // ":", so ["Part", 42] gives "Part:42".
                keystring = string.Join(":", lockKeyComponents);
            }

            return keystring;
        } // GetRedisKeyString

        /// <summary>Closes and releases any unmanaged resources used by this instance.</summary>
        public void Dispose()
        {
            var store = this.RedisStore;
            {
                if (store != null)
                {
                    // Outside a console application the unlock is pumped on its own single-thread
                    // context; in console mode the caller blocks on the task directly.
                    if (!AsyncPump.IsConsoleApplication)
                    {
                        // Run rewraps any failure in an AggregateException, so Dispose can throw.
                        AsyncPump.Run(async () => await this.UnlockAsync());
                    }
                    else
                    {
                        UnlockAsync().GetAwaiter().GetResult();
                    }

                }
            }
        } // Dispose


        /// <summary>Pretty print lock contents and result.</summary>
        /// <returns>LOCK.ACQUIRED or LOCK.FAILED.</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb
                .Append(this.HasValidLock() ? "LOCK.ACQUIRED" : "LOCK.FAILED")
                .Append(" Lock Name: ").Append(this.GetRedisKeyString())
                .Append(string.Format(" Attempts:{0}/{1}", this.AttemptsBeforeAcquireLockSuccess, this.MaxAttempts))
                .Append(" Elapsed Time: ").Append(this.ElapsedTimeDuringLockAcquisition.TotalDays > 9999 ? "INFINITE" : this.ElapsedTimeDuringLockAcquisition.ToString())
                .Append("Lock Value: ").Append(this.ExactCaseSensitiveLockValue);

            return sb.ToString();
        } // ToString
    } // class RedisLock

} // ns Pelmevia.Common.Interface
