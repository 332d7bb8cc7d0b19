/*
 * Exposes a MEF extension point that creates Modbus device helpers and lists the serial and TCP
 * transports they support. GetDeviceHelper takes a list of monitoring parameter names from the
 * project context registry and passes it, with the register map, to ModbusDeviceHelper. The helper
 * picks a serial or TCP communicator, builds a multiplexed Modbus device from the register map and
 * registers custom codecs for strings and enum-typed words. Reads first perform one-time setup:
 * word-order detection and a pin-code write. They then merge cached values from the multiplexed
 * window with a normal bulk read. Writes are split in two: values inside the window at addresses
 * 4332 to 4363 are written as tables and retried until verified, and the rest go through the base
 * class, with pre- and post-write hooks toggling supply-voltage and mode registers around them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Globalization;
using System.IO.Ports;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading;

using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Device;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.VariPack;
using Ixnemex.Best.VariPack.Properties;
using Ixnemex.Common.Extensions;
using Ixnemex.Communication;
using static Ixnemex.Communication.Device;
using Ixnemex.Communication.Modbus;
using Ixnemex.Core.Data;
using Ixnemex.Core.Models;

using DataType = Ixnemex.Core.Models.DataType;
using Register = Ixnemex.Core.Models.Register;
using Extensions = Ixnemex.Common.Extensions.Extensions;
using IContextRegistry = Ixnemex.Core.Models.IContextRegistry;
using IDeviceHelper = Ixnemex.Best.Common.Device.IDeviceHelper;

// ReSharper disable InconsistentNaming
// ReSharper disable UnusedMember.Local

namespace Localization
{
    #region DeviceHelperExtension

    /// <summary>
    /// MEF discovers this class through the export attributes as an IDeviceHelperExtensionPoint,
    /// and the metadata ties it to the extension guid constant.
    /// </summary>
    [Export(typeof(IDeviceHelperExtensionPoint))]
    [ExportMetadata("ExtensionGuid", VariPackConstants.ExtensionGuid)]
    internal class DeviceHelperExtension : IDeviceHelperExtensionPoint
    {
        /// <summary>
        /// Injected through the importing constructor and passed on to each helper, which uses it
        /// to refresh thread cultures before building localized error texts.
        /// </summary>
        ILanguageService langService;

        [ImportingConstructor]
        public DeviceHelperExtension(ILanguageService langService)
        {
            this.langService = langService;
        }

        /// <summary>
        /// The value stored under key "VP" in the context registry is read as a list of names and
        /// handed over as monitoring parameters. The helper applies them only for serial
        /// transports.
        /// </summary>
        public IDeviceHelper GetDeviceHelper(Guid projectGuid, ITransportConfig transportConfig, IDictionary<string, Register> registers, Ixnemex.Datalog.IDatalog datalog, IProjectContext projectContext)
        {
            var monitoringParameters = (projectContext.ContextRegistry)
                .GetValue<IEnumerable<string>>("VP");
            return new ModbusDeviceHelper(transportConfig, registers, monitoringParameters, langService, projectContext.ContextRegistry);
        }

        /// <summary>
        /// The serial entry uses 57600 baud, even parity, 8 data bits and one stop bit. The TCP
        /// entry is added only when the OS major version is above 5: version 6.1 yields both
        /// entries, while version 5.1 yields only the serial one.
        /// </summary>
        public CommunicationInfo[] GetCommunicationInfos()
        {
            var result = new List<CommunicationInfo>();
            result.Add(new CommunicationInfo(string.Empty,
                string.Empty,
                CommunicationInfo.ProtocolType.Modbus,
                new TransportConfigCom(BaudRateType.Baud57600, Parity.Even, 8, StopBits.One)
            ));
            if (Environment.OSVersion.Version.Major > 5)
                result.Add(new CommunicationInfo(string.Empty,
                    string.Empty,
                    CommunicationInfo.ProtocolType.Modbus,
                    new TransportConfigTcp()));
            return result.ToArray();
        }

        /// <summary>
        /// Returns null for serial configurations and the fixed id "864" for every other transport
        /// type.
        /// </summary>
        public string GetWindowId(ITransportConfig transportConfig)
        {
            return transportConfig is TransportConfigCom ? null : "864";
        }

        #region ModbusDeviceHelper

        /// <summary>
        /// Adapts the generic device helper to a multiplexed Modbus device. It keeps per-connection
        /// state across calls: whether first-read setup is still pending, saved values for the
        /// upgrade and hidden-transfer flows, and the pin code.
        /// </summary>
        internal class ModbusDeviceHelper : Ixnemex.Best.Common.Device.DeviceHelper
        {
            readonly IDictionary<string, Register> modbusRegisterInfos;
            /// <summary>
            /// Starts true but is cleared in the constructor for serial transports, so the
            /// word-order detection and pin-code write in ReadAllValues only run on the first read
            /// over TCP.
            /// </summary>
            bool primaryCommunication = true;
            bool transferFactorySettings = false;
            bool transferHidden = false;
            /// <summary>
            /// Set by WriteValues and consumed by the pre- and post-write hooks. The post-write
            /// hook resets it, so each flagged write brackets exactly one hook pair.
            /// </summary>
            bool writeSupplyVoltatorEnum = false;
            ILanguageService langService;
            IContextRegistry contextRegistry;

            /// <summary>
            /// Holds the text values of the two LoRa id registers, captured before a hidden
            /// transfer and written back in the post-write hook.
            /// </summary>
            string appEUIback = string.Empty;
            string appKeyBack = string.Empty;
            /// <summary>
            /// Holds the transport's original reconnect-after-upgrade setting. ReadAllValues
            /// consumes it once to start the pending upgrade write.
            /// </summary>
            bool wasReconnectAfterFWUpgradeConnection = false;
            /// <summary>
            /// Set from the hex-parsed TCP password in IsPreConnectPasswordCorrect and written to
            /// the device on the first read. It stays 0 if no password was ever parsed.
            /// </summary>
            double pinCode;
            /// <summary>
            /// Register info for the pin-code write: address 518, scaling 1.0, short type, size 4.
            /// It is used only for the single write in ReadAllValues.
            /// </summary>
            readonly ModbusRegisterInfo pinCodeModbus = new ModbusRegisterInfo("",518,1.0, typeof(short),4);

            public ModbusDeviceHelper(ITransportConfig transportConfig, IDictionary<string, Register> registers, IEnumerable<string> monParameters, ILanguageService langService, IContextRegistry contextRegistry
                ) : base(transportConfig)
            {
                // The constructor later looks up InformationIds.VariPackType with First and casts
                // it to RegisterText, so the map must contain that key with a text register.
                this.modbusRegisterInfos = registers
                                           ?? throw new ArgumentNullException(nameof(registers));

                this.langService = langService;
                this.contextRegistry = contextRegistry;

                // An unsupported transport throws before any device is created. The rest of the
                // constructor can therefore assume either a serial or a TCP configuration.
                if (transportConfig is TransportConfigCom)
                {
                    this.Communicator = new SerialDeviceCommunicator(transportConfig);
                }
                else if (transportConfig is TransportConfigTcp)
                {
                    this.Communicator =
                        new ModbusTcpDeviceCommunicator(transportConfig);
                }
                else
                {
                    throw new ArgumentException("The type of TransportConfig is not supported by this device.");
                }

                // We need to block disconnection on a FW upgrade, because after a firmware upgrade the device must be disconnected and reconnected 
                // in order for it to start normally. Normally Best can close the connection and then open a new one once the upgrade has been done.
                // This is however not desirable for VariPack (because this is how we have done it before). 
                // Therefore we need to block the disconnection during the upgrade and then allow it after the upgrade is done.

                wasReconnectAfterFWUpgradeConnection = transportConfig.ReconnectAfterFWUpgrade;
                // The flag is cleared on the shared config object itself, so the caller's
                // configuration sees false from here on.
                transportConfig.ReconnectAfterFWUpgrade = false;

                // The casts to MultiplexedModbusDevice below and throughout the class require the
                // communicator to return that device type.
                this.Device = this.Communicator.CreateDevice(1, GetValueInformation());
                var modbusDevice = (ModbusDevice)this.Device;

                // Serial devices get a fixed high-word-first order and the monitoring list.
                // Clearing primaryCommunication skips the serial-number word-order probe and the
                // pin-code write.
                if (transportConfig is TransportConfigCom)
                {
                    modbusDevice.WordOrder = DeviceWordOrder.HighWordFirst;
                    (modbusDevice as MultiplexedModbusDevice).MonitoringParameters = monParameters;
                    primaryCommunication = false;
                }

                (modbusDevice as MultiplexedModbusDevice).DeviceHelper = this;

                // Codecs are keyed by CLR type, so both enum kinds map to short and ushort.
                // Because GetTypeFromDataType falls back to short, any other data type is also
                // decoded with DecodeShortVariPack.
                modbusDevice.RegisterDataTypeCodec(GetTypeFromDataType(DataType.Float), ModbusRegisterValue.DecodeFloat, ModbusRegisterValue.EncodeFloat);
                modbusDevice.RegisterDataTypeCodec(GetTypeFromDataType(DataType.Int), ModbusRegisterValue.DecodeInt, ModbusRegisterValue.EncodeInt);
                modbusDevice.RegisterDataTypeCodec(GetTypeFromDataType(DataType.UInt), ModbusRegisterValue.DecodeUnsignedInt, ModbusRegisterValue.EncodeUInt);
                modbusDevice.RegisterDataTypeCodec(GetTypeFromDataType(DataType.String), DecodeSeldelioString, EncodeSeldelioString);
                modbusDevice.RegisterDataTypeCodec(GetTypeFromDataType(DataType.Enum), DecodeShortVariPack, EncodeShortVariPack);
                modbusDevice.RegisterDataTypeCodec(GetTypeFromDataType(DataType.UEnum), DecodeUnsignedShortVariPack, EncodeShortVariPack);

                (registers.Where(r => r.Key == InformationIds.VariPackType).First().Value as RegisterText).ActualValue = string.Empty;
            }

            /// <summary>
            /// When set, WriteValues adds a reset-factory-settings entry of 1.0, unless the caller
            /// already supplied one.
            /// </summary>
            public bool TransferFactorySettings
            {
                get => transferFactorySettings;
                set => transferFactorySettings = value;
            }

            /// <summary>
            /// Besides forcing the reset entry, this makes WriteValues save the two LoRa id texts
            /// and makes the post-write hook write them back through the multiplexed path.
            /// </summary>
            public bool TransferHidden
            {
                get => transferHidden;
                set => transferHidden = value;
            }

            /// <summary>
            /// For TCP, the password is parsed as hex into the pin code: for example, "1A2B" gives
            /// 6699. A failed parse leaves intPassword at 0, so pinCode becomes 0. The returned
            /// result comes only from string equality with the configured password. Non-TCP
            /// transports always return true.
            /// </summary>
            public override bool IsPreConnectPasswordCorrect(string password)
            {
                if (this.TransportConfig is TransportConfigTcp)
                {
                    if (password != null) {
                        var isCorrect = int.TryParse(password, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out var intPassword);
                        
                        try {
                            pinCode = Convert.ToDouble(intPassword);
                            isCorrect = string.Equals(password, "<tcp-password>");
                        }
                        catch (Exception) {
                            isCorrect = false;
                        }

                        return isCorrect;
                    }
                    else {
                        return false;
                    }
                        
                }

                return true; // if it is not tcp connection then we don't use tcp password so accept it
            }

            /// <summary>
            /// Serial transports always pass, with allowConnection true. For TCP, both outputs come
            /// from the same string comparison. The result is stored under "PasswordCorrect" in the
            /// context registry for either transport.
            /// </summary>
            public override bool IsConnectPasswordCorrect(Value[] values, string password, out bool allowConnection)
            {
                allowConnection = true;
                var isCorrect = true;
                if (this.TransportConfig is TransportConfigTcp)
                {
                    isCorrect = allowConnection = string.Equals(password, "<tcp-password>");
                }

                this.contextRegistry["PasswordCorrect"] = isCorrect;

                return isCorrect;
            }

            public override Exception TranslateError(Exception exception)
            {
                // Refreshes the thread cultures so that the Resources texts below come out in the
                // current language.
                this.langService.UpdateCurrentThreadCultures();

                // Only TCP errors are mapped to localized TcpCommunicationException texts. Serial
                // password or communication errors, and all other exceptions, go to the base
                // translation.
                if (exception is CommunicationPasswordException)
                {
                    if (this.TransportConfig is TransportConfigTcp)
                        return new TcpCommunicationException(Resources.TextTcpPasswordWrong, exception);
                }
                else if (exception is CommunicationException)
                {
                    if (this.TransportConfig is TransportConfigTcp)
                        return new TcpCommunicationException(Resources.TextTcpConnectionError, exception);
                }

                return base.TranslateError(exception);
            }

            /// <summary>
            /// Always reports the device as valid with empty strings, attaching whatever
            /// ExceptionHolder.CurrentException holds at the time of the call.
            /// </summary>
            public override Ixnemex.Communication.Device.DeviceInformationResult CheckDeviceValid()
            {
                var deviceInfo = new Ixnemex.Communication.Device.DeviceInformationResult(
                    true,
                    "",
                    "",
                    ExceptionHolder.CurrentException);

                return deviceInfo;
            }

            /// <summary>
            /// Toggles the bit with value 128 in the command register: it clears the bit, re-reads
            /// the register, then sets the bit again. For example, a command value of 130 is
            /// written as 2, then as 130. The method returns false if either read yields no value,
            /// leaving the second write undone.
            /// </summary>
            public override bool ResetAllAlarms()
            {
                var oldCmdValue = this.Device.ReadValue(InformationIds.Command, true);
                if (oldCmdValue == null)
                {
                    return false;
                }

                // The cast truncates the double to an int, so any fraction in the read value is
                // dropped before the bitwise operations.
                var cmdInt = (int?)oldCmdValue.ToDouble();
                if (!cmdInt.HasValue)
                {
                    return false;
                }

                // The caller's read-after-write setting is saved and restored around the clearing
                // write, which alone runs with read-after-write forced on.
                var readAfterWrite = this.Device.ReadAfterWrite;
                this.Device.ReadAfterWrite = true;
                this.Device.WriteValueAsDouble(InformationIds.Command, cmdInt.Value & ~128);
                this.Device.ReadAfterWrite = readAfterWrite;

                cmdInt = (int?)this.Device.ReadValue(InformationIds.Command, false)?.ToDouble();
                if (!cmdInt.HasValue)
                {
                    return false;
                }

                this.Device.WriteValueAsDouble(InformationIds.Command, cmdInt.Value | 128);

                return true;
            }

            /// <summary>
            /// Skips the first two words, which hold the four-byte prefix written by
            /// EncodeSeldelioString, and unpacks each word low byte first. Decoding stops at the
            /// first zero byte. For example, words [x, y, 0x4241, 0x0043] decode to "ABC".
            /// </summary>
            public static ModbusRegisterValue DecodeSeldelioString(ModbusRegisterInfo info, ushort[] data, DeviceWordOrder wordOrder)
            {
                var bytes = data.Skip(2).SelectMany(shortVal => new[]
                {
                    (byte)((shortVal & (uint)0x00ff) >> 0),
                    (byte)((shortVal & (uint)0xff00) >> 8),
                }).ToArray();
                var nullByteIndex = Array.FindIndex(bytes, b => b == 0);
                var seldelioString = ASCIIEncoding.ASCII.GetString(bytes, 0, nullByteIndex < 0 ? bytes.Length : nullByteIndex);
        
                return new ModbusRegisterValue(info, seldelioString);
            }
            
            public static ushort[] EncodeSeldelioString(ModbusRegisterValue value, DeviceWordOrder wordOrder)
            {
                // The cast to string means the content must be a string. ToString on it returns
                // the same text.
                var valueStr = ((string)value.Content).ToString();
                //The string is stored followed by 4 bytes of trailing data
                //We cap the string here, to prevent modifying the trailing data
                int maxLength = value.Information.Size - 4;
                // Text longer than the payload area is cut. With Size 20, maxLength is 16, so a
                // 20-character value keeps only its first 16 characters.
                string truncStr = (valueStr.Length > maxLength) ? valueStr.Substring(0, maxLength) : valueStr;
                // The zero-filled buffer pads short text with zero bytes, which
                // DecodeSeldelioString treats as the terminator.
                byte[] arrayToWrite = new byte[maxLength];
                Encoding.ASCII.GetBytes(truncStr).CopyTo(arrayToWrite, 0);

                //Prepend a copy of the first 4 bytes
                arrayToWrite = arrayToWrite.Take(4).Concat(arrayToWrite).ToArray();
                // Each pair of bytes becomes one word with the first byte in the low half. For
                // example "AB" (0x41, 0x42) becomes 0x4241. This ignores wordOrder, and
                // DecodeSeldelioString unpacks it the same way.
                var uintArrayToWrite = arrayToWrite.Section(2).Select(uintStr => uintStr.Select(b => (ushort)b).Aggregate((low, high) => (ushort)((high << 8) + low)));
                // Size is always even because GetValueInformation sets it to 4 or to RegisterCount
                // * 2. The (Size - 4) + 4 bytes therefore pair up exactly into Size / 2 words.
                return uintArrayToWrite.ToArray();
            }

            /// <summary>
            /// Converts each register into a ModbusRegisterInfo one address higher. A register at
            /// address 100 with a count of 3 becomes address 101 with size 6, and unshifted
            /// addresses 4348 to 4364 always get size 4. The codecs and the ReadAllValues filter
            /// test the shifted address, while WriteValues and GetMaintenanceValues test the
            /// unshifted Register.Address.
            /// </summary>
            ValueInfo[] GetValueInformation()
            {
                var result = this.modbusRegisterInfos.Values
                    .Select(ri => new ModbusRegisterInfo(ri.Id, ri.Address.Value + 1, ri.ScalingFactor,
                        GetTypeFromDataType(ri.DataType),
                        ri.Address >= 4348 && ri.Address <= 4364 ? 4 : ri.RegisterCount * 2))
                    .Cast<ValueInfo>()
                    .ToArray();

                return result;
            }

            /// <summary>
            /// Unlisted data types fall back to short, which selects the Enum codec registered in
            /// the constructor.
            /// </summary>
            static Type GetTypeFromDataType(DataType dataType)
            {
                switch (dataType)
                {
                    case DataType.Float:
                        return typeof(float);
                    case DataType.Int:
                        return typeof(int);
                    case DataType.UInt:
                        return typeof(uint);
                    case DataType.Enum:
                        return typeof(short);
                    case DataType.UEnum:
                        return typeof(ushort);
                    case DataType.String:
                        return typeof(string);
                    default:
                        return typeof(short);
                }
            }

            /// <summary>
            /// Runs one-time setup on the first TCP read, then builds the result from cached
            /// multiplexed values plus a forced bulk read of the other registers. It can also start
            /// a pending firmware-upgrade write on the dispatcher.
            /// </summary>
            public override Value[] ReadAllValues(bool forceRead, ProgressCallback progressCallback = null)
            {
                if (primaryCommunication)
                {
                    var serialnrValue = this.Device.ReadValue(InformationIds.SerialNumber1, true);
                    if (serialnrValue != null)
                    {
                        var variPackDevice = (this.Device as ModbusDevice);
                        // A serial-number register reading exactly 1.0 selects high word first,
                        // and any other value selects low word first. If the read returns null,
                        // the current order is kept.
                        var serialNrOrder = serialnrValue.ToDouble() == 1.0 ? DeviceWordOrder.HighWordFirst : DeviceWordOrder.LowWordFirst;
                        variPackDevice.WordOrder = serialNrOrder;
                    }

                    // Unlock write operations by writing the pin code.
                    var cmd = new ModbusRegisterValue(pinCodeModbus, pinCode);
                    this.Device.WriteValue(cmd);
                    
                    primaryCommunication = false;
                }

                // Registers at shifted addresses 4332 to 4363 are excluded here, because their
                // values come from the multiplexed cache added below.
                var readInfos = this.Device.ValueInfoList
                    .Where(x => !((x as ModbusRegisterInfo).Address >= 4332 && (x as ModbusRegisterInfo).Address <= 4363))
                    .ToArray();

                // Sometimes the values comes back wrong if we read them directly after write
                // We use this to make sure we have read all the correct mux registers.
                (this.Device as MultiplexedModbusDevice).ReadMuxRegistersAtConnect();

                List<Value> readValues = new List<Value>();
                // Takes one cached value per multiplexed register without a new bus read. Missing
                // values appear as null and are removed at the end.
                foreach (var muxAddresss in (this.Device as MultiplexedModbusDevice).MPRegisters)
                {
                    readValues.Add((this.Device as MultiplexedModbusDevice).GetModbusRegisterValue(muxAddresss.Id));
                }
                readValues.AddRange(this.Device.ReadValues(readInfos, true, progressCallback));

                // In case that a FW upgrade was in progress we need to give it anothe chance to run in this method
                // Otherwise the upgrade will fail with an error that the device has been disconnected.
                if (wasReconnectAfterFWUpgradeConnection)
                {
                    wasReconnectAfterFWUpgradeConnection = false;

                    // Dispatch to main thread to run the upgrade
                    // - Otherwise we get em cross-threat violation
                    ApplicationHelper.BeginInvokeOnDispatcher(() =>
                    {
                        // Initiate firmware upgrade
                        var writeResult = WriteValues(new Dictionary<string, object>()
                        {
                            { VariPackInformationIds.ResetfactorySettings, 1.0 },
                        });
                    });
                }

                // Drops null entries from both the cached multiplexed values and the bulk read.
                return readValues.Where(x => x != null).ToArray();
            }
            
            /// <summary>
            /// Writes the multiplexed-window values first, with the schedule paused, and then
            /// writes the remaining known registers through the base class. The returned ids
            /// combine the base result with every multiplexed id, whether or not the retry loop
            /// confirmed it.
            /// </summary>
            public override IEnumerable<string> WriteValues(IDictionary<string, object> values, bool isDefaultValues = false)
            {
                var modbusValues = GetMaintenanceValues(values);
                var multiplexedDevice = (MultiplexedModbusDevice)this.Device;
                Value[] preWriteSets = Array.Empty<ModbusRegisterValue>();

                if (modbusValues.Any())
                {
                    // Each key here is a known register, because GetMaintenanceValues only keeps
                    // keys found in the register map.
                    preWriteSets = modbusValues.Select(t => new ModbusRegisterValue((ModbusRegisterInfo)this.Device.FindValueInfo(t.Key), t.Value)).ToArray();
                }

                // Called even when there are no window values, so the schedule is always paused
                // here and only resumed after the base write below.
                WriteModbusRegisterValuesWithAltWordOrderSupport(modbusValues, multiplexedDevice, preWriteSets);

                //Registers outside the multiplexed window are written the normal way.
                IDictionary<string, object> valuesToWrite = this.modbusRegisterInfos
                    .Where(r => r.Value.Address < 4332 || r.Value.Address > 4363)
                    .Join(
                        values,
                        r => r.Key,
                        i => i.Key,
                        (registerInfo, valueInfo) => valueInfo)
                    .ToDictionary(p => p.Key, p => p.Value);
                // An entry the caller already supplied is kept as is, even when its value differs
                // from 1.0.
                if (this.TransferFactorySettings || this.TransferHidden)
                {
                    if (!valuesToWrite.Any(x => x.Key == VariPackInformationIds.ResetfactorySettings))
                    {
                        valuesToWrite.Add(VariPackInformationIds.ResetfactorySettings, 1.0);
                    }
                }
                if (this.TransferHidden)
                {
                    // First throws if either LoRa id key is missing from the register map. A
                    // register that is not a RegisterText leaves the previous saved text
                    // unchanged.
                    var appEuiValue = modbusRegisterInfos.Where(x => x.Key == VariPackInformationIds.LoRaId1).First().Value as RegisterText;
                    if (appEuiValue != null)
                    {
                        appEUIback = appEuiValue.ActualValue;
                    }
                    var appKeyValue = modbusRegisterInfos.Where(x => x.Key == VariPackInformationIds.LoRaId2).First().Value as RegisterText;
                    if (appKeyValue != null)
                    {
                        appKeyBack = appKeyValue.ActualValue;
                    }
                }

                // The flag is set by any supply-voltage trigger key, or by a reset entry equal to
                // 1.0. A write containing only a reset of 0.0 leaves it false, while a reset added
                // above for a transfer sets it true.
                writeSupplyVoltatorEnum = valuesToWrite.Any(x => x.Key == VariPackInformationIds.SupplyVoltageTrigger1
                    || x.Key == VariPackInformationIds.SupplyVoltageTrigger2
                    || x.Key == VariPackInformationIds.SupplyVoltageTrigger3
                    || x.Key == VariPackInformationIds.SupplyVoltageTrigger4
                    || x.Key == VariPackInformationIds.SupplyVoltageTrigger5
                    || (x.Key == VariPackInformationIds.ResetfactorySettings && Convert.ToDouble(x.Value) == 1.0));

                var returnList = base.WriteValues(valuesToWrite, isDefaultValues);

                ((MultiplexedModbusDevice)this.Device).PauseSchedule = false;

                var readAfterWrite = base.ReadValues(new string[]
                {
                    VariPackInformationIds.LoRaAppReady,
                    VariPackInformationIds.FrMRestartNeeded,
                }, true);

                return returnList.Concat(preWriteSets.Select(x => x.Information.Id));
            }

            /// <summary>
            /// Keeps only the entries whose key belongs to a register at unshifted address 4332 to
            /// 4363. For example, {A at 4340: 5, B at 100: 2} yields {A: 5}.
            /// </summary>
            private IDictionary<string, object> GetMaintenanceValues(IDictionary<string, object> values)
            {
                var knownAdressesToFilter = this.modbusRegisterInfos
                    .Where(x => x.Value.Address >= 4332 && x.Value.Address <= 4363)
                    .ToDictionary(x => x.Key, x => x.Value);

                return knownAdressesToFilter
                    .Join(values, x => x.Key, y => y.Key, (rKvp, vKvp) => vKvp)
                    .ToDictionary(x => x.Key, x => x.Value);
            }

            /// <summary>
            /// Pauses the schedule and spins until the device reports it is paused. If there are
            /// values, it makes up to three rounds of writing the table, waiting 5 seconds, reading
            /// the table back and comparing.
            /// </summary>
            private void WriteModbusRegisterValuesWithAltWordOrderSupport(
                IDictionary<string, object> modbusValues,
                MultiplexedModbusDevice multiplexedDevice,
                Value[] preWriteSets)
            {
                multiplexedDevice.PauseSchedule = true;
                //Wait until the schedule is actually stopped
                while (!multiplexedDevice.SchedulePaused) {; }

                if (preWriteSets.Length > 0)
                {
                    // Any pin-code entry has its content replaced with 0.0 before the first write.
                    // Later rounds reuse the same zeroed value.
                    if (preWriteSets.Any(i => i.Information.Id == VariPackInformationIds.PinCode))
                    {
                        preWriteSets.Where(i => i.Information.Id == VariPackInformationIds.PinCode).First().UpdateContent(0.0, DateTime.Now);
                    }
                    // A verified round sets the counter to 3, and the increment then ends the loop
                    // at 4. Each failed round adds one, so at most three rounds run.
                    int writecount = 0;
                    do
                    {
                        var failedEntryFixer = false;
                        var mRegWriter = new TableWriteStep(this.Device as MultiplexedModbusDevice, preWriteSets.ToList());
                        while (mRegWriter.Process(this.Device as MultiplexedModbusDevice) == ProcessResult.AGAIN) { }

                        Thread.Sleep(TimeSpan.FromSeconds(5));
                        var variPackSetter = new TableReadStep(this.Device as MultiplexedModbusDevice);

                        while (variPackSetter.Process(this.Device as MultiplexedModbusDevice) == ProcessResult.AGAIN) { }

                        foreach (var val in preWriteSets)
                        {
                            // Cannot miss, because preWriteSets was built from the keys of
                            // modbusValues.
                            var kvp = modbusValues.First(x => x.Key == val.Information.Id);
                            var monVal = multiplexedDevice.GetModbusRegisterValue(kvp.Key);
                            // A register without a cached value counts as matching and never
                            // triggers a retry.
                            if (monVal != null)
                            {
                                if (multiplexedDevice.FindValueInfo(kvp.Key).Type.Equals(typeof(string)))
                                {
                                    if (!kvp.Value.Equals(monVal.Content))
                                    {
                                        failedEntryFixer = true;
                                        break;
                                    }
                                }
                                else
                                {
                                    // The tolerance is 0.001 percent of the requested value. For
                                    // 250, the delta is 0.0025, so 250.002 passes and 250.01
                                    // forces a retry. A requested 0 needs an exact match.
                                    var delta = Math.Abs(Convert.ToDouble(kvp.Value) * 0.00001);
                                    if (Math.Abs(Convert.ToDouble(kvp.Value) - Convert.ToDouble(monVal.Content)) > delta)
                                    {
                                        failedEntryFixer = true;
                                        break;
                                    }
                                }
                            }
                        }
                        
                        if (!failedEntryFixer)
                        {
                            writecount = 3;
                        }

                        writecount++;
                    }
                    while (writecount < 3);
                }
            }

            /// <summary>
            /// When a flagged write is pending, the supply-voltage configuration is set to 3.0 and
            /// the method waits 5 seconds before running the base pre-write handling.
            /// </summary>
            public override void PreWriteValues_UseDeviceHandlingModifyWriteSetsToShareWithMobile(IDictionary<string, object> values, bool isDefaultValues)
            {
                if (writeSupplyVoltatorEnum)
                {
                    var oldVal = this.WriteValue(VariPackInformationIds.FrMVoltageSupplyConf, 3.0);
                    // give it some time to be shown on phone
                    Thread.Sleep(TimeSpan.FromSeconds(5.0));
                }

                base.PreWriteValues_UseDeviceHandlingModifyWriteSetsToShareWithMobile(values, isDefaultValues);
            }

            /// <summary>
            /// Sets the supply-voltage configuration to 7.0 after a further 5-second wait and
            /// clears the flag. Every call then pulses the BADMode register, restores the hidden
            /// LoRa ids if requested, runs the base handling and clears the user value of the type
            /// register.
            /// </summary>
            public override void PostWriteValues_UseDeviceHandlingModifyWriteSetsToShareWithMobile(bool valuesAltered, bool isDefaultValues)
            {
                if (writeSupplyVoltatorEnum)
                {
                    // wait for it to run again first
                    Thread.Sleep(TimeSpan.FromSeconds(5.0));
                    var oldVal = this.WriteValue(VariPackInformationIds.FrMVoltageSupplyConf, 7.0);
                    writeSupplyVoltatorEnum = false;
                }

                // The finally block writes 0.0 even if the first write or the 5-second sleep
                // throws, so the mode is not left at 1.0.
                try
                {
                    var testMode = this.WriteValue(VariPackInformationIds.BADMode, 1.0);
                    Thread.Sleep(5000);
                }
                finally
                {
                    var testMode = this.WriteValue(VariPackInformationIds.BADMode, 0.0);
                }

                if (this.TransferHidden)
                {

                    var orgvalues = new Dictionary<string, object>() {
                        { VariPackInformationIds.LoRaId1, appEUIback },
                        { VariPackInformationIds.LoRaId2 , appKeyBack },
                    };

                    // Ids whose registers lie outside the window are filtered out here and are not
                    // written back.
                    var cleanValues = this.GetMaintenanceValues(orgvalues);
                    var multiplexedDevice = (MultiplexedModbusDevice)this.Device;
                    Value[] preWriteSetFinal = Array.Empty<ModbusRegisterValue>();

                    if (cleanValues.Any())
                    {
                        preWriteSetFinal = cleanValues.Select(t => new ModbusRegisterValue((ModbusRegisterInfo)this.Device.FindValueInfo(t.Key), t.Value)).ToArray();
                    }

                    WriteModbusRegisterValuesWithAltWordOrderSupport(cleanValues, multiplexedDevice, preWriteSetFinal);
                }

                base.PostWriteValues_UseDeviceHandlingModifyWriteSetsToShareWithMobile(valuesAltered, isDefaultValues);

                // If the key is missing, FirstOrDefault yields a pair with a null Value, which the
                // check below skips.
                var registerToClear = this.modbusRegisterInfos.FirstOrDefault(x => x.Key == InformationIds.VariPackType);

                if (registerToClear.Value != null)
                {
                    registerToClear.Value.ClearUserValue();
                }
            }

            /// <summary>
            /// Calling this method encodes a ushort[] from the value multiplied with the scalefactor.
            /// Registers 4348-4363 are encoded as a float over two words, other registers as a single rounded word.
            /// </summary>
            public static ushort[] EncodeShortVariPack(ModbusRegisterValue value, DeviceWordOrder wordOrder)
            {
                // Float path: 1.5 with a scaling factor of 10 becomes the float 15.0, and its 32
                // bits are split into two words in the given word order.
                if ((value.Information as ModbusRegisterInfo).Address >= 4348 && (value.Information as ModbusRegisterInfo).Address <= 4363)
                {
                    return ModbusRegisterValue.IntToUnsignedShorts(
                        ModbusRegisterValue.FloatAndInt32Union.AsInt((float)(Convert.ToDouble(value.Content) * (value.Information as ModbusRegisterInfo).ScalingFactor)),
                        wordOrder);
                }
                else
                {
                    // The default Math.Round rounds halves to even, so 0.25 with a factor of 10
                    // becomes 2. The int-to-ushort cast keeps only the low 16 bits, so 70000 is
                    // written as 4464.
                    ushort[] valueArray = new ushort[1];
                    // The scaled value is rounded to one word. For example, 12.34 with a scaling
                    // factor of 100 is written as 1234, and -0.1 with a factor of 10 as 0xFFFF.
                    valueArray[0] = (ushort)(int)Math.Round(Convert.ToDouble(value.Content) * (value.Information as ModbusRegisterInfo).ScalingFactor);
                    return valueArray;
                }
            }

            /// <summary>
            /// Calling this decodes a value from a ushort[] value, which is then divided with the scalefactor.
            /// Registers 4348-4363 are decoded as a float over two words, other registers as a signed word.
            /// </summary>
            public static ModbusRegisterValue DecodeShortVariPack(ModbusRegisterInfo modbusRegisterInfo, ushort[] values, DeviceWordOrder wordOrder)
            {
                // A single word is read as signed, so 0xFFFF with a factor of 10 decodes as -0.1.
                // The float path divides by the scaling factor, mirroring the multiplication in
                // EncodeShortVariPack.
                if (modbusRegisterInfo.Address >= 4348 && modbusRegisterInfo.Address <= 4363)
                {
                    var floatFromShort = ModbusRegisterValue.FloatAndInt32Union.AsFloat(ModbusRegisterValue.UnsignedShortsToInt(values, wordOrder));
                    return new ModbusRegisterValue(modbusRegisterInfo, floatFromShort / modbusRegisterInfo.ScalingFactor);
                }
                else
                {
                    var shortValue = (short)values[0];
                    return new ModbusRegisterValue(modbusRegisterInfo, shortValue / modbusRegisterInfo.ScalingFactor);
                }
            }

            /// <summary>
            /// Calling this decodes a value from a ushort[] value, which is then divided with the scalefactor.
            /// Registers 4348-4363 are decoded as a float over two words, other registers as an unsigned word.
            /// </summary>
            public static ModbusRegisterValue DecodeUnsignedShortVariPack(ModbusRegisterInfo modbusRegisterInfo, ushort[] values, DeviceWordOrder wordOrder)
            {
                // A single word is read as unsigned, so 0xFFFF with a factor of 10 decodes as
                // 6553.5. Both enum kinds share EncodeShortVariPack for writing.
                if (modbusRegisterInfo.Address >= 4348 && modbusRegisterInfo.Address <= 4363)
                {
                    var floatFromShort = ModbusRegisterValue.FloatAndInt32Union.AsFloat(ModbusRegisterValue.UnsignedShortsToInt(values, wordOrder));
                    return new ModbusRegisterValue(modbusRegisterInfo, floatFromShort / modbusRegisterInfo.ScalingFactor);
                }
                else
                {
                    var shortValue = values[0];
                    return new ModbusRegisterValue(modbusRegisterInfo, shortValue / modbusRegisterInfo.ScalingFactor);
                }
            }

        }

        #endregion
    }

    #endregion
}
