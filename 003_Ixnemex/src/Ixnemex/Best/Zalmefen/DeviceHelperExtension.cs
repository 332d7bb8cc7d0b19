using Ixnemex.Best.Common.Device;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Common.Collections;
using Ixnemex.Common.Extensions;
using Ixnemex.Communication;
using Ixnemex.Communication.Data;
using Ixnemex.Communication.Device;
using Ixnemex.Communication.LeProt;
using Ixnemex.Core.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Threading;

namespace Ixnemex.Best.Zalmefen
{
    [ExportMetadata("ExtensionGuid", "33CE7220-EDD6-4EB2-8FEE-52B5B7B0D619")]

    [Export(typeof(IDeviceHelperExtensionPoint))]

    internal class DeviceHelperExtension : IDeviceHelperExtensionPoint
    {
        public IDeviceHelper GetDeviceHelper(Guid projectGuid, ITransportConfig transportConfig,
           IDictionary<string, Register> registers, Ixnemex.Best.Common.Datalog.IDatalog datalog, IProjectContext projectContext)
        {
            return new DeviceHelperExtension.CondensingUnitDeviceHelper(transportConfig, registers);
        }

        public CommunicationInfo[] GetCommunicationInfos()
        {
            var communicationInfos = InstanceHolder105.Invoke();
            InstanceHolder14.InvokeOn(communicationInfos, CapabilityMarker025.Invoke(string.Empty, string.Empty, CommunicationInfo.ProtocolType.LeProtV12, SerialConfigFactory.Invoke(BaudRateType._38400, Parity.None, 8, StopBits.One)));

            List<CommunicationInfo> comSerialList = communicationInfos;
            // A second communication option is offered only when the value checked here is above
            // 5.
            if (SingletonHolder087.InvokeOn(CapabilityMarker047.InvokeOn(InternalHolder27.Invoke())) > 5)
            {
                InstanceHolder14.InvokeOn(comSerialList, CapabilityMarker025.Invoke(string.Empty, string.Empty, CommunicationInfo.ProtocolType.LeProtV12, PortConfigFactory.Invoke(string.Empty, "")));
            }

            return ExposedHolder33.InvokeOn(comSerialList);
        }

        public string GetWindowId(ITransportConfig transportConfig)
        {
            return null;
        }

        private class CondensingUnitDeviceHelper : DeviceHelper
        {
            private readonly IDictionary<string, Register> registers;

            private const string DeviceTypeCuZalmefen = "CU-ZALMEFEN";
            private const string DeviceTypeLhv6 = "ZALMEFEN-LHV6";
            private const string DeviceTypeLhv5E7E = "ZALMEFEN-LHV5E/7E";
            private const string DeviceTypeCuStd = "CU-Std";
            private const string DeviceTypeCondensingUnitStandard = "Ixnemex CondensingUnit Standard";
            private const string CondNetEnabledRegister = "CondNet.Enabled";
            private const string CapModeRegister = "Control.CapMode";
            private const string ZalmefenCodeRegister = "Param.ZALMEFENCode";
            private const string ModelCodeRegister = "Param.ModelCode";
            private const string RefrigerantTypeRegister = "Control.RFGtype";
            private const string NoValidateRegister = "Database.NoValidate";

            public CondensingUnitDeviceHelper(ITransportConfig transportConfig,
                IDictionary<string, Register> registers) : base(transportConfig)
            {
                // The register map is required, and it is shared rather than copied.
                if (registers == null)
                {
                    throw new ArgumentNullException(StringTable.ReadString(5170));
                }
                this.registers = registers;
                FormatSentinel.Invoke(this, InternalHolder142.Invoke(transportConfig));
                if (TransportConfigBtAs.AsOrNull(transportConfig) != null)
                {
                    // When the transport config matches the type tested here, the value passed is
                    // 10000 instead of the 5000 used for every other transport.
                    ExposedHolder115.InvokeOn(SingletonHolder021.Invoke(this), 10000);
                }
                else
                {
                    ExposedHolder115.InvokeOn(SingletonHolder021.Invoke(this), 5000);
                }
                DecoderSentinel.Invoke(this, DeviceValueReader.InvokeOn(SingletonHolder021.Invoke(this), StringTable.ReadString(5189), ValueInfoArrayFactory.NewArray(0)));
                InstanceHolder19.Invoke(this, true);
                ExposedHolder108.InvokeOn(LeProtDeviceCast.Cast(InternalHolder96.Invoke(this)), LeProtCompatibilityMode.Legacy);
            }

