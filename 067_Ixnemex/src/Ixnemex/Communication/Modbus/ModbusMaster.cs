using System;
using System.Diagnostics;
using Microsoft.Extensions.Logging;
using Modbus.Device;
using Modbus.IO;
using Ixnemex.Common.Logging;
using Ixnemex.Common.Utilities;

namespace Ixnemex.Communication.Modbus
{
    /// <summary>
    ///     Class that wraps a Master from the NModbus library with a more user-friendly API.
    /// </summary>
    public class ModbusMaster : Master, IModbusMaster
    {
        private readonly object _apiLock;
        private readonly ILogger _logger = ApplicationLogging.CreateLogger<ModbusMaster>();
        private int _timeOut;

        public global::Modbus.Device.IModbusMaster ModbusProtocol { get; set; }

        #region Construction

            public ModbusMaster()
        {
            _apiLock = new object();
        }

        #endregion

        #region Properties

        /// <summary>
        ///     The timeout (in milliseconds) to wait for a response from the remote device.
        /// </summary>
        public int TimeOut
        {
            get => _timeOut;
            set => _timeOut = value;
        }

        /// <summary>
        /// A scanner device might send a modbus read command that does not get a response back from the hits, especially when your porting from Wi-Fi or Ethernet to serial (RS-232 etc.), it is recommended to enable the retry function. When the scanner sends a modbus message, not only expecting a response, but it also increments its current retry number until it reaches the maximum number set. 
        /// </summary>
        public int TransmitRetries
        {
            set
            {
                // This is skipped when no protocol is attached, so a value set before Open is not
                // kept.
                if (ModbusProtocol?.Transport != null && ModbusProtocol.Transport.Retries != value)
                {
                    ModbusProtocol.Transport.Retries = value;
                } 
            }
        }
        #endregion

        #region Methods

        /// <summary>
        ///     Closes the serial port and cleans up any internal resources.
        /// </summary>
        public void Close()
        {
            // After Close the protocol is always null, so any read or write before the next Open
            // throws inside the try block.
            if (IsOpen)
            {
                ModbusProtocol.Dispose();
            }

            ModbusProtocol = null;
        }

        /// <summary>
        ///     Read an unsigned short from a remote device.
        /// </summary>
        public ushort Read(byte slaveAddress, ushort registerAddress, ushort size, ModbusRegisterType registerType = ModbusRegisterType.Holding)
        {
            // Size is halved before reading, so a size of 2 reads one register and a size of 1
            // reads none.
            var answers = ReadMultiple(slaveAddress, registerAddress, (ushort) (size/2), registerType);

            if (_logger.IsEnabled(LogLevel.Debug))
            {
                _logger.LogDebug("ModbusRead Adress: {RegisterAddress}", registerAddress);
                foreach (var s in StringUtilities.FormatUshort(answers, " ", 16))
                {
                    _logger.LogDebug(s);
                }
            }

            // ReadMultiple rethrows a failed request, so a failed read never reaches this index.
            return answers[0];
        }

        /// <summary>
        ///     Read multiple holding registers from a remote device.
        /// </summary>
        /// <param name="slaveAddress">Address of the device that will service this request.</param>
        /// <param name="registerType">The type of the registers that will be read</param>
        /// <param name="registerAddress">The remote starting address (1-based) to read from.</param>
        /// <param name="registerQuantity">The number of registers to read. Maximum is <see cref="MaximumReadRegisters"/>.</param>
        /// <returns>Unsigned short values representing the value of the requested registers.</returns>
        /// <remarks>We decrement the registerAddress prior to sending the request since Modbus registers start at 1.</remarks>
        public ushort[] ReadMultiple(byte slaveAddress, ushort registerAddress, ushort registerQuantity,
            ModbusRegisterType registerType = ModbusRegisterType.Holding)
        {
            // One lock per master serializes every request, so replies from concurrent callers
            // cannot interleave on the shared link.
            lock (_apiLock)
            {
                try
                {
                    switch (registerType)
                    {
                        case ModbusRegisterType.Holding:
                            // The caller's address is 1-based and the protocol's is 0-based, so
                            // address 1 goes on the wire as 0. An address of 0 wraps round to
                            // 65535.
                            return ModbusProtocol.ReadHoldingRegisters(slaveAddress, --registerAddress,
                                registerQuantity);
                        case ModbusRegisterType.Input:
                            return ModbusProtocol.ReadInputRegisters(slaveAddress, --registerAddress,
                                registerQuantity);
                        default:
                            // This throw is caught by the handler below like any transport error,
                            // so an unsupported type is also traced and rethrown.
                            throw new ArgumentException(
                                $"Register type {registerType} is not supported by the Modbus driver.");
                    }
                }
                catch (Exception e)
                {
                    // Read failures are traced and then rethrown as they are, so a caller can tell
                    // a failed read apart from a successful one, and a timeout stays a
                    // TimeoutException for ModbusDevice.ReadValues.
                    Trace.WriteLine(e);
                    throw;
                }
                return new ushort[0];
            }
        }


