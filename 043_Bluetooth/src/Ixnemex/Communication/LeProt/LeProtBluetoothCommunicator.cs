/*
 * Opens a protocol session over a Bluetooth serial transport and passes the transport's open and
 * close notifications on to this communicator's subscribers. Open stores the port in the shared
 * config and gets a stream from the factory. It goes on only when that stream is a Bluetooth
 * serial port provider: it sets the timeout, attaches the current handlers, opens the provider,
 * then starts the protocol master on the same stream.
 */
using Ixnemex.Communication;
using Ixnemex.Communication.BT;
using Bluetooth.Interop;
using System;
using System.Threading;
namespace Ixnemex.Communication.LeProt
{
	public class LeProtBluetoothCommunicator : LeProtBaseCommunicator
	{
		/// <summary>
		/// Holds the combined Opened subscribers; it is read only when Open hands it to the
		/// provider.
		/// </summary>
		private EventHandler<EventArgs> openedHandler;

		private EventHandler<EventArgs> closedHandler;

		public event EventHandler<EventArgs> Opened
		{
			add
			{
				EventHandler<EventArgs> eventHandler = this.openedHandler;
				EventHandler<EventArgs> eventHandler2;
				do
				{
					eventHandler2 = eventHandler;
					// Lock-free update: the combined delegate is built from a snapshot and swapped
					// in only if the field still holds that snapshot, otherwise the loop retries
					// with the newer value.
					EventHandler<EventArgs> value2 = EventHandlerCaster.AsEventHandler(Delegate.Combine(eventHandler2, value));
					eventHandler = Interlocked.CompareExchange(ref this.openedHandler, value2, eventHandler2);
				}
				while (eventHandler != eventHandler2);
			}
			remove
			{
				EventHandler<EventArgs> eventHandler = this.openedHandler;
				EventHandler<EventArgs> eventHandler2;
				do
				{
					eventHandler2 = eventHandler;
					EventHandler<EventArgs> value2 = EventHandlerCaster.AsEventHandler(Delegate.Remove(eventHandler2, value));
					eventHandler = Interlocked.CompareExchange(ref this.openedHandler, value2, eventHandler2);
				}
				while (eventHandler != eventHandler2);
			}
		}

		public event EventHandler<EventArgs> Closed
		{
			add
			{
				EventHandler<EventArgs> eventHandler = this.closedHandler;
				EventHandler<EventArgs> eventHandler2;
				do
				{
					eventHandler2 = eventHandler;
					EventHandler<EventArgs> value2 = EventHandlerCaster.AsEventHandler(Delegate.Combine(eventHandler2, value));
					eventHandler = Interlocked.CompareExchange(ref this.closedHandler, value2, eventHandler2);
				}
				while (eventHandler != eventHandler2);
			}
			remove
			{
				EventHandler<EventArgs> eventHandler = this.closedHandler;
				EventHandler<EventArgs> eventHandler2;
				do
				{
					eventHandler2 = eventHandler;
					EventHandler<EventArgs> value2 = EventHandlerCaster.AsEventHandler(Delegate.Remove(eventHandler2, value));
					eventHandler = Interlocked.CompareExchange(ref this.closedHandler, value2, eventHandler2);
				}
				while (eventHandler != eventHandler2);
			}
		}

		public LeProtBluetoothCommunicator(ITransportConfig transportConfig)
			: base(transportConfig)
		{
		}

		public override void Open(string port)
		{
			if (IsOpen)
			{
				// A second Open is rejected before the config or stream is touched.
				throw new CommunicationException(StringDecoder.DecodeString(1));
			}
			base.TransportConfig.Port = port;
			TransportStream = TransportFactory.CreatePort(base.TransportConfig);
			BluetoothSerialPortProvider provider = SerialPortProviderCaster.AsSerialPortProvider(TransportStream);
			// If the factory's stream is not a Bluetooth provider, Open returns without opening
			// anything or starting the protocol master.
			if (provider != null)
			{
				if (provider.CanTimeout)
				{
					provider.ReadTimeout = base.ResponseTimeout;
				}
				// The delegate values at this moment are passed, so handlers subscribed after Open
				// are not forwarded to this provider.
				provider.Opened += openedHandler;
				provider.Closed += closedHandler;
				provider.Open();
				LeProtMaster.Open(TransportStream, 0, port);
			}
		}
	}
}
