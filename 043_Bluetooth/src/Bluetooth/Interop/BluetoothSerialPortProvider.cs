namespace Bluetooth.Interop
{
	using System.IO;
	using Ixnemex.Communication;
	using Ixnemex.Communication.BT;
	using Ixnemex.Communication.LeProt;

	/// <summary>
	/// Generates a <see cref="Communicator"/> from a given <see cref="ITransportConfig"/>.
	/// </summary>
	internal class BluetoothCommunicatorProvider : ICommunicatorProvider
	{
		/// <summary>
		/// Gets the name.
		/// </summary>
		/// <value>
		/// The name.
		/// </value>
		public string Name
		{
			get
			{
				return "bt";
			}
		}

		/// <summary>
		/// The method that generates a communicator from a given transport.
		/// </summary>
		/// <param name="transportConfig">The transport configuration.</param>
		/// <returns>The resulting <see cref="Communicator"/> for the provided configuration.</returns>
		public Communicator CreateCommunicator(ITransportConfig transportConfig)
		{
			// Stays null unless the settings are a TransportConfigBt, so callers must handle null
			// for other transports.
			Communicator receivedCommunicator = null;

			var bluetoothTransportConfig = transportConfig as TransportConfigBt;
			if (bluetoothTransportConfig != null)
			{
				// The original config object is passed on, not the cast copy; both refer to the
				// same instance.
				receivedCommunicator = new LeProtBluetoothCommunicator(transportConfig);
			}

			return receivedCommunicator;
		}
	}


	/// <summary>
	/// Create a port from a given <see cref="ITransportConfig"/>.
	/// </summary>
	internal class BluetoothCommunicationProvider : ICommunicationProvider
	{
		/// <summary>
		/// Gets the name.
		/// </summary>
		/// <value>
		/// The name.
		/// </value>
		public string Name
		{
			get
			{
				return "bt";
			}
		}

		/// <summary>
		/// The method that generates a stream from a given transport.
		/// </summary>
		/// <param name="transportConfig">The transport configuration.</param>
		/// <returns>The resulting <see cref="Stream"/> for the provided configuration.</returns>
		public Stream CreatePort(ITransportConfig transportConfig)
		{
			// Null is returned for any config that is not a TransportConfigBt.
			Stream receivedStream = null;

			var bluetoothTransportConfig = transportConfig as TransportConfigBt;
			if (bluetoothTransportConfig != null)
			{
				// The BLE flag picks the low-energy provider; otherwise a classic RFCOMM serial
				// link is built.
				if (bluetoothTransportConfig.BLE)
				{
					receivedStream = new BLESerialPortProvider(bluetoothTransportConfig);
				}
				else
				{
					receivedStream = new BTClassicSerialPortProvider(bluetoothTransportConfig);
				}
			}

			return receivedStream;
		}
	}
}
