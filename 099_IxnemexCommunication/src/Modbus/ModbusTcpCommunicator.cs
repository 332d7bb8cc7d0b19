/*
 * Opens a Modbus TCP master to the endpoint in a TransportConfigTcp, using a fake master instead
 * when IsFake is set. Only that config type opens a connection; any other leaves the communicator
 * closed.
 */
namespace Ixnemex.Communication.Modbus
{
    #region Namespace "using" directives

    using System;
    using global::Modbus.Device;
    using global::Modbus.IO;
    using System.Net.Sockets;

    #endregion

    public class ModbusTcpCommunicator : ModbusCommunicator
    {
        public ModbusTcpCommunicator(ITransportConfig transportConfig) : base(transportConfig)
        {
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
            if (TransportConfig is TransportConfigTcp tcpConfig)
            {
                TcpClient tcpClient;
                try
                {
                    // The TcpClient constructor connects at once, so an unreachable endpoint fails
                    // here and is rethrown as CommunicationException with the original as inner
                    // exception.
                    tcpClient = new TcpClient(tcpConfig.EndPoint.Address.ToString(), tcpConfig.EndPoint.Port);
                    tcpClient.ReceiveTimeout = ResponseTimeout;
                }
                catch (Exception exception)
                {
                    throw new CommunicationException(exception.Message, exception);
                }

                modbusMaster.ModbusProtocol = ModbusIpMaster.CreateIp(tcpClient);
                // The timeout is applied both to the socket and to the protocol transport, which
                // keeps its own read timeout.
                ModbusTransport transport = modbusMaster?.ModbusProtocol?.Transport;
                if (transport != null)
                {
                    transport.ReadTimeout = ResponseTimeout;
                }
            }
        }
    }
}
