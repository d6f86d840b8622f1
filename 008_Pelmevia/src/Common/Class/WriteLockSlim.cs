/*
 * Holds a write lock on a ReaderWriterLockSlim for the scope of a using block, entered directly or
 * by trading the thread's read lock for it. Disposing releases the lock and restores any read lock
 * that was given up.
 */
using System;
using System.Diagnostics;
using System.Threading;

namespace Pelmevia.Common.Class {
   public class WriteLockSlim : LockBaseSlim {
        public WriteLockSlim(ReaderWriterLockSlim readerWriteLock) : base(readerWriteLock) {
            AcquireWriteLock();
        }

        public WriteLockSlim(ReadLockSlim readerLock) : base(readerLock.Lock) {
            UpgradeToWriteLock();
        }

        private bool _reacquireReadLock;

        /// <summary>
        /// A read lock cannot be turned into a write lock, so it is released first, and other
        /// writers may run in that gap.
        /// </summary>
        private void UpgradeToWriteLock() {
            if (Lock.IsReadLockHeld) {
                Lock.ExitReadLock();
                _reacquireReadLock = true;
            }
            Lock.EnterWriteLock();
        }

        protected override void Dispose(bool disposing) {
            if (IsDisposed) {
                return;
            }

            try {
                if (Lock.IsUpgradeableReadLockHeld) Lock.ExitUpgradeableReadLock();
                if (Lock.IsWriteLockHeld) Lock.ExitWriteLock();
                if (_reacquireReadLock) {
                    _reacquireReadLock = false;
                    Lock.EnterReadLock();
                }
            } catch (Exception ex) {
                // Release errors only reach debug output, and the base cleanup still runs.
                Debug.WriteLine(ex);
            } finally {
                base.Dispose(disposing);
            }
        }
    }
}
