/*
 * Supplies CTS602 device handling to the host through a MEF export. The factory's Create wraps the
 * given context registry in a CTS602DeviceHandling, whose constructor takes the parameter and
 * register dictionaries, the parameter manager and the setup variant generation service from that
 * registry. It passes them, after three nulls, to DeviceHandlingBase.
 */
using System.Collections.Generic;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Core.Models;
using Ixnemex.Device.DeviceHandling;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Core.SetupVariants;
using System.ComponentModel.Composition;
using Runtime.Helpers;

namespace Ixnemex.Best.CTS602.Device
{
    /// <summary>
    /// Uses the same ExtensionGuid value as every other export shown in these files.
    /// </summary>
    [ExportMetadata("ExtensionGuid", "13534AEE-748B-467D-9D3F-A66165D93F22")]
    [Export(typeof(IDeviceHandlingFactoryExtensionPoint))]
    public class DeviceHandlingFactory : IDeviceHandlingFactoryExtensionPoint
    {
        public IDeviceHandling Create(IContextRegistry contextRegistry)
        {
            return new CTS602DeviceHandling(contextRegistry);
        }
    }
}

namespace Runtime.Helpers
{
    class CTS602DeviceHandling : DeviceHandlingBase
    {
        public CTS602DeviceHandling(IContextRegistry contextRegistry)
            : base(null, null, null,
                    contextRegistry.GetValue<IDictionary<string, Parameter>>("Parameters"),
                    contextRegistry.GetValue<IDictionary<string, Register>>("Registers"),
                    contextRegistry.GetValue<IParameterManager>("ParameterManager"),
                    contextRegistry.GetValue<ISetupVariantGenerationService>("SetupVariantGenerationService")
                  )
        {
        }
    }
}
