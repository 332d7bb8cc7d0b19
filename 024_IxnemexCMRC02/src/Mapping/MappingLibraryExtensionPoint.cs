/*
 * Looks up a mapping library type from the language codes and projection key held in the context
 * registry, and wraps it in a runtime mapping library factory. The factory's dependency builder is
 * bound to that same type.
 */
using Ixnemex.Core.Models;
using Ixnemex.ICP.Mapping;
using Ixnemex.Mapping;
using Ixnemex.Mapping.Mapping;

namespace Ixnemex.CM_RC_02.Mapping
{
	public class MappingLibraryExtensionPoint : IcpMappingLibraryProvisioning, IMappingLibraryProvisioning
	{
		public MappingLibraryExtensionPoint(IContextRegistry contextRegistry) : base(contextRegistry)
		{
		}

		public override RuntimeMappingLibraryFactory GetMappingLibraryFactory()
		{
			var languageCode = _contextRegistry.GetValue<string[]>(Cmrc02MappingContext.Key.LanguageCodes);
			var projectionKey = _contextRegistry.GetValue<string>(Cmrc02MappingContext.Key.ProjectionKey);

			var mappingLibraryType = MappingLibraryLocator.FindMappingLibrary(projectionKey, languageCode);
			if (mappingLibraryType == null)
			{
				// When no library matches the projection key and language codes, no factory is
				// returned.
				return null;
			}

			// The lambda captures mappingLibraryType, so dependencies are built for the same type
			// passed as the first argument.
			return new RuntimeMappingLibraryFactory(
				mappingLibraryType,
				(registers, parameters) => MappingDependencyHelper.BuildMappingDependencies(registers,
					parameters, mappingLibraryType),
				Cmrc02MappingContext.Key.RuntimeMappingLibraryType
			);
		}
	}
}
