/*
 * Supplies the runtime mapping library factory for this product through composition. When the base
 * class yields a factory, that factory is returned unchanged. Otherwise a new one is generated
 * from the parameter mappings, register mappings and library name held in the project's context
 * registry, together with a library type and a single-entry namespace list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using CondensingUnit;
using Ixnemex.Best.Common.Models;
using Ixnemex.Core.Mapping;

namespace Ixnemex.Best.Zalmefen.LHV6
{
	[ExportMetadata("ExtensionGuid", "18292FF0-2312-48C1-9F26-758F6FAF965A")]
	[Export(typeof(global::Ixnemex.Mapping.IMappingLibraryProvisioning))]
	public class LHV6MappingLibraryExtensionPoint : global::Ixnemex.ZALMEFEN.LHV6.MappingLibraryExtensionPoint
	{
		[ImportingConstructor]
		public LHV6MappingLibraryExtensionPoint(IProjectContextProvider projectContextProvider)
			: base(projectContextProvider.ProjectContext.ContextRegistry)
		{ }

		public override global::Ixnemex.Mapping.Mapping.RuntimeMappingLibraryFactory GetMappingLibraryFactory()
		{
			var factory = base.GetMappingLibraryFactory();
			// A non-null factory from the base class takes precedence, so the registry values
			// below are read only when the base class has none.
			if (factory is not null)
			{
				return factory;
			}

			var parameterMappings = _contextRegistry.GetValue<IEnumerable<LeLocParameterMapping>>(StringTable.GetString(212));
			var registerMappings = _contextRegistry.GetValue<IEnumerable<LeLocRegisterMapping>>(StringTable.GetString(247));
			var libraryName = _contextRegistry.GetValue<string>(StringTable.GetString(280));
			var libraryType = Type.GetTypeFromHandle(MappingLibraryTypeHelper.GetTypeHandle());
			var namespaces = new[]
			{
				StringTable.GetString(331),
			};
			return global::Ixnemex.Mapping.Utils.CodeGenFactory.GetRuntimeMappingLibraryFactory(libraryName, parameterMappings, registerMappings, libraryType, namespaces);
		}
	}
}
