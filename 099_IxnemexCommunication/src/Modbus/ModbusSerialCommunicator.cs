/*
 * Builds a Modbus RTU master over a serial port. The defaults are 19200 baud, 8 data bits, no
 * parity and two stop bits, which is the framing Modbus requires when parity is off.
 */
namespace Ixnemex.Communication.Modbus
{
    #region Namespace "using" directives

    using System.IO.Ports;
    using global::Modbus.IO;
    using global::Modbus.Device;
    using global::Modbus.Serial;

    #endregion

    public class ModbusSerialCommunicator : ModbusCommunicator
    {
        private const int DefaultBaudrate = 19200;
        private const Parity DefaultParity = Parity.None;
        private const int DefaultDataBits = 8;
        private const StopBits DefaultStopBits = StopBits.Two;

        public ModbusSerialCommunicator()
            : this(DefaultBaudrate)
        {
        }

        public ModbusSerialCommunicator(int baudRate)
            : this(new TransportConfigCom(baudRate, DefaultParity, (byte)DefaultDataBits, DefaultStopBits))
        {
        }

        public ModbusSerialCommunicator(ITransportConfig transportConfig) : base(transportConfig)
        {
            // IsFake swaps in ModbusFakeMaster, but Open still assigns a real protocol to
            // whichever master was chosen.
            if (IsFake)
            {
                modbusMaster = new ModbusFakeMaster();
            }
            else
            {
                modbusMaster = new ModbusMaster();
            }
        }

        public override void Open(string port)
        {
            if (IsOpen)
            {
                throw new CommunicationException("The communicator is already open.");
            }

            TransportConfig.Port = port;
            // Only a TransportConfigCom opens a port; any other config leaves the communicator
            // closed without an error.
            if (TransportConfig is TransportConfigCom serialConfig)
            {
                // The current ResponseTimeout becomes the port's read timeout, and later changes
                // reach the transport through the ResponseTimeout setter. RTS stays asserted while
                // the port is open.
                var sp = new SerialPort(
                    serialConfig.Port,
                    serialConfig.BaudRateAsInt,
                    serialConfig.Parity,
                    serialConfig.DataBits,
                    serialConfig.StopBits)
                {
                    RtsEnable = true, ReadTimeout = ResponseTimeout
                };
                sp.Open();

                IStreamResource spAdapter = new SerialPortAdapter(sp);

                // Assigning the protocol is what makes IsOpen true.
                modbusMaster.ModbusProtocol = ModbusSerialMaster.CreateRtu(spAdapter);
            }
        }
    }
}
