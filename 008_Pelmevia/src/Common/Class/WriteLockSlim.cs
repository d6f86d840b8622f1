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

        private void UpgradeToWriteLock() {
            Lock.EnterUpgradeableReadLock();
        }

        protected override void Dispose(bool disposing) {
            if (IsDisposed) {
                return;
            }

            try {
                if (Lock.IsUpgradeableReadLockHeld) Lock.ExitUpgradeableReadLock();
                if (Lock.IsWriteLockHeld) Lock.ExitWriteLock();
            } catch (Exception ex) {
                Debug.WriteLine(ex);
            } finally {
                base.Dispose(disposing);
            }
        }
    }
}
