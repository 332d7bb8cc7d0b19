/*
 * Provides the runtime mapping library factory for this product. A factory returned by the base
 * class wins. Only when that is null is a new factory generated from the parameter mappings,
 * register mappings and product id read from the shared context registry. The Calc type and
 * System.Math are made available to the generated code.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using Ixnemex.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Best.Common.Models;
using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Utils;

namespace Ixnemex.Best.Lanvozo.Mapping
{
    [ExportMetadata("ExtensionGuid", "84C522DD-34D6-4AA1-92CE-12D383AC2109")]
    [Export(typeof(IMappingLibraryProvisioning))]
    public class LanvozoMappingLibraryExtensionPoint : Ixnemex.Lanvozo.Mapping.MappingLibraryExtensionPoint
    {
        [ImportingConstructor]
        public LanvozoMappingLibraryExtensionPoint(IProjectContextProvider projectContextProvider) : base(projectContextProvider.ProjectContext.ContextRegistry)
        {}

        public override RuntimeMappingLibraryFactory GetMappingLibraryFactory()
        {
            var existingFactory = base.GetMappingLibraryFactory();
            // Returning early keeps any factory the base class already provides, so the registry
            // values below are read only when no factory is available.
            if (existingFactory != null) return existingFactory;

            var parameterMappings = _contextRegistry.GetValue<IEnumerable<LeLocParameterMapping>>(CommonProductInformation.XmlParameterMappingsKey);
            var registerMappings = _contextRegistry.GetValue<IEnumerable<LeLocRegisterMapping>>(CommonProductInformation.XmlRegisterMappingsKey);
            var mappingLibrary = _contextRegistry.GetValue<string>(CommonProductInformation.ProductIdKey);

            var parameterMappingsList = parameterMappings;
            var registerMappingsList = registerMappings;

            return CodeGenFactory.GetRuntimeMappingLibraryFactory(
                mappingLibrary,
                parameterMappingsList,
                registerMappingsList,
                typeof(Ixnemex.Lanvozo.Calc),
                new[]
                {
                    "System.Math",
                });
        }
    }
}
