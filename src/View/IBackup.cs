/*
 * Declares a disposable backup that exposes its Watchable<U> as Info.
 */
using System;

namespace LanvoNix.View
{
    public interface IBackup<T, U> : IDisposable where T : Watchable<U>
    {
        T Info { get; }
    }
}
