/*
 * Supplies, through MEF, the device helper and default serial settings for the Dorrevia FC
 * protocol. GetCommunicationInfos offers one COM configuration, and GetDeviceHelper builds a
 * nested helper from a transport config, a register map, a datalog and a project context. The
 * helper creates a communicator and a device at address 1 from the active register-map entries. It
 * routes four fixed names (control word, status word, output frequency, bus reference) to device
 * properties instead of register reads. It posts changes of those properties to the datalog. It
 * also implements alarm reset and a device-type check. A connection flag, set by the first
 * ReadAllValues and cleared by DisconnectDevice, decides when the initial datalog values are
 * posted.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.ComponentModel.Composition;
using Ixnemex.Best.Common.Device;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Communication;
using Ixnemex.Communication.DorreviaFc;
using Ixnemex.Core.Data;
using Ixnemex.Datalog;
using Ixnemex.Core.Models;
using static Ixnemex.Communication.Device;
using System.Threading;

namespace Ixnemex.Best.VariSpeed.Dorrevia
{
    /// <summary>
    /// Extension that declares a implementation of the MEF Export interface 
    /// IDeviceHelperExtensionPoint.
    /// 
    /// This Interface Extension is used to create Device Communication Interface.
    /// 
    /// A corresponding <see cref="IDeviceHelper"/> class must be implemented if
    /// resulting communication must use anything else than what exists in the
    /// BEST Common library.
    /// 
    /// This extension uses:
    /// <code>Ixnemex.Communication.DorreviaFc.DorreviaFcCommunicator</code> for communication
    /// also using <code>Ixnemex.Communication.DorreviaFc.DorreviaFcDevice</code> classes and
    /// a type specifed <code>IDeviceHelper : using "DorreviaFcDeviceHelper"</code>.
    /// 
    /// </summary>
    [Export(typeof(IDeviceHelperExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "597B1BDD-1DF9-420B-AD6A-0FFB713D8131")]
    class DeviceHelperExtension : IDeviceHelperExtensionPoint
    {
        #region IDeviceHelperExtensionPoint Members

        /// <summary>
        /// Each call constructs a separate helper with its own communicator and device; the
        /// helper's constructor throws when transportConfig is null or is not a TransportConfigCom,
        /// or when registers is null.
        /// </summary>
        public IDeviceHelper GetDeviceHelper(Guid projectGuid,
            ITransportConfig transportConfig,
            IDictionary<string, Register> registers,
            Ixnemex.Datalog.IDatalog datalog,
            IProjectContext projectContext)
        {
            return new DorreviaFcDeviceHelper(transportConfig, registers, datalog, projectContext);
        }

        public CommunicationInfo[] GetCommunicationInfos()
        {
            // One entry is returned: Dorrevia FC over a serial port at 19200 baud, even parity, 8
            // data bits and one stop bit, with empty strings for the first two fields.
            var result = new CommunicationInfo[1];

            result[0] = new CommunicationInfo(string.Empty, string.Empty, CommunicationInfo.ProtocolType.DorreviaFC,
                new TransportConfigCom(BaudRateType.Baud19200, System.IO.Ports.Parity.Even, 8, System.IO.Ports.StopBits.One));

            return result;
        }

        /// <summary>
        /// Returns null whatever transport config is passed.
        /// </summary>
        public string GetWindowId(ITransportConfig transportConfig)
        {
            return null;
        }

        #endregion

        /// <summary>
        /// Wraps the base DeviceHelper; reads and writes of normal register-map entries go to the
        /// base class, while the four fixed names are served from DorreviaFcDevice properties.
        /// </summary>
        class DorreviaFcDeviceHelper : DeviceHelper
        {
            /// <summary>
            /// False until the first ReadAllValues call has finished, whether it succeeded or
            /// threw, and set back to false by DisconnectDevice, so the initial datalog posts run
            /// once per connection.
            /// </summary>
            private bool _isConnected;

            /// <summary>
            /// Register map
            /// </summary>
            private readonly IDictionary<string, Register> _registerMap;
            private readonly IDatalog _datalog;

            private IProjectContext _projectContext;

            // Theese values must exist in any registermap for the FC
            private const string StatusWordRegister = "StatusW";
            private const string ActualVelLevelRegister = "OutFreq";
            private const string CTLWordRegister = "ControlW";
            private const string BusReferenceRegister = "BusRef";

            /// <summary>
            /// Bit masks: 0x80 and 0x400 are set and cleared in the control word by ResetAllAlarms,
            /// and 0x8 is tested in the status word to decide whether an alarm is still present.
            /// </summary>
            private const ushort nResetBit = 0x80;
            private const ushort nDigitalInput5 = 0x400;
            private const ushort nResetAlarmBit = 0x8;


            private const string _FCM375 = "FCM 375 380V-480V";
            private const string _FCM = "FCM 3";
            private const string _176L = "176L80XX";
            private const string _176Lconverter = "LFC-210";
            private const string _176L_BR_400 = "621";

            /// <summary>
            /// The fields are assigned before the argument checks because GetRegisterList, called
            /// below, reads _registerMap. The property-changed subscription casts Device to
            /// DorreviaFcDevice, so the communicator must return that type.
            /// </summary>
            public DorreviaFcDeviceHelper(ITransportConfig transportConfig, IDictionary<string, Register> registers, Ixnemex.Datalog.IDatalog datalog, IProjectContext projectContext)
                : base(transportConfig)
            {
                _registerMap = registers;
                _datalog = datalog;
                _projectContext = projectContext;

                if (transportConfig == null) {
                    throw new ArgumentNullException("TransportConfig");
                }
                if (registers == null) {
                    throw new ArgumentNullException("registers");
                }

                // The 'as' cast gives null for any other ITransportConfig type, which is rejected
                // here because the Dorrevia communicator only accepts serial settings.
                TransportConfigCom transportConfigCom = transportConfig as TransportConfigCom;

                if (transportConfigCom == null) {
                    throw new ArgumentException("TransportConfigCom must be provided for this device");
                }
               
				// Communicator must be assigned before CreateDevice is called on it in the next
				// statement.
				var clientSetUp = new Ixnemex.Communication.DorreviaFc.DorreviaFcCommunicator(transportConfigCom);
				Communicator = clientSetUp;

				// Dorrevia FC is always address 1.
				Device = Communicator.CreateDevice(1, GetRegisterList());
                ((DorreviaFcDevice)Device).PropertyChanged += OnDevicePropertyChanged;
            }

            public override void DisconnectDevice()

            {
                // Clearing the flag after the base disconnect makes the next ReadAllValues post
                // the control word and reference value to the datalog again.
                base.DisconnectDevice();
                _isConnected = false;
            }

            /// <summary>
            /// Reads all values in Device register map and updates the Device Object
            /// </summary>
            public override Value[] ReadAllValues(bool forceRead,
                ProgressCallback progressCallback = null)
            {
                try
                { 
                    // Workaround. When reading the value the datalog must capture it but the line collector
                    // must attach the event before we try to read it.
                    if (!_isConnected)
                    {
                        // Posts the current ControlWord and ReferenceValuePercent to the datalog
                        // as if both had changed, so the log holds a first value for them before
                        // any real change arrives.
                        OnDevicePropertyChanged(this.Device, new PropertyChangedEventArgs("ControlWord"));
                        OnDevicePropertyChanged(this.Device, new PropertyChangedEventArgs("ReferenceValuePercent"));
                        _isConnected = true;
                    }
                    return base.ReadAllValues(forceRead, progressCallback);
                }
                catch (Exception)
                {
                    // A failed read passes its error on, so callers can tell a communication error
                    // from a device that has no values.
                    throw;
                }
                finally
                {
                    // Runs even when the base read throws, so a failed first read does not repeat
                    // the initial posts on the next call.
                    _isConnected = true;
                }
            }

            /// <summary>
            /// The four fixed names count as existing even though GetRegisterList leaves them out
            /// of the device's value list.
            /// </summary>
            public override bool ValueExists(string id)
            {
                if (IsDeviceVariable(id)) {
                    return true;
                }
                return base.ValueExists(id);
            }

            /// <summary>
            /// Returns all registers active in the Device Register Map
            /// </summary>
            private ValueInfo[] GetRegisterList()
            {
                var deviceValues = _registerMap.Values;

                // Fixed names are dropped whatever their Active flag is; other entries are kept
                // only when Active. A missing Address or ArrayIndex becomes 0. For example, an
                // active entry "Speed" with Address 1234 and no ArrayIndex becomes a value info
                // with address 1234 and index 0.
                return deviceValues.
                    Where(r => (IsDeviceVariable(r.Id) ? false : r.Active)).
                    Select(p => new DorreviaFcValueInfo(p.Id, p.Address.HasValue ? (ushort)p.Address.Value : (ushort)0,
                        p.ArrayIndex.HasValue ? (ushort)p.ArrayIndex : (ushort)0,
                        MapDataType(p.DataType),
                        p.ScalingFactor)).Cast<ValueInfo>().ToArray();
            }

            /// <summary>
            /// Dorrevia Resetting Procedure.
            /// 1.Write 0Ch Resetbit 80h to Control Word
            /// 2.Wait secs
            /// 3.Read Status Word and test if Bit3 Alarm is set/True(High)
            /// 4.Check Retcode To be 0 for completion of SetReset Procedure
            /// </summary>
            public override bool ResetAllAlarms()
            {
                DorreviaFcDevice device = (DorreviaFcDevice)Device;
                // Adds the reset bit and 0x400 to the current control word, keeping its other
                // bits; for example, 0x0003 becomes 0x0483.
                ushort ctrlWord = (ushort)(device.ControlWord | (ushort)(nResetBit | nDigitalInput5));
                WriteRegister(device, ctrlWord);      // 1) Write 0Ch Resetbit 80h to Control Wo

                // Blocks the calling thread for 1.5 seconds between the reset write and the status
                // check.
                Thread.Sleep(1500);                   // 2) Wait secs

                // True when bit 0x8 of the status word is clear. When the map has no active
                // register, GetStatusWord returns 0, so the result is also true.
                bool retOK = !((GetStatusWord(device) & nResetAlarmBit) == nResetAlarmBit);  // 3) Read Status Word and test if Bit3 Alarm is set/True(High)

                // '&' binds tighter than '|', so this clears 0x80 and keeps 0x400; from 0x0483 it
                // gives 0x0403. The next write then clears both bits and gives 0x0003.
                WriteRegister(device, (ushort)(device.ControlWord & ~nResetBit | nDigitalInput5));   // Clear Reset Alarm
                WriteRegister(device, (ushort)(device.ControlWord & ~(nResetBit | nDigitalInput5)));   // Clear Reset Alarm	

                return retOK;
            }

            public override bool WriteValue(string id, object value)
            {
                // For the four fixed names the method always returns false, even after a
                // successful property set. A CommunicationException is swallowed. BusRef and
                // StatusW are accepted but not written.
                if (IsDeviceVariable(id)) {
                    DorreviaFcDevice device = (DorreviaFcDevice)Device;

                    try {
                        if (id.Equals(ActualVelLevelRegister)) {
                            device.ReferenceValuePercent = (double)value;
                        }
                        else if (id.Equals(CTLWordRegister)) {
                            // The value must be a boxed double; a boxed int or ushort fails the
                            // unboxing with InvalidCastException, which the catch below does not
                            // handle.
                            device.ControlWord = (ushort)(double)value;
                        }
                    }
                    catch (CommunicationException) { }
                    return false;
                }
                return base.WriteValue(id, value);
            }

            public override DeviceInformationResult CheckDeviceValid()
            {
                // A null project context gives a null setup number; the comparison null < 100 is
                // false, so "Type" is expected. For example, setup 42 expects "Type:" and setup
                // 150 expects "Type".
                int? productSetupNumber = _projectContext?.CurrentProject.SetupId;
                // First throws on an empty choice chain, and because this line sits before the
                // try, that exception reaches the caller instead of being returned in the result.
                string productLine = _projectContext?.ChoiceChain.First().Item.Name.ToString();
                string expectedProductType = string.Empty;
                string actualSTypeValue = string.Empty;

                if (productSetupNumber < 100) {
                    expectedProductType = "Type:";
                }
                else {
                    expectedProductType = "Type";
                }

                try
                {
                    Value theValue = Device.ReadValue("STYPE", false);
                    bool conditionOK = false;
                    Exception exception = null;

                    if (theValue != null)
                    {
                        // Content is compared as an object with the string "Type:". On this branch
                        // StartsWith succeeds for both expected prefixes, so an exact "Type:"
                        // always passes.
                        if (theValue.Content.Equals("Type:"))
                        {
                            actualSTypeValue = "Validated with 'Type:'. Content=";
                            conditionOK = theValue.Content.ToString().StartsWith(expectedProductType);
                        }
                        else
                        {
                            actualSTypeValue = "Validated with 'Starts'. Content=";
                            // For example, with setup 42 a content of "Type: FC" passes and "FC"
                            // fails; an empty or null-string content is accepted below whatever
                            // the prefix.
                            conditionOK = theValue.Content.ToString().StartsWith(expectedProductType);

                            if (string.IsNullOrEmpty(theValue.Content.ToString())) {
                                conditionOK = true;
                            }
                        }
                    } else
                    {
                        // A missing value gives a failed result carrying an exception object;
                        // nothing is thrown to the caller.
                        actualSTypeValue = "STYPE value was null";
                        exception = new Exception("Theres no content in value");
                    }

                    return new DeviceInformationResult(conditionOK, productLine, actualSTypeValue, exception);
                }
                catch (Exception ex)
                {
                    // Any failure during the read or the checks becomes a failed result with empty
                    // content text and the caught exception attached.
                    return new DeviceInformationResult(false, productLine, "", ex);
                }
            }

            /// <summary>
            /// The four fixed names are handled as properties of the Dorrevia device and not as
            /// register-map entries; the comparison is ordinal and case-sensitive.
            /// </summary>
            private static bool IsDeviceVariable(string id)
            {
                if (id.Equals(CTLWordRegister)) {
                    return true;
                }
                else if (id.Equals(ActualVelLevelRegister)) {
                    return true;
                }
                else if (id.Equals(BusReferenceRegister)) {
                    return true;
                }
                else if (id.Equals(StatusWordRegister)) {
                    return true;
                }
                return false;
            }

            /// <summary>
            /// Maps property names to register names for the datalog: ReferenceValuePercent is
            /// logged as OutFreq and ActualSpeedPercent as BusRef. Other names and senders that are
            /// not a DorreviaFcDevice are ignored. The posts are not awaited and are stamped with
            /// local time.
            /// </summary>
            private void OnDevicePropertyChanged(object sender, PropertyChangedEventArgs e)
            {
                DorreviaFcDevice device1 = sender as DorreviaFcDevice;

                if (device1 != null)
                {
                    if (e.PropertyName.Equals("ControlWord"))
                    {
                        Task x = _datalog.PostAsync(new TemporalNamedValue(CTLWordRegister, (double)device1.ControlWord, DateTime.Now));
                    }
                    else if (e.PropertyName.Equals("StatusWord"))
                    {
                        Task y = _datalog.PostAsync(new TemporalNamedValue(StatusWordRegister, (double)device1.StatusWord, DateTime.Now));
                    }
                    else if (e.PropertyName.Equals("ReferenceValuePercent"))
                    {
                        Task x = _datalog.PostAsync(new TemporalNamedValue(ActualVelLevelRegister, device1.ReferenceValuePercent, DateTime.Now));
                    }
                    else if (e.PropertyName.Equals("ActualSpeedPercent"))
                    {
                        Task q = _datalog.PostAsync(new TemporalNamedValue(BusReferenceRegister, device1.ActualSpeedPercent, DateTime.Now));
                    }
                }
            }

            /// <summary>
            /// ShortInt and LongInt both map to LongInt, Real maps to the negative-integer-scaled
            /// type, and any type not listed falls back to RawValue.
            /// </summary>
            private static DorreviaFcValueInfo.DataType MapDataType(Ixnemex.Core.Models.DataType datatype)
            {
                DorreviaFcValueInfo.DataType result = DorreviaFcValueInfo.DataType.RawValue;
                switch (datatype) {
                    case Ixnemex.Core.Models.DataType.ShortInt:
                    case Ixnemex.Core.Models.DataType.LongInt:
                    result = DorreviaFcValueInfo.DataType.LongInt;
                         break;
                    case Ixnemex.Core.Models.DataType.Enum:
                         result = DorreviaFcValueInfo.DataType.Enum;
                         break;
                    case Ixnemex.Core.Models.DataType.String:
                         result = DorreviaFcValueInfo.DataType.VisibleString;
                         break;
                    case Ixnemex.Core.Models.DataType.VariableSpeed:
                         result = DorreviaFcValueInfo.DataType.VariableSpeed;
                         break;
                    case Ixnemex.Core.Models.DataType.RawValue:
                         result = DorreviaFcValueInfo.DataType.RawValue;
                         break;
                     case Ixnemex.Core.Models.DataType.Real:
                         result = DorreviaFcValueInfo.DataType.NIF_NegativeIntegerScaled;
                         break;
                }
                return result;
            }

            private ushort GetStatusWord(DorreviaFcDevice fcDevice)
            {
                ushort result = 0;
                // Takes the first active entry in the map's enumeration order, force-reads it, and
                // then returns the device's StatusWord property rather than the value read. With
                // no active entry it returns 0 without any read.
                Register statusRegister = _registerMap.Where(p => p.Value.Active).FirstOrDefault().Value;

                if (statusRegister != null)
                {
                    var oaValue = fcDevice.ReadValue(statusRegister.Id, true);
                    result = fcDevice.StatusWord;
                }
                return result;
            }

            private void WriteRegister(DorreviaFcDevice fcDevice, ushort word)
            {
                // Sets the ControlWord property and then force-reads the first active entry. With
                // no active entry, nothing is written and ControlWord keeps its previous value.
                Register theRegister = _registerMap.Where(p => p.Value.Active).FirstOrDefault().Value;
                if (theRegister != null)
                {
                    fcDevice.ControlWord = word;
                    Value oaValue = fcDevice.ReadValue(theRegister.Id, true);
                }
            }
            protected override IDictionary<string, object> CreateListWithDifferingValues(IDictionary<string, object> values)
            {
                // Removes the four fixed names before the base comparison, so they never appear in
                // the list of differing values; keys stay unique because they come from a
                // dictionary.
                return base.CreateListWithDifferingValues(values.Where(p => !IsDeviceVariable(p.Key)).ToDictionary(p => p.Key, p => p.Value));
            }
        }
    }
}
