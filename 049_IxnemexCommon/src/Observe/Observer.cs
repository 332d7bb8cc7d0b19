/*
 * Builds IObserver instances from delegates: Create wraps the callbacks in a StandardObserver,
 * which forwards each notification to the matching delegate.
 */
using System;

namespace Ixnemex.Common.Observe
{
    public static class Observer
    {
        public static IObserver<TMessage> Create<TMessage>(
            Action<TMessage> onNext,
            Action<Exception> onError = null,
            Action onComplete = null
        ) =>
            new StandardObserver<TMessage>(onNext, onError, onComplete);

        public class StandardObserver<TMessage> : IObserver<TMessage>
        {
            private readonly Action<TMessage> _onNext;
            private readonly Action<Exception> _onError;
            private readonly Action _onComplete;

            /// <summary>
            /// onNext is required and throws ArgumentNullException when null; onError and
            /// onComplete may be null, in which case errors and completion are silently ignored.
            /// </summary>
            public StandardObserver(
                Action<TMessage> onNext,
                Action<Exception> onError = null,
                Action onComplete = null
            )
            {
                if (onNext == null)
                {
                    throw new ArgumentNullException(nameof(onNext));
                }

                _onNext = onNext;
                _onError = onError;
                _onComplete = onComplete;
            }

            /// <summary>
            /// Each notification is forwarded directly and no state is kept, so OnNext still runs
            /// after OnError or OnCompleted, and one observer can serve several sources.
            /// </summary>
            public void OnNext(TMessage value)
            {
                var onNext = _onNext;
                if (onNext == null)
                {
                    return;
                }

                onNext(value);
            }

            /// <summary>
            /// The exception is passed to the callback, not rethrown; with no callback it is
            /// dropped.
            /// </summary>
            public void OnError(Exception error)
            {
                var onError = _onError;
                if (onError == null)
                {
                    return;
                }

                onError(error);
            }

            public void OnCompleted()
            {
                var onCompleted = _onComplete;
                if (onCompleted == null)
                {
                    return;
                }

                onCompleted();
            }
        }
    }
}
