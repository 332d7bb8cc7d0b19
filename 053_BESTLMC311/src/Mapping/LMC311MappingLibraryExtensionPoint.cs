using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Communication.LeProt;
// using Ixnemex.Communication.LeProt.DeviceInformation; (namespace declared nowhere in the suite)
using Ixnemex.Core.Mapping;
// using Ixnemex.Datalog.Models; (namespace declared nowhere in the suite)
using Ixnemex.LePack;
// using Ixnemex.Leloc.UpdateService; (namespace declared nowhere in the suite)
using Ixnemex.Mapping;
// using Ixnemex.Mapping.DeviceFirmware; (namespace declared nowhere in the suite)
// using Ixnemex.Mapping.Exceptions; (namespace declared nowhere in the suite)
// using Ixnemex.Mapping.LibraryManagement; (namespace declared nowhere in the suite)
using Ixnemex.Mapping.Mapping;
// using Ixnemex.Mapping.Settings; (namespace declared nowhere in the suite)
// using Ixnemex.Mapping.Translator; (namespace declared nowhere in the suite)
using Ixnemex.Mapping.Utils;
using System.Collections.Generic;
using System.ComponentModel.Composition;

namespace BEST.LMC311.Mapping
{
    using BEST.LMC311.Internal;
    using Ixnemex.LMC311.Mapping;
    using System.ComponentModel.Composition;

    /// <summary>
    /// Provides the runtime mapping library for the LMC311.
    /// </summary>
    [Export(typeof(IMappingLibraryProvisioning))]
    [ExportMetadata("ExtensionGuid", "0A170CD7-6586-4988-957E-F6516FC49174")]
    public class LMC311MappingLibraryExtensionPoint : MappingLibraryExtensionPoint
    {

        /// <summary>
        /// The context registry is taken from the project context once, at composition time, and
        /// kept by the base class.
        /// </summary>
        [ImportingConstructor]
        public LMC311MappingLibraryExtensionPoint(IProjectContextProvider projectContextProvider) : base(projectContextProvider.ProjectContext.ContextRegistry)
        {
        }

        /// <inheritdoc />
        public override RuntimeMappingLibraryFactory GetMappingLibraryFactory()
        {
            // Is there a cached RuntimeMappingLibraryFactory?
            var retVal = base.GetMappingLibraryFactory();

            // A cached factory from the base class wins; the registry is only read when nothing is
            // cached.
            if (retVal != null)
                return retVal;

            // We will need the following:
            var _parameterMappings = _contextRegistry.GetValue<IEnumerable<LeLocParameterMapping>>(EncodedStrings.DecodeString(870));
            // Parameter mappings, register mappings and the topology name all come from the
            // registry, so they must be present before this is called.
            var _registerMappings = _contextRegistry.GetValue<IEnumerable<LeLocRegisterMapping>>(EncodedStrings.DecodeString(905));
            var _topologyName = _contextRegistry.GetValue<string>(EncodedStrings.DecodeString(938));

            // The generated library is built against LMC311MappingLibrary; the last argument is a
            // one-element string array passed through to the factory.
            return CodeGenFactory.GetRuntimeMappingLibraryFactory(
                _topologyName,
                _parameterMappings,
                _registerMappings,
                typeof(LMC311MappingLibrary),
                new[] { EncodedStrings.DecodeString(518) }
            );
        }

    }
}
