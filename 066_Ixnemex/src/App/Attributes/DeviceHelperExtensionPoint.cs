/*
 * Supplies the device helper for one serial Modbus controller type as an exported extension.
 * GetDeviceHelper builds a SerialDeviceHelper from the transport settings and the register table,
 * and stores it in the project context under "DEVICE_HELPER", where the date/time extension later
 * fetches it. The helper turns each register into a holding-register description and sets the word
 * order and request size on the device. It also tracks writes: the pre-write hook raises flags
 * that the next post-write hook consumes, so the two calls are expected in pairs, pre before post.
 * GetCommunicationInfos offers one default link setting: Modbus at 19200 baud, even parity, 8 data
 * bits and one stop bit.
 */
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Device;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Communication;
using static Ixnemex.Communication.Device;
using Ixnemex.Communication.Modbus;
using Ixnemex.Core.Data;
using Ixnemex.Core.Models;
using Ixnemex.Datalog;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Globalization;
using System.IO.Ports;
using System.Linq;

namespace App.Attributes
{
    /// <summary>
    /// The ExtensionGuid here matches the one on DateTimeHandlingExtensionPoint.
    /// </summary>
    [Export(typeof(IDeviceHelperExtensionPoint)), ExportMetadata("ExtensionGuid", "9C1688F1-EDC5-4AD9-BA6F-5D6B7276302A")]
    class DeviceHelperExtensionPoint : IDeviceHelperExtensionPoint
    {
        private readonly IViewService _viewService;

        [ImportingConstructor]
        public DeviceHelperExtensionPoint(IViewService viewService)
        {
            if (viewService == null)
                throw new ArgumentNullException(nameof(viewService));
            _viewService = viewService;
        }

        public IDeviceHelper GetDeviceHelper(Guid projectGuid, ITransportConfig transportConfig, IDictionary<string, Register> registers, IDatalog datalog, IProjectContext projectContext)
        {
            // Each call builds a new helper and overwrites the registry entry, so readers of
            // "DEVICE_HELPER" see only the most recently created helper.
            IDeviceHelper deviceHelper = new SerialDeviceHelper(transportConfig, registers, _viewService);
            projectContext.ContextRegistry["DEVICE_HELPER"] = deviceHelper;
            return deviceHelper;
        }

        public Ixnemex.Best.Common.Models.CommunicationInfo[] GetCommunicationInfos()
        {
            // A single entry with empty strings for its two text fields.
            var infos = new CommunicationInfo[1];
            infos[0] = new CommunicationInfo(string.Empty,
              string.Empty,
                CommunicationInfo.ProtocolType.Modbus,
                new TransportConfigCom(BaudRateType.Baud19200, Parity.Even, 8, StopBits.One));
            return infos;
        }

        public string GetWindowId(ITransportConfig transportConfig)
        {
            // No window id is given for any transport configuration.
            return null;
        }

        internal class SerialDeviceHelper : Ixnemex.Best.Common.Device.DeviceHelper
        {
            IDictionary<string, Register> _registers;
            IViewService _viewService;
            /// <summary>
            /// Both flags carry state from a pre-write call to the post-write call that follows it,
            /// and only a post-write call clears them.
            /// </summary>
            bool _registerChangeRequiresDefaults = false;
            bool _setDorvatiaDateTime = false;
            public SerialDeviceHelper(ITransportConfig transportConfig, IDictionary<string, Register> registers, IViewService viewService) : base(transportConfig)
            {
                if (registers == null)
                    throw new ArgumentNullException(nameof(registers));
                _registers = registers;

                if (viewService == null)
                    throw new ArgumentNullException(nameof(viewService));
                _viewService = viewService;

                // Only COM transport settings are accepted, because the Modbus serial communicator
                // is built from them.
                var config = transportConfig as TransportConfigCom;

                if (config == null)
                    throw new ArgumentException("TransportConfig must be TransportConfigCom");

                // create ModbusSerialCommunicator
                Communicator = new ModbusSerialCommunicator(config);
                // create device
                var device = Communicator.CreateDevice(1, GetRegisterInfos()) as ModbusDevice;
                Device = device;

                // With this order, a 32-bit value stored in two registers has its low 16-bit word
                // in the first register.
                device.WordOrder = DeviceWordOrder.LowWordFirst;
                device.MaxRegisterBytesPerRequest = 120; //max 60 words per read request, according to Dorvatia/DE datasheets.

                // Int32 and UInt32 registers get the signed and unsigned decoders and encoders
                // from ModbusRegisterValue.
                device.RegisterDataTypeCodec(GetDataType(DataType.Int32), ModbusRegisterValue.DecodeInt, ModbusRegisterValue.EncodeInt);
                device.RegisterDataTypeCodec(GetDataType(DataType.UInt32), ModbusRegisterValue.DecodeUnsignedInt, ModbusRegisterValue.EncodeUInt);
            }

