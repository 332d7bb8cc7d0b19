using System.IO.Ports;
using Modbus.Device;
using Modbus.Serial;

namespace Ixnemex.Communication.Modbus
{
    public class ModbusSerialCommunicator : ModbusCommunicator
    {
        /// <summary>
        /// Baudrate setting for serial connections
        /// </summary>
        private const int DefaultBaudRate = 19200;
        /// <summary>
        /// Parity setting for serial connections
        /// </summary>
        private const Parity DefaultParity = Parity.None;
        /// <summary>
        /// Databits setting for serial connections
        /// </summary>
        private const int DefaultDataBits = 8;
        /// <summary>
        /// StopBits setting for serial connections
        /// </summary>
        private const StopBits DefaultStopBits = StopBits.Two;
        /// <summary>
        /// Creates an ModbusSerialCommunicator instance
        /// </summary>
        public ModbusSerialCommunicator() : this(DefaultBaudRate)
        {
        }

        public ModbusSerialCommunicator(int baudRate) : this(new TransportConfigCom(baudRate, DefaultParity, DefaultDataBits, DefaultStopBits))
        {
        }

        public ModbusSerialCommunicator(ITransportConfig transportConfig) : base(transportConfig)
        {
            // In fake mode no real device is used, so Open still builds a real port but the stub
            // ignores it.
            if (IsFake)
            {
                modbusMaster = new Support.StubModbusMaster();
                return;
            }
            modbusMaster = new ModbusMaster();
        }

        /// <inheritdoc />
        public override void Open(string port)
        {
            // A second Open would otherwise replace the protocol and leave the first port held
            // open.
            if (IsOpen)
            {
                throw new CommunicationException("Cannot connect when already connected");
            }
            // The port is stored even if the config is not a serial one, in which case nothing is
            // opened.
            TransportConfig.Port = port;

            var serialConfig = TransportConfig as TransportConfigCom;
            if (serialConfig != null)
            {
                // Open serial port
                var serialPort = new SerialPort(serialConfig.Port, serialConfig.BaudRateAsInt, serialConfig.Parity, (int)serialConfig.DataBits, serialConfig.StopBits)
                {
                    RtsEnable = true
                };

                // The read timeout is applied before Open, so the first Modbus reply already waits
                // at most ResponseTimeout milliseconds.
                serialPort.ReadTimeout = ResponseTimeout;
                // Open throws when the port is missing or busy, and in that case no protocol is
                // attached.
                serialPort.Open();  
                                    
                // Set up Modbus master with serial protocol
                modbusMaster.ModbusProtocol = ModbusSerialMaster.CreateRtu(new SerialPortAdapter(serialPort));
            }
        }
    }
}
