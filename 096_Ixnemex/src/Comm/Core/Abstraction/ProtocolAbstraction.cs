/*
 * Exposes a protocol step as both observer and observable: subclasses handle incoming items and
 * publish results into Output, which subscribers receive.
 */
using System;
using System.Reactive.Linq;
using System.Reactive.Subjects;

namespace Ixnemex.Comm.Core.Abstraction
{
    public abstract class ProtocolAbstraction<TData> : IProtocolAbstraction<TData>
    {
        protected Subject<TData> Output { get; } = new Subject<TData>();

        public abstract void OnCompleted();

        public abstract void OnError(Exception error);

        public abstract void OnNext(TData value);

        /// <summary>
        /// Each subscriber is attached directly to the shared subject.
        /// </summary>
        public IDisposable Subscribe(IObserver<TData> observer) => Output.Subscribe(observer);
    }
}
