#pragma warning disable
using Ixnemex.Core;
// using Ixnemex.Core.Automapping;
using Ixnemex.Core.Mapping;
// using Ixnemex.Core.Utils;
using Ixnemex.DataFoundation;
using Ixnemex.Device;
using Ixnemex.Alarms;
using Ixnemex.IO;
using Ixnemex.Leloc;
using Ixnemex.Datalog;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
// using Shared.TORDALIO;
namespace Ixnemex.VARIPACK.Mapping
{
	public partial class SOLDETIX_BEST_VARIPACKLeLocMappingLibrary : VARIPACK_MappingLibrary
	{
		/// <summary>
		/// Produces the "SOLDETIX.ModuleOperateTime" value as "VariPack.1252" divided by
		/// "VariPack.1537". Both parameters are declared as dependencies, so adding or dropping a
		/// read in the body means editing these attributes too. A divisor of -0.0 also compares
		/// equal to 0 and gives 0. An infinite divisor is not caught: 1500 divided by Infinity
		/// gives 0, and Infinity divided by Infinity gives NaN.
		/// </summary>
		[MappingParameterDependency("VariPack.1537", ItemProperty.File)]
		[MappingParameterDependency("VariPack.1252", ItemProperty.File)]
		[ParameterMapping("SOLDETIX.ModuleOperateTime", MappingAttrFlags.None, null, ItemProperty.FileRuntime)]
		public double ModuleOperateTimeRatio()
		{
			// The divisor is read into a local first so that the NaN and zero tests and the division use the
			// same value. "VariPack.1252" is read only when those tests pass.
			double r = Parameter.Get("VariPack.1537");
			// Only the divisor "VariPack.1537" is checked for NaN or zero, and in either case the ratio is
			// reported as 0 rather than NaN or Infinity. The dividend "VariPack.1252" is not checked, so a NaN
			// there still reaches the result. Example: 1252 = 1500 and 1537 = 3000 gives 0.5.
			return (double.IsNaN(r) || r == 0) ? 0 : Parameter.Get("VariPack.1252") / r;
		}

		/// <summary>
		/// This is the only method here that returns a string. Its dependency on "VariPack.543" is
		/// tagged ItemProperty.FileRuntime, while the other parameter dependencies in this file use
		/// ItemProperty.File.
		/// </summary>
		[ParameterMapping("SOLDETIX.ComprType", MappingAttrFlags.None, null, ItemProperty.FileRuntime)]
		[MappingParameterDependency("VariPack.543", ItemProperty.FileRuntime)]
		public string ComprTypeText()
		{
			// The toggle's text, not its numeric value, reaches the target. Whatever ToStr returns
			// for the GetToggleText result is returned unchanged.
			return ToStr(Parameter.GetToggleText("VariPack.543"));
		}

		/// <summary>
		/// Reads the underscore-prefixed parameter "_INT_CompressorStatus" rather than a VariPack
		/// key, and declares that same name as its dependency.
		/// </summary>
		[ParameterMapping("SOLDETIX.ComprStatus", MappingAttrFlags.None, null, ItemProperty.FileRuntime)]
		[MappingParameterDependency("_INT_CompressorStatus", ItemProperty.File)]
		public double ComprStatusValue()
		{
			return ToDouble(Parameter.Get("_INT_CompressorStatus"));
		}

