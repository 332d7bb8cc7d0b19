using System.Collections.Generic;
using Ixnemex.Core.Models;
using Ixnemex.LFC100.Device;
using Xunit;

namespace Best.Tests.P069_IxnemexLFC100
{
    /// <summary>
    /// The LFC100 device handling as the plug-in's factory creates it: maps from the context registry
    /// that the product configuration fills, run state from the DeviceRun parameter.
    /// </summary>
    public class Lfc100DeviceHandlingTests
    {
        [Fact]
        public void CreatedFromTheContextRegistry_TransfersFreelyWhileStopped_OnlyAtExpertLevelWhileRunning()
        {
            var run = new ParameterNumeric("DeviceRun", "DeviceRun", null, null, null, null, null, null, 0, 0, true);
            var setpoint = new ParameterNumeric("ApplConfig.SpeedLimHigh", "Speed limit", null, null, null, null, null, null, 0, 0, false);
            var registry = new ContextRegistry();
            registry.SetValue<IDictionary<string, Parameter>>("Parameters", new Dictionary<string, Parameter> { [run.Id] = run, [setpoint.Id] = setpoint });
            registry.SetValue<IDictionary<string, Register>>("Registers", new Dictionary<string, Register>());

            var handling = new DeviceHandling(registry);
            setpoint.UserValue = 50;

            run.ActualValue = 0;
            Assert.False(handling.IsDeviceRunning());
            Assert.True(handling.IsParameterTransferAllowed(setpoint.Id, false));

            run.ActualValue = 1;
            Assert.True(handling.IsDeviceRunning());
            Assert.False(handling.IsParameterTransferAllowed(setpoint.Id, false));
            Assert.True(handling.IsParameterTransferAllowed(setpoint.Id, true));
        }
    }
}
