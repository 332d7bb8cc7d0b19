using System;
using System.Collections.Generic;
using Ixnemex.Core.Models;
using Ixnemex.Device;
using Ixnemex.Device.DeviceHandling;
using Xunit;

namespace Best.Tests.IxnemexDevice
{
    public class DeviceHandlingStandardTests
    {
        private readonly ParameterNumeric _run = new ParameterNumeric("run", "Run", null, null, null, null, null, null, 0, 0, true);
        private readonly ParameterText _fw = new ParameterText("fw_version", "Firmware", null, null, null, 0, 0, true);
        private readonly ParameterText _setpoint = new ParameterText("setpoint", "Setpoint", null, null, null, 0, 0, false);

        private DeviceHandlingStandard Create(string runId = "run")
        {
            var parameters = new Dictionary<string, Parameter> { { "run", _run }, { "fw_version", _fw }, { "setpoint", _setpoint } };
            return new DeviceHandlingStandard(runId, null, null, "fw_version", parameters, new Dictionary<string, Register>(), new ContextRegistry());
        }

        [Fact]
        public void RunningDeviceRefusesParameterTransferExceptAtExpertLevel()
        {
            DeviceHandlingStandard handling = Create();
            int changes = 0;
            handling.IsDeviceRunningChanged += (s, e) => changes++;

            _run.ActualValue = 0;
            Assert.False(handling.IsDeviceRunning());
            Assert.True(handling.IsParameterTransferAllowed("setpoint", false));

            _run.ActualValue = 1;
            Assert.True(handling.IsDeviceRunning());
            Assert.Equal(2, changes);
            Assert.False(handling.IsParameterTransferAllowed("setpoint", false));
            Assert.True(handling.IsParameterTransferAllowed("setpoint", true));
            Assert.False(handling.IsParameterTransferAllowed("unknown", true));
            Assert.Throws<ArgumentException>(() => Create("missing"));
        }

        [Fact]
        public void FirmwareIsUnknownOnlyWhenTheDeviceReportsANewerVersion()
        {
            DeviceHandlingStandard handling = Create();

            _fw.ActualValue = "3.2.5";
            Assert.False(handling.IsFirmwareKnown(new Version(3, 1)));
            Assert.False(handling.IsFirmwareKnown(new Version(3, 2, 4)));
            Assert.True(handling.IsFirmwareKnown(new Version(3, 2, 5)));
            Assert.True(handling.IsFirmwareKnown(new Version(4, 0)));

            // A version that cannot be read yet is not held against the device.
            _fw.ActualValue = "unknown";
            Assert.True(handling.IsFirmwareKnown(new Version(1, 0)));
        }

        [Fact]
        public void FirmwareWithMultiDigitMinorOrBuildIsComparedInFull()
        {
            DeviceHandlingStandard handling = Create();

            _fw.ActualValue = "3.2.15";
            Assert.False(handling.IsFirmwareKnown(new Version(3, 2, 9)));
            Assert.True(handling.IsFirmwareKnown(new Version(3, 2, 15)));

            _fw.ActualValue = "3.12.0";
            Assert.False(handling.IsFirmwareKnown(new Version(3, 11)));
            Assert.True(handling.IsFirmwareKnown(new Version(3, 12, 0)));
        }
    }
}
