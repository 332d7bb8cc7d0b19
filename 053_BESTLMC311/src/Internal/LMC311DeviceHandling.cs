/*
 * Adapts DeviceHandlingBase to the LMC311 by filling its constructor from the context registry.
 * Parameter infos, register variants, the parameter manager and the setup variant service are
 * fetched by string key, while the first three base arguments are passed as null.
 */
using Ixnemex.Core.Data;
using Ixnemex.Core.Models;
using Ixnemex.Core.SetupVariants;
using Ixnemex.Device.DeviceHandling;
using Ixnemex.LMC311.Mapping;
using Ixnemex.Mapping.Mapping;
// using Ixnemex.Mapping.Settings; (namespace declared nowhere in the suite)
using System.Collections.Generic;
namespace BEST.LMC311.Internal
{
	using Ixnemex.Mapping.Utils;
	internal class LMC311DeviceHandling : DeviceHandlingBase
	{
		public LMC311DeviceHandling(IContextRegistry contextRegistry) : base(null, null, null, contextRegistry.GetValue<IDictionary<string, Parameter>>("ParameterInfos"), contextRegistry.GetValue<IDictionary<string, Ixnemex.Core.Models.Register>>("RegisterVariants"), contextRegistry.GetValue<IParameterManager>("ParameterManager"), contextRegistry.GetValue<ISetupVariantGenerationService>("SetupVariantService"))
		{
		}
	}
}
