/*
 * Opens a LeProt link over a Bluetooth serial stream built from the transport configuration.
 */
namespace Ixnemex.Communication.LeProt
{
	internal class LeProtBluetoothCommunicator : LeProtBaseCommunicator
	{
		public LeProtBluetoothCommunicator(ITransportConfig transportConfig) : base(transportConfig)
		{
		}

		public override void Open(string port)
		{
			if (IsOpen)
				throw new CommunicationException("The communicator is already open.");

			TransportConfig.Port = port;
			TransportStream = TransportFactory.CreatePort(TransportConfig);

			// Only a Bluetooth serial stream is configured and opened, and the master is then
			// opened at rate 0; any other stream leaves the master unopened.
			if (TransportStream is BT.BluetoothSerialPortProvider serialPort)
			{
				if (serialPort.CanTimeout)
				{
					serialPort.ReadTimeout = ResponseTimeout;
				}

				serialPort.Open();

				LeProtMaster.Open(TransportStream, 0, port);
			}
		}
	}
}
