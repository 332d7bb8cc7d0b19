/*
 * Talks to a classic Bluetooth device over RFCOMM through a wclRfCommClient, filling in the
 * connect, write and disconnect steps of BluetoothSerialPortProvider. InitializeBluetooth must run
 * before Connect, Write or Disconnect, because those use the client it creates without a null
 * check. Incoming bytes go into the inherited receive queue under its lock; then the receive event
 * is set and OnDataReceived runs. Connect and disconnect callbacks are passed on as Opened and
 * Closed events.
 */
using System;
using System.Threading.Tasks;
using Ixnemex.Common.Logging;
using Microsoft.Extensions.Logging;
using wclBluetooth;
using wclCommunication;

namespace Ixnemex.Communication.BT
{
	public class BTClassicSerialPortProvider : BluetoothSerialPortProvider
	{
		private wclRfCommClient _wclRfCommClient = null;
		private readonly ILogger _logger = ApplicationLogging.CreateLogger<BTClassicSerialPortProvider>();

		public BTClassicSerialPortProvider(TransportConfigBt transportConfig)
			: base(transportConfig)
		{
		}

		public override event EventHandler<EventArgs> Opened;

		public override event EventHandler<EventArgs> Closed;


		/// <summary>
		/// Returns false until InitializeBluetooth has created the client.
		/// </summary>
		protected override bool ClientConnected()
		{
			if (_wclRfCommClient == null)
			{
				return false;
			}

			return _wclRfCommClient.State == wclClientState.csConnected;
		}

		protected override int Write(byte[] buffer, out uint written)
		{
			return _wclRfCommClient.Write(buffer, out written);
		}

		protected override void InitializeBluetooth()
		{
			_wclRfCommClient = new wclRfCommClient();
			_wclRfCommClient.OnData += _wclRfCommClient_OnData;
			_wclRfCommClient.OnConnect += _wclRfCommClient_OnConnect;
			_wclRfCommClient.OnDisconnect += _wclRfCommClient_OnDisconnect;
		}

		protected override bool Connect()
		{
			if (_logger.IsEnabled(LogLevel.Debug))
			{
				_logger.LogDebug($"BTClassicSerialPortProvider.Connect - {PortName}");
			}

			var connected = false;

			var error = 0;

			// With no radio, no attempt is made and false is returned.
			if (_wclRadio != null)
			{
				var attempts = 0;
				// Tries at most three times, disconnecting the client after each failed attempt
				// before retrying.
				do
				{
					// Strips parentheses and hyphens from PortName and parses the rest as hex, so
					// "(00-1A-7D-DA-71-13)" becomes 0x001A7DDA7113.
					var s = this.PortName.Replace(@"(", "").Replace(@")", "").Replace("-", "");
					_wclRfCommClient.Address = Convert.ToInt64(s, 16);
					_wclRfCommClient.Authentication = true;
					_wclRfCommClient.Service = wclBluetooth.wclUUIDs.SerialPortServiceClass_UUID;
					error = _wclRfCommClient.Connect(_wclRadio);
					if (error == 0)
					{
						break;
					}

					if (_logger.IsEnabled(LogLevel.Error))
					{
						_logger.LogError($"BTClassicSerialPortProvider.Connect - {error.ToString("X")}");
					}

					var result = _wclRfCommClient.Disconnect();

					attempts++;
				} while (attempts != 3 && error != 0);

				// attempts reaches 3 only when all three attempts failed; the base is then
				// disposed and false returned.
				if (attempts == 3)
				{
					base.Dispose();
				}
				else
				{
					connected = true;
				}
			}

			return connected;
		}

		protected override void Disconnect()
		{
			if (_logger.IsEnabled(LogLevel.Debug))
			{
				_logger.LogDebug($"BTBleSerialPortProvider.Disconnect");
			}

			var result = _wclRfCommClient.Disconnect();
		}

		private void _wclRfCommClient_OnDisconnect(object sender, int error)
		{
			if (_logger.IsEnabled(LogLevel.Debug))
			{
				_logger.LogDebug($"BTBleSerialPortProvider.Closed");
			}

			// Handlers run through Task.Run, so this callback returns without waiting for them.
			var task = Task.Run(() => Closed?.Invoke(this, new EventArgs()));
		}

		private void _wclRfCommClient_OnConnect(object sender, int error)
		{
			if (error != 0)
			{
				// Fail[connect]
				if (_logger.IsEnabled(LogLevel.Error))
				{
					_logger.LogError($"_wclRfCommClient_OnConnect fail with error:" + error.ToString("X"));
				}

				// A failed connect is still reported through Opened, with BTOpenFailedEventArgs
				// carrying the error code.
				var task = Task.Run(() => { Opened?.Invoke(this, new BTOpenFailedEventArgs(error)); });
				return;
			}

			if (_logger.IsEnabled(LogLevel.Debug))
			{
				_logger.LogDebug($"BTBleSerialPortProvider.Opened");
			}

			var task2 = Task.Run(() => Opened?.Invoke(this, new EventArgs()));
		}

		private void _wclRfCommClient_OnData(object sender, byte[] buffer)
		{
			// lock the buffer
			lock (_receivedBufferLock)
			{
				// Each chunk is enqueued whole under the lock before the event is set.
				for (var i = 0; i < buffer.Length; i++)
				{
					_receivedBuffer.Enqueue(buffer[i]);
				}
			}

			// indicate that new data was received
			bool signaled = _receivedEvent.Set();
			OnDataReceived();
		}
	}
}
