// A stand-in for the NModbus4 library (Modbus.Device, Modbus.Serial), not the real library: only
// the members the suite calls (holding/input register reads, register writes).
using System;
using System.IO.Ports;
using System.Net.Sockets;
using Modbus.IO;

namespace Modbus.Device
{
    public interface IModbusMaster : IDisposable
    {
        ModbusTransport Transport { get; }
        ushort[] ReadHoldingRegisters(byte slaveAddress, ushort startAddress, ushort numberOfPoints);
        ushort[] ReadInputRegisters(byte slaveAddress, ushort startAddress, ushort numberOfPoints);
        void WriteSingleRegister(byte slaveAddress, ushort registerAddress, ushort value);
        void WriteMultipleRegisters(byte slaveAddress, ushort startAddress, ushort[] data);
    }

    public abstract class ModbusMaster : IModbusMaster
    {
        protected ModbusMaster(ModbusTransport transport)
        {
            Transport = transport;
        }

        public ModbusTransport Transport { get; }

        public ushort[] ReadHoldingRegisters(byte slaveAddress, ushort startAddress, ushort numberOfPoints)
            => ReadRegisters(3, slaveAddress, startAddress, numberOfPoints);

        public ushort[] ReadInputRegisters(byte slaveAddress, ushort startAddress, ushort numberOfPoints)
            => ReadRegisters(4, slaveAddress, startAddress, numberOfPoints);

        public void WriteSingleRegister(byte slaveAddress, ushort registerAddress, ushort value)
        {
            Transport.UnicastMessage(slaveAddress, new byte[] { 6, Hi(registerAddress), Lo(registerAddress), Hi(value), Lo(value) });
        }

        public void WriteMultipleRegisters(byte slaveAddress, ushort startAddress, ushort[] data)
        {
            var pdu = new byte[6 + data.Length * 2];
            pdu[0] = 16;
            pdu[1] = Hi(startAddress);
            pdu[2] = Lo(startAddress);
            pdu[3] = Hi((ushort)data.Length);
            pdu[4] = Lo((ushort)data.Length);
            pdu[5] = (byte)(data.Length * 2);
            for (var i = 0; i < data.Length; i++)
            {
                pdu[6 + i * 2] = Hi(data[i]);
                pdu[7 + i * 2] = Lo(data[i]);
            }
            Transport.UnicastMessage(slaveAddress, pdu);
        }

        private ushort[] ReadRegisters(byte function, byte slaveAddress, ushort startAddress, ushort numberOfPoints)
        {
            var response = Transport.UnicastMessage(slaveAddress,
                new byte[] { function, Hi(startAddress), Lo(startAddress), Hi(numberOfPoints), Lo(numberOfPoints) });
            var values = new ushort[numberOfPoints];
            for (var i = 0; i < numberOfPoints; i++)
                values[i] = (ushort)((response[2 + i * 2] << 8) | response[3 + i * 2]);
            return values;
        }

        private static byte Hi(ushort value) => (byte)(value >> 8);
        private static byte Lo(ushort value) => (byte)value;

        public void Dispose() => Transport.Dispose();
    }

    public class ModbusIpMaster : ModbusMaster
    {
        private ModbusIpMaster(ModbusTransport transport) : base(transport) { }

        public static ModbusIpMaster CreateIp(TcpClient tcpClient) => new ModbusIpMaster(new IpTransport(tcpClient));
    }

    public class ModbusSerialMaster : ModbusMaster
    {
        private ModbusSerialMaster(ModbusTransport transport) : base(transport) { }

        public static ModbusSerialMaster CreateRtu(IStreamResource streamResource) => new ModbusSerialMaster(new RtuTransport(streamResource));
    }
}

namespace Modbus.Serial
{
    /// <summary>
    /// Lets a SerialPort serve as the RTU transport's stream.
    /// </summary>
    public class SerialPortAdapter : IStreamResource
    {
        private readonly SerialPort _serialPort;

        public SerialPortAdapter(SerialPort serialPort)
        {
            _serialPort = serialPort;
        }

        public int ReadTimeout { get => _serialPort.ReadTimeout; set => _serialPort.ReadTimeout = value; }
        public int WriteTimeout { get => _serialPort.WriteTimeout; set => _serialPort.WriteTimeout = value; }
        public int Read(byte[] buffer, int offset, int count) => _serialPort.Read(buffer, offset, count);
        public void Write(byte[] buffer, int offset, int count) => _serialPort.Write(buffer, offset, count);
        public void DiscardInBuffer() => _serialPort.DiscardInBuffer();
        public void Dispose() => _serialPort.Dispose();
    }
}
