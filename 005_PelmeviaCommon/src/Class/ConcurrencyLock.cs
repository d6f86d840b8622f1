namespace Pelmevia.Common.Class {
	using System;
	using System.Threading;

#region RWLs
#region WriteLockSlim
	public class WriteLockSlim : LockBaseSlim {
		public WriteLockSlim(ReaderWriterLockSlim readerWriteLock)
			: base(readerWriteLock) {
			AcquireWriteLock();
		}

		public WriteLockSlim(ReadLockSlim readerLock)
			: base(readerLock.Lock) {
			UpgradeToWriteLock();
		}

		private void UpgradeToWriteLock() {
			// Takes an upgradeable read lock on the lock of the given ReadLockSlim, not a write
			// lock.
			Lock.EnterUpgradeableReadLock();
		}

		protected override void Dispose(bool disposing) {
			if (IsDisposed) {
				return;
			}
			try {
				// Either lock kind may be held depending on the constructor used; each is released
				// only if held.
				if (Lock.IsUpgradeableReadLockHeld) {
					Lock.ExitUpgradeableReadLock();
				}
				if (Lock.IsWriteLockHeld) {
					Lock.ExitWriteLock();
				}
			}
			// you are here because you're disposing multiple times ... it's okay not to do anything here and just return
			catch (Exception) {
				return;
			}
			finally {
				base.Dispose(disposing);
			}
		}
	}
	#endregion WriteLockSlim

public static class ReaderWriterLockSlimExtension {
	public static T SafeGet<T>(this ReaderWriterLockSlim rwLock
        , Func<T> funcReader
        , Func<T> funcFactory) {
            T retObj;
            // first check; if exists, just read and return
            using (new ReadLockSlim(rwLock)) {
                retObj = funcReader();
            }

            // check; if not exists, get a write lock
            if (retObj == null) {
                using (new WriteLockSlim(rwLock)) {
                    // Checked again under the write lock, so another thread that created the value
                    // first wins and the factory runs at most once per miss.
                    if ((retObj = funcReader()) == null) {
                        retObj = funcFactory();
                    }
                }
            }
            return retObj;
        }
    }
#endregion RWLs
}
