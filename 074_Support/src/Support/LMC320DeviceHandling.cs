using System.Collections.Generic;
using Ixnemex.Core.Models;
using Ixnemex.Device.DeviceHandling;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Core.SetupVariants;
using Ixnemex.Core.Mapping;
using Ixnemex.Cloud.Core.Models;
// using Ixnemex.Cloud.Core.LeLoc; (namespace declared nowhere in the suite)
using Ixnemex.Best.LMC320;
using Ixnemex.Best.Common.Extension;
using System.ComponentModel.Composition;
// using Ixnemex.Best.Common.Extension.Data; (namespace declared nowhere in the suite)
// using Ixnemex.Best.Common.Extension.DataProvider; (namespace declared nowhere in the suite)
using Ixnemex.Best.Common.Models;
using Ixnemex.DataFoundation;
// using Ixnemex.Best.Common.FIELD.Logging; (namespace declared nowhere in the suite)
// using Ixnemex.Best.Common.FIELD.Models; (namespace declared nowhere in the suite)
// using Ixnemex.Best.Hmi.Foundation.Display; (namespace declared nowhere in the suite)
// using Ixnemex.Best.Hmi.Foundation.Navigation; (namespace declared nowhere in the suite)

namespace Support
{
    /// <summary>
    /// All behaviour comes from DeviceHandlingBase; this class only supplies its inputs.
    /// </summary>
    class LMC320DeviceHandling : DeviceHandlingBase
    {
        /// <summary>
        /// The first three base arguments are always null; the other four are read from the
        /// registry once, at construction.
        /// </summary>
        public LMC320DeviceHandling(IContextRegistry contextRegistry) :
            base(null,
                null,
                null,
                contextRegistry.GetValue<IDictionary<string, Parameter>>(StringResources.ReadString(4010)),
                contextRegistry.GetValue<IDictionary<string, Register>>(StringResources.ReadString(4031)),
                contextRegistry.GetValue<IParameterManager>(StringResources.ReadString(4050)),
                contextRegistry.GetValue<ISetupVariantGenerationService>(StringResources.ReadString(4085)))
        {
        }
    }
}