            // Get device specificc register infos
            private ValueInfo[] GetRegisterInfos()
            {
                // Each register becomes a holding-register info. Its address is shifted up by one,
                // and a null address becomes 1. Its byte length is RegisterCount * 2, because a
                // Modbus register holds 16 bits. For example, address 100 with RegisterCount 2
                // maps to address 101 with 4 bytes.
                return _registers.Values.Select(register => new ModbusRegisterInfo(register.Id, register.Address.GetValueOrDefault() + 1, register.ScalingFactor, GetDataType(register.DataType), register.RegisterCount * 2, ModbusRegisterType.Holding)).Cast<ValueInfo>().ToArray();
            }

            /// <summary>
            /// Calls the base first and then only sets flags; nothing is written to the device
            /// here.
            /// </summary>
            public override void PreWriteValues_UseDeviceHandlingModifyWriteSetsToShareWithMobile(IDictionary<string, object> values, bool isDefaultValues)
            {
                base.PreWriteValues_UseDeviceHandlingModifyWriteSetsToShareWithMobile(values, isDefaultValues);
                // A write that includes Dorvatia.215 sets a flag so the next post-write step
                // returns early. That skips the date/time trigger and the base post-write
                // handling.
                if (values.Keys.Contains("Dorvatia.215"))
                    _registerChangeRequiresDefaults = true;

                //All the date/time registers have to be written at the same time - if one is changed it is changed for them all.  So, if any of these are changed.
                foreach (var date_time_register_id in new List<string>() { "Dorvatia.9053", "Dorvatia.9052", "Dorvatia.9051", "Dorvatia.9049", "Dorvatia.9050" })  // { year, month, day, hour, minute }
                {
                    // Any one of the five ids sets the flag, and several of them still set it only
                    // once.
                    if (values.Keys.Contains(date_time_register_id))
                        _setDorvatiaDateTime = true;
                }
            }
            public override void PostWriteValues_UseDeviceHandlingModifyWriteSetsToShareWithMobile(bool valuesAltered, bool isDefaultValues)
            {
                if (_registerChangeRequiresDefaults)
                {
                    _registerChangeRequiresDefaults = false;
                    return; 
                }
                // Only CommunicationException is swallowed. In that case the flag stays set and
                // the base post-write still runs.
                try
                {
                    if (_setDorvatiaDateTime)
                    {
                        // Writing 1 to Dorvatia.9054 makes the controller apply the date/time
                        // registers together. The flag is cleared only after a successful write,
                        // so a failed write is retried on the next post-write.
                        Device.WriteValueAsDouble("Dorvatia.9054", 1);
                        _setDorvatiaDateTime = false;
                    }
                }
                catch (CommunicationException) { }
                // Reached on every call except the early return above.
                base.PostWriteValues_UseDeviceHandlingModifyWriteSetsToShareWithMobile(valuesAltered, isDefaultValues);
            }

            public override bool ResetAllAlarms()
            {
                // Returns true once the write call returns without throwing.
                this.Device.WriteValueAsDouble("Dorvatia.CLAL", 1);
                return true;
            }

            public override Ixnemex.Communication.Device.DeviceInformationResult CheckDeviceValid()
            {
                try
                {
                    Ixnemex.Core.Data.Value val = this.Device.ReadValue("Dorvatia.203", false);
                    string msg = string.Format(CultureInfo.InvariantCulture, "DMODPR: {0}", val.Content);
                    // The device is accepted when Dorvatia.203 reads 2 or more. The raw value is
                    // added to the message text to show what the device reported.
                    return new Ixnemex.Communication.Device.DeviceInformationResult((val.ToDouble() >= 2) ? true : false, Ixnemex.Best.DorvatiaA2L.Constants.REQUIRED_A2L_VERSION, string.Concat("COMMON_DeviceIsOfAnotherType", msg), ExceptionHolder.Value);
                }
                catch (Exception exception)
                {
                    // An exception during the read or while building the result gives an invalid
                    // result that carries the exception and an empty message.
                    return new Ixnemex.Communication.Device.DeviceInformationResult(false, Ixnemex.Best.DorvatiaA2L.Constants.REQUIRED_A2L_VERSION, "", exception);
                }
            }

            private void RestoreRegisterToDefaultValue(string registerId)
            {
                // The lookup uses the register's own default from _registers, so registerId must
                // be a key in that table.
                this.Device.WriteValue(registerId, _registers[registerId].GetDefaultValue());
            }

            /// <summary>
            /// Maps the model data type to the CLR type used for Modbus decoding. A type not listed
            /// falls back to Int16, which is a single 16-bit register.
            /// </summary>
            private static System.Type GetDataType(DataType dataType)
            {
                switch (dataType)
                {
                    case DataType.Float:
                        return typeof(float);
                    case DataType.Int32:
                        return typeof(Int32);
                    case DataType.UInt32:
                        return typeof(UInt32);
                    case DataType.Int16:
                        return typeof(Int16);
                    case DataType.UInt16:
                        return typeof(UInt16);
                    case DataType.String:
                        return typeof(string);
                    default:
                        return typeof(Int16);
                }
            }
        }

    }
}
