using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Pelmevia.Common.Interface
{
    /// <summary>
    /// Extensions, revisions, version 2
    /// </summary>
    public interface IRemoteDictionaryStore2: IRemoteDictionaryStore
    {
        /// <summary>
        /// Warn: pass "*" explicitly for each key as component, wildcard will not work if not double quoted
        /// pass "*" explicitly for each key as component
        /// </summary> 
        IRemoteDictionaryStore DeleteMultipleKeys(Object[] keyComponentsWithWildCard);


        // handles explict wildcard chars -- WARN: more efficient than .DeleteMultipleKeys()
        IRemoteDictionaryStore DeleteExplicitMultipleKeys(String[] keyComponentsWithoutWildCards); 
        

        /// <summary>
        /// The callback receives the current TTL, null when none is known, and returns the TTL to
        /// apply; the failure callback runs if setting it fails.
        /// </summary>
        Nullable<TimeSpan> KeyTimeToLive(
            Object[] keyComponents,
            Func<Nullable<TimeSpan>, Nullable<TimeSpan>> newExpireTimeProviderCallback,
            Action newExpireTimeFailureCallback = null); // Interactively check/revise the key's TTL


        /// <summary>
        /// Sets the value only when the key is absent; failures come back in the tuple instead of
        /// being thrown, along with the value and key used.
        /// </summary>
        Task<(Exception error,
            Boolean isSuccess,
            String value,
            String key,
            TimeSpan withRequiredKeyTimeToLive)>
        SetStringIfKeyDoesNotExist(String value, IList<Object> forKeyComponents, TimeSpan withRequiredKeyTimeToLive);


        /// <summary>
        /// Script run on the server by DeleteKeyIfValueMatchesExactly.
        /// </summary>
        String LuaServerScriptToDeleteRedisKey { get; set; }


        /// <summary>
        /// Deletes only when the stored value matches exactly, case included, so a holder cannot
        /// remove a key another writer replaced.
        /// </summary>
        Task<(Exception ex, bool success, string keyFilterUsed, string luaScriptUsed)> 
        DeleteKeyIfValueMatchesExactly(String exactCaseSensitiveValue, IList<Object> forKeyComponents);


        /// <summary>
        /// maxAttempts defaults to one try; with throwIfFailed false, check the returned lock
        /// before relying on it.
        /// </summary>
        Task<RedisLock>GetDistributedLockAsync(
        String[] lockComponentKeys, Boolean throwIfFailed = true, Nullable<TimeSpan> expirationTime = null, Int32 maxAttempts = 1, Nullable<TimeSpan> retryDelay = null);
    }
}
