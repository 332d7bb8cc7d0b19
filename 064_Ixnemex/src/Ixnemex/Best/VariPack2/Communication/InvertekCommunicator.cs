using System.Linq;
using Ixnemex.Communication;
using Ixnemex.Core.Data;

namespace Ixnemex.Best.VariPack2.Communication
{
    /// <summary>
    /// The InverTek communication instance.
    /// <para>Can be used to communicate with <see cref="InvertekDevice">devices</see>.</para>
    /// </summary>
    public class InvertekCommunicator : Communicator
    {
        private const byte MinAddress = 1;
        private const byte MaxAddress = 63;
        private const byte DefaultAddress = 1;

        private InvertekMaster _master;

        /// <summary>
        /// Creates a new InvertekCommunicator instance
        /// </summary>
        public InvertekCommunicator() : this(
            new TransportConfigCom(
                BaudRateType.Baud57600,
                System.IO.Ports.Parity.None,
                0,
                System.IO.Ports.StopBits.None))
        {
        }

        /// <summary>
        /// Creates a new InvertekCommunicator instance
        /// </summary>
		public InvertekCommunicator(TransportConfigCom transportConfig)
		{
            _master = new InvertekMaster(transportConfig);
		}

        public override bool IsOpen => _master?.IsOpen ?? false;

        public override int ResponseTimeout
        {
            // The timeout is fixed: reads always return 0 and writes are ignored.
            get { return 0; }
            set { }
        }

        /// <summary>
        /// Create a device with an address (between 1 and 63). The device can then be used to communicate, read or write
        /// to the end point represented by the device.
        /// </summary>
        /// <param name="address">An address between 1 and 63.</param>
        /// <param name="valueInfos">An array of <see cref="InvertekValueInfo">InvertekValueInfos</see> representing valid values for a device.</param>
        public override Ixnemex.Communication.Device CreateDevice(int address, ValueInfo[] valueInfos)
        {
            // Address validation/fix
			if (address < MinAddress || address > MaxAddress)
			{
				// Out-of-range addresses are not rejected; they silently become address 1, so a
				// bad address talks to the drive at 1.
				address = DefaultAddress;
			}

            return new InvertekDevice(
                address,
                _master,
                valueInfos.Cast<InvertekValueInfo>().ToArray());
        }

        public override void Open(string port)
        {
            // Opening an already open port throws instead of reopening it.
            if (IsOpen)
			{
				throw new CommunicationException("Kan ikke åbne den forbundne port igen.");
            }
            // The port is stored on the shared transport config before opening, so the master and
            // any devices created from it see the same port name.
            _master._transportConfig.Port = port;
            _master.Open(port);
        }

        public override void Close(IDevice device)
        {
            // The device argument is ignored; closing shuts the shared master for all devices.
            _master.Close();
        }
    }
}