            public IDictionary<string, Register> Registers
            {
                get 
                {
                    return registers;
                }
            }

            public override void ConnectDevice(Action<int> progress = null)
            {
                var device = InternalHolder96.Invoke(this);
                ProgressCallback p = null;
                // A null progress becomes a null callback rather than a wrapper.
                if (progress != null)
                {
                    p = new ProgressCallback(percent => SingletonHolder019.InvokeOn(progress, percent));
                }
                ExposedHolder10.InvokeOn(device, p, new DeviceInformationCheckCallback(CheckDeviceInformation));
            }

            private DeviceInformationResult CheckDeviceInformation(object transport)
            {
                // A transport that is not a string, or is an empty one, fails with an empty name.
                if (StringEmptyCheck.Invoke(StringAs.AsOrNull(transport)))
                {
                    return new DeviceInformationResult(false, StringTable.ReadString(4636), "", SingletonHolder129.LastError);
                }

                var s = StringCast.Cast(transport);
                var separators = ArrayFactory.Create(1);separators[0] = StringTable.ReadString(4657);
                var params1 = InstanceHolder37.InvokeOn(s, separators, StringSplitOptions.RemoveEmptyEntries);
                string name = "";
                string identification = "";
                foreach (var param in params1)
                {
                    if (PrefixCheck.InvokeOn(param, StringTable.ReadString(4660)))
                    {
                        name = SingletonHolder054.InvokeOn(param, 3);
                        if (InternalHolder83.Invoke(name, StringTable.ReadString(4636)))
                        {
                            if (InstanceHolder027.Invoke(name, StringTable.ReadString(4667)))
                            {
                                return new DeviceInformationResult(false, StringTable.ReadString(4815), StringTable.ReadString(4705), SingletonHolder129.LastError);
                            }
                            else
                            {
                                return new DeviceInformationResult(false, StringTable.ReadString(4815), name, SingletonHolder129.LastError);
                            }
                        }
                    }
                    if (PrefixCheck.InvokeOn(param, StringTable.ReadString(4764)))
                    {
                        string firmwareVersion = SingletonHolder054.InvokeOn(param, 3);
                        var fmwsplitpar = ArrayFactory.Create(1);fmwsplitpar[0] = StringTable.ReadString(4771);
                        var fwvparams = InstanceHolder37.InvokeOn(firmwareVersion, fmwsplitpar, StringSplitOptions.RemoveEmptyEntries);
                        if (fwvparams.Count() > 0)
                        {
                            int minimumVersion = 0;
                            if (InstanceHolder052.Invoke(fwvparams[0], ref minimumVersion))
                            {
                                // Firmware whose first component is below 4 leaves the
                                // identification empty and replaces the name, so the success
                                // branch below can't be reached. A component that doesn't parse
                                // changes nothing.
                                if (minimumVersion >= 4)
                                {
                                    identification = SingletonHolder054.InvokeOn(param, 3);
                                }
                                else
                                {
                                    name = StringTable.ReadString(4680);
                                }
                            }
                        }
                    }
                    // This check runs after every entry, so success comes as soon as both the name
                    // and the identification qualify, in whatever order the entries arrive. With
                    // an empty identification the loop goes on.
                    if (InstanceHolder027.Invoke(name, StringTable.ReadString(4636)))
                    {
                        if (CapabilityMarker061.InvokeOn(identification) > 0)
                        {
                            return new DeviceInformationResult(true, StringTable.ReadString(4636), name, SingletonHolder129.LastError);
                        }
                    }
                }
                // Reaching the end of the entries without a match reports failure, carrying
                // whatever name was last seen.
                return new DeviceInformationResult(false, StringTable.ReadString(4815), name, SingletonHolder129.LastError);
            }

            public override IEnumerable<ComportInfo> AutoDetectPorts(bool specificType)
            {
                return SingletonHolder027.Invoke(specificType ? StringTable.ReadString(4848) : PortFilterHolder.Value);
            }

            public override bool ResetAllAlarms()
            {
                // The return value is always true; failures can only surface as exceptions.
                InstanceHolder005.Invoke(InternalHolder96.Invoke(this), StringTable.ReadString(4913), 65535);
                return true;
            }

