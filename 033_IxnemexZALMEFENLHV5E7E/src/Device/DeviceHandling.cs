/*
 * Sets up the standard device handling for this device, passing its name twice, two null
 * arguments, and the mapped parameter and register dictionaries read from the context registry.
 */
using Ixnemex.Alarms;
using Ixnemex.Core.Models;
using Ixnemex.Device.DateTime;
using Ixnemex.Device.DeviceHandling;
using System.Collections.Generic;

namespace Ixnemex.ZALMEFEN.LHV5E7E.Device
{
    public class DeviceHandling : DeviceHandlingStandard
    {
        public DeviceHandling(IContextRegistry contextRegistry) : base(
            "ZALMEFEN LHV5E",
            null,
            null,
            "ZALMEFEN LHV5E",
            contextRegistry.GetValue<IDictionary<string, Parameter>>(nameof(ContextKey.MappedDeviceParameters)),
            contextRegistry.GetValue<IDictionary<string, Register>>(nameof(ContextKey.MappedDeviceRegisters)),
            contextRegistry
            )
        { }
        /// <summary>
        /// Returns true for every register regardless of expert level, so value transfer is never
        /// blocked here.
        /// </summary>
        protected override bool IsDeviceRegisterValueTransferAllowed(Register register, bool isExpertLevel)
        {
            return true;
        }
    }
}
