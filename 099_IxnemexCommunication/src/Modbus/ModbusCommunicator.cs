/*
 * Holds what the serial and TCP Modbus communicators share: the transport settings, a response
 * timeout, and a master that subclasses create in their constructors and give a protocol in Open.
 * Every device created here receives that same master, so all their requests go through one
 * connection.
 */
namespace Ixnemex.Communication.Modbus
{
    #region Namespace "using" directives

    using System;
    using Ixnemex.Core.Data;
    using global::Modbus.IO;
    #endregion

    public abstract class ModbusCommunicator : Communicator
    {
        protected const int DefaultResponseTimeout = 1000;
        protected const int InfiniteResponseTimeout = -1;

        protected IModbusMaster modbusMaster;

        protected readonly ITransportConfig TransportConfig;

        public override bool IsOpen => modbusMaster?.IsOpen ?? false;

        private int _responseTimeout = DefaultResponseTimeout;
        public override int ResponseTimeout
        {
            get
            {
                return _responseTimeout;
            }
            set
            {
                // Negative values are rejected. Any other value is stored, and if a transport
                // already exists it also becomes that transport's read timeout at once; otherwise
                // Open picks it up later.
                if (value < 0)
                {
                    throw new ArgumentOutOfRangeException("Invalid timeout value.");
                }
                ModbusTransport transport = modbusMaster?.ModbusProtocol?.Transport;
                if (transport != null)
                {
                    transport.ReadTimeout = value;
                }
                _responseTimeout = value;
            }
        }

        public ModbusCommunicator(ITransportConfig transportConfig)
        {
            TransportConfig = transportConfig;
        }

        public override Device CreateDevice(string address, ValueInfo[] registers)
        {
            return new ModbusDevice(address, registers, modbusMaster);
        }

        public override void Close()
        {
            modbusMaster.Close();
        }
    }
}
