/*
 * Exports the VariPack2 extensions under one shared extension GUID. A transfer extension point
 * names the window and lists the runtime user values to clear on transfer. A mapping library
 * provider first asks the base class for a factory. Only when the base returns null does it build
 * a code-generated runtime mapping factory from project context registry data, passing a callback
 * that initializes each created library with that same registry.
 */
using System.ComponentModel.Composition;
using System.Collections.Generic;
using System.Collections.Immutable;
using Ixnemex.Mapping.Mapping;

using Ixnemex.Best.Common.Extension;
using Ixnemex.Core.Models;
using Ixnemex.Mapping;
// using Ixnemex.Mapping.Data.Log.Specialized; (namespace declared nowhere in the suite)
using Ixnemex.Mapping.Utils;
using Ixnemex.VARIPACK2.Mapping;
using Ixnemex.Best.Common.Models;
using Ixnemex.Core;

namespace Ixnemex.Best.VariPack2
{
	[Export(typeof(ITransferExtensionPoint))]
	[ExportMetadata("ExtensionGuid", "6917D802-BFE7-4814-8CF6-471430F4D74C")]
	public class TransferExtensionPoint : ITransferExtensionPoint
	{
		/// <summary>
		/// nameof applied to a namespace yields only its last identifier, so this evaluates to
		/// VariPack2.
		/// </summary>
		private readonly string windowId = nameof(Ixnemex.Best.VariPack2).TrimEnd('.').Replace(".Views", "");
		private readonly HashSet<string> userValuesToClearOnTransfer
			= new HashSet<string>(new[] {
				Ixnemex.VARIPACK2.Mapping.Mapping.NAME_PTR_RT_DEVFWBLDNUMBER,
				Ixnemex.VARIPACK2.Mapping.Mapping.NAME_PTR_RT_DEVFWBLDDATE,
				Ixnemex.VARIPACK2.Mapping.Mapping.NAME_PTR_RT_DEVPLATFORM
			});

		public string WindowId => windowId;

		public HashSet<string> UserValuesToClearOnTransfer => userValuesToClearOnTransfer;

		public ICommissioningDataTransferHandler CommissioningDataTransferHandler => null;

		/// <summary>
		/// Accepts any parameter set: it always returns true and sets problems to null, so callers
		/// cannot rely on getting a non-null list.
		/// </summary>
		public bool ValidateUserValues(
			IEnumerable<Parameter> parameters,
			out IEnumerable<string> problems)
		{
			problems = null;
			return true;
		}
	}

	[Export(typeof(IMappingLibraryProvisioning))]
	[ExportMetadata("ExtensionGuid", "6917D802-BFE7-4814-8CF6-471430F4D74C")]
	public class VARIPACK2MappingLibraryExtensionPoint : MappingLibraryExtensionPoint
	{
		[ImportingConstructor]
		public VARIPACK2MappingLibraryExtensionPoint(IProjectContextProvider projectContextProvider)
			: base(projectContextProvider.ProjectContext.ContextRegistry)
		{ }

		public override RuntimeMappingLibraryFactory GetMappingLibraryFactory()
		{
			var result = base.GetMappingLibraryFactory();

			if (result != null)
				return result;

			// The two mapping lists and the datalog constants text are read from the registry by
			// fixed keys, and their contents depend on what the project context registered under
			// those keys.
			var parameterMappings = _contextRegistry.GetValue<IEnumerable<Ixnemex.Core.Mapping.LeLocParameterMapping>>("leLocParameterMapping");
			var registerMappings = _contextRegistry.GetValue<IEnumerable<Ixnemex.Core.Mapping.LeLocRegisterMapping>>("leLocRegisterMapping");

			var datalogConstantsText = _contextRegistry.GetValue<string>("DatalogConstants");

			return CodeGenFactory.GetRuntimeMappingLibraryFactory(datalogConstantsText, parameterMappings, registerMappings, typeof(Ixnemex.VARIPACK2.Mapping.Mapping), InitializeMapping, new[] { Helpers.EmbeddedStringTable.ReadString(718) });
		}

		private void InitializeMapping(MappingLibrary mapping)
		{
			InitializeMappingLibrary(mapping, _contextRegistry);
		}
	}
}
