using System;
using System.Threading;

namespace Pelmevia.Common.Class {
   public static class ReaderWriterLockSlimExtension {
        /// <param name="funcReader">The getter.  If the returned value is null the factory method will be invoked.</param>
        /// <param name="funcFactory">The factory method that must return a value for the item to not be null.</param>
        public static T SafeGet<T>(this ReaderWriterLockSlim rwLock, Func<T> funcReader, Func<T> funcFactory) {
            T value;

            // set up read mode
            using (new ReadLockSlim(rwLock)) {
                // do action that does not require updates
                value = funcReader();
            }

            // The read lock is already released here, because ReaderWriterLockSlim without
            // recursion throws when a thread holding a read lock enters write mode.
            if (value == null) {
                using (new WriteLockSlim(rwLock)) {
                    // recheck to avoid race condition, another thread may have created the value meanwhile
                    if ((value = funcReader()) == null) { 
                        value = funcFactory();
                    }
                }
            }

            return value;
        }
    }
}
