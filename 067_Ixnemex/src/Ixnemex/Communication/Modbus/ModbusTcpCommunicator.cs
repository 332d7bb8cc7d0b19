/*
 * Sets up Modbus TCP communication: the constructor picks a stub master when IsFake is set,
 * otherwise a real ModbusMaster, and Open connects a TcpClient to the configured endpoint, wraps
 * it in an NModbus IP master and stores that as the master's ModbusProtocol. Open throws if the
 * communicator is already open.
 */
using System.Net.Sockets;
using Microsoft.Extensions.Logging;
using Modbus.Device;
using Ixnemex.Common.Logging;

namespace Ixnemex.Communication.Modbus
{
    /// <summary>
    /// Provides methods for communication with a TCP-based device using <see cref="ModbusMaster"/>.
    /// </summary>
    public class ModbusTcpCommunicator : ModbusCommunicator
    {
        public ModbusTcpCommunicator( ITransportConfig transportConfig) : base(transportConfig)
        {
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
            if (IsOpen)
            {
                throw new CommunicationException("Cannot connect when already connected");
            }

            TransportConfig.Port = port;

            // With any config other than TransportConfigTcp, Open only records the port and opens
            // no connection, without raising an error.
            var tcpConfig = TransportConfig as TransportConfigTcp;
            if (tcpConfig != null)
            {
                // Open TCP client
                TcpClient tcpClient = null;
                try
                {
                    tcpClient = new TcpClient(tcpConfig.EndPoint.Address.ToString(), tcpConfig.EndPoint.Port);
                    tcpClient.ReceiveTimeout = ResponseTimeout;
                }
                catch (System.Exception ex)
                {
                    // Errors from connecting the TcpClient are rethrown as CommunicationException,
                    // keeping the original as the inner exception.
                    throw new CommunicationException(ex.Message, ex);
                }

                // Set up Modbus master with Ethernet protocol
                modbusMaster.ModbusProtocol = ModbusIpMaster.CreateIp(tcpClient);
                // ResponseTimeout is applied to the NModbus transport as well as to the socket's
                // ReceiveTimeout.
                var transport = modbusMaster?.ModbusProtocol?.Transport;
                if (transport != null)
                {
                    transport.ReadTimeout = ResponseTimeout;
                }
                
            }

        }
    }
}
