/*
 * Offers a mapping library setup for composition, tagged with the same extension GUID as the
 * device helper export. It turns direct automapping on with no parameter prefixes, and returns a
 * factory that pairs the MappingLibrary type with a callback that builds its mapping dependencies.
 */
using System.ComponentModel.Composition;
using Ixnemex.Best.Common.Models;
using Ixnemex.Core.Models;
using Ixnemex.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.Best.VariSpeed.BrataLor
{
    /// <summary>
    /// Mapping Library extension point.
    /// </summary>
    [ExportMetadata("ExtensionGuid", "D529B684-1CE0-49FF-A707-9D173C165C75")]
    [Export(typeof(IMappingLibraryProvisioning))]
    public class MappingLibraryExtensionPoint : IMappingLibraryProvisioning
    {
        readonly IContextRegistry _contextRegistry;
        readonly bool _automapDirect = true;
        /// <summary>
        /// An empty array rather than null, so callers can enumerate it without a null check.
        /// </summary>
        readonly string[] _automapDirectParameterPrefixes = {};

        /// <summary>
        /// Constructor of Mapping Library extension point.
        /// </summary>
        /// <param name="projectContextProvider">The project context provider</param>
        [ImportingConstructor]
        public MappingLibraryExtensionPoint(IProjectContextProvider projectContextProvider)
        {
            // If the provider or its ProjectContext is null, construction throws a
            // NullReferenceException.
            _contextRegistry = projectContextProvider.ProjectContext.ContextRegistry;
        }

        /// <inheritdoc />
        public bool AutomapDirect => _automapDirect;

        /// <inheritdoc />
        public string[] AutomapDirectParameterPrefixes => _automapDirectParameterPrefixes;

        /// <inheritdoc />
        public RuntimeMappingLibraryFactory GetMappingLibraryFactory()
        {
            var mappingLibraryType = typeof(MappingLibrary);

            // The lambda captures mappingLibraryType, so building dependencies uses the same type
            // the factory was given. It runs only when the factory calls it.
            return new RuntimeMappingLibraryFactory(
                mappingLibraryType,
                (registers, parameters) => MappingDependencyHelper.BuildMappingDependencies(registers, parameters, mappingLibraryType));
        }
    }
}
