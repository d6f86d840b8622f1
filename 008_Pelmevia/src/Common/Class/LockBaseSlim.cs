using System;
using System.Threading;

namespace Pelmevia.Common.Class
{
    /// <summary>
    /// Holds a ReaderWriterLockSlim for the length of a using block; derived classes say which
    /// lock they take and release it in Dispose(bool).
    /// </summary>
    public abstract class LockBaseSlim : IDisposable
    {
        protected LockBaseSlim(ReaderWriterLockSlim readerWriterLock)
        {
            this.Lock = readerWriterLock ?? throw new ArgumentNullException(nameof(readerWriterLock));
        }

        public ReaderWriterLockSlim Lock { get; }
        public bool IsDisposed { get; private set; }

        protected void AcquireWriteLock()
        {
            Lock.EnterWriteLock();
        }

        protected virtual void Dispose(bool disposing)
        {
            IsDisposed = true;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Holds the read lock until disposed.
    /// </summary>
    public class ReadLockSlim : LockBaseSlim
    {
        public ReadLockSlim(ReaderWriterLockSlim readerWriterLock) : base(readerWriterLock)
        {
            Lock.EnterReadLock();
        }

        protected override void Dispose(bool disposing)
        {
            if (IsDisposed) return;
            try
            {
                if (Lock.IsReadLockHeld) Lock.ExitReadLock();
            }
            finally
            {
                base.Dispose(disposing);
            }
        }
    }
}
