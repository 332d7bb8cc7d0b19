/*
 * Provides the mapping library factory for this product. The base extension point is asked first.
 * Only when it returns null is a code-generated factory built, from LeLoc parameter mappings,
 * register mappings and a library identity, all read from the project's context registry.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using Ixnemex.Best.Common.Models;
using Ixnemex.Core.Mapping;
using Ixnemex.DorvatiaA2L.Mapping;
using Ixnemex.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Utils;
using A2LEditHandler = Ixnemex.DorvatiaA2L.Mapping.BEST_DorvatiaA2LLeLocMappingLibrary;

namespace Ixnemex.Best.DorvatiaA2L
{
	[Export(typeof(IMappingLibraryProvisioning))]
	[ExportMetadata("ExtensionGuid", "9C1688F1-EDC5-4AD9-BA6F-5D6B7276302A")]
	public class DorvatiaMappingLibraryExtensionPoint : MappingLibraryExtensionPoint
	{
		/// <summary>
		/// The project context must already exist when MEF creates this export, because its
		/// registry is read in the constructor.
		/// </summary>
		[ImportingConstructor]
		public DorvatiaMappingLibraryExtensionPoint(IProjectContextProvider projectContextProvider) : base(projectContextProvider.ProjectContext.ContextRegistry)
		{
		}

		public override RuntimeMappingLibraryFactory GetMappingLibraryFactory()
		{
			var factory = base.GetMappingLibraryFactory();
			if (factory != null)
				return factory;

			var parameterMappings = _contextRegistry.GetValue<IEnumerable<LeLocParameterMapping>>("LeLocParameterMappings");
			var registerMappings = _contextRegistry.GetValue<IEnumerable<LeLocRegisterMapping>>("LeLocRegisterMappings");
			// The key used here is the literal "MappingLibraryIdentity", produced by nameof.
			var identity = _contextRegistry.GetValue<string>(nameof(MappingLibraryIdentity));

			return CodeGenFactory.GetRuntimeMappingLibraryFactory(identity, parameterMappings, registerMappings,
				typeof(A2LEditHandler), "BEST.Documentation/Modbus/*.html");
		}
	}
}
