using System.Collections.Generic;
using Ixnemex.Core.Models;
using Ixnemex.ICP.Device;

namespace Ixnemex.CM_RC_01.Device
{
    /// <summary>
    /// Device handling of the CM-RC-01: the common handling of the ICP controllers over the
    /// project's parameters and registers (as the CM-RC-02's, without its CO2 additions).
    /// </summary>
    public class DeviceHandling : IcpDeviceHandling
    {
        public DeviceHandling(IContextRegistry contextRegistry)
            : base(contextRegistry.GetValue<IDictionary<string, Parameter>>(),
                   contextRegistry.GetValue<IDictionary<string, Register>>(),
                   contextRegistry)
        {
        }
    }
}

namespace Ixnemex.CM_RC_01.Devicelog
{
    using System;
    using System.IO;
    using Ixnemex.Datalog;

    /// <summary>
    /// Connects the device log description of the CM-RC-01 to the common device log decoding.
    /// </summary>
    public class DevicelogBase : DeviceLogExtensionPointBase
    {
        public DevicelogBase(Func<Stream> deviceLogStreamProvider)
            : base(deviceLogStreamProvider)
        {
        }
    }
}
