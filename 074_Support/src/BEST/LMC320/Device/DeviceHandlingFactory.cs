/*
 * Exports, through MEF under the same ExtensionGuid as the mapping and data foundation exports, a
 * factory that wraps the given context registry in an LMC320DeviceHandling.
 */
using System.ComponentModel.Composition;
using BEST.LMC320.Device;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Core.Models;
using Ixnemex.Device.DeviceHandling;
using Support;

namespace BEST.LMC320.Device
{
    [Export(typeof(IDeviceHandlingFactoryExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "1309671D-57FA-4FB2-B7A9-EB8051FCC7D6")]
    public class DeviceHandlingFactory : IDeviceHandlingFactoryExtensionPoint
    {
        /// <summary>
        /// Returns a new instance on each call, with nothing cached.
        /// </summary>
        public IDeviceHandling Create(IContextRegistry contextRegistry)
        {
            return new LMC320DeviceHandling(contextRegistry);
        }
    }
}
