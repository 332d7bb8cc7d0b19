/*
 * Exposes a session as an observable stream of state and progress, plus an end action.
 * Subscriptions are forwarded to the supplied observable, and EndSessionAsync runs the supplied
 * delegate. Context is passed through unchanged.
 */
using System;
using System.Threading.Tasks;

namespace Ixnemex.ProductSupport.Session
{
    public class ObservableSessionController
        : IObservableSessionController,
          IObservable<SessionStateAndProgress>
    {
        private readonly Func<Task> _endSessionAction;
        private readonly IObservable<SessionStateAndProgress> _observable;

        public ObservableSessionController(ISessionContext context,
                                           Func<Task> endSessionAction,
                                           IObservable<SessionStateAndProgress> observable)
        {
            Context = context;
            _endSessionAction = endSessionAction;
            _observable = observable;
        }

        public ISessionContext Context { get; }

        public IDisposable Subscribe(IObserver<SessionStateAndProgress> observer)
            => _observable.Subscribe(observer);

        /// <summary>
        /// Each call invokes the delegate anew and returns its task.
        /// </summary>
        public Task EndSessionAsync() => _endSessionAction();
    }
}
