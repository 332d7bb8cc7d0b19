using System;
using System.Collections.Generic;
using System.Linq;
using Ixnemex.Core.Models;
using Ixnemex.LFC100.Device;
using Xunit;

namespace Best.Tests.P087_Ixnemex
{
    /// <summary>
    /// The LFC controller's clock, kept in a date register and a time register, as the LFC100
    /// plug-in sets and reads it.
    /// </summary>
    public class LfcDeviceClockTests
    {
        private static RegisterNumeric Register(string id) =>
            new RegisterNumeric(id, id, DataType.int32, null, 1, false, false, false, true, false, false,
                null, null, null, Unit.Undefined, null, new List<ModbusInfo>(), WriteConditionType.Always);

        [Fact]
        public void ClockSetOnTheDevice_ReadsBackTheSameTime()
        {
            var handling = new DateTimeHandling();
            var registers = new[] { Register("0071"), Register("0073") };
            var now = new DateTime(2024, 3, 15, 13, 30, 5);

            // The project context writes these values to the device, which reports them back as actual values.
            foreach (var (register, value) in handling.UpdateDeviceTime(registers, now))
                ((RegisterNumeric)register).ActualValue = (double)value;

            Assert.Equal(now, handling.GetDeviceDateTime(registers, true));
        }
    }
}
