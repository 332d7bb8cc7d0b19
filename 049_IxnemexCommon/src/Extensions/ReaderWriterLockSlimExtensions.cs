/*
 * Wraps ReaderWriterLockSlim write and read locks in disposable scopes, so a using block releases
 * the lock even when the guarded code throws. Each scope enters its lock in the constructor and
 * exits it on the first Dispose. The Action and Func overloads run a delegate inside such a scope
 * and pass back its result.
 */
using System;
using System.Threading;

namespace Ixnemex.Common.Extensions

{
    public static class ReaderWriterLockSlimExtensions
    {
        private sealed class WriteLockScope : IDisposable
        {
            private readonly ReaderWriterLockSlim rwLock;
            private bool isDisposed = false;

            public WriteLockScope(ReaderWriterLockSlim rwlock)
            {
                if (rwlock == null)
                {
                    throw new ArgumentNullException(nameof(rwlock));
                }

                this.rwLock = rwlock;
                // If entering throws, the constructor fails, so no scope exists that could exit a
                // lock that was never taken.
                rwlock.EnterWriteLock();
            }

            public void Dispose()
            {
                // The flag turns a second Dispose into a no-op, because exiting a lock that is not
                // held makes ReaderWriterLockSlim throw.
                if (isDisposed)
                {
                    return;
                }

                isDisposed = true;
                rwLock.ExitWriteLock();
            }
        }

        private sealed class ReadLockScope : IDisposable
        {
            private readonly ReaderWriterLockSlim rwLock;
            private bool isDisposed = false;

            public ReadLockScope(ReaderWriterLockSlim rwlock)
            {
                if (rwlock == null)
                {
                    throw new ArgumentNullException(nameof(rwlock));
                }

                this.rwLock = rwlock;
                rwlock.EnterReadLock();
            }

            public void Dispose()
            {
                if (isDisposed)
                {
                    return;
                }

                isDisposed = true;
                rwLock.ExitReadLock();
            }
        }
        /// <summary>
        /// The returned scope must be disposed on the thread that created it, because
        /// ReaderWriterLockSlim ties lock ownership to the entering thread.
        /// </summary>
        public static IDisposable DisposableWriteLock(this ReaderWriterLockSlim rwlock)
            => new WriteLockScope(rwlock);

        public static IDisposable DisposableReadLock(this ReaderWriterLockSlim rwlock)
           => new ReadLockScope(rwlock);


        public static void WriteLock(this ReaderWriterLockSlim rwlock, Action action)
        {
            using (rwlock.DisposableWriteLock())
            {
                action();
            }
        }

        /// <summary>
        /// The result is computed while the write lock is held and returned after the lock is
        /// released.
        /// </summary>
        public static TResult WriteLock<TResult>(this ReaderWriterLockSlim rwlock, Func<TResult> f)
        {
            using (rwlock.DisposableWriteLock())
            {
                return f();
            }
        }



        public static void ReadLock(this ReaderWriterLockSlim rwlock, Action action)
        {
            using (rwlock.DisposableReadLock())
            {
                action();
            }
        }

        /// <summary>
        /// Several readers may run their delegates at the same time, and the read lock is held only
        /// while f runs.
        /// </summary>
        public static TResult ReadLock<TResult>(this ReaderWriterLockSlim rwlock, Func<TResult> f)
        {
            using (rwlock.DisposableReadLock())
            {
                return f();
            }
        }
    }
}