		/// <summary>
		/// Starts the run of "_USER" methods. Each builds its target name by putting "_USER." in
		/// front of the register key it reads, so "VariPack.6" is published as "_USER.VariPack.6".
		/// </summary>
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("VariPack.6", ItemProperty.File)]
		[ParameterMapping("_USER.VariPack.6", MappingAttrFlags.RequireSettings, null, ItemProperty.Runtime, ItemProperty.FileRuntime, ItemProperty.EDE, ItemProperty.LeLoc, ItemProperty.ServicePro, ItemProperty.TransferData, ItemProperty.Main)]
		public double UserVariPack6Value()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.6")));
		}

		/// <summary>
		/// The number appears in three places: the method name, the register key and the target
		/// name (7 in each here). If one of them is edited alone, a register is published under
		/// another register's name, so check all three together.
		/// </summary>
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("VariPack.7", ItemProperty.File)]
		[ParameterMapping("_USER.VariPack.7", MappingAttrFlags.RequireSettings, null, ItemProperty.Runtime, ItemProperty.FileRuntime, ItemProperty.EDE, ItemProperty.LeLoc, ItemProperty.ServicePro, ItemProperty.TransferData, ItemProperty.Main)]
		public double UserVariPack7Value()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.7")));
		}

		/// <summary>
		/// The register dependency is tagged only ItemProperty.File, while the target lists seven
		/// ItemProperty values. The two lists are separate arguments and are not derived from each
		/// other.
		/// </summary>
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("VariPack.8", ItemProperty.File)]
		[ParameterMapping("_USER.VariPack.8", MappingAttrFlags.RequireSettings, null, ItemProperty.Runtime, ItemProperty.FileRuntime, ItemProperty.EDE, ItemProperty.LeLoc, ItemProperty.ServicePro, ItemProperty.TransferData, ItemProperty.Main)]
		public double UserVariPack8Value()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.8")));
		}

		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("VariPack.9", ItemProperty.File)]
		[ParameterMapping("_USER.VariPack.9", MappingAttrFlags.RequireSettings, null, ItemProperty.Runtime, ItemProperty.FileRuntime, ItemProperty.EDE, ItemProperty.LeLoc, ItemProperty.ServicePro, ItemProperty.TransferData, ItemProperty.Main)]
		public double UserVariPack9Value()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.9")));
		}

		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("VariPack.10", ItemProperty.File)]
		[ParameterMapping("_USER.VariPack.10", MappingAttrFlags.RequireSettings, null, ItemProperty.Runtime, ItemProperty.FileRuntime, ItemProperty.EDE, ItemProperty.LeLoc, ItemProperty.ServicePro, ItemProperty.TransferData, ItemProperty.Main)]
		public double UserVariPack10Value()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.10")));
		}

		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("VariPack.11", ItemProperty.File)]
		[ParameterMapping("_USER.VariPack.11", MappingAttrFlags.RequireSettings, null, ItemProperty.Runtime, ItemProperty.FileRuntime, ItemProperty.EDE, ItemProperty.LeLoc, ItemProperty.ServicePro, ItemProperty.TransferData, ItemProperty.Main)]
		public double UserVariPack11Value()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.11")));
		}

		/// <summary>
		/// The keys jump from "VariPack.11" to "VariPack.26". Only registers that have their own
		/// method are mapped, so a register in between is not published until a method like this
		/// one is added for it.
		/// </summary>
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("VariPack.26", ItemProperty.File)]
		[ParameterMapping("_USER.VariPack.26", MappingAttrFlags.RequireSettings, null, ItemProperty.Runtime, ItemProperty.FileRuntime, ItemProperty.EDE, ItemProperty.LeLoc, ItemProperty.ServicePro, ItemProperty.TransferData, ItemProperty.Main)]
		public double UserVariPack26Value()
		{
			// The "_USER" mappings are marked RequireSettings, while the SOLDETIX mappings above use
			// MappingAttrFlags.None. Each "_USER" mapping also lists more ItemProperty targets
			// than the SOLDETIX ones. When copying a method between these two groups, copy its flags
			// and targets with it.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.26")));
		}

		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("VariPack.27", ItemProperty.File)]
		[ParameterMapping("_USER.VariPack.27", MappingAttrFlags.RequireSettings, null, ItemProperty.Runtime, ItemProperty.FileRuntime, ItemProperty.EDE, ItemProperty.LeLoc, ItemProperty.ServicePro, ItemProperty.TransferData, ItemProperty.Main)]
		public double UserVariPack27Value()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.27")));
		}

		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("VariPack.28", ItemProperty.File)]
		[ParameterMapping("_USER.VariPack.28", MappingAttrFlags.RequireSettings, null, ItemProperty.Runtime, ItemProperty.FileRuntime, ItemProperty.EDE, ItemProperty.LeLoc, ItemProperty.ServicePro, ItemProperty.TransferData, ItemProperty.Main)]
		public double UserVariPack28Value()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.28")));
		}

		/// <summary>
		/// After "VariPack.39" the next key is "VariPack.41", with no method for "VariPack.40". The
		/// keys are listed one by one rather than as a range.
		/// </summary>
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("VariPack.39", ItemProperty.File)]
		[ParameterMapping("_USER.VariPack.39", MappingAttrFlags.RequireSettings, null, ItemProperty.Runtime, ItemProperty.FileRuntime, ItemProperty.EDE, ItemProperty.LeLoc, ItemProperty.ServicePro, ItemProperty.TransferData, ItemProperty.Main)]
		public double UserVariPack39Value()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.39")));
		}

		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("VariPack.41", ItemProperty.File)]
		[ParameterMapping("_USER.VariPack.41", MappingAttrFlags.RequireSettings, null, ItemProperty.Runtime, ItemProperty.FileRuntime, ItemProperty.EDE, ItemProperty.LeLoc, ItemProperty.ServicePro, ItemProperty.TransferData, ItemProperty.Main)]
		public double UserVariPack41Value()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.41")));
		}

		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("VariPack.42", ItemProperty.File)]
		[ParameterMapping("_USER.VariPack.42", MappingAttrFlags.RequireSettings, null, ItemProperty.Runtime, ItemProperty.FileRuntime, ItemProperty.EDE, ItemProperty.LeLoc, ItemProperty.ServicePro, ItemProperty.TransferData, ItemProperty.Main)]
		public double UserVariPack42Value()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.42")));
		}

		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("VariPack.43", ItemProperty.File)]
		[ParameterMapping("_USER.VariPack.43", MappingAttrFlags.RequireSettings, null, ItemProperty.Runtime, ItemProperty.FileRuntime, ItemProperty.EDE, ItemProperty.LeLoc, ItemProperty.ServicePro, ItemProperty.TransferData, ItemProperty.Main)]
		public double UserVariPack43Value()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.43")));
		}

		/// <summary>
		/// "VariPack.228" to "VariPack.233" form an unbroken run, yet each has its own method
		/// instead of a loop. Each method carries its own attributes, and a loop would have no
		/// per-register place to declare them.
		/// </summary>
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("VariPack.228", ItemProperty.File)]
		[ParameterMapping("_USER.VariPack.228", MappingAttrFlags.RequireSettings, null, ItemProperty.Runtime, ItemProperty.FileRuntime, ItemProperty.EDE, ItemProperty.LeLoc, ItemProperty.ServicePro, ItemProperty.TransferData, ItemProperty.Main)]
		public double UserVariPack228Value()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.228")));
		}

		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("VariPack.229", ItemProperty.File)]
		[ParameterMapping("_USER.VariPack.229", MappingAttrFlags.RequireSettings, null, ItemProperty.Runtime, ItemProperty.FileRuntime, ItemProperty.EDE, ItemProperty.LeLoc, ItemProperty.ServicePro, ItemProperty.TransferData, ItemProperty.Main)]
		public double UserVariPack229Value()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.229")));
		}

		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("VariPack.230", ItemProperty.File)]
		[ParameterMapping("_USER.VariPack.230", MappingAttrFlags.RequireSettings, null, ItemProperty.Runtime, ItemProperty.FileRuntime, ItemProperty.EDE, ItemProperty.LeLoc, ItemProperty.ServicePro, ItemProperty.TransferData, ItemProperty.Main)]
		public double UserVariPack230Value()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.230")));
		}

		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("VariPack.231", ItemProperty.File)]
		[ParameterMapping("_USER.VariPack.231", MappingAttrFlags.RequireSettings, null, ItemProperty.Runtime, ItemProperty.FileRuntime, ItemProperty.EDE, ItemProperty.LeLoc, ItemProperty.ServicePro, ItemProperty.TransferData, ItemProperty.Main)]
		public double UserVariPack231Value()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.231")));
		}

		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("VariPack.232", ItemProperty.File)]
		[ParameterMapping("_USER.VariPack.232", MappingAttrFlags.RequireSettings, null, ItemProperty.Runtime, ItemProperty.FileRuntime, ItemProperty.EDE, ItemProperty.LeLoc, ItemProperty.ServicePro, ItemProperty.TransferData, ItemProperty.Main)]
		public double UserVariPack232Value()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.232")));
		}

		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("VariPack.233", ItemProperty.File)]
		[ParameterMapping("_USER.VariPack.233", MappingAttrFlags.RequireSettings, null, ItemProperty.Runtime, ItemProperty.FileRuntime, ItemProperty.EDE, ItemProperty.LeLoc, ItemProperty.ServicePro, ItemProperty.TransferData, ItemProperty.Main)]
		public double UserVariPack233Value()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.233")));
		}

		/// <summary>
		/// The last group, "VariPack.380" to "VariPack.401", is sparse (380, 383, 392, 393, 395,
		/// 396, 401). To add a key, copy a neighbouring method and change the number in all three
		/// places.
		/// </summary>
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("VariPack.380", ItemProperty.File)]
		[ParameterMapping("_USER.VariPack.380", MappingAttrFlags.RequireSettings, null, ItemProperty.Runtime, ItemProperty.FileRuntime, ItemProperty.EDE, ItemProperty.LeLoc, ItemProperty.ServicePro, ItemProperty.TransferData, ItemProperty.Main)]
		public double UserVariPack380Value()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.380")));
		}

		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("VariPack.383", ItemProperty.File)]
		[ParameterMapping("_USER.VariPack.383", MappingAttrFlags.RequireSettings, null, ItemProperty.Runtime, ItemProperty.FileRuntime, ItemProperty.EDE, ItemProperty.LeLoc, ItemProperty.ServicePro, ItemProperty.TransferData, ItemProperty.Main)]
		public double UserVariPack383Value()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.383")));
		}

		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("VariPack.392", ItemProperty.File)]
		[ParameterMapping("_USER.VariPack.392", MappingAttrFlags.RequireSettings, null, ItemProperty.Runtime, ItemProperty.FileRuntime, ItemProperty.EDE, ItemProperty.LeLoc, ItemProperty.ServicePro, ItemProperty.TransferData, ItemProperty.Main)]
		public double UserVariPack392Value()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.392")));
		}

		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("VariPack.393", ItemProperty.File)]
		[ParameterMapping("_USER.VariPack.393", MappingAttrFlags.RequireSettings, null, ItemProperty.Runtime, ItemProperty.FileRuntime, ItemProperty.EDE, ItemProperty.LeLoc, ItemProperty.ServicePro, ItemProperty.TransferData, ItemProperty.Main)]
		public double UserVariPack393Value()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.393")));
		}

		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("VariPack.395", ItemProperty.File)]
		[ParameterMapping("_USER.VariPack.395", MappingAttrFlags.RequireSettings, null, ItemProperty.Runtime, ItemProperty.FileRuntime, ItemProperty.EDE, ItemProperty.LeLoc, ItemProperty.ServicePro, ItemProperty.TransferData, ItemProperty.Main)]
		public double UserVariPack395Value()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.395")));
		}

		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("VariPack.396", ItemProperty.File)]
		[ParameterMapping("_USER.VariPack.396", MappingAttrFlags.RequireSettings, null, ItemProperty.Runtime, ItemProperty.FileRuntime, ItemProperty.EDE, ItemProperty.LeLoc, ItemProperty.ServicePro, ItemProperty.TransferData, ItemProperty.Main)]
		public double UserVariPack396Value()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.396")));
		}

		/// <summary>
		/// The attributes are in a different order here, but they name the same kinds of register
		/// dependency, helper dependency, flags and targets as the other "_USER" methods.
		/// </summary>
		[MappingRegisterDependency("VariPack.401", ItemProperty.File)]
		[ParameterMapping("_USER.VariPack.401", MappingAttrFlags.RequireSettings, null, ItemProperty.Runtime, ItemProperty.FileRuntime, ItemProperty.EDE, ItemProperty.LeLoc, ItemProperty.ServicePro, ItemProperty.TransferData, ItemProperty.Main)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double UserVariPack401Value()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("VariPack.401")));
		}
	}
}
