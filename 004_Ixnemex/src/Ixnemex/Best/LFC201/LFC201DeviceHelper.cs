/*
 * Connects to and configures an LFC201 device over LeProt on top of DeviceHelper. A batch write
 * runs Pre, then WriteValue once per value, then Post. Pre clears
 * resetParametersAndCommonToDefault, WriteValue sets it when a listed channel format or baud rate
 * is written, and Post then writes ResetParams to the reset register. Connecting checks the
 * device's identification reply, while CheckDeviceValid reads a device type register instead.
 */
using Ixnemex.Best.Common.Device;
using Ixnemex.Communication;
using Ixnemex.Core.Data; // this version's device values (was Ixnemex.Communication.Data)
using static Ixnemex.Communication.Device;
using Ixnemex.Communication.LeProt;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;

namespace Ixnemex.Best.LFC201
{
    public partial class LFC201DeviceHelper : DeviceHelper
    {
        private readonly Guid guidProject;

        /// <summary>
        /// Only PreWriteValues clears this flag, so Pre must open every batch or a flag left by the
        /// previous batch carries over into this one.
        /// </summary>
        private bool resetParametersAndCommonToDefault = false;

        /// <summary>
        /// Ids whose successful write triggers the reset write in PostWriteValues.
        /// </summary>
        private readonly string[] triggerResetCommonOnChange;

        private const string DeviceAddress = "LFC201";
        private const string RegISADDR = "COM_Config.Cmd";
        private const string HardwareVersionReg = "Service.ResetParams";
        private const double ResetParams = 2;

        public LFC201DeviceHelper(ITransportConfig transportConfig, Guid projectGuid, int fallbackBaudRate)
            : base(transportConfig)
        {
            triggerResetCommonOnChange = new string[]
            {
                "Sys_Config.Ch0_DataFormat",
                "Sys_Config.Ch0_BaudRate",
                "Sys_Config.Ch1_DataFormat",
                "Sys_Config.Ch1_BaudRate",
            };
            this.guidProject = projectGuid;
            // fallbackBaudRate reaches the device only through ConfigLeProtDevice.
            ConfigLeProtDevice(transportConfig, fallbackBaudRate);
            ConfigDevice(DeviceAddress, string.Empty, transportConfig);
            ConfigKDRU();
            ConfigLeProt(LeProtCompatibilityMode.Legacy); // V3_9: the older LeProt framing
        }

        public override void ConnectDevice(Action<int> progress = null)
        {
            // Wraps progress into a ProgressCallback only when one is given, and passes
            // DeviceInformationCheck to Comm.ConnectDevice as the device check.
            Comm.ConnectDevice(progress != null ? delegate (int status)
            {
                progress(status);
            } : (ProgressCallback)null, DeviceInformationCheck);
        }

        /// <summary>
        /// Needs a space-separated token that is exactly "ID:LFC201": in "FW:2 ID:LFC201" that
        /// token yields "LFC201" and true, while "ID:ABC" gives false with "ABC" as the found id. A
        /// non-string or empty channel gives false with an empty id.
        /// </summary>
        private DeviceInformationResult DeviceInformationCheck(object channel)
        {
            if (string.IsNullOrEmpty(channel as string))
            {
                return new DeviceInformationResult(false, DeviceAddress, "", (Exception)null);
            }
            string[] array = ((string)channel).Split(new string[1]
            {
                " "
            }, StringSplitOptions.RemoveEmptyEntries);
            string text = "";
            string[] array2 = array;
            foreach (string text2 in array2)
            {
                if (text2.StartsWith("ID:"))
                {
                    text = text2.Substring(3);
                    if (text.Equals(DeviceAddress))
                    {
                        return new DeviceInformationResult(true, DeviceAddress, text, (Exception)null);
                    }
                }
            }
            return new DeviceInformationResult(false, DeviceAddress, text, (Exception)null);
        }

        public override bool ResetAllAlarms()
        {
            // Returns true whenever the write returns; exceptions from WriteRegister are not
            // caught here.
            Comm.WriteRegister("Alarm.Reset", 65535.0);
            return true;
        }

        public override void PreWriteValues_UseDeviceHandlingModifyWriteSetsToShareWithMobile(IDictionary<string, object> values, bool isDefaultValues)
        {
            base.PreWriteValues_UseDeviceHandlingModifyWriteSetsToShareWithMobile(values, isDefaultValues);
            resetParametersAndCommonToDefault = false;
        }

        public override bool WriteValue(string id, object value)
        {
            bool result = base.WriteValue(id, value);
            // A failed base write leaves the flag unchanged.
            if (result && triggerResetCommonOnChange.Contains(id))
            {
                resetParametersAndCommonToDefault = true;
            }
            return result;
        }

        public override void PostWriteValues_UseDeviceHandlingModifyWriteSetsToShareWithMobile(bool valuesAltered, bool isDefaultValues)
        {
            base.PostWriteValues_UseDeviceHandlingModifyWriteSetsToShareWithMobile(valuesAltered, isDefaultValues);
            // Skipped when the device lacks that register; a CommunicationException is swallowed
            // so the command write below still runs.
            if (resetParametersAndCommonToDefault && HasRegister(HardwareVersionReg))
            {
                try
                {
                    Comm.WriteRegister(HardwareVersionReg, ResetParams);
                }
                catch (CommunicationException)
                {
                }
            }
            // Runs only for default-values batches, after the reset write above, and any exception
            // here is ignored.
            if (isDefaultValues && HasRegister(RegISADDR))
            {
                try
                {
                    Comm.WriteRegister(RegISADDR, ResetParams);
                }
                catch (Exception)
                {
                }
            }
        }

        public override void DownloadDatalog(Ixnemex.IO.DevicelogFile devicelogFile, ProgressCallback progressCallback, CancellationToken token, DownloadDatalogSettings settings)
        {
            // This version's device log file takes the device's log as a sub stream.
            var stream = new MemoryStream();
            Ixnemex.Comm.LeProt.LeProtLogFilterSpec logSpec = GenericDownloadSettings.DatalogDownloadSettingsToLogSpecConverter(settings);
            // The base download runs first; then the LeProt log is read into the memory stream
            // using the spec converted from settings, which requires Comm to be a LeProtDevice.
            base.DownloadDatalog(devicelogFile, progressCallback, token, settings);
            ((LeProtDevice)Comm).DownloadDataLog(stream, progressCallback, token, logSpec);
            devicelogFile.AddSubStream(stream);
        }

        public override DeviceInformationResult CheckDeviceValid()
        {
            string id = DeviceAddress;
            try
            {
                Value value = Comm.ReadValue("DeviceDescription.iDeviceType", false);
                // This is a substring match, so any type string containing "LFC201" counts as
                // valid; the raw value is returned as the found id.
                return new DeviceInformationResult(value.ToString().Contains(id), id, value.ToString(), (Exception)null);
            }
            catch (Exception ex)
            {
                // Any read failure is returned as invalid with the exception attached rather than
                // thrown.
                return new DeviceInformationResult(false, id, "", ex);
            }
        }
    }
}
