using System;
using System.ComponentModel.Composition;
using System.Collections.Generic;
using System.IO.Ports;
using Ixnemex.Communication;
using Ixnemex.Best.Common.Device;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using static Ixnemex.Communication.Device;
using Ixnemex.Communication.Modbus;
using Ixnemex.Core.Data;
using Ixnemex.Core.Models;
using Ixnemex.Datalog;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.UI.Extensions;
using System.Windows;
using System.Threading;
using System.Linq;

namespace Ixnemex.Best.VariSpeed.BrataLor
{
    #region Device helper extension points
    /// <summary>
    /// Device helper extension point metadata.
    /// </summary>
    [ExportMetadata("ExtensionGuid", "D529B684-1CE0-49FF-A707-9D173C165C75")]
    [Export(typeof(IDeviceHelperExtensionPoint))]
    class DeviceHelperExtensionPoint : IDeviceHelperExtensionPoint
    {
        private readonly IViewService _viewService;

        /// <summary>
        /// Constructor of Device helper extension point.
        /// </summary>
        /// <param name="viewService">view service to use</param>
        [ImportingConstructor]
        public DeviceHelperExtensionPoint(IViewService viewService)
        {
            if (viewService == null)
            {
                throw new ArgumentNullException(nameof(viewService));
            }
            _viewService = viewService;
        }

        internal class ModbusSerialDeviceHelper : DeviceHelper
        {
            // Parameters of interest. Must contain same names as displayed in DisplayPack for all to work.
            private readonly IDictionary<string, Register> _registers;
            private readonly IViewService _viewService;

            public ModbusSerialDeviceHelper(ITransportConfig transportConfig, IDictionary<string, Register> registers, IViewService viewService)
                : base(transportConfig)
            {
                if (registers == null)
                {
                    throw new ArgumentNullException(nameof(registers));
                }
                if (viewService == null)
                {
                    throw new ArgumentNullException(nameof(viewService));
                }
                _registers = registers;
                _viewService = viewService;

                // Only serial COM transports are accepted; any other config fails here, after the
                // base constructor has already run with it.
                TransportConfigCom transportConfigCom = transportConfig as TransportConfigCom;
                if (transportConfigCom == null)
                {
                    throw new ArgumentException("transportConfig must be an instance of TransportConfigCom");
                }

                this.Communicator = new ModbusSerialCommunicator(transportConfigCom);
                // The device is always addressed as Modbus slave 1.
                this.Device = Communicator.CreateDevice(0x01, GetModbusRegisters());
            }
            public void ScheduleAutotune()
            {
                // The flag stays set until WriteValues clears it.
                AutoTuneScheduled = true;
            }
            public bool AutoTuneScheduled
            {
                get;
                private set;
            }
            
            private ValueInfo[] GetModbusRegisters()
            {
                var modbusRegisterInfos =
                    _registers.Values.Select(r =>
                            new ModbusRegisterInfo(
                                r.Id, // Name
                                r.Address.GetValueOrDefault() + 1, // Address
                                r.ScalingFactor,
                                typeof(ushort), // Type
                                r.RegisterCount * 2, // ByteCount
                                ModbusRegisterType.Holding)) // ModbusRegisterType
                        .Cast<ValueInfo>()
                        .ToArray();

                return modbusRegisterInfos;
            }

            /// <summary>
            /// Method to check for valid hardware connected
            /// </summary>
            /// <returns>
            /// Returns a DeviceInformationResult with status valid. Checking for valid hardware is not supported in this helper.
            /// </returns>
            public override DeviceInformationResult CheckDeviceValid()
            {
                // The device is always reported as valid, because no hardware check is made here.
                return new DeviceInformationResult(true, "", "");
            }

            private void SetDefaultValueToRegister(string parameterName)
            {
                // This throws KeyNotFoundException if parameterName is not a key of _registers.
                if (_registers[parameterName].HasDefaultValue)
                {
                    Device.WriteValue(parameterName, _registers[parameterName].GetDefaultValue());
                }
            }

            public override bool ResetAllAlarms()
            {
                double epsi = 0.00000010;
                string[] onOff = new string[] { "P902[1]", "P902[2]" , "P902[3]" , "P902[4]" } ;
                bool[] resetValues = new bool[] { true, true, true, true };
                for (int i = 0; i < onOff.Length; i++)
                {
                    resetValues[i] = false;
                    // The read value is a double, so it is compared to 10.33 within a small
                    // tolerance rather than with ==.
                    if (Math.Abs(Device.ReadValueAsDouble(onOff[i]) - 10.33) < epsi)
                    {
                        resetValues[i] = true;
                        // Zero is written only to the slots that read 10.33, so a slot holding any
                        // other value is left as it is.
                        Device.WriteValueAsDouble(onOff[i], 0);    
                    }
                }
                // Both loops read and write by index, so onOff and resetValues must keep the same
                // length and order.
                Device.WriteValueAsDouble("P501", 1); 
                for (int i = 0; i < onOff.Length; i++)
                {
                    if (resetValues[i])
                    {
                        // Only slots that held 10.33 before the reset get it back; the others keep
                        // whatever they held before.
                        Device.WriteValueAsDouble(onOff[i], 10.33);
                    }
                }
                return true;
            }

