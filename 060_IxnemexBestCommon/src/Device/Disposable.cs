/*
 * Provides a disposable whose Dispose does nothing; each read of Empty creates a new instance.
 */
using System;

namespace Ixnemex.Best.Common.Device;

public static class Disposable {
    public class EmptyDisposable : IDisposable {
        public EmptyDisposable () {
        }

        public void Dispose() {
        }
    }


    public static IDisposable Empty => new EmptyDisposable();
}