        /// <summary>
        ///     Write a single register to remote Modbus device
        /// </summary>
        /// <param name="slaveAddress">Address of the device that will service this request.</param>
        /// <param name="registerType">The type of the registers that will be written</param>
        /// <param name="registerAddress">Starting address (1-based).</param>
        /// <param name="value">Register value.</param>
        /// <param name="forceWriteMultiple">Determines whether the value should be written on the registers using the
        /// WriteMultipleRegisters_16 (code 16) regardless of the number of written registers or not.</param>
        public void Write(byte slaveAddress, ushort registerAddress, ushort value,
            ModbusRegisterType registerType = ModbusRegisterType.Holding, bool forceWriteMultiple = false)
        {
            Write(slaveAddress, registerAddress, new [] { value }, registerType, forceWriteMultiple);
        }

        /// <summary>
        ///     Write multiple holding registers to remote Modbus device.
        /// </summary>
        /// <param name="slaveAddress">Address of the device that will service this request.</param>
        /// <param name="registerType">The type of the registers that will be written</param>
        /// <param name="registerAddress">Starting address.</param>
        /// <param name="values">Values of holding registers.</param>
        public void Write(byte slaveAddress, ushort registerAddress, ushort[] values,
            ModbusRegisterType registerType = ModbusRegisterType.Holding, bool forceWriteMultiple = false)
        {
            // Input registers are read-only in Modbus, so this is rejected before anything goes on
            // the wire.
            if (registerType == ModbusRegisterType.Input)
            {
                throw new InvalidOperationException(
                    $"Cannot write to an input register of type {registerType}.");
            }
            // Address 0 is the Modbus broadcast address, which never answers, and a register
            // address of 0 would wrap to 65535 after the decrement below.
            if (slaveAddress < 1)
            {
                throw new CommunicationException($"{nameof(slaveAddress)} needs to be larger than 0");
            }
            if (registerAddress < 1)
            {
                throw new CommunicationException($"{nameof(registerAddress)} needs to be larger than 0");
            }

            // Log outgoing message
            if (_logger.IsEnabled(LogLevel.Debug))
            {
                _logger.LogDebug("ModbusWrite Adress: {RegisterAddress}", registerAddress);
                foreach (var answer in StringUtilities.FormatUshort(values, " ", 16))
                {
                    _logger.LogDebug(answer);
                }
            }

            lock (_apiLock)
            {
                try
                {
                    // The Modbus WriteSingleRegister function only accepts a single value.
                    // Now with forceWriteMultiple -option the WriteMultipleRegisters_16 can be used instead of the WriteSingleRegister also in the case when a single value should be written.
                    if (values.Length == 1 && !forceWriteMultiple)
                    {
                        ModbusProtocol.WriteSingleRegister(slaveAddress, --registerAddress, values[0]);
                    }
                    else if (values.Length >= 1)
                    {
                        ModbusProtocol.WriteMultipleRegisters(slaveAddress, --registerAddress, values);
                    }
                }
                catch (Exception e)
                {
                    // Unlike reads, write failures are reported and then rethrown, so a caller can
                    // never mistake a failed write for a success.
                    Error.Instance.Report(e);
                    throw new CommunicationException(e.Message);
                }
            }
        }
        #endregion
    }
}
