/*
 * Plugs a condensing-unit device into the host through a MEF export that hands out a helper bound
 * to a transport configuration and a register dictionary. The helper talks LeProt over a serial
 * link and accepts a connection only after parsing the unit's text information for type and
 * software-version rows. Writes pass through a chain in which CapMode pulls in default values for
 * ZalmefenCode, ModelCode and RFGtype. Those keys are then written one at a time, ahead of the
 * base batch write, with a pause after each changed value. Datalog download, alarm reset and
 * password checks are routed to the LeProt device or to the base helper.
 */
using Ixnemex.Best.Common.Device;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Communication;
using Ixnemex.Core.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.IO;
using System.IO.Ports;
using System.Threading;
using Ixnemex.Best.Common.Datalog;
using Ixnemex.Best.Common.Models;
using Ixnemex.Common.Extensions;
using Ixnemex.Communication.Data;
using Ixnemex.Communication.Device;
using Ixnemex.Communication.LeProt;
using Ixnemex.Comm.LeProt;

namespace Ixnemex.Best.Zalmefen
{
    [Export(typeof(IDeviceHelperExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "18292FF0-2312-48C1-9F26-758F6FAF965A")]
    class CondensingUnitExtension : IDeviceHelperExtensionPoint
    {
        public IDeviceHelper GetDeviceHelper(Guid projectGuid, ITransportConfig transportConfig, IDictionary<string, Register> registers, IDatalog datalog, IProjectContext projectContext)
        {
            // Only the transport configuration and the registers reach the helper; projectGuid,
            // datalog and projectContext are not used.
            return new CondensingUnitExtension.CondensingUnitHelper(transportConfig, registers);
        }

        public CommunicationInfo[] GetCommunicationInfos()
        {
            var communicationInfoList = new List<CommunicationInfo>();
            // The single entry offered is LeProt over serial at 19200 baud, 8 data bits, no parity
            // and one stop bit.
            communicationInfoList.Add(new CommunicationInfo("", "", CommunicationInfo.ProtocolType.LeProt, new SerialPortSettings(BaudRateType.BaudRate19200, Parity.None, 8, StopBits.One)));
            return communicationInfoList.ToArray();
        }

        public string GetWindowId(ITransportConfig transportConfig)
        {
            return null;
        }

        /// <summary>
        /// Holds the host's register dictionary for default lookups. It reads and writes through
        /// the LeProt device it creates in its constructor.
        /// </summary>
        private class CondensingUnitHelper : DeviceHelper
        {
            /// <summary>
            /// Register metadata keyed by name. WriteValues uses it for defaults and for comparing
            /// values.
            /// </summary>
            private readonly IDictionary<string, Register> registers;

            private const String ZalmefenUnitType = "CU-ZALMEFEN";
            private const String ZalmefenLhv6 = "ZALMEFEN-LHV6";
            private const String ZalmefenLhv5e7e = "ZALMEFEN-LHV5E/7E";
            private const String ZalmefenFirstGeneration = "ZALMEFEN-1.Generation";
            private const String StandardUnitType = "CU-Std";
            private const String StandardUnitName = "Ixnemex CondensingUnit Standard";
            /// <summary>
            /// These four keys form the dependency chain that WriteValues resolves and writes in
            /// order.
            /// </summary>
            private const String CapModeKey = "Control.CapMode";
            private const String ZalmefenCodeKey = "Param.ZALMEFENCode";
            private const String ModelCodeKey = "Param.ModelCode";
            private const String RefrigerantTypeKey = "Control.RFGtype";

            public CondensingUnitHelper(ITransportConfig transportConfig, IDictionary<string, Register> registers) : base(transportConfig)
            {
                // A null dictionary is rejected here, so Registers is never null in the rest of
                // the class.
                if (registers == null) throw new ArgumentNullException("registers");

                this.registers = registers;

                // Device must be assigned before the cast to LeProtDevice below, which sets the
                // protocol compatibility mode.
                Device = new LeProtDevice(transportConfig);
                // The mapping is looked up by the standard unit name with an empty ValueInfo
                // array.
                Mapping = MappingProvider.GetMapping("Ixnemex CondensingUnit Standard", new ValueInfo[0]);
                SupportsDatalog = true;
                ((LeProtDevice)Device).CompatibilityMode = LeProtCompatibilityMode.CompatibilityMode16;
            }

            public IDictionary<string, Register> Registers
            {
                get { return registers; }
            }

            public override void ConnectDevice(Action<int> progress = null)
            {
                // The caller's Action<int> is wrapped as a ProgressCallback, or passed as null
                // when absent. CheckDeviceInformation decides whether the unit's info text is
                // accepted.
                Device.ConnectDevice(progress == null ? (ProgressCallback)null : new ProgressCallback(r => {progress(r);} ), CheckDeviceInformation);
            }

            /// <summary>
            /// Info that is null, empty or not a string fails with DeviceInfoDataEmpty. Rows are
            /// split on "\n" with empty rows dropped. Success is returned only from inside the
            /// loop, once zalmefenCode is non-empty.
            /// </summary>
            private DeviceInformationResult CheckDeviceInformation(object deviceinfo)
            {
                if (String.IsNullOrEmpty(deviceinfo as string)) return new DeviceInformationResult(false, "", "", ConnectError.DeviceInfoDataEmpty);
                var rows = ((string)deviceinfo).Split(new string[1] {"\n"}, StringSplitOptions.RemoveEmptyEntries);
                string controlCondensingUnitType = "";
                string zalmefenCode = "";
                foreach (var row in rows)
                {
                    if (row.StartsWith("Type:"))
                    {
                        controlCondensingUnitType = row.Substring(3);
                        if (controlCondensingUnitType != "")
                        {
                            // Any non-empty type value that lacks "CU-Std" ends the check at once
                            // with DeviceTypeIncorrect.
                            if (!controlCondensingUnitType.Contains("CU-Std")) return new DeviceInformationResult(false, "", controlCondensingUnitType, ConnectError.DeviceTypeIncorrect);
                        }
                    }
                    if (row.StartsWith("SW:V"))
                    {
                        // For example, the row "SW:V2.5" gives "2.5", which splits into ["2","5"]
                        // with major 2. zalmefenCode then becomes row.Substring(3), that is
                        // "V2.5".
                        string softwareVersion = row.Substring(4);
                        var sw_parts = softwareVersion.Split(new string[1] {"."}, StringSplitOptions.RemoveEmptyEntries);
                        if (sw_parts.Count() > 0)
                        {
                            int major;
                            if (int.TryParse(sw_parts[0], out major))
                            {
                                if (major >= 2 && major < 4)
                                {
                                    zalmefenCode = row.Substring(3);
                                }
                                else if( major > 0 && major < 2)
                                {
                                    // Major version 1 maps to the fixed code "3.3". For example,
                                    // "SW:V1.9" parses major 1 and lands here.
                                    zalmefenCode = "3.3";
                                }
                                else
                                {
                                    // A major of 0, 4 or higher clears the type and leaves
                                    // zalmefenCode untouched. A version part that does not parse
                                    // as an integer skips all three branches.
                                    controlCondensingUnitType = "";
                                }
                            }
                        }
                    }

                    if (controlCondensingUnitType.Contains(""))
                    {
                        if (zalmefenCode.Length > 0)
                        {   
                            return new DeviceInformationResult(true, "", controlCondensingUnitType, ConnectError.NoError);
                        }
                    }
                }
                // Reached when no row yields a non-empty zalmefenCode. The last type value seen is
                // reported along with DeviceInfoDataEmpty.
                return new DeviceInformationResult(false, "", controlCondensingUnitType, ConnectError.DeviceInfoDataEmpty);
            }

            public override IEnumerable<ComportInfo> AutoDetectPorts(bool specificType)
            {
                // With specificType false, an empty filter name is passed to the port detector.
                return ComportDetector.AutoDetectPorts(specificType ? "Ixnemex CondensingUnit Standard" : String.Empty);
            }

            public override bool ResetAllAlarms()
            {
                // Writes 65535 to the reset register and reports true without reading anything
                // back.
                Device.WriteValue("Control.Alarms.ResetAlarms", 65535d);
                return true;
            }

            public override void PreWriteValues(IDictionary<string, object> values, bool isDefaultValues)
            {
                // Before any write, the unit's maximum capacity is copied into the ZALMEFEN
                // constant.
                base.PreWriteValues(values, isDefaultValues);
                // The read happens on every PreWriteValues call, so each write batch costs one
                // extra read and one extra write on the link.
                double ControlMaximumCapacity = Device.ReadDouble("Control.Setpt_LIV.MaximumCapacity", false);
                Device.WriteValue("Control.ZALMEFEN.Msg.MDCC.ECOconst.ControlMaximumCapacity", ControlMaximumCapacity);
            }

            public override void PostWriteValues(bool valuesAltered, bool isDefaultValues)
            {
            }

            /// <summary>
            /// Resolves the CapMode dependency chain, writes those keys individually, and then
            /// hands the remaining values to the base writer with isDefaultValues forced to false.
            /// </summary>
            public override IEnumerable<string> WriteValues(IDictionary<string, object> values, bool isDefaultValues)
            {
                var valuesToOverride = new Dictionary<string, object>();

                // A CapMode entry pulls in an ZalmefenCode default, and ZalmefenCode pulls in
                // ModelCode and RFGtype. This call must run first, because it can add ZalmefenCode
                // to values and so make the next two calls fire.
                AddDefaultValue(values, CapModeKey, ZalmefenCodeKey, valuesToOverride);
                AddDefaultValue(values, ZalmefenCodeKey, ModelCodeKey, valuesToOverride);
                AddDefaultValue(values, ZalmefenCodeKey, RefrigerantTypeKey, valuesToOverride);

                // A copy is taken here, so the key removals below do not affect the caller's
                // dictionary. The default keys added by AddDefaultValue, however, remain in the
                // caller's dictionary.
                IDictionary<string, object> valuesToCompare = values.Select(c => {return c;}).ToDictionary(x => x.Key, x => x.Value);

                // Keys are written in dependency order: CapMode, then ZalmefenCode, then ModelCode,
                // then RFGtype. Each key written here is removed from the dictionary, so the base
                // write does not send it again.
                valuesToCompare = WriteIfChanged(valuesToCompare, CapModeKey);
                valuesToCompare = ApplyOverride(valuesToCompare, ZalmefenCodeKey, valuesToOverride);
                valuesToCompare = ApplyOverride(valuesToCompare, ModelCodeKey, valuesToOverride);
                valuesToCompare = ApplyOverride(valuesToCompare, RefrigerantTypeKey, valuesToOverride);

                // If any key was written and removed, the remaining entries are kept only where
                // the value differs from the register's current Value. Otherwise the copy passes
                // through unchanged.
                values = valuesToCompare.Count != values.Count ? valuesToCompare.Where(entry => entry.Value != Registers[entry.Key].Value)
                            .ToDictionary(entry => entry.Key, entry => entry.Value) : valuesToCompare;
                return base.WriteValues(values, false);
            }

            /// <summary>
            /// When triggerKey is present and targetKey has a register, the target's default is
            /// recorded for overriding. InitialValue is preferred; DefaultValue is the fallback. A
            /// value the caller already gave for targetKey is kept in values, yet the override is
            /// still recorded.
            /// </summary>
            private void AddDefaultValue(IDictionary<string, object> values,
                                         string triggerKey,
                                         string targetKey,
                                         IDictionary<string, object> valuesToOverride)
            {
                Register register;
                if (values.ContainsKey(triggerKey)
                    && Registers.TryGetValue(targetKey, out register))
                {
                    object defaultValue = register.InitialValue ?? register.DefaultValue;
                    valuesToOverride[targetKey] = defaultValue;
                    if (!values.ContainsKey(targetKey))
                        values[targetKey] = defaultValue;
                }
            }

            /// <summary>
            /// Acts only on numeric registers with a non-null override. The override replaces any
            /// caller value for the key. It is written immediately only when it differs from
            /// register.DefaultValue; otherwise the key stays in values for the base write.
            /// </summary>
            private IDictionary<string, object> ApplyOverride(IDictionary<string, object> values, 
                                                              string key,
                                                              IDictionary<string, object> valuesToOverride)
            {
                Register register;
                if (Registers.TryGetValue(key, out register))
                {
                    if ((register as NumericRegister) != null)
                    {
                        object defaultValue = Ixnemex.Common.Collections.DicitionaryEx.GetValue<string, object>(valuesToOverride, key);
                        if (defaultValue != null)
                        {
                            Value stationValue = Device.ReadValue(register.Name, true);
                            values[key] = defaultValue;
                            if (!defaultValue.Equals(register.DefaultValue))
                            {
                                values = WriteIfChanged(values, register.Name);
                            }
                        }
                    }
                }
                return values;
            }

            /// <summary>
            /// Returns values unchanged when the key is absent or null. Otherwise the value is
            /// written only if the device's current data differs, and the key is removed from the
            /// returned dictionary in both cases.
            /// </summary>
            private IDictionary<string, object> WriteIfChanged(IDictionary<string, object> values, string registerName)
            {
                var stationKey = registerName;
                var valueToOverride = Ixnemex.Common.Collections.DicitionaryEx.GetValue<string, object>(values, stationKey);
                if (valueToOverride == null) return values;
                
                if (!Device.ReadValue(stationKey, true).Data.Equals(valueToOverride))
                {
                    WriteValue(stationKey, valueToOverride);
                    // Each changed write blocks the calling thread for ten seconds. A chain that
                    // changes CapMode, ZalmefenCode, ModelCode and RFGtype therefore waits forty
                    // seconds.
                    Thread.Sleep(10000);
                }
                // A new dictionary is returned, so callers must use the result rather than their
                // own reference.
                return values.Where(entry => entry.Key != stationKey).ToDictionary(entry => entry.Key, entry => entry.Value);
            }

            public override bool IsConnectPasswordCorrect(Value[] values, string password, out bool allowConnection)
            {
                // A null password is delegated to the base check. Otherwise the first value whose
                // name contains "Param.PasswordLevel1" is compared exactly and case-sensitively.
                if (password == null) return base.IsConnectPasswordCorrect(values, null, out allowConnection);
                foreach (var value in values)
                {
                    if (value.ValueInfo.Name.Contains("Param.PasswordLevel1"))
                    {
                        string stationPassword = value.ToString();
                        bool result = password.Equals(stationPassword);
                        allowConnection = result;
                        return result;
                    }
                }
                // If no password value is present, the connection is refused.
                allowConnection = false;
                return false;
            }

            public override void DownloadDatalog(Stream stream, ProgressCallback progressCallback, CancellationToken token, DownloadDatalogSettings settings)
            {
                if (progressCallback == null) throw new ArgumentNullException("progressCallback");
                // The log spec is taken from settings before the base download runs. The LeProt
                // device then downloads into the same stream using that spec.
                var spec = settings.ToGenericLogSpec();
                base.DownloadDatalog(stream, progressCallback, token, settings);
                ((LeProtDevice)Device).DownloadDatalog(stream,
                    progressCallback, 
                    token,
                    spec);
            }

            public override DeviceInformationResult CheckDeviceValid()
            {
                // No device query is made here; the result is always success with empty strings.
                return new DeviceInformationResult(true, "", "", ConnectError.NoError);
            }
        }
    }
}
