using System;
using System.IO.Ports;

namespace Ixnemex.Communication
{
    /// <summary>
    /// Serial port transport: the port name plus the line settings.
    /// </summary>
    public class TransportConfigCom : TransportConfig
    {
        public int BaudRateAsInt { get; set; }
        public Parity Parity { get; set; }
        public byte DataBits { get; set; }
        public StopBits StopBits { get; set; }

        /// <summary>
        /// Slave address on a multi-drop line.
        /// </summary>
        public int NodalAddress { get; set; }

        /// <summary>
        /// Pattern of the device id that identifies the product's ports (ComportSearch).
        /// </summary>
        public string COMDetectString { get; set; }

        /// <summary>
        /// Highest slave address offered for this line (1: one device on the line).
        /// </summary>
        public int MaxNodeAddress { get; set; } = 1;

        public TransportConfigCom(int baudRate, Parity parity, byte dataBits, StopBits stopBits)
        {
            BaudRateAsInt = baudRate;
            Parity = parity;
            DataBits = dataBits;
            StopBits = stopBits;
        }

        public TransportConfigCom(BaudRateType baudRate, Parity parity, byte dataBits, StopBits stopBits)
            : this(ToInt(baudRate), parity, dataBits, stopBits)
        {
        }

        public static int ToInt(BaudRateType baudRate)
        {
            switch (baudRate)
            {
                case BaudRateType.Baud9600: return 9600;
                case BaudRateType.Baud19200: return 19200;
                case BaudRateType.Baud38400: return 38400;
                case BaudRateType.Baud115200: return 115200;
                case BaudRateType.Baud57600: return 57600;
                default: throw new ArgumentOutOfRangeException(nameof(baudRate));
            }
        }

        public override string ToString() => Port;
    }
}
