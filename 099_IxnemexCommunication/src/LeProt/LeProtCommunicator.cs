/*
 * Drives LeProt over a serial port whose speed can change at run time. The constructors build a
 * serial configuration with no parity, 8 data bits and one stop bit by default, and hand the
 * master a maximum and a fallback baud rate. They then subscribe to the master's SetBaudrate event
 * so it can retune the open port. Open configures and opens the port, then opens the master.
 */
using System.Diagnostics;
using System.IO.Ports;
using Ixnemex.Communication.IO;

namespace Ixnemex.Communication.LeProt
{
	public class LeProtCommunicator : LeProtBaseCommunicator
	{
		private const int DefaultStartBaudrate = 19200;
		private const Parity DefaultParity = Parity.None;
		private const int DefaultDataBits = 8;
		private const StopBits DefaultStopBits = StopBits.One;
		private const int DefaultMaximumBaudrate = 115200;

		private readonly int _maximumBaudRate = DefaultMaximumBaudrate;
		private readonly int _fallbackBaudRate = DefaultStartBaudrate;

		public LeProtCommunicator() : this(
			startBaudRate: DefaultStartBaudrate,
			maximumBaudRate: DefaultMaximumBaudrate)
		{
		}

		public LeProtCommunicator(int startBaudRate, int maximumBaudRate = DefaultMaximumBaudrate) : this(
			startBaudRate: startBaudRate,
			parity: DefaultParity,
			dataBits: DefaultDataBits,
			stopBits: DefaultStopBits,
			maximumBaudRate: maximumBaudRate)
		{
		}

		public LeProtCommunicator(int startBaudRate, int fallbackBaudRate, int maximumBaudRate = DefaultMaximumBaudrate)
			: this(
				startBaudRate: startBaudRate,
				parity: DefaultParity,
				dataBits: DefaultDataBits,
				stopBits: DefaultStopBits,
				fallbackBaudRate: fallbackBaudRate,
				maximumBaudRate: maximumBaudRate)
		{
		}

		public LeProtCommunicator(
			int startBaudRate,
			Parity parity,
			byte dataBits,
			StopBits stopBits,
			int maximumBaudRate = DefaultMaximumBaudrate) : base(
				new TransportConfigCom(startBaudRate, parity, dataBits, stopBits))
		{
			_maximumBaudRate = maximumBaudRate;
			// Without an explicit fallback the start rate is used as one: new
			// LeProtCommunicator(9600) opens at 9600, falls back to 9600 and may go up to 115200.
			_fallbackBaudRate = startBaudRate;
			SetLeProtMasterBaudRates();
		}

		public LeProtCommunicator(
			int startBaudRate,
			Parity parity,
			byte dataBits,
			StopBits stopBits,
			int fallbackBaudRate,
			int maximumBaudRate = DefaultMaximumBaudrate) : base(
				new TransportConfigCom(startBaudRate, parity, dataBits, stopBits))
		{
			_maximumBaudRate = maximumBaudRate;
			_fallbackBaudRate = fallbackBaudRate;
			SetLeProtMasterBaudRates();
		}

		/// <summary>
		/// Both fields keep their initializers here, so the master gets a 115200 maximum and a
		/// 19200 fallback.
		/// </summary>
		public LeProtCommunicator(ITransportConfig transportConfig) : base(transportConfig)
		{
			SetLeProtMasterBaudRates();
		}

		public LeProtCommunicator(ITransportConfig transportConfig, int fallbackBaudRate) : base(transportConfig)
		{
			_fallbackBaudRate = fallbackBaudRate;
			SetLeProtMasterBaudRates();
		}

		/// <summary>
		/// Each constructor calls this once, after setting the fields, so the handler is subscribed
		/// once and the master receives the final values.
		/// </summary>
		private void SetLeProtMasterBaudRates()
		{
			LeProtMaster.MaximumBaudrate = _maximumBaudRate;
			LeProtMaster.FallbackBaudrate = _fallbackBaudRate;
			LeProtMaster.SetBaudrate += SetBaudrate;
		}

		private void SetBaudrate(object sender, SetBaudrateEventArgs e)
		{

			// Rate changes apply only to a SerialStream; requests for other streams are ignored.
			if (TransportStream is SerialStream serialStream)
				serialStream.BaudRate = e.BaudRate;
		}

		public override void Open(string port)
		{
			if (IsOpen)
				throw new CommunicationException("The communicator is already open.");

			TransportConfig.Port = port;
			TransportStream = TransportFactory.CreatePort(TransportConfig);

			if (TransportStream is SerialStream serialPort)
			{
				serialPort.RtsEnable = true;

				if (serialPort.CanTimeout)
				{
					// A timeout set before Open is applied here, because the setter had no stream
					// to reach then.
					serialPort.ReadTimeout = ResponseTimeout;
				}
				
				Trace.WriteLine("Opening " + TransportConfig.Port);
				serialPort.Open();
			}

			// The master is given the rate the port was actually opened at (a stream that a
			// transport provider opened has no serial speed).
			LeProtMaster.Open(TransportStream, (TransportStream as SerialStream)?.BaudRate ?? 0, port);
		}
	}
}
