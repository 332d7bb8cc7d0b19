/*
 * Tracks which datalog is the current source for a set of named registers, and resets those
 * registers when the source changes. The constructor subscribes to connection status, which only
 * records the latest value, and to the source selector's tracker. Each new source replaces the
 * previous one through the _currentSource setter. The setter disposes the per-source subscriptions
 * under a lock and clears register values before switching. When the new source brings a view-port
 * service, its cursor messages are routed to OnNextCursor. Dispose releases the subscriptions
 * taken along the way.
 */
using Ixnemex.Common.Observe;
using Ixnemex.Core.Models;
using Ixnemex.Datalog.DataSource;
using Ixnemex.Device;
using Ixnemex.Mapping.Mapping;
using System;
using System.Collections.Generic;
using System.Reactive.Disposables;

namespace Ixnemex.Datalog
{
    public sealed partial class RegisterProvider
        : IObserver<ConnectionStatus>, IDisposable
    {
        private readonly IDictionary<string, Register> _registers;
        private readonly IDisposable _connectionObserver;
        private readonly IParameterManager _parameterManager;
        private IViewPortService _viewPortService1;
        private readonly IDisposable _sourceSubscription;
        private IDisposable _viewPortObservation;
        private IDatalog _source;
        private IDisposable _cursorSubscriber;
        private IDisposable _viewportSubscriber;
        private ConnectionStatus? _connectionStatus;

        public RegisterProvider(IDictionary<string, Register> registers,
            ISourceSelector sourceSelector,
            IObservable<ConnectionStatus> connectionStatusProvider,
            IParameterManager parameterManager)
        {
            if (registers is null)
                throw new ArgumentNullException(nameof(registers));
            if (sourceSelector is null)
                throw new ArgumentNullException(nameof(sourceSelector));
            if (parameterManager == null)
                throw new ArgumentNullException(nameof(parameterManager));

            _registers = registers;
            // This object is passed as the observer, so connection updates arrive through the
            // explicit IObserver implementation at the end of the class.
            _connectionObserver = connectionStatusProvider.Subscribe(this);
            _parameterManager = parameterManager;
            _sourceSubscription = sourceSelector.SourceTracker.Subscribe(Observer.Create<SourceUpdate>(OnSourceNext));
        }

        private IDatalog _currentSource
        {
            get => _source;
            set
            {
                // Assigning the same instance again does nothing, so registers are not cleared
                // when the selector repeats a source.
                if (ReferenceEquals(_source, value))
                    return;

                lock (this)
                {
                    _cursorSubscriber?.Dispose();
                    _cursorSubscriber = Disposable.Empty;
                    _viewportSubscriber?.Dispose();
                    _viewportSubscriber = Disposable.Empty;
                    // A reset happens only when a source was already set, so the first assignment
                    // leaves register values as they were.
                    if (_source != null)
                        ClearForReuse();
                    _source = value;
                }
            }
        }

        private void OnSourceNext(SourceUpdate newSource)
        {
            if (!ReferenceEquals(_currentSource, newSource.Source))
            {
                // The old cursor observation is disposed before switching. If the new source has
                // no view-port service, no new observation is created.
                _viewPortObservation?.Dispose();
                _currentSource = newSource.Source;

                _viewPortService1 = newSource.ViewPortService;
                if (_viewPortService1 != null)
                {
                    _viewPortObservation = _viewPortService1.CursorTracker
                        .Subscribe(Observer.Create<ViewPortCursorMessage>(OnNextCursor));
                }
            }
        }

        private void ClearForReuse()
        {
            // reset registers
            foreach (var register in _registers.Values)
            {
                register.ClearActualValue();
                // Every register is marked active again, whatever its state was under the previous
                // source.
                register.Active = true;
            }
        }


        public void Dispose()
        {
            _connectionObserver?.Dispose();
            _sourceSubscription?.Dispose();
            _viewPortObservation?.Dispose();
            _cursorSubscriber?.Dispose();
            _viewportSubscriber?.Dispose();
        }

        #region IObserver<ConnectionStatus>
        void IObserver<ConnectionStatus>.OnNext(ConnectionStatus value)
        {
            // Only the latest status is kept, and errors and completion are ignored.
            _connectionStatus = value;
        }
        void IObserver<ConnectionStatus>.OnError(Exception error)
        {
        }
        void IObserver<ConnectionStatus>.OnCompleted()
        {
        }
        #endregion IObserver<ConnectionStatus>
    }
}
