/*
 * Plugs a condensing-unit controller into a MEF-composed host: the exported extension builds a
 * device helper from the transport config and register map, and offers a serial LeProt channel
 * plus, on newer Windows, a Bluetooth one. The nested helper checks the device's identity reply
 * during Connect, then caches the password and parameter-access parameter infos. On the first read
 * it unlocks the device once, using the numeric password captured before connecting. Writes are
 * bracketed by the Pre/Post hooks that set and clear Process.Write. WriteValues pulls a few
 * dependent registers into the batch and writes them early, with a pause after each change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.IO;
using System.Linq;
using System.Threading;

using Ixnemex.Core.Data;
using static Ixnemex.Communication.Device;
using Ixnemex.Communication;
using Ixnemex.Communication.LeProt;
using Ixnemex.IO;
// using Ixnemex.Best.Common.Logging; (no such namespace in this version)
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.Device;
// using Ixnemex.Best.Common.Resources; (no such namespace in this version)

using Ixnemex.Core.Models;
using Ixnemex.Common;
using Ixnemex.Common.Collections;
using Ixnemex.Best.Zalmefen.LHV5E7E.Properties;

namespace Accessors
{
    using Ixnemex.Common.Extensions; // inside the namespace, so its ToDictionary (an IDictionary) is found before System.Linq's
    [Export(typeof(IDeviceHelperExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "33CE7220-EDD6-4EB2-8FEE-52B5B7B0D619")]
    partial class CondensingUnitExtension : IDeviceHelperExtensionPoint
    {
        /// <summary>
        /// projectGuid, datalog and projectContext are not used; each call returns a new helper, so
        /// the one-time unlock flag and the captured password belong to that helper alone.
        /// </summary>
        public IDeviceHelper GetDeviceHelper(Guid projectGuid, ITransportConfig transportConfig, IDictionary<string, Register> registers, Ixnemex.Datalog.IDatalog datalog, IProjectContext projectContext)
        {
            return new CondensingUnitDeviceHelper(transportConfig, registers);
        }

        /// <summary>
        /// Gets the available communication infos for this device.
        /// Note that this is required for now. Could be refactored later.
        /// </summary>
        /// <returns></returns>
        public CommunicationInfo[] GetCommunicationInfos()
        {
            // The serial entry is added first, so it is always element 0 of the returned array.
            List<CommunicationInfo> result = new List<CommunicationInfo>();
            CommunicationInfo comInfo = new CommunicationInfo(
                string.Empty,
                string.Empty,
                CommunicationInfo.ProtocolType.LeProt,
                new TransportConfigCom(BaudRateType.Baud9600, System.IO.Ports.Parity.None, 8, System.IO.Ports.StopBits.One)
                {
                    COMDetectString = "COMM1"
                }
                );
            result.Add(comInfo);
            // Major 6 or above yields two entries (serial, then Bluetooth with empty settings);
            // Major 5 or below yields only the serial entry.
            if (Environment.OSVersion.Version.Major > 5)
            {
                result.Add(new CommunicationInfo(string.Empty, string.Empty, CommunicationInfo.ProtocolType.LeProt, new TransportConfigBt(String.Empty, "")));
            }
            return result.ToArray();
        }

        /// <summary>
        /// Gets the window id.
        /// Note that this is required for now. Could be refactored later.
        /// </summary>
        /// <returns></returns>
        public string GetWindowId(ITransportConfig transportConfig)
        {
            // Returns null for every transport config.
            return null;
        }

        partial class CondensingUnitDeviceHelper : Ixnemex.Best.Common.Device.DeviceHelper
        {
            /// <summary>
            /// Register map keyed by id; WriteValues and the two helper methods below look
            /// registers up here to read current, user and default values.
            /// </summary>
            public IDictionary<string, Register> Registers { get; private set; }
            #region Constants
            private const string BL_CONDUNIT_ZALMEFEN = "CU-ZALMEFEN";
            private const string BL_ZALMEFEN_V6 = "ZALMEFEN-LHV6";
            private const string BL_ZALMEFEN_V7 = "ZALMEFEN-LHV5E/7E";
            private const string BL_CONDUNIT_STD = "CU-Std";
            private const string BL_CONDENSINGUNIT_STD = "Condunit-Std";
            private const string BL_STANDARD = "Standard";
            private const string BL_IXNEMEX_CONDENSINGUNIT_STD = "Nordvent CondensingUnit Standard";
            #endregion
            #region Private Field/Properties

            // only used for LeProt devices that uses PasswordUnlock
            private uint _WriteAccessPassword;
            /// <summary>
            /// Starts true so the first ReadValues or ReadAllValues call runs UnlockDevice; both
            /// clear it right after, whether or not the unlock actually wrote anything.
            /// </summary>
            private bool _ReadPassword = true;

            // --parameter layer access control
            protected Ixnemex.Communication.LeProt.LeProtParameterInfo PasswordUnlockParameterInfo;
            /// <summary>
            /// Set in ConnectDevice; stays null when the device reports no matching parameter or it
            /// is not an LeProt parameter.
            /// </summary>
            protected Ixnemex.Communication.LeProt.LeProtParameterInfo ParamAccessParameterInfo;

            /// <summary>
            /// Register ids that WriteValues treats as linked: a change to the code pulls in the
            /// model code, and a change to the model code pulls in the refrigerant type and network
            /// mode.
            /// </summary>
            private const string BL_NETWORK_MODE_ENABLED = "CondNet.Enabled";
            private const string BL_CONTROL_MODE = "Control.CapMode";
            private const string BL_ZALMEFEN_CODE = "Param.ZALMEFENCode";
            private const string BL_RFG_TYPE = "Control.RFGtype";
            private const string BL_MODEL_CODE = "Param.ModelCode";
            private const string DATABASE_VALIDATION = "Database.NoValidate";
            #endregion
            #region Connection Methods

            /// <summary>
            /// DeviceInfoCallback is handed to Connect so the base device can reject a wrong device
            /// during the connect itself; the parameter infos can only be looked up after Connect
            /// has filled ValueInfoList.
            /// </summary>
            public override void ConnectDevice(Action<int> progress = null)
            {
                // A null progress is passed on as null rather than wrapped, since a wrapping
                // lambda would throw when invoked.
                if (progress != null)
                    base.Device.Connect(progressCallback: value => progress(value), deviceInformationCheckCallback: DeviceInfoCallback);
                else
                    base.Device.Connect(progressCallback: null, deviceInformationCheckCallback: DeviceInfoCallback);

                // FirstOrDefault plus the as-cast leave the field null instead of throwing when
                // the id is absent; UnlockDevice and IsConnectPasswordCorrect branch on that null.
                PasswordUnlockParameterInfo = base.Device.ValueInfoList.FirstOrDefault(info => info.Id == "Sec.Password") as Ixnemex.Communication.LeProt.LeProtParameterInfo;
                ParamAccessParameterInfo = base.Device.ValueInfoList.FirstOrDefault(info => info.Id == "Sec.ParamAccess") as Ixnemex.Communication.LeProt.LeProtParameterInfo;
            }

            /// <summary>
            /// 2020-06-15
            /// ST-755 ekstra unlock metode, så man kan overføre nogle værdier til styringen, efter man har logget på.
            /// </summary>
            private void UnlockDevice()
            {
                // Every exception is swallowed, so a failed unlock never stops the read that
                // triggered it; the reads then run with whatever access the device grants.
                try
                {
                    if (PasswordUnlockParameterInfo != null)
                    {
                        if (IsWriteAccessPasswordCorrect)
                        {
                            // The uint password parsed in IsPreConnectPasswordCorrect is sent as a
                            // double because LeProt parameter values carry doubles.
                            LeProtParameterValue value = new LeProtParameterValue(PasswordUnlockParameterInfo, (double)_WriteAccessPassword);

                            base.Device.WriteValue(value);
                        }
                    }
                }
                catch (Exception)
                {
                }
            }

            /// <summary>
            /// Handling responses from device.
            /// </summary>
            /// <param name="responses"></param>
            private DeviceInformationResult DeviceInfoCallback(object responses)
            {
                // A null reply, an empty reply or a non-string object all end here as a failed
                // check.
                if (string.IsNullOrEmpty(responses as string))
                {
                    return new DeviceInformationResult(
                        false,
                        "5002",
                        String.Empty,
                        Resources.ErrorDeviceNoAnswer);
                }
                string detectedResulta = (string)responses;

                // The reply is a run of fields split on the \x3 control character; empty pieces
                // are dropped so adjacent separators add no fields.
                string[] separator = { "\x3" };
                string[] detectedResults = detectedResulta.Split(separator, StringSplitOptions.RemoveEmptyEntries);

                string deviceType = "";
                string deviceSwVersion = "";
                // Fields are examined in order, and success or failure can be returned partway
                // through, so the order the device sends them in matters.
                foreach (string detectedResult in detectedResults)
                {
                    if (detectedResult.StartsWith("SN="))
                    {
                        deviceType = detectedResult.Substring(3);
                        // Any serial type other than "5002" fails at once; 4056, 4057 and 4058 are
                        // reported with "5004" as the found type, and anything else with its own
                        // type.
                        if (!deviceType.Equals("5002"))
                        {
                            if (deviceType.Equals("4056") || deviceType.Equals("4057") || deviceType.Equals("4058"))
                            {
                                return new DeviceInformationResult(false, "5002", "5004", Resources.ErrorDeviceInvalid);
                            }
                            else
                            {
                                return new DeviceInformationResult(false, "5002", deviceType, Resources.ErrorDeviceInvalid);
                            }

                        }
                    }
                    // The part before the first "/" must be an integer. Example: "STD=3/1" gives q
                    // = 3, so deviceType becomes "5002" but the version stays empty, and this
                    // field alone does not succeed.
                    if (detectedResult.StartsWith("STD="))
                    {
                        // Substring(4) skips "STD=", so "STD=4/..." gives "4/...". deviceSwVersion
                        // stays empty unless the split yields a numeric first element.
                        string result = detectedResult.Substring(4);
                        string[] separator2 = { "/" };
                        string[] resultData = result.Split(separator2, StringSplitOptions.RemoveEmptyEntries);
                        if (resultData.Count() > 0)
                        {
                            int q;
                            if (int.TryParse(resultData[0], out q))
                            {

                                if (q >= 4)
                                {
                                    deviceSwVersion = detectedResult.Substring(3);
                                }
                                else
                                {
                                    deviceType = "5002";
                                }
                            }
                        }
                    }
                    // Checked after every field. Example: "SN=5002" then "STD=4/…" fails the check
                    // after the first field (version still empty) and succeeds after the second.
                    if (deviceType.Equals("5002"))
                    {

                        if (deviceSwVersion.Length > 0)
                        {
                            return new DeviceInformationResult(true, "5002", deviceType, Resources.ErrorDeviceNoAnswer); ;
                        }
                    }
                }
                // Reached when no field settled the result; deviceType is whatever was last seen,
                // possibly "".
                return new DeviceInformationResult(false, "5002", deviceType, Resources.ErrorDeviceNoAnswer); ;
            }
            #endregion

            /// <summary>
            /// Always returns true; an exception from the write is not caught and reaches the
            /// caller.
            /// </summary>
            public override bool ResetAllAlarms()
            {
                //resetter alt: 65535 1111 1111 1111 1111

                base.Device.WriteValueAsDouble("Alarm.Reset1", 65535);//resetter alt i LRB

                return true;
            }

            /// <summary>
            /// The current Process.Write is copied to Process.WriteSaved before it is set to 1.
            /// Only the write of 1 is guarded; a failure in the read or the save propagates.
            /// </summary>
            public override void PreWriteValues_UseDeviceHandlingModifyWriteSetsToShareWithMobile(IDictionary<string, object> values, bool isDefaultValues)
            {
                base.PreWriteValues_UseDeviceHandlingModifyWriteSetsToShareWithMobile(values, isDefaultValues);

                double writeProcessValue = base.Device.ReadValueAsDouble("Process.Write", false);
                base.Device.WriteValueAsDouble("Process.WriteSaved", writeProcessValue);


                try
                {
                    base.Device.WriteValueAsDouble("Process.Write", (double)1);
                }
                catch (CommunicationException)
                {
                    // ignore in case write not allowed
                }
            }

            /// <summary>
            /// Writes 0 regardless of the value kept in Process.WriteSaved; a refused write is
            /// ignored, as in the Pre hook.
            /// </summary>
            public override void PostWriteValues_UseDeviceHandlingModifyWriteSetsToShareWithMobile(bool valuesAltered, bool isDefaultValues)
            {
                try
                {
                    base.Device.WriteValueAsDouble("Process.Write", (double)0);
                }
                catch (CommunicationException)
                {
                    // ignore in case write not allowed
                }
            }

            public override IEnumerable<string> WriteValues(IDictionary<string, object> values, bool isDefaultValues)
            {
                // The as-cast yields null for a non-numeric register, and the ?. on the next line
                // then makes the comparison false, so no filtering happens.
                var rlve = Ixnemex.Common.Collections.DicitionaryEx.GetValue<string, Ixnemex.Core.Models.Register>(Registers, "Database.LaunchValidation") as Ixnemex.Core.Models.RegisterNumeric;
                if (rlve?.ActualValue == 1)
                    values = values.Where(pair => pair.Key != "Databse.NoValidate").ToDictionary();

                // Collects the value each linked register should end up with; TestBeforeSet adds
                // to it with Add, so each register name may be pinned only once per call.
                var alteredValues = new Dictionary<string, object>();
                // Order matters: a batch holding only the code gets the model code added here, so
                // the next two calls then also pin the refrigerant type and network mode.
                TestBeforeSet(values, BL_ZALMEFEN_CODE, BL_MODEL_CODE, alteredValues);
                TestBeforeSet(values, BL_MODEL_CODE, BL_RFG_TYPE, alteredValues);
                TestBeforeSet(values, BL_MODEL_CODE, BL_NETWORK_MODE_ENABLED, alteredValues);

                // A copy, so values keeps its original count for the comparison below while keys
                // are removed from values2Write.
                var values2Write = values.Select(pair => pair).ToDictionary();
                // Writes the code straight away if it differs from the device, before the model
                // code it drives.
                values2Write = ModifyBeforeSet(values2Write, BL_ZALMEFEN_CODE);
                // These overloads write the pinned value immediately if it differs from the actual
                // value. Unless that write failed, they then drop the key from the batch so
                // base.WriteValues does not write it again.
                values2Write = ModifyBeforeSet(values2Write, BL_MODEL_CODE, alteredValues);
                values2Write = ModifyBeforeSet(values2Write, BL_RFG_TYPE, alteredValues);
                values2Write = ModifyBeforeSet(values2Write, BL_NETWORK_MODE_ENABLED, alteredValues);
                // When a linked key was written early and removed, the rest of the batch is also
                // stripped of pairs whose value is == (object reference comparison) to the
                // register's default value.
                if (values2Write.Count != values.Count)
                {
                    values2Write = values2Write.Where(pair => !(pair.Value == (object)RegisterExtension.GetDefaultValue(Registers[pair.Key]))).ToDictionary();
                }

                // Forces a fresh read; unless Sec.Password reads exactly 1.0, every Database.* key
                // is removed. Example: content 0.0 drops "Database.X", content 1.0 keeps it.
                var password = this.Device.ReadValue("Sec.Password", true);
                if (!password.Content.Equals(1d))
                {
                    values2Write = values2Write.Where(pair => !pair.Key.StartsWith("Database.")).ToDictionary();
                }


                return base.WriteValues(values2Write, isDefaultValues);
            }

            /// <summary>
            /// 2020-06-04
            /// ST-755 vi vil gerne bruge parameterAccess
            /// 
            /// 2020-06-15
            /// Vi udskyder level 2 password ligsom vi gør med parameterAccess, for vi skal lige skrive den bagefter.
            /// </summary>
            /// <param name="ids"></param>
            /// <param name="forceRead"></param>
            /// <returns></returns>
            public override Value[] ReadValues(IEnumerable<string> ids, bool forceRead = true)
            {
                // The unlock has to happen on the first read, because the password is only known
                // after IsPreConnectPasswordCorrect and the connect.
                if (_ReadPassword == true)
                {
                    UnlockDevice();
                    _ReadPassword = false;
                }
                
                return base.ReadValues(ids, forceRead);
            }

            /// <summary>
            /// Same one-time unlock as ReadValues, so whichever of the two read paths runs first
            /// performs it.
            /// </summary>
            public override Value[] ReadAllValues(bool forceRead, ProgressCallback progressCallback = null)
            {
                if (_ReadPassword == true)
                {
                    UnlockDevice();
                    _ReadPassword = false;
                }

                return base.ReadAllValues(forceRead, progressCallback);
            }

            /// <summary>
            /// The user value wins over the actual value. The caller's own entry in values is never
            /// overwritten here, but alteredValues holds the register's value, and ModifyBeforeSet
            /// later puts that into the batch. values is changed in place.
            /// </summary>
            void TestBeforeSet(IDictionary<string, object> values, string triggerKey, string registerName, IDictionary<string, object> alteredValues)
            {
                if (values.ContainsKey(triggerKey) && Registers.TryGetValue(registerName, out Register register))
                {
                    var value = register.GetUserValue() ?? register.GetActualValue();
                    alteredValues.Add(registerName, value);
                    if (!values.ContainsKey(registerName))
                    {
                        values.Add(registerName, value);
                    }
                }
            }

            /// <summary>
            /// Non-numeric registers and keys without a pinned value are returned untouched. When
            /// the pinned value equals the register's actual value, the key stays in the batch with
            /// that value and is written by base.WriteValues.
            /// </summary>
            IDictionary<string, object> ModifyBeforeSet(IDictionary<string, object> values, string key, IDictionary<string, object> alteredValues)
            {
                if (Registers.TryGetValue(key, out Register register) && register is RegisterNumeric)
                {
                    object desiredValue = alteredValues.GetValue(key);
                    if (desiredValue != null)
                    {
                        Value deviceValue = base.Device.ReadValue(register.Id, true);
                        values[key] = desiredValue;
                        if (!desiredValue.Equals(register.GetActualValue()))
                            values = ModifyBeforeSet(values, register.Id);
                    }
                }
                return values;
            }
            /// <summary>
            /// The key's value is compared by object.Equals against a forced device read, so it
            /// matches only if both are boxed as the same type (a double 2.0 does not equal an int
            /// 2).
            /// </summary>
            IDictionary<string, object> ModifyBeforeSet(IDictionary<string, object> values, string name)
            {
                string registerName = name;
                object desiredEnabledValue = values.GetValue(registerName);
                if (desiredEnabledValue == null)
                {
                    return values;
                }
                if (!base.Device.ReadValue(registerName, true).Content.Equals(desiredEnabledValue))
                {
                    bool ok = base.WriteValue(registerName, desiredEnabledValue);
                    if (!ok)
                        return values;

                    // allow condensing unit controller to react
                    Thread.Sleep(10000);
                }
                // Unless the write failed, returns a new dictionary without the key, so a
                // matching value is never rewritten by the batch.
                return values.Where(pair => pair.Key != registerName).ToDictionary();
            }

            /// <summary>
            /// Determines whether [is pre connect password correct] [the specified password].
            /// </summary>
            /// <param name="password">The password.</param>
            /// <returns>
            /// 	<c>true</c> if [is pre connect password correct]; otherwise, <c>false</c>.
            /// </returns>
            public override bool IsPreConnectPasswordCorrect(string password)
            {
                // Only Bluetooth connections capture a password. For example, "1234" stores 1234
                // for UnlockDevice and returns true, while "abc" or "-1" return false and leave
                // the field at 0. Other transports pass without parsing.
                if (TransportConfig is TransportConfigBt)
                    if (password != null)
                    {
                        return uint.TryParse(password, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out _WriteAccessPassword);
                    }
                    else
                        return false;

                return true;
            }



            /// <summary>
            /// A null TransportConfig is treated as a local connection and always allowed.
            /// </summary>
            public override bool IsConnectPasswordCorrect(Value[] values, string password, out bool allowConnection)
            {
                // if localConnection, allow
                if (TransportConfig == null)
                {
                    allowConnection = true;
                    return true;
                }

                // check for null first
                if (password == null)
                {
                    // A null password is left entirely to the base rule.
                    return base.IsConnectPasswordCorrect(values, null, out allowConnection);
                }

                // if else devices
                if (PasswordUnlockParameterInfo != null)
                {
                    // read parameter access state
                    var rd = this.ReadValues(new[] { "Sec.ParamAccess" }).FirstOrDefault();
                    // This branch ignores the password argument. Access is allowed only if
                    // Sec.ParamAccess reads as the ReadWrite value, and the this.ReadValues call
                    // is what performs the one-time unlock beforehand.
                    allowConnection = rd?.Content?.Equals((double)Ixnemex.Comm.LeProt.Features.BluetoothParamAccess.ReadWrite) ?? false;
                    return allowConnection;
                }
                else
                {
                    // find password and check
                    foreach (Value value in values)
                    {
                        if (value.Information.Id == "Sec.Password")
                        {
                            // Compares the password with the value's string form using ordinal,
                            // case-sensitive equality; the first Sec.Password value found decides.
                            string pw = value.ToString();
                            var correct = password.Equals(pw);
                            allowConnection = correct;
                            return correct;
                        }
                    }
                }
                // No Sec.Password value among values means the connection is refused.
                allowConnection = false;
                return false;
            }

            /// <summary>
            /// DownloadDatalog
            /// </summary>
            public override void DownloadDatalog(DevicelogFile file, ProgressCallback progressCallback, CancellationToken token, DownloadDatalogSettings settings)
            {
                // Checked first, so nothing is downloaded when the callback is missing.
                if (progressCallback == null)
                {
                    throw new ArgumentNullException("progressCallback");
                }
                var spec = GenericDownloadSettings.DatalogDownloadSettingsToLogSpecConverter(settings);
                // The base download runs first on the same file; the LeProt download below then
                // adds a separate stream, and the cast throws if Device is not an LeProtDevice.
                base.DownloadDatalog(file, progressCallback, token, settings);
                MemoryStream stream = new MemoryStream();
                ((Ixnemex.Communication.LeProt.LeProtDevice)Device).DownloadDataLog(stream, progressCallback, token, spec, true);
                // An empty download adds nothing to the file.
                if (stream.Length > 0)
                {
                    file.AddSubStream(stream);
                }
            }

            /// <summary>
            /// Always reports valid with empty type fields; the device is actually checked by
            /// DeviceInfoCallback during ConnectDevice.
            /// </summary>
            public override DeviceInformationResult CheckDeviceValid()
            {
                var rr = new DeviceInformationResult(true, "", "", Resources.ErrorDeviceInvalid);
                return rr;

            }
        }
    }
}
