using System;

namespace Ixnemex.Common.Observe
{
    /// <summary>
    /// An observable whose Next() pushes the current value to every subscriber.
    /// </summary>
    public interface ITracker<TMessage> : IObservable<TMessage>
    {
        void Next();
    }
}
