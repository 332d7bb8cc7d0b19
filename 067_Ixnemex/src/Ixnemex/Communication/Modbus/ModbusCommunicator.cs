namespace Ixnemex.Communication.Modbus
{
    using System;

    /// <summary>
    /// Represents a Modbus communicator for establishing communication with Modbus devices.
    /// </summary>
    public abstract class ModbusCommunicator : Communicator
    {
        protected const int DefaultResponseTimeout = 1000;   // Normal response timeout. (msec)

        protected const int InfiniteResponseTimeout = -1;     // Infinite response timeout for debug. (msec)

        protected IModbusMaster modbusMaster;

        // Response timeout implementation.
        private int _responseTimeout = DefaultResponseTimeout;

        /// <summary>
        /// Initializes a new instance of the <see cref="ModbusCommunicator"/> class.
        /// </summary>
        /// <param name="transportConfig">The transport configuration.</param>
        public ModbusCommunicator(ITransportConfig transportConfig)
        {
            this.TransportConfig = transportConfig;
        }

        /// <summary>
        /// Gets a value indicating whether the Modbus communicator is open.
        /// </summary>
        public override bool IsOpen
        {
            // Reports closed when no master has been assigned yet, so callers can query this
            // before any connection is made.
            get { return this.modbusMaster?.IsOpen ?? false; }
        }

        /// <inheritdoc/>
        public override int ResponseTimeout
        {
            get
            {
                return this._responseTimeout;
            }

            set
            {
                // Zero is accepted; negative values, including InfiniteResponseTimeout, are
                // rejected here even though that constant is declared.
                if (value >= 0)
                {
                    // The master or its transport may not exist yet; the stored value is still
                    // kept so later reads of ResponseTimeout return it.
                    var transport = this.modbusMaster?.ModbusProtocol?.Transport;
                    if (transport != null)
                    {
                        transport.ReadTimeout = value;
                    }

                    this._responseTimeout = value;
                }
                else
                {
                    throw new ArgumentOutOfRangeException(nameof(value));
                }
            }
        }

        /// <summary>
        /// Gets the transport configuration.
        /// </summary>
        protected readonly ITransportConfig TransportConfig;

        /// <summary>
        /// Creates a Modbus device.
        /// </summary>
        public override Device CreateDevice(int address, Core.Data.ValueInfo[] registers)
        {
            // Every device created by this communicator shares the same master, so they share one
            // transport and its timeout.
            return new ModbusDevice(address, registers, this.modbusMaster);
        }

        /// <summary>
        /// Closes the specified device.
        /// </summary>
        /// <param name="device">The device to close.</param>
        public override void Close(IDevice device)
        {
            // The device argument is not used: closing any device closes the shared master for all
            // devices built from it.
            this.modbusMaster.Close();
        }
    }
}
