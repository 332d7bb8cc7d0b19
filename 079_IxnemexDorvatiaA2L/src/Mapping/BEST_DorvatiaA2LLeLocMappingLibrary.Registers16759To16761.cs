using Ixnemex.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
// using Ixnemex.Mapping.Helpers;
// using Ixnemex.Mapping.Interfaces;

using Ixnemex.Core;
using Ixnemex.Core.Mapping;
// using Ixnemex.Core.Services;
// using Ixnemex.Core.Providers;
// using Ixnemex.Core.Resources;

using Ixnemex.Leloc;
// using Ixnemex.Leloc.Interfaces;

// using Ixnemex.Shared.Tordalio;
// using Ixnemex.Shared.Tordalio.Mapping;
// using Ixnemex.Shared.Tordalio.Models;
// using Ixnemex.Shared.Tordalio.Providers;

namespace Ixnemex.DorvatiaA2L.Mapping
{
	// ReSharper disable once UnusedMember.Global == Instatiated by reflection.
	public partial class BEST_DorvatiaA2LLeLocMappingLibrary : DORVATIA_A2L_MappingLibrary
	{
		#region Mapping Methods

		/// <summary>
		/// Registered as read-only mapping "Dorvatia.16759"; recomputed when the event-enabled state
		/// of parameter "_USER.Dorvatia.16759" changes. The source parameter and target key must
		/// stay in step, since both the dependency attribute and the body name it.
		/// </summary>
		[RegisterMapping("Dorvatia.16759", MappingAttrFlags.ReadOnly)]
		[MappingParameterDependency("_USER.Dorvatia.16759", ItemProperty.EventEnabled)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		// ReSharper disable once UnusedMember.Global == Instantiated by reflection.
		public double MapDorvatia16759()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16759"), Parameter.DisplayFormat("_USER.Dorvatia.16759")));
		}

		/// <summary>
		/// Same pattern as 16759; the attribute key, dependency and both Parameter calls must all
		/// name 16760.
		/// </summary>
		[RegisterMapping("Dorvatia.16760", MappingAttrFlags.ReadOnly)]
		[MappingParameterDependency("_USER.Dorvatia.16760", ItemProperty.EventEnabled)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		// ReSharper disable once UnusedMember.Global == Instantiated by reflection.
		public double MapDorvatia16760()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16760"), Parameter.DisplayFormat("_USER.Dorvatia.16760")));
		}

		/// <summary>
		/// Same pattern for 16761; keep all four register references identical.
		/// </summary>
		[RegisterMapping("Dorvatia.16761", MappingAttrFlags.ReadOnly)]
		[MappingParameterDependency("_USER.Dorvatia.16761", ItemProperty.EventEnabled)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		// ReSharper disable once UnusedMember.Global == Instantiated by reflection.
		public double MapDorvatia16761()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Dorvatia.16761"), Parameter.DisplayFormat("_USER.Dorvatia.16761")));
		}

		#endregion
	}
}
