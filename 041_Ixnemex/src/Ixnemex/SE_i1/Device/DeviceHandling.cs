/*
 * Builds the SE-i1 device handling by taking the parameter and register dictionaries from the
 * context registry.
 */
using System.Collections.Generic;
using Ixnemex.Core.Models;
using Ixnemex.ICP.Device;

namespace Ixnemex.SE_i1.Device
{
    public class DeviceHandling : IcpDeviceHandling
    {
        /// <summary>
        /// Both dictionaries are read under fixed keys, and the registry itself is also passed on
        /// to the base.
        /// </summary>
        public DeviceHandling(IContextRegistry contextRegistry)
            : base(contextRegistry.GetValue<IDictionary<string, Parameter>>("parameters"),
                   contextRegistry.GetValue<IDictionary<string, Register>>("registers"),
                   contextRegistry)
        {
        }
    }
}