            public override IEnumerable<string> WriteValues(IDictionary<string, object> values, bool isDefaultValues)
            {
                IEnumerable<string> valuesAltered = base.WriteValues(values, isDefaultValues);

                // Reset flag in case AutoTuneValue was written by the use of the generic GUI when reading a BFC file.
                // (The mobile app will always call with a explicit scheduling of autotune)
                AutoTuneScheduled = false;

                // The flag is cleared after the base write, so an auto-tune value that was only
                // part of the written set never leaves a schedule behind.
                return valuesAltered;
            }
            public override void PreWriteValues_UseDeviceHandlingModifyWriteSetsToShareWithMobile(IDictionary<string, object> values, bool isDefaultValues)
            {
                base.PreWriteValues_UseDeviceHandlingModifyWriteSetsToShareWithMobile(values, isDefaultValues);
                // When an auto-tune is scheduled, P221 is written to 0 before the base write runs.
                if(AutoTuneScheduled)
                {
                    Device.WriteValueAsDouble("P221", 0);
                    
                }
            }
            public override void PostWriteValues_UseDeviceHandlingModifyWriteSetsToShareWithMobile(bool valuesAltered, bool isDefaultValues)
            {
                if (AutoTuneScheduled)
                {
                    //run anyway even if valuesAltered is false to monitor the current status.
                    Device.WriteValueAsDouble("P221", 0);
                    // The device gets 3 seconds after the P221 write before the registers are
                    // restored and the reset is written.
                    Thread.Sleep(3000);
                    // These registers go back to their defaults; SetDefaultValueToRegister skips
                    // any that has no default value.
                    SetDefaultValueToRegister("P203"); // return to like before.
                    SetDefaultValueToRegister("P205");
                    SetDefaultValueToRegister("P207");
                    // P206 is written between restoring P207 and restoring P221.
                    Device.WriteValueAsDouble("P206",  1); // reset
                    SetDefaultValueToRegister("P221");
                    // The base post-write step runs only when an auto-tune was scheduled;
                    // otherwise this override does nothing.
                    base.PostWriteValues_UseDeviceHandlingModifyWriteSetsToShareWithMobile(valuesAltered, isDefaultValues);
                    string messageCaption = StringResExtension.LookUp("CFGHALT");
                    String messageDevicePleaseResetManually = StringResExtension.LookUp("DEVICEPLEASERESETMANUALLY");
                    // The result is not read, since the dialog only has an OK button.
                    MessageBoxResult result = _viewService.MessageDialog(messageCaption, messageDevicePleaseResetManually, MessageBoxButton.OK);
                }

            }
        }

        /// <summary>
        /// Method to create a <see cref="IDeviceHelper"/>.<br/>
        /// Supports: Com
        /// </summary>
        /// <param name="projectGuid">GUID of the project</param>
        /// <param name="transportConfig">Transport config <see cref="ITransportConfig"/></param>
        /// <param name="registers">Communication registers <see cref="IDictionary{String, Register}"/></param>
        /// <param name="datalog">datalog <see cref="IDatalog"/></param>
        /// <param name="projectContext">ProjectContext <see cref="IProjectContext"/></param>
        /// <returns>Created <see cref="IDeviceHelper"/></returns>
        public IDeviceHelper GetDeviceHelper(Guid projectGuid, ITransportConfig transportConfig, IDictionary<string, Register> registers, IDatalog datalog, IProjectContext projectContext)
        {
            // projectGuid, datalog and projectContext are not used by this helper.
            return new ModbusSerialDeviceHelper(transportConfig, registers, _viewService);
        }

        /// <summary>
        /// Method to get supported communication types for this device.
        /// </summary>
        /// <returns>List of supported <see cref="CommunicationInfo"/></returns>
        public CommunicationInfo[] GetCommunicationInfos()
        {
            return new CommunicationInfo[]
            {
                new CommunicationInfo(string.Empty,
                                      string.Empty,
                                      CommunicationInfo.ProtocolType.Modbus,
                                      new TransportConfigCom(baudRate: BaudRateType.Baud38400,
                                                          parity: Parity.None,
                                                          dataBits: 8,
                                                          stopBits: StopBits.Two))
            };
        }

        /// <summary>
        /// Returns the window id.
        /// </summary>
        /// <param name="transportConfig">Transport configuration</param>
        /// <returns>Id of the window</returns>
        public string GetWindowId(ITransportConfig transportConfig)
        {
            // No window id is used for this device, so null is always returned.
            return null;
        }
    }
    #endregion
}
