using System;

namespace Ixnemex.Comm.Core.Abstraction
{
    /// <summary>
    /// A protocol layer: observes incoming data and publishes its results.
    /// </summary>
    public interface IProtocolAbstraction<TData> : IObserver<TData>, IObservable<TData>
    {
    }
}
