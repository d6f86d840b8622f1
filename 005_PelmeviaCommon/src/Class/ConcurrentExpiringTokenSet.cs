/*
 * Keeps string tokens that each expire at a set time, guarded by one reader-writer lock for
 * concurrent callers. Each token is held both in a flat set for membership tests and in a map from
 * expiry time to tokens, and the two must stay in step. Expired entries are purged lazily: Add and
 * Contains first drop every bucket whose time has passed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;

namespace Pelmevia.Common.Class
{
    public class ConcurrentExpiringTokenSet
    {
        /// <summary>
        /// Set by each constructor, so the static Remove acts on the instance built last; it is
        /// null until one is built.
        /// </summary>
        private static ConcurrentExpiringTokenSet it = null;

        internal ReaderWriterLockSlim m_readerWriterLockSlim = new ReaderWriterLockSlim();
        internal HashSet<String> m_setTokens = new HashSet<String>();
        internal SortedDictionary<DateTime, HashSet<String>> m_mapExpiration = new SortedDictionary<DateTime, HashSet<String>>();

        public ConcurrentExpiringTokenSet() : base()
        {
            ConcurrentExpiringTokenSet.it = this;
        }

        public bool Contains(String sToken)
        {
            bool result = false;
            var dtNow = DateTime.UtcNow;

            using (var readLock = new ReadLockSlim(this.m_readerWriterLockSlim))
            {
                // A read lock cannot be upgraded, so the write lock is taken only after this check
                // shows the earliest expiry has passed; RemoveExpired re-checks times, so a purge
                // by another thread in between does no harm.
                result = HasExpired(dtNow);
            }

            if (result)
            {
                using (var writeLock = new WriteLockSlim(this.m_readerWriterLockSlim))
                {
                    this.RemoveExpired(dtNow);
                }
            }

            using (var readLock = new ReadLockSlim(this.m_readerWriterLockSlim))
            {
                result = this.m_setTokens.Contains(sToken);
            }
            return result;
        }

        public void Add(DateTime dt, String sToken)
        {
            var dtNow = DateTime.UtcNow;

            using (var writeLock = new WriteLockSlim(this.m_readerWriterLockSlim))
            {
                this.RemoveExpired(dtNow);

                // A token already present keeps its first expiry, and a time not after now is
                // ignored: a token expiring a minute ago is never stored.
                if((dtNow < dt) && (!this.m_setTokens.Contains(sToken)))
                {
                    this.m_setTokens.Add(sToken);

                    HashSet<String> ht;
                    if(!this.m_mapExpiration.TryGetValue(dt, out ht))
                    {
                        ht = new HashSet<String>();
                        this.m_mapExpiration.Add(dt, ht);
                    }

                    ht.Add(sToken);
                }
            }
        }

        public static void Remove(DateTime dt)
        {
            var instance = (ConcurrentExpiringTokenSet.it);
            instance.RemoveInternal(dt);
        }


        private void RemoveInternal(DateTime dt)
        {
            using (var writeLock = new WriteLockSlim(this.m_readerWriterLockSlim))
            {
                if (this.m_mapExpiration.TryGetValue(dt, out HashSet<string> ht))
                {
                    while (ht.Any())
                    {
                        var sToken = ht.First();
                        ht.Remove(sToken);
                        this.m_setTokens.Remove(sToken);
                    }

                    this.m_mapExpiration.Remove(dt);
                }
            }
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private bool HasExpired(DateTime dtNow)
        {
            if (this.m_mapExpiration.Count > 0)
            {
                // The sorted map's first key is the earliest expiry, so one comparison shows
                // whether anything is due.
                return this.m_mapExpiration.First().Key <= dtNow;
            }

            return false;
        }

        private void RemoveExpired(DateTime dtNow)
        {
            // Drops buckets in ascending time order until the earliest left is in the future;
            // callers hold the write lock.
            while((this.m_mapExpiration.Count > 0) && (this.m_mapExpiration.First().Key <= dtNow))
            {
                var expired = this.m_mapExpiration.First();

                this.m_mapExpiration.Remove(expired.Key);

                foreach(var item in expired.Value)
                {
                    this.m_setTokens.Remove(item);
                }
            }
        }

    }

}
