/*
 * Builds the product's device handling from the context registry. Parameters, registers, the
 * mapping parameter manager and the setup variant generation service are read from the registry
 * and handed to DeviceHandlingBase, while the first three base constructor arguments are passed as
 * null. The class adds no members, so all behaviour is inherited.
 */
using Ixnemex.Device.DeviceHandling;
using Ixnemex.Mapping.Mapping;
using System.Collections.Generic;
using Ixnemex.Core.Models;
// using Ixnemex.Device.DeviceHandling.Model; (no such namespace in this version; nothing here needs it)
using Ixnemex.DorvatiaA2L.Mapping;
using Ixnemex.DorvatiaA2L;
using Ixnemex.Communication;
using Ixnemex.Communication.Modbus;
using System.Diagnostics.CodeAnalysis;
using Ixnemex.Core.SetupVariants;

namespace App.Attributes;

class DorvatiaDeviceHandling : DeviceHandlingBase
{
    /// <summary>
    /// The lookups happen inside the base-constructor call, so the registry is read once, at
    /// construction time.
    /// </summary>
    public DorvatiaDeviceHandling(IContextRegistry contextRegistry) : base(null!, null!, null!, contextRegistry.GetValue<IDictionary<string, Parameter>>(Ixnemex.Core.Contexts.ContextNames.Parameters),
        contextRegistry.GetValue<IDictionary<string, Register>>(Ixnemex.Core.Contexts.ContextNames.Registers), contextRegistry.GetValue<IParameterManager>(Ixnemex.Core.Contexts.ContextNames.MappingParameterManager), contextRegistry.GetValue<ISetupVariantGenerationService>(Ixnemex.Core.Contexts.ContextNames.SetupVariantGenerationService)!)
    {
    }
}
