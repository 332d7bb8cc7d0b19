/*
 * Serializes Modbus register reads and writes behind a lock, so threads sharing one master, such
 * as several devices' poll threads, send one request at a time. Callers use 1-based register
 * addresses, which become protocol addresses by subtracting one. The protocol is assigned from
 * outside, and IsOpen only means one is set. Close disposes the protocol and clears it.
 */
namespace Ixnemex.Communication.Modbus
{
    #region Namespace "using" directives

    using System;
    using System.Linq;
    using Ixnemex.Common.Logging;
    using Ixnemex.Common.Utilities;
    using Microsoft.Extensions.Logging;
    #endregion

    public class ModbusMaster : Master, IModbusMaster
    {
        private readonly object _requestLock;

        private readonly ILogger _log = ApplicationLogging.CreateLogger("Ixnemex.Communication.Modbus.ModbusMaster");

        public global::Modbus.Device.IModbusMaster ModbusProtocol { get; set; }

        public bool IsOpen => this.ModbusProtocol != null;

        public int TimeOut { get; set; }

        public int TransmitRetries
        {
            set
            {
                // Only a live transport is updated, and only when the count differs. With no
                // protocol the value is not stored anywhere, so it has to be set again after
                // opening.
                if (ModbusProtocol?.Transport != null && ModbusProtocol.Transport.Retries != value)
                {
                    ModbusProtocol.Transport.Retries = value;
                }
            }
        }

        public ModbusMaster()
        {
            _requestLock = new object();
        }

        public void Close()
        {
            // Calling Close on an already closed master only sets the protocol to null again.
            if (IsOpen)
            {
                ModbusProtocol.Dispose();
            }

            ModbusProtocol = null;
        }

        public ushort Read(
            byte slaveAddress,
            ushort registerAddress,
            ushort size,
            ModbusRegisterType registerType = ModbusRegisterType.Holding)
        {
            // size is in bytes, so a size of 4 reads two registers. Only the first word is
            // returned; the rest appear only in the debug log.
            var data = ReadMultiple(slaveAddress, registerAddress, (ushort)(size / 2), registerType);

            if (_log.IsEnabled(LogLevel.Debug))
            {
                _log.LogDebug("Read from {0}", registerAddress);
                foreach (var text in StringUtilities.FormatUshort(data, "    ", 16))
                {
                    _log.LogDebug(text);
                }
            }

            return data[0];
        }

        public ushort[] ReadMultiple(
            byte slaveAddress,
            ushort registerAddress,
            ushort registerQuantity,
            ModbusRegisterType registerType = ModbusRegisterType.Holding)
        {
            lock (_requestLock)
            {
                switch (registerType)
                {
                    case ModbusRegisterType.Holding:
                        // Register 1 is sent as protocol address 0. Holding and input registers
                        // use different read functions, and any other type is refused.
                        return ModbusProtocol.ReadHoldingRegisters(slaveAddress, registerAddress -= 1, registerQuantity);
                    case ModbusRegisterType.Input:
                        return ModbusProtocol.ReadInputRegisters(slaveAddress, registerAddress -= 1, registerQuantity);
                    default:
                        throw new ArgumentException($"Unhandled Modbus register type {registerType}.");
                }
            }
        }

        public void Write(
            byte slaveAddress,
            ushort registerAddress,
            ushort value,
            ModbusRegisterType registerType = ModbusRegisterType.Holding)
        {
            this.Write(slaveAddress, registerAddress, new[] { value }, registerType);
        }

        public void Write(
            byte slaveAddress,
            ushort registerAddress,
            ushort[] values,
            ModbusRegisterType registerType = ModbusRegisterType.Holding)
        {
            // Input registers are read-only in Modbus. The address checks run before the lock, so
            // invalid calls fail without waiting for other requests.
            if (registerType == ModbusRegisterType.Input)
            {
                throw new InvalidOperationException($"Cannot write to a Modbus {registerType} register.");
            }

            if (slaveAddress < 1)
            {
                throw new CommunicationException("Invalid slave address (Valid range is 1 to 255).");
            }

            if (registerAddress < 1)
            {
                throw new CommunicationException("Invalid register address (Valid range is 1 to 65535).");
            }

            if (_log.IsEnabled(LogLevel.Debug))
            {
                _log.LogDebug("Write to {0}", registerAddress);
                foreach (var text in StringUtilities.FormatUshort(values, "    ", 16))
                {
                    _log.LogDebug(text);
                }
            }

            lock (_requestLock)
            {
                try
                {
                    // A single word uses the single-register write and several words use the
                    // multiple-register write; an empty array sends nothing.
                    if (values.Length == 1)
                    {
                        ModbusProtocol.WriteSingleRegister(slaveAddress, registerAddress -= 1, values[0]);
                    }
                    else if (values.Length > 1)
                    {
                        ModbusProtocol.WriteMultipleRegisters(slaveAddress, registerAddress -= 1, values);
                    }
                }
                catch(Exception ex)
                {
                    // Any protocol failure, timeouts included, is reported and rethrown as a
                    // CommunicationException that carries only the message, so callers never see a
                    // TimeoutException from a write.
                    Error.Instance.Report(ex);
                    throw new CommunicationException(ex.Message);
                }
            }
        }
    }
}
