using System.Collections.Generic;
using Ixnemex.Core.Models;
using Ixnemex.Core.SetupVariants;
using Ixnemex.Device.DeviceHandling;
using Ixnemex.EXact_AHUC;
using Ixnemex.Mapping.Mapping;

namespace Shared;

/// <summary>
/// All behaviour comes from DeviceHandlingBase; this class only supplies its inputs, read from the
/// project's context registry once, at construction.
/// </summary>
internal class DeviceHandlingImpl : DeviceHandlingBase
{
    public DeviceHandlingImpl(IContextRegistry contextRegistry)
        : base(null, null, null,
            contextRegistry.GetValue<IDictionary<string, Parameter>>(Constants.ContextParameters),
            contextRegistry.GetValue<IDictionary<string, Register>>(Constants.ContextRegisters),
            contextRegistry.GetValue<IParameterManager>("ParameterManager"),
            contextRegistry.GetValue<ISetupVariantGenerationService>("SetupVariantGenerationService"))
    {
    }
}