            public override void PreWriteValues(IDictionary<string, object> values, bool isDefaultValues)
            {
                SingletonHolder011.Invoke(this, values, isDefaultValues);
                // The value read from one register is copied into another before anything is
                // written.
                var value = InstanceHolder076.Invoke(InternalHolder96.Invoke(this),
                    StringTable.ReadString(4936), false);
                InstanceHolder005.Invoke(InternalHolder96.Invoke(this),
                    StringTable.ReadString(4959), value);
                // This is paired with PostWriteValues, which writes 0 to the same register. A
                // communication failure in either one does not stop the write.
                try
                {
                    InstanceHolder005.Invoke(InternalHolder96.Invoke(this),
                        StringTable.ReadString(8694), 1);
                }
                catch (CommunicationException)
                {

                }
            }

            public override void PostWriteValues(bool valuesAltered, bool isDefaultValues)
            {
                try
                {
                    InstanceHolder005.Invoke(InternalHolder96.Invoke(this),
                        StringTable.ReadString(8694), 0);
                }
                catch (CommunicationException)
                {
                }
            }

            public override IEnumerable<string> WriteValues(IDictionary<string, object> values, bool isDefaultValues)
            {
                var rf = RegisterNumericAs.AsOrNull(InternalHolder128.Invoke(this).GetValue(StringTable.ReadString(8733)));
                // When the numeric register read here holds exactly 1, the entry for the last
                // dependent key is dropped before anything else runs, so that value is neither
                // written nor pulled in below. A missing or non-numeric register leaves the values
                // untouched.
                values = (rf != null && RegisterNumericValue.Invoke(rf) == 1) ? values.Where(kv => InternalHolder83.Invoke(InstanceHolder019.Invoke(ref kv), StringTable.ReadString(5083))).ToDictionary() : values;
                var valuesUpdated = CapabilityMarker083.Invoke();
                var gateway = CapabilityMarker130.InvokeOn(InternalHolder128.Invoke(this).GetValue(StringTable.ReadString(8694)));
                // The order matters: the first call can add the middle key to the values, and the
                // next two calls depend on it being there. For example, supplying only the first
                // key pulls in all three dependents. Values the caller already supplied are kept,
                // but the current register value is always recorded in valuesUpdated.
                AddDependentValue(values, StringTable.ReadString(4986), StringTable.ReadString(5021), valuesUpdated);
                AddDependentValue(values, StringTable.ReadString(5021), StringTable.ReadString(5052), valuesUpdated);
                AddDependentValue(values, StringTable.ReadString(5021), StringTable.ReadString(5083), valuesUpdated);

                IDictionary<string, object> ret = values.Select(kv => kv).ToDictionary();
                // The first key is written on its own before its dependents, and each dependent is
                // only written separately after that.
                ret = WriteValueSeparately(ret, StringTable.ReadString(4986));
                ret = WriteIfChanged(ret, StringTable.ReadString(5021), valuesUpdated);
                ret = WriteIfChanged(ret, StringTable.ReadString(5052), valuesUpdated);
                ret = WriteIfChanged(ret, StringTable.ReadString(5083), valuesUpdated);
                // A changed count means something was already written separately. In that case,
                // entries whose value matches the one the register now holds are dropped so they
                // are not written again.
                ret = InstanceHolder138.InvokeOn(ret) != InstanceHolder138.InvokeOn(values) ? ret.Where(kv => !(SingletonHolder074.Invoke(ref kv) == DisplaySentinel.Invoke(ExposedHolder127.InvokeOn(InternalHolder128.Invoke(this), InstanceHolder019.Invoke(ref kv))))).ToDictionary() : ret;
                // Unless the device value read here equals 1, entries with either of the two
                // prefixes are left out of the batch.
                if (!SensorSentinel.InvokeOn(ValueContent.InvokeOn(SingletonHolder083.Invoke(InternalHolder96.Invoke(this), StringTable.ReadString(8764), true)), 1d))
                {
                    ret = ret.Where(kv => !PrefixCheck.InvokeOn(InstanceHolder019.Invoke(ref kv), StringTable.ReadString(8797)) && !PrefixCheck.InvokeOn(InstanceHolder019.Invoke(ref kv), StringTable.ReadString(8804))).ToDictionary();
                }
                return InstanceHolder074.Invoke(this, ret, false);
            }

