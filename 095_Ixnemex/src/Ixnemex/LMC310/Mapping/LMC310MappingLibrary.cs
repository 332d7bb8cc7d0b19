/*
 * Sets up mapping for LMC310 controllers. MappingLibraryExtensionPoint enables direct automapping
 * for fixed parameter prefixes and wraps the library type located from context-registry identity
 * values in a factory. LMC310MappingLibrary is the base that libraries such as
 * BEST_HMI350TW_LMC310LeLocMappingLibrary derive from.
 */
using Ixnemex.Core.Models;
using Ixnemex.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;


namespace Ixnemex.LMC310.Mapping
{
	#region Mapping Library Extension Point

	public class MappingLibraryExtensionPoint : IMappingLibraryProvisioning
	{
		protected readonly IContextRegistry _contextRegistry;

		public MappingLibraryExtensionPoint(IContextRegistry contextRegistry)
		{
			_contextRegistry = contextRegistry;
		}

		#region IMappingLibraryProvisioning Members

		public bool AutomapDirect => true;

		/// <summary>
		/// A new array is built on every read. Parameters whose names start with one of these
		/// prefixes are the ones listed for direct automapping.
		/// </summary>
		public string[] AutomapDirectParameterPrefixes =>
			new string[]
			{
				"_USER.AirBypass.","_USER.AirFlow.","_USER.AirFlow.","_USER.AirHeat."
				,"_USER.AirPreHeat.","_USER.Application.","_USER.Info.","_USER.Misc."
				,"_USER.Modbus.","_USER.Output.","_USER.Time.","_USER.AirFlow.","_MOBILE.AirFlow.","_MOBILE.",
			};

		/// <summary>
		/// The context registry must already hold ControllerManufacturer and
		/// HmiManufacturerAndModelIds. IsAssignableFrom returns false for null, so null is returned
		/// both when the locator finds no type and when the type is not a MappingLibrary.
		/// </summary>
		public virtual RuntimeMappingLibraryFactory GetMappingLibraryFactory()
		{
			// Determine the applicable mapping library based upon controller identity
			System.Type mappingLibraryType = MappingLibraryLocator.FindMappingLibrary(
				_contextRegistry.GetValue<string>("ControllerManufacturer"),
				_contextRegistry.GetValue<string[]>("HmiManufacturerAndModelIds"));

			// No applicable mapping library found
			if (!typeof(MappingLibrary).IsAssignableFrom(mappingLibraryType))
				return null;

			// Return the generated mapping library factory
			return new RuntimeMappingLibraryFactory(mappingLibraryType,
				// Custom mapping dependency injection
				(registers, parameters) => MappingDependencyHelper.BuildMappingDependencies(registers, parameters, mappingLibraryType),
				null /* was typeof(LMC310MappingLibrary): this factory takes an initiator there, not a base type */);
		}

		#endregion
	}

	#endregion

	public class LMC310MappingLibrary : MappingLibrary
	{
		#region Construction

		public LMC310MappingLibrary(IProperty property, IRegister register, IParameter parameter)
			: base(property, register, parameter)
		{
		}

		#endregion
	}
}
