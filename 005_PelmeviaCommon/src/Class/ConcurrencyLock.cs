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

		private bool _reacquireReadLock;

		private void UpgradeToWriteLock() {
			// A plain read lock cannot be upgraded in place, so it is released first and taken
			// again when this write lock is disposed.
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
				// Each lock kind is released only if held; a read lock given up on construction is
				// taken again.
				if (Lock.IsUpgradeableReadLockHeld) {
					Lock.ExitUpgradeableReadLock();
				}
				if (Lock.IsWriteLockHeld) {
					Lock.ExitWriteLock();
				}
				if (_reacquireReadLock) {
					_reacquireReadLock = false;
					Lock.EnterReadLock();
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
