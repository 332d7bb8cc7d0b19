/*
 * Runs a slave-side state machine over a byte stream. Each byte from the subscribed data source
 * goes to the current IState, which may send replies through Send and replace itself through the
 * State property. The machine starts in BreakState, and any exception while a byte is handled
 * drops it back to BreakState. An optional monitor timer also forces BreakState after a full
 * timeout with no bytes, unless BreakState was entered in that period. OnError and OnCompleted
 * dispose the timers and the subscription, which ends input.
 */
namespace Ixnemex.Comm.LeProt.Simulator
{
	using Ixnemex.Comm.Core.Abstraction;
	using System;
	using System.Threading;
	using Ixnemex.Comm.LeProt.Simulator.State;
	using Ixnemex.Common.Functional;
	using Ixnemex.Comm.LeProt.DeviceAbstraction;

	public class LeProtAbstraction<TDeviceAbstraction> : ProtocolAbstraction<byte>, IStateContext
		where TDeviceAbstraction : ILeProtDeviceAbstraction
	{
		private Ixnemex.Common.Functional.Option<Timer> _stateMonitorTimer;
		private readonly TimeSpan _stateResetTimeout;
		private Ixnemex.Common.Functional.Option<Timer> _receiveTimer;
		private Ixnemex.Common.Functional.Option<IDisposable> _dataSourceSubscription;

		private bool _stateIsBreakState;
		private IState _state;


		public LeProtAbstraction(TDeviceAbstraction deviceAbstraction, byte slaveAddress, Ixnemex.Common.Functional.Option<IObservable<byte>> dataSource, TimeSpan stateResetTimeout, string instanceName = null)
		{
			DeviceAbstraction = deviceAbstraction;
			Fumo = new FumoSlaveProtocol(slaveAddress, instanceName); // SINGLE CLIENT
            State = new BreakState(Fumo?.LaBuss);

			_dataSourceSubscription = dataSource.Map(
				ds => ds.Subscribe(OnNext, OnError, OnCompleted)
			);

			// A zero or negative timeout turns the monitor timer off.
			if (stateResetTimeout.TotalMilliseconds > 0)
			{
				_stateResetTimeout = stateResetTimeout;
				_stateMonitorTimer = F.Some(new Timer(StateMonitorTimerCallback, null, stateResetTimeout, stateResetTimeout));
			}
		}

		#region Observer Implementation

		public override void OnNext(byte data)
		{
			try
			{
				// The Dispose of a timer is thread safe, first option is passed back to caller if it has a value.
				// See: Reference / Dotnet / Timer / Timer.cs - public bool Change(TimeSpan dueTime, TimeSpan period)
				_stateMonitorTimer.Match(
					null,
					timer => { timer.Change(_stateResetTimeout, _stateResetTimeout); }
				);

				State.DataReceived(this, data);
			}
			catch (TimeoutException)
			{
				State = new BreakState(Fumo?.LaBuss);
			}
			catch (Exception)
			{
				State = new BreakState(Fumo?.LaBuss);
			}
		}

		public override void OnError(Exception e)
		{
			OnCompleted();
		}

		public override void OnCompleted()
		{
			_stateMonitorTimer.Match(
				null,
				timer => timer.Dispose()
			);
			_stateMonitorTimer = F.None;

			_receiveTimer.Match(
				null,
				timer => timer.Dispose()
			);
			_receiveTimer = F.None;

			_dataSourceSubscription.Match(
				null,
				disp => disp.Dispose()
			);

			_dataSourceSubscription = F.None;
		}
		#endregion
		#region Private Helper Methods

		////////// If BreakState is not active for a predefined time ... we go BreakState
		private void StateMonitorTimerCallback(object state)
		{
			// Example with a 5 s timeout: after 5 s with no bytes, a tick resets the machine
			// unless it is in BreakState or entered it since the last tick. Clearing the flag lets
			// the next quiet tick act.
			if (!_stateIsBreakState && !(State is BreakState)) { State = new BreakState(Fumo?.LaBuss); }
			_stateIsBreakState = false;
		}
		#endregion
		#region IStateContext members
		public IState State
		{
			get
			{
				return _state;
			}
			set
			{
				_state = value;
				// Records that BreakState was entered, so the next monitor tick skips the forced
				// reset.
				if (_state is BreakState) { _stateIsBreakState = true; }
			}
		}

		/// <summary>
		/// Replies go out byte by byte to the subscribers of this abstraction.
		/// </summary>
		public void Send(byte[] data)
		{
			foreach (var b in data)
				Output.OnNext(b);
		}

		public FumoSlaveProtocol Fumo { get; }
		public ILeProtDeviceAbstraction DeviceAbstraction { get; }
		
		#endregion
	}
}
