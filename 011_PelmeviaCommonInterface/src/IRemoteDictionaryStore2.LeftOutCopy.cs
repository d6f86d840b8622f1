using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Pelmevia.Common.Interface
{
    /// <summary>API for both transactional, non-transactional, and async task based Redis key-value operations.</summary>
    public interface IRemoteDictionaryStore2 : IRemoteDictionaryStore
    {
        /// <summary>
        /// Deletes the key if value matches exactly.
        /// </summary>
        /// <param name="theLockValue">The lock value.</param>
        /// <param name="keyComponents">The key components.</param>
        /// <returns>Task&lt;ValueTuple&lt;Exception, bool, string, string&gt;&gt;.</returns>
        Task<(Exception someErrorOccurred, bool deletedKeyExists, string currentValueBeforeDelete, string keystring)>
            DeleteKeyIfValueMatchesExactly(string theLockValue, params object[] keyComponents);

        /// <summary>
        /// Deletes the key if value matches exactly.
        /// </summary>
        /// <param name="theLockValue">The lock value.</param>
        /// <param name="keyComponents">The key components.</param>
        /// <returns>Task&lt;ValueTuple&lt;Exception, bool, string, string&gt;&gt;.</returns>
        Task<(Exception someErrorOccurred, bool deletedKeyExists, string currentValueBeforeDelete, string keystring)>
            DeleteKeyIfValueMatchesExactly(string theLockValue, IList<object> keyComponents);
    } // IRemoteDictionaryStore2
} // ns Pelmevia.Common.Interface
