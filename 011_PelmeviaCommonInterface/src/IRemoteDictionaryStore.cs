using System;
using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;

namespace Pelmevia.Common.Interface
{

    /// <summary>
    /// Additional database functionality to support database preservation (deletion, testing), and destructor convenience
    /// </summary>
    public interface IRemoteDictionaryStore: IDisposable
    {
        // These are the endpoints configured for the whole multiplexer, which retains/sends the
        // dynamically discovered endpoint for the database
        IList<EndPoint> EndPoints { get; } 

        
        // Specifies the actual full key (assume this one is for testing only, not for use by services or web)
        IRemoteDictionaryStore DeleteKey(Object[] forKeyComponents);


        /// <summary>
        /// Removes the entry addressed by the root key, category, function and subfunction taken
        /// together.
        /// </summary>
        IRemoteDictionaryStore Delete(String rootKey0, Int32 category, String function, String subfunction);


        // Expiration interval, this one lets the remote data service or data client purge expired records immediately if both are using this database
        TimeSpan? ExpirationInterval { get; set; }
        

        // clears database (synchronous)
        bool Clear();


        /// <summary>
        /// Warning, flushes all the database in this server/virtual machine
        /// </summary>
        /// <returns></returns>
        bool ClearAllDatabases();


        /// <summary>
        /// Key components are joined into one key, the same way MakeKey builds keys, before the
        /// lookup.
        /// </summary>
        T Get<T>(params object[] componentKeys); 


        /// <summary>
        /// Calls fetchCallback with the same keys only when nothing is stored, and saves what it
        /// returns.
        /// </summary>
        T GetOrInsert<T>(Object[] keys, Func<Object[], T> fetchCallback) where T : class;


        // Version Info
        string GetAndUpdateVersionInfoForDatabase(string rootKey0, string sVersion = null);


        // InsertOrUpdate Async
        Task<Boolean> InsertOrUpdateIntAsync(Object[] keys, int usingValue);

        /// <summary>
        /// Async form of GetOrInsert; the callback itself is synchronous.
        /// </summary>
        Task<T> GetOrInsertAsync<T>(Object[] keys, Func<Object[], T> fetchCallback) where T : class;


 
        // Helper method
        String MakeKey(params Object[] partialKeys);


        /// <summary>
        /// A null expiration leaves the item without a timeout unless the store applies
        /// ExpirationInterval.
        /// </summary>
        IRemoteDictionaryStore SetItem<T>(TimeSpan? withExpiration, T usingValue, params Object[] forKeyComponents); 


        /// <summary>
        /// Overloads without an expiration argument leave that choice to the implementation.
        /// </summary>
        IRemoteDictionaryStore SetItem<T>(T usingValue, params Object[] forKeyComponents);


        Task<IRemoteDictionaryStore> SetItemAsync<T>(T usingValue, params Object[] forKeyComponents);


        /// <summary>
        /// keySelector gets each item's index and the item and returns that item's key components;
        /// the returned count is the number of items written.
        /// </summary>
        Task<int> SetMultipleItemValuesAsync<T>(List<T> items, Func<int, T, Object[]> keySelector) where T : class;


        // Call with componentKeys, some of which may be: "*"
        List<T> GetMultipleItemValues<T>(Object[] keyComponentsWithWildCard) where T : class;


        /// <summary>
        /// Async form of the wildcard lookup; same "*" rules apply to the key components.
        /// </summary>
        Task<List<T>> GetMultipleItemValuesAsync<T>(Object[] keyComponentsWithWildCard) where T : class;


        // handles explicit wildcard chars -- A way to implement IReadOnly interface
        List<T> GetExplicitItemValues<T>(String[] keyComponentsWithoutWildCards) where T : class;


        // handles explicit wildcard chars -- A way to implement IReadOnly interface
        Task<List<T>> GetExplicitItemValuesAsync<T>(String[] keyComponentsWithoutWildCards) where T : class;
    }

    
}
