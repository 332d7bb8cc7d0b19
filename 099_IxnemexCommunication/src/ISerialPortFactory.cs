/*
 * Builds a serial port abstraction from the port name, speed, parity, data bits and stop bits.
 */
using Ixnemex.Communication.IO;
using System.IO.Ports;

namespace Ixnemex.Communication
{
   public interface ISerialPortFactory
   {
      ISerialPort CreateSerialPort(string portName, int baudRate, Parity parity, int dataBits, StopBits stopBits);
   }

}