            private void AddDependentValue(IDictionary<string, object> values, string sourceKey,
                string dependentKey, IDictionary<string, object> updatedValues)
            {
                Register rs = null;
                // Nothing is added unless the source key is present and the dependent register
                // exists.
                if (SingletonHolder130.InvokeOn(values, sourceKey))
                {
                    if (RegisterLookup.InvokeOn(InternalHolder128.Invoke(this), dependentKey, ref rs))
                    {
                        var rsValue = SocketSentinel.Invoke(rs) ?? InstanceHolder051.Invoke(rs);
                        SingletonHolder040.InvokeOn(updatedValues, dependentKey, rsValue);
                        if (!SingletonHolder130.InvokeOn(values, dependentKey))
                        {
                            SingletonHolder040.InvokeOn(values, dependentKey, rsValue);
                        }
                    }
                }
            }

            private IDictionary<string, object> WriteIfChanged(IDictionary<string, object> values,
                string key, IDictionary<string, object> updatedValues)
            {
                Register reg = null;
                if (RegisterLookup.InvokeOn(InternalHolder128.Invoke(this), key, ref reg))
                {
                    if (RegisterNumericAs.AsOrNull(reg) != null)
                    {
                        // The value recorded by AddDependentValue replaces the caller's. Nothing
                        // happens when no value was recorded or the register is not numeric.
                        var modifiedValue = updatedValues.GetValue(key);
                        if (modifiedValue != null)
                        {
                            Value value = SingletonHolder083.Invoke(InternalHolder96.Invoke(this), InstanceHolder23.InvokeOn(reg), true);
                            ExposedHolder82.InvokeOn(values, key, modifiedValue);
                            if (!SensorSentinel.InvokeOn(modifiedValue, InstanceHolder051.Invoke(reg)))
                            {
                                values = WriteValueSeparately(values, InstanceHolder23.InvokeOn(reg));
                            }
                        }
                    }
                }
                return values;
            }

            private IDictionary<string, object> WriteValueSeparately(IDictionary<string, object> valuesToWrite, string key)
            {
                var values = valuesToWrite;
                var modifiedValue = values.GetValue(key);
                if (modifiedValue == null)
                {
                    return values;
                }
                // The value is written only when the device's current value differs from it.
                // Either way, the key is removed from the batch afterwards so it is not written
                // twice.
                if (!SensorSentinel.InvokeOn(ValueContent.InvokeOn(SingletonHolder083.Invoke(InternalHolder96.Invoke(this), key, true)), modifiedValue))
                {
                    var ret = CapabilityMarker105.InvokeOn(this, key, modifiedValue);
                    InstanceHolder11.Invoke(10000);
                }
                return values.Where(kv => InternalHolder83.Invoke(InstanceHolder019.Invoke(ref kv), key)).ToDictionary();
            }

            public override bool IsConnectPasswordCorrect(Value[] values, string password, out bool allowConnection)
            {
                // A null password is handed to the base check, which sets allowConnection itself.
                if (password == null)
                {
                    return PlannerSentinel.Invoke(this, values, null, out allowConnection);
                }
                foreach (var value in values)
                {
                    // Only the first value whose name matches is compared. If none match,
                    // including when the array is empty, the connection is refused.
                    if (InstanceHolder027.Invoke(InstanceHolder059.InvokeOn(CapabilityMarker027.InvokeOn(value)), StringTable.ReadString(5114)))
                    {
                        var correctPassword = CapabilityMarker085.InvokeOn(value);
                        var ret = InstanceHolder043.InvokeOn(password, correctPassword);
                        allowConnection = ret;
                        return ret;
                    }
                }
                allowConnection = false;
                return false;
            }

            public override void DownloadDatalog(Stream stream, ProgressCallback progressCallback, CancellationToken token, DownloadDatalogSettings settings)
            {
                // A progress callback is required here, unlike in ConnectDevice.
                if (progressCallback == null)
                {
                    throw new ArgumentNullException(StringTable.ReadString(5137));
                }

                // The log spec is taken from the settings before the base download is run with the
                // same arguments.
                var logSpec = QueueSentinel.Invoke(settings);
                CapabilityMarker003.Invoke(this, stream, progressCallback, token, settings);
                ExposedHolder132.InvokeOn(LeProtDeviceCast.Cast(InternalHolder96.Invoke(this)), stream, progressCallback, token, logSpec);
            }

            /// <summary>
            ///  Check whether the profile related to the device.
            /// </summary>
            public override DeviceInformationResult CheckDeviceValid()
            {
                // Every device is accepted here; identity is checked in CheckDeviceInformation
                // while connecting.
                return new DeviceInformationResult(true, "", "", SingletonHolder129.LastError);
            }
        }

    }
}
