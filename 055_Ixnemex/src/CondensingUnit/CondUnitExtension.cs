using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.IO;
using System.IO.Ports;
using Ixnemex.Best.Common.Device;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Communication;
using static Ixnemex.Communication.Device;
using Ixnemex.Communication.LeProt;
using Ixnemex.Core.Models;
using Ixnemex.Datalog;
using Ixnemex.IO;
using Ixnemex.Common.Extensions;
using Ixnemex.Common.Collections;
using Ixnemex.ZALMEFEN.LHV6.Device;
using System.Linq;
// using Ixnemex.Core.Enumerators; (namespace declared nowhere in the suite)
// using Ixnemex.Best.Common.Device.Extensions; (namespace declared nowhere in the suite)
using System.Threading;

namespace CondensingUnit
{
    /// <summary>
    /// MEF export; the ExtensionGuid metadata must stay identical to the one on
    /// DeviceDateTimeHandling.
    /// </summary>
    [Export(typeof(IDeviceHelperExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "18292FF0-2312-48C1-9F26-758F6FAF965A")]
    class CondUnitExtension : IDeviceHelperExtensionPoint
    {
        /// <summary>
        /// Only the transport config and registers are used; the project guid, datalog and project
        /// context are ignored.
        /// </summary>
        public IDeviceHelper GetDeviceHelper(Guid projectGuid, ITransportConfig transportConfig, IDictionary<string, Register> registers, IDatalog datalog, IProjectContext projectContext)
        {
            return new CondUnitDeviceHelper(transportConfig, registers);
        }

        /// <summary>
        /// Device helper for the condensing unit over LeProt, with device address 1 and
        /// compatibility mode 1.
        /// </summary>
        private class CondUnitDeviceHelper : Ixnemex.Best.Common.Device.DeviceHelper
        {
            readonly IDictionary<string, Register> registers;

            private const string DeviceNameCuZalmefen = "CU-ZALMEFEN";
            private const string DeviceNameCondunit = "Condunit";
            private const string DeviceNameCondUnit = "CondUnit";
            private const string TypeLhv6 = "ZALMEFEN-LHV6";
            private const string TypeLhv5e7e = "ZALMEFEN-LHV5E/7E";
            private const string TypeFirstGeneration = "ZALMEFEN-1.Generation";
            private const string DeviceNameCuStd = "CU-Std";
            private const string DeviceNameCondunitStd = "Condunit-Std";
            private const string TypeStandard = "Standard";
            private const string TypeIxnemexStandard = "Ixnemex CondensingUnit Standard";
            private const string RegisterCapMode = "Control.CapMode";
            private const string RegisterZalmefenCode = "Param.ZALMEFENCode";
            private const string RegisterModelCode = "Param.ModelCode";
            private const string RegisterRfgType = "Control.RFGtype";

            public IDictionary<string, Register> Registers
            {
                get
                {
                    return registers;
                }
            }

            /// <summary>
            /// Throws when registers is null, because the write path looks up default, user and
            /// actual values in it.
            /// </summary>
            public CondUnitDeviceHelper(ITransportConfig transportConfig, IDictionary<string, Register> registers)
                : base(transportConfig)
            {
                if (registers == null)
                {
                    throw new ArgumentNullException("registers is null");
                }

                this.registers = registers;

                //Initialse the communication and device objects
                base.Communicator = Ixnemex.Communication.LeProt.LeProtBaseCommunicator.CreateCommunicator(transportConfig);
                // The device is created with an empty value list; register metadata comes from the
                // registers dictionary instead.
                base.Device = base.Communicator.CreateDevice(1, new Ixnemex.Core.Data.ValueInfo[0]);

                //Initalise device helper variables
                base.CanDownloadDatalog = true;

                ((Ixnemex.Communication.LeProt.LeProtDevice)base.Device).CompatibilityMode = LeProtCompatibilityMode.CompatibilityMode1;
            }

            public override void ConnectDevice(Action<int> progress = null)
            {
                // Device information is checked during the connect, so a unit that is not
                // recognised is rejected while connecting.
                base.Device.Connect(progress == null ? null : new Ixnemex.Communication.Device.ProgressCallback(x => progress(x)), CheckDeviceInformation);
            }

            /// <summary>
            /// Parses "\r\n"-separated lines of the form "TV:&lt;name&gt;" and "MD:&lt;model&gt;[,
            /// ...]". A success result is returned only when a TV line gives "CU-ZALMEFEN" or
            /// "Condunit" and an earlier or same-pass MD line gave a model number of 2 or 3. For
            /// example "TV:CU-ZALMEFEN" then "MD:2, x" succeeds on the MD line.
            /// </summary>
            Ixnemex.Communication.Device.DeviceInformationResult CheckDeviceInformation(object information)
            {
                // Null, non-string and empty information all give a failed result.
                if (string.IsNullOrEmpty(information as string))
                {
                    return new Ixnemex.Communication.Device.DeviceInformationResult(false, "CU-ZALMEFEN", "", LeProtDeviceProtocolType.ZALMEFEN);
                }

                var text = ((string)information).ToString();
                var lines = text.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                var temp = "";
                var type = "";
                foreach (var line in lines)
                {
                    if (line.StartsWith("TV:"))
                    {
                        temp = line.Substring(3);
                        if (!temp.Equals("CU-ZALMEFEN"))
                        {
                            if (!temp.Equals("Condunit"))
                            {
                                if (!temp.Equals("CondUnit"))
                                {
                                    // Known ZALMEFEN controller names are reported as "Proxy"; any
                                    // other unknown name is passed through.
                                    if (temp.Equals("ZALMEFEN-LHV6") || temp.Equals("ZALMEFEN-LHV5E/7E") || temp.Equals("ZALMEFEN-1.Generation"))
                                    {
                                        return new Ixnemex.Communication.Device.DeviceInformationResult(false, "ZALMEFEN", "Proxy", LeProtDeviceProtocolType.ZALMEFEN);
                                    }

                                    return new Ixnemex.Communication.Device.DeviceInformationResult(false, "ZALMEFEN", temp, LeProtDeviceProtocolType.ZALMEFEN);
                                }
                            }
                        }
                    }

                    if (line.StartsWith("MD:"))
                    {
                        var model = line.Substring(3);
                        var split = model.Split(new string[] { ", " }, StringSplitOptions.RemoveEmptyEntries);
                        if (split.Count() > 0)
                        {
                            int value;
                            if (int.TryParse(split[0], out value))
                            {
                                // Model 2 or 3 counts as ZALMEFEN and keeps the whole MD text;
                                // model 1 is Standard. Zero, negatives and 4 or more overwrite
                                // temp, so the later name check cannot pass.
                                if (value >= 2 && value < 4)
                                {
                                    type = line.Substring(3);
                                }
                                else if (value > 0 && value < 2)
                                {
                                    type = "Standard";
                                }
                                else
                                {
                                    temp = "Ixnemex CondensingUnit Standard";
                                }
                            }
                        }
                    }

                    // Runs after every line, so the result depends on line order. "CondUnit" in TV
                    // never satisfies this check and ends in a failed result.
                    if (temp.Equals("CU-ZALMEFEN") || temp.Equals("Condunit"))
                    {
                        if (type.Length > 0)
                        {
                            return new Ixnemex.Communication.Device.DeviceInformationResult(true, "CU-ZALMEFEN", temp, LeProtDeviceProtocolType.ZALMEFEN);
                        }
                    }
                }

                return new Ixnemex.Communication.Device.DeviceInformationResult(false, "ZALMEFEN", temp, LeProtDeviceProtocolType.ZALMEFEN);
            }

            public override bool ResetAllAlarms()
            {
                // 65535 sets all 16 bits and so requests a reset of every alarm; the write result
                // is not checked and true is always returned.
                base.Device.WriteValueAsDouble("Control.Reset", (double)65535);
                return true;
            }

            public override void PreWriteValues_UseDeviceHandlingModifyWriteSetsToShareWithMobile(IDictionary<string, object> values, bool isDefaultValues)
            {
                base.PreWriteValues_UseDeviceHandlingModifyWriteSetsToShareWithMobile(values, isDefaultValues);

                // CapMode is set from the refrigerant type that is on the device before values are
                // written, because the unit needs a CapMode before it accepts a new RFG type.
                var refrigerantType = base.Device.ReadValueAsDouble("Control.RFGtype");

                base.Device.WriteValueAsDouble("Control.CapMode", refrigerantType);
            }

            public override void PostWriteValues_UseDeviceHandlingModifyWriteSetsToShareWithMobile(bool valuesAltered, bool isDefaultValues)
            {
            }

            /// <summary>
            /// Any write of CapMode, ModelCode, ZALMEFENCode or RFGtype is expanded so that model
            /// codes and refrigerant type are written together in a fixed order. Registers written
            /// this way are removed from the batch before it reaches base.WriteValues, unless the
            /// write failed.
            /// </summary>
            public override IEnumerable<string> WriteValues(IDictionary<string, object> values, bool isDefaultValues)
            {
                var dicRegisterModelCode = new Dictionary<string, object>();

                // The order matters. ModelCode is added first, so the next two calls see it as a
                // trigger even when only CapMode was requested.
                PrepareForWriteModelCode(values, "Control.CapMode", "Param.ModelCode", dicRegisterModelCode);
                PrepareForWriteModelCode(values, "Param.ModelCode", "Param.ZALMEFENCode", dicRegisterModelCode);
                PrepareForWriteModelCode(values, "Param.ModelCode", "Control.RFGtype", dicRegisterModelCode);

                var write = Ixnemex.Common.Extensions.Extensions.ToDictionary(values.Select(x => new KeyValuePair<string, object>(x.Key, x.Value)));
                write = WriteModelCodeBeforeRfgtype(write, "Control.CapMode");
                write = WriteModelCodeAfterRfgtype(write, "Param.ModelCode", dicRegisterModelCode);
                write = WriteModelCodeAfterRfgtype(write, "Param.ZALMEFENCode", dicRegisterModelCode);
                write = WriteModelCodeAfterRfgtype(write, "Control.RFGtype", dicRegisterModelCode);
                // When the batch shrank, values equal to their register default are dropped. This
                // assumes every key is in Registers; a missing key throws KeyNotFoundException.
                write = write.Count != values.Count ? Ixnemex.Common.Extensions.Extensions.ToDictionary(write.Where(x => x.Value != Registers[x.Key].GetDefaultValue())) : write;

                return base.WriteValues(write, isDefaultValues);
            }

            /// <summary>
            /// When the trigger is being written, captures the register's user value, or else its
            /// actual value. That value is also added to the write if the caller did not supply
            /// one. Add throws if the same model code name is captured twice.
            /// </summary>
            private void PrepareForWriteModelCode(IDictionary<string, object> values, string triggerName,
                string modelCodeName, IDictionary<string, object> dicRegisterModelCode)
            {
                if (values.ContainsKey(triggerName) == true)
                {
                    Register register;

                    // Registers that are missing in this model are skipped silently.
                    if (Registers.TryGetValue(modelCodeName, out register))
                    {
                        var oldValue = register.GetUserValue() ?? register.GetActualValue();
                        dicRegisterModelCode.Add(modelCodeName, oldValue);
                        if (values.ContainsKey(modelCodeName) == false)
                        {
                            values.Add(modelCodeName, oldValue);
                        }
                    }
                }
            }

            /// <summary>
            /// Writes the captured value directly, ahead of the batch, only when it differs from
            /// the actual value; registers without a default value are left in the batch unchanged.
            /// </summary>
            private IDictionary<string, object> WriteModelCodeAfterRfgtype(IDictionary<string, object> write, string modelCodeName,
                IDictionary<string, object> dicRegisterModelCode)
            {
                Register register;

                if (Registers.TryGetValue(modelCodeName, out register))
                {
                    if (register.GetDefaultValue() != null)
                    {
                        var valueToSet = dicRegisterModelCode.GetValue(modelCodeName);

                        if (valueToSet != null)
                        {
                            var v = base.Device.ReadValue(register.Id, true);

                            write[modelCodeName] = valueToSet;

                            if (valueToSet.Equals(register.GetActualValue()) == false)
                            {
                                write = WriteModelCodeBeforeRfgtype(write, register.Id);
                            }
                        }
                    }
                }

                return write;
            }

            private IDictionary<string, object> WriteModelCodeBeforeRfgtype(IDictionary<string, object> write, string registerName)
            {
                //modelCode and refrigerant type has to be written together, as no modelcode or legacy modelcode may be rejected
                //therefore modelcode write happens first, then when we are about to write control.rfgtype, control.rfgtype is set
                //after we write control.rfgtype we will write MODELCODE and/or LEGACY MODELCODE

                //CU must have a CapMode to set a new RFG type. If not some kind of safety check from the CU will revert the control.rfgtype to the last known RFGtype
                var dicValueBefore = write.GetValue(registerName);
                // A key that is not in the batch, or that holds null, leaves the batch unchanged.
                if (dicValueBefore == null) return write;

                var value = base.Device.ReadValue(registerName, true);

                // The device is written only when its current content differs, which avoids the 10
                // second wait when nothing changes.
                if (!value.Content.Equals(dicValueBefore))
                {
                    var valid = WriteValue(registerName, dicValueBefore);
                    Thread.Sleep(10000); //Milliseconds. Up to 10 seconds should be waited for the CU to restart because ModelCode, LegacyModelCode or Rfgtype was/were changed.
                    if (!valid) return write;
                }

                //When we write control.rfgtype we also need to write the modelcode
                return Ixnemex.Common.Extensions.Extensions.ToDictionary(write.Where(x => !x.Key.Equals(registerName)));
            }

            /// <summary>
            /// A null password defers to the base class. When values contain no
            /// Param.ConnectPassword, the connection is refused.
            /// </summary>
            public override bool IsConnectPasswordCorrect(Ixnemex.Core.Data.Value[] values, string password, out bool allowConnection)
            {
                if (password == null)
                    return base.IsConnectPasswordCorrect(values, null, out allowConnection);

                foreach (var item in values)
                {
                    if (item.Information.Id.Equals("Param.ConnectPassword"))
                    {
                        var codeOnDevice = item.ToString();
                        // Uses an exact, case-sensitive comparison with the value's string form.
                        var pas = password.Equals(codeOnDevice);
                        allowConnection = pas;
                        return pas;
                    }
                }

                allowConnection = false;
                return false;
            }

            /// <summary>
            /// The base log is written into the file first, then the ZALMEFEN log is appended as a
            /// sub-stream only when it has data. The memory stream is not disposed here because the
            /// file keeps it.
            /// </summary>
            public override void DownloadDatalog(DevicelogFile file, Ixnemex.Communication.Device.ProgressCallback progressCallback, CancellationToken token, Ixnemex.Best.Common.Device.DownloadDatalogSettings settings)
            {
                if (progressCallback == null)
                {
                    throw new System.ArgumentNullException("progressCallback is null");
                }

                var logSpec = Ixnemex.Best.Common.Device.GenericDownloadSettings.DatalogDownloadSettingsToLogSpecConverter(settings);

                //Remember to keep a call to base.DownloadDatalog(file, progressCallback, token) first
                base.DownloadDatalog(file, progressCallback, token, settings);

                // the below writes ZALMEFEN datalog
                var ms = new System.IO.MemoryStream();
                ((Ixnemex.Communication.LeProt.LeProtDevice)base.Device).DownloadDataLog(ms, progressCallback, token, logSpec, true);
                if (ms.Length > 0)
                {
                    file.AddSubStream(ms);
                }
            }

            /// <summary>
            /// Always reports the device as valid; the real identification check happens during
            /// ConnectDevice.
            /// </summary>
            public override Ixnemex.Communication.Device.DeviceInformationResult CheckDeviceValid()
            {
                return new Ixnemex.Communication.Device.DeviceInformationResult(true, "", "", LeProtDeviceProtocolType.ZALMEFEN);
            }
        }

        /// <summary>
        /// One LeProt serial setting: 38400 baud, 8 data bits, no parity, one stop bit.
        /// </summary>
        public Ixnemex.Best.Common.Models.CommunicationInfo[] GetCommunicationInfos()
        {
            return new List<CommunicationInfo>() {
                new CommunicationInfo(string.Empty, string.Empty, CommunicationInfo.ProtocolType.LeProt,
                new TransportConfigCom(BaudRateType.Baud38400, System.IO.Ports.Parity.None, 8, StopBits.One) { COMDetectString="Very" })}.ToArray();
        }

        /// <summary>
        /// Returns null, so no specific window is requested for any transport.
        /// </summary>
        public string GetWindowId(ITransportConfig transportConfig)
        {
            return null;
        }
    }
}
