using System;
using System.Collections.Generic;
using System.Reactive.Linq;
using System.Threading.Tasks;
using Ixnemex.Common.Observe;
using Ixnemex.DataProvider;
using Ixnemex.DataProvider.Model;
using Ixnemex.Graph.Model;

namespace Ixnemex.Graph
{
    /// <summary>
    /// Class is used by the observer pattern
    /// </summary>
    public sealed class ConsumerParameterDataProvider : IConsumerParameterDataProvider, IDisposable
    {
        private readonly IParameterDataProvider _parameterDataProvider;

        private readonly DataReadyTracker _dataReadyTracker;
        private IDisposable _dataReadyHook;

        /// <summary>
        /// This is the start position we have read from
        /// </summary>
        private DateTime _ourCurrentReadPosition;

        private DateTime _ourMaximumWantedPosition;

        public ConsumerParameterDataProvider(IParameterDataProvider parameterDataProvider, DateTime position)
        {
            _dataReadyTracker = new DataReadyTracker();

            _parameterDataProvider = parameterDataProvider ?? throw new ArgumentNullException(nameof(parameterDataProvider));

            // DateTime.MinValue is moved forward one tick so the first read, which starts one tick
            // after this position, cannot underflow below MinValue.
            _ourCurrentReadPosition = position == DateTime.MinValue ? position + TimeSpan.FromTicks(1) : position;
            // With both positions equal, GetData before any stored date point arrives asks for an
            // empty range.
            _ourMaximumWantedPosition = _ourCurrentReadPosition;

            // Each new last stored date point raises the read limit and announces the span from
            // the construction position up to that point to DataReady subscribers.
            _dataReadyHook = parameterDataProvider
                .LastDatePointObserver
                .Do(datePoint => _ourMaximumWantedPosition = datePoint)
                .Select(datePoint => new DateRange(position, datePoint))
                .Subscribe(_dataReadyTracker);
        }

        public static async Task<IConsumerParameterDataProvider> GetConsumer(IParameterDataProvider provider)
        {
            var parameterDataProvider = provider;
            // Waits for the first starting date point; the consumer reads from just after it.
            var startPosition = await parameterDataProvider.StartingDatePointObserver.FirstAsync();
            return new ConsumerParameterDataProvider(parameterDataProvider, startPosition);
        }

        public static IConsumerParameterDataProvider GetConsumer(IParameterDataProvider provider, DateTime startPosition)
        {
            return new ConsumerParameterDataProvider(provider, startPosition);
        }

        /// <summary>
        /// The Observable stream of ready data notifications
        /// </summary>
        public IObservable<DateRange> DataReady => _dataReadyTracker.AsObservable();

        /// <summary>
        /// This method is used to get data to consume since the last call.
        /// The parameterIds are the identifiers of the parameters one wants to receive
        /// </summary>
        /// <param name="parameterIds"></param>
        /// <returns></returns>
        public IReadOnlyCollection<(string parameterId, IReadOnlyList<ParameterDataPoint> data)> GetData(
            IReadOnlyCollection<string> parameterIds)
        {
            // We can't go past the laststored time
            var currentMaximumWantedPosition = _ourMaximumWantedPosition;

            // so we increase our last read position...
            var ourNextReadPosition = _ourCurrentReadPosition + TimeSpan.FromTicks(1);

            // The read position only moves forward; if nothing new arrived, the requested range is
            // empty or reversed and the position stays put.
            if (currentMaximumWantedPosition > _ourCurrentReadPosition)
            {
                _ourCurrentReadPosition = currentMaximumWantedPosition;
            }

            // Example: last read at 10:00, limit now 10:05, so data from 10:00 plus one tick to
            // 10:05 is requested and the next call starts after 10:05.
            return _parameterDataProvider.GetDataRange(
                parameterIds,
                new DateRange(ourNextReadPosition, currentMaximumWantedPosition));
        }

        public void Dispose()
        {
            // Unhook new values coming into our data
            _dataReadyHook?.Dispose();
            _dataReadyHook = null;

            // Completes the tracker after unhooking so no value can reach it after completion.
            _dataReadyTracker?.OnCompleted();
        }

        /// <summary>
        /// This is the actual class serving as an observable of date ranges for us, tracking ready data
        /// </summary>
        private class DataReadyTracker : TrackerBase<DateRange>, IObserver<DateRange>
        {
            /// <summary>
            /// Holds the most recent range so late subscribers receive it on subscription.
            /// </summary>
            private DateRange _value;

            public override void Next(IObserver<DateRange> observer)
            {
                observer.OnNext(_value);
            }

            public void OnCompleted()
            {
            }

            public void OnError(Exception error)
            {
            }

            public void OnNext(DateRange value)
            {
                _value = value;
                base.Next();
            }

            public override IDisposable Subscribe(IObserver<DateRange> observer)
            {
                // Register observer which emits our value
                return base.Subscribe(observer, SubscribeMode.EmitLastValue);
            }
        }
    }
}
