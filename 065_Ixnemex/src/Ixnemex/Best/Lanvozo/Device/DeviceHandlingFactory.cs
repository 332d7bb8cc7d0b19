/*
 * Exports a MEF factory under a fixed extension GUID. The host imports it through
 * IDeviceHandlingFactoryExtensionPoint and calls Create with a context registry. Create builds a
 * LanvozoDeviceHandling, which takes the parameter and register dictionaries, the parameter
 * manager and the setup variant generation service from that registry. It passes them, together
 * with three null strings, to DeviceHandlingBase.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using LanvozoExtensions;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Core.Models;
using Ixnemex.Device.DeviceHandling;
using Ixnemex.LePack;
using Ixnemex.Mapping.Mapping;
using Parameter = Ixnemex.Core.Models.Parameter;
using Ixnemex.Core.SetupVariants;

namespace Ixnemex.Best.Lanvozo.Device
{
    [Export(typeof(IDeviceHandlingFactoryExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "84C522DD-34D6-4AA1-92CE-12D383AC2109")]
    public class DeviceHandlingFactory : IDeviceHandlingFactoryExtensionPoint
    {
        public IDeviceHandling Create(IContextRegistry contextRegistry)
        {
            return new LanvozoDeviceHandling(contextRegistry);
        }
    }
}

namespace LanvozoExtensions
{
    internal class LanvozoDeviceHandling : DeviceHandlingBase
    {
        /// <summary>
        /// Two entries are looked up by Constants keys and two by literal names, and all four are
        /// read once, when the handler is constructed.
        /// </summary>
        public LanvozoDeviceHandling(IContextRegistry contextRegistry)
            : base(
                (string)null,
                (string)null,
                (string)null,
                contextRegistry.GetValue<IDictionary<string, Parameter>>(Constants.ParametersByName),
                contextRegistry.GetValue<IDictionary<string, Register>>(Constants.RegistersByName),
                contextRegistry.GetValue<IParameterManager>("ParameterManager"),
                contextRegistry.GetValue<ISetupVariantGenerationService>("SetupVariantGenerationService"))
        {
        }
    }
}
