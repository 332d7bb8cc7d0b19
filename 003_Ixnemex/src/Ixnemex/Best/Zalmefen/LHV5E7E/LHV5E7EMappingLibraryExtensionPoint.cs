using System.Collections.Generic;
using System.ComponentModel.Composition;
using Ixnemex.Best.Common.Models;
using Ixnemex.Core.Models;
using Ixnemex.Core.Mapping;
using Ixnemex.ZALMEFEN.LHV5E7E;
using Ixnemex.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Utils;
using LHV5E7EMappingLibrary = Ixnemex.ZALMEFEN.LHV5E7E.BEST_ZALMEFENLHV5E7ELeLocMappingLibrary;

namespace Ixnemex.Best.Zalmefen.LHV5E7E
{
    /// <summary>
    /// Contains information about the library and how to create it.
    /// </summary>
    [ExportMetadata("ExtensionGuid", "33CE7220-EDD6-4EB2-8FEE-52B5B7B0D619")]
    [Export(typeof(IMappingLibraryProvisioning))]
    public class LHV5E7EMappingLibraryExtensionPoint : Ixnemex.ZALMEFEN.LHV5E7E.MappingLibraryExtensionPoint
    {
        private readonly IContextRegistry _contextRegistry;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="projectContextProvider">
        /// Gives the context registry of the project being built.
        /// This instance is used to get access to the context variables in <see cref="RuntimeMappingLibraryFactory"/>
        /// To not depend on an instance that might change during execution only the interface is injected into this instance.
        /// </param>
        [ImportingConstructor]
        public LHV5E7EMappingLibraryExtensionPoint([Import] IProjectContextProvider projectContextProvider)
            : base(projectContextProvider.ProjectContext.ContextRegistry)
        {
            _contextRegistry = projectContextProvider.ProjectContext.ContextRegistry;
        }

        /// <summary>
        /// Get a method for creation of runtime mapping library instances.
        /// </summary>
        /// <returns>The factory of the base implementation if it has one, otherwise a factory built from the context variables.</returns>
        public override RuntimeMappingLibraryFactory GetMappingLibraryFactory()
        {
            // A factory from the base implementation always takes precedence; the context
            // variables are only read when it returns null.
            RuntimeMappingLibraryFactory factory = base.GetMappingLibraryFactory();

            if (factory != null)
            {
                return factory;
            }

            // The context keys are read on each call rather than in the constructor, so the
            // factory reflects the values registered at that moment.
            IEnumerable<LeLocParameterMapping> parameters = _contextRegistry.GetValue<IEnumerable<LeLocParameterMapping>>("Items");
            IEnumerable<LeLocRegisterMapping> registers = _contextRegistry.GetValue<IEnumerable<LeLocRegisterMapping>>("Registers");

            // The parameter and register mappings from the context are combined into a factory
            // that creates LHV5E7EMappingLibrary instances under the configured library name.
            return CodeGenFactory.GetRuntimeMappingLibraryFactory(_contextRegistry.GetValue<string>("MappingLibraryName"),
                                                       parameters,
                                                       registers,
                                                       typeof(LHV5E7EMappingLibrary));
        }
    }
}
