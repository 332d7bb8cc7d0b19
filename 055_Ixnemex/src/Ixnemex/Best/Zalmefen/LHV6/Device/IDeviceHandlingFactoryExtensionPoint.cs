/*
 * Exports a device handling factory that creates a new ZalmefenDeviceHandling for each context
 * registry it receives. That class takes the parameter mappings, the register mappings, the
 * parameter manager and the setup variant generation service out of the registry. It passes them
 * to DeviceHandlingBase, together with the operational behavior graph key.
 */
namespace Ixnemex.Best.Zalmefen.LHV6.Device
{
    using System.ComponentModel.Composition;
    using CondensingUnit;
    using Ixnemex.Best.Common.Extension;
    using Ixnemex.Core.Models;
    using Ixnemex.Device.DeviceHandling;

    [Export(typeof(IDeviceHandlingFactoryExtensionPoint))]
    [ExportMetadata(nameof(Constants.ExtensionGuid), Constants.ExtensionGuid)]
    public class DeviceHandlingFactory : IDeviceHandlingFactoryExtensionPoint
    {
        public IDeviceHandling Create(IContextRegistry contextRegistry) =>
            new ZalmefenDeviceHandling(
                contextRegistry);
    }
}

namespace CondensingUnit
{
    using System.Collections.Generic;
    using Ixnemex.Best.Zalmefen.LHV6;
    using Ixnemex.Core.Models;
    using Ixnemex.Core.SetupVariants;
    using Ixnemex.Device.DeviceHandling;
    using Ixnemex.Mapping.Mapping;

    internal class ZalmefenDeviceHandling
        : DeviceHandlingBase
    {
        /// <summary>
        /// The registry must already hold entries under the ParameterMappings and RegisterMappings
        /// keys, plus both services, because all four are read here during construction.
        /// </summary>
        public ZalmefenDeviceHandling(
            IContextRegistry contextRegistry)
            : base(
                null,
                null,
                Constants.OperationalBehaviorGraph,
                contextRegistry.GetValue<IDictionary<string, Parameter>>(
                    Constants.ParameterMappings),
                contextRegistry.GetValue<IDictionary<string, Register>>(
                    Constants.RegisterMappings),
                contextRegistry.GetValue<IParameterManager>(),
                contextRegistry.GetValue<ISetupVariantGenerationService>())
        {
        }
    }
}
