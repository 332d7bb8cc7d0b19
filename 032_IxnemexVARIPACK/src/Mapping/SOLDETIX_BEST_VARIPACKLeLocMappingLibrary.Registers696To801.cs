using System;
using static System.Math;
using Ixnemex.Core.Mapping;
// using Ixnemex.LeLoc.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.VARIPACK.Mapping
{
	public partial class SOLDETIX_BEST_VARIPACKLeLocMappingLibrary : VARIPACK_MappingLibrary
	{
		/// <summary>
		/// Register VariPack.1926 reads parameter "_USER_OVERVIEW.VariPack.1926". The key appears
		/// three times, once in the attribute and once in each call, and all three must match or
		/// the declared dependency differs from what is read.
		/// </summary>
		[RegisterMapping("VariPack.1926", MappingAttrFlags.richtext)]
		[MappingParameterDependency("_USER_OVERVIEW.VariPack.1926", ItemProperty.DisplayFormat)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapVariPack19262() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER_OVERVIEW.VariPack.1926"), Parameter.DisplayFormat("_USER_OVERVIEW.VariPack.1926")));
		/// <summary>
		/// The attribute string "VariPack.1927" gives the register label, and the parameter key
		/// puts "_USER_OVERVIEW." in front of it. The method name MapVariPack19272 equals neither.
		/// </summary>
		[RegisterMapping("VariPack.1927", MappingAttrFlags.richtext)]
		[MappingParameterDependency("_USER_OVERVIEW.VariPack.1927", ItemProperty.DisplayFormat)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapVariPack19272() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER_OVERVIEW.VariPack.1927"), Parameter.DisplayFormat("_USER_OVERVIEW.VariPack.1927")));
		/// <summary>
		/// VariPack.2090 is the last register with the "_USER_OVERVIEW." prefix. Parameter.Get runs
		/// before Parameter.DisplayFormat because C# evaluates arguments left to right.
		/// </summary>
		[RegisterMapping("VariPack.2090", MappingAttrFlags.richtext)]
		[MappingParameterDependency("_USER_OVERVIEW.VariPack.2090", ItemProperty.DisplayFormat)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapVariPack2090() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER_OVERVIEW.VariPack.2090"), Parameter.DisplayFormat("_USER_OVERVIEW.VariPack.2090")));
		/// <summary>
		/// From here on, keys take the "_USER." prefix, so VariPack.696 reads "_USER.VariPack.696".
		/// </summary>
		[RegisterMapping("VariPack.696", MappingAttrFlags.richtext)]
		[MappingParameterDependency("_USER.VariPack.696", ItemProperty.DisplayFormat)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapVariPack696() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.696"), Parameter.DisplayFormat("_USER.VariPack.696")));
		/// <summary>
		/// Numbering jumps from 696 to 763. VariPack.763 opens an unbroken run of 39 registers that
		/// ends at 801.
		/// </summary>
		[RegisterMapping("VariPack.763", MappingAttrFlags.richtext)]
		[MappingParameterDependency("_USER.VariPack.763", ItemProperty.DisplayFormat)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapVariPack763() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.763"), Parameter.DisplayFormat("_USER.VariPack.763")));
		/// <summary>
		/// VariPack.764 carries MappingAttrFlags.richtext like every mapping in this file. Changing
		/// the flag on one register would make it the sole exception.
		/// </summary>
		[RegisterMapping("VariPack.764", MappingAttrFlags.richtext)]
		[MappingParameterDependency("_USER.VariPack.764", ItemProperty.DisplayFormat)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapVariPack764() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.764"), Parameter.DisplayFormat("_USER.VariPack.764")));
		[RegisterMapping("VariPack.765", MappingAttrFlags.richtext)]
		[MappingParameterDependency("_USER.VariPack.765", ItemProperty.DisplayFormat)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapVariPack765() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.765"), Parameter.DisplayFormat("_USER.VariPack.765")));
		/// <summary>
		/// VariPack.766 keeps no field or cache, so each call reads the parameter value and its
		/// format afresh.
		/// </summary>
		[RegisterMapping("VariPack.766", MappingAttrFlags.richtext)]
		[MappingParameterDependency("_USER.VariPack.766", ItemProperty.DisplayFormat)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapVariPack766() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.766"), Parameter.DisplayFormat("_USER.VariPack.766")));
		/// <summary>
		/// For VariPack.767 the helper gets the raw parameter value first and its DisplayFormat
		/// second, both for the same key.
		/// </summary>
		[RegisterMapping("VariPack.767", MappingAttrFlags.richtext)]
		[MappingParameterDependency("_USER.VariPack.767", ItemProperty.DisplayFormat)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapVariPack767() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.767"), Parameter.DisplayFormat("_USER.VariPack.767")));
		/// <summary>
		/// The helper dependency uses nameof, so renaming MapRegisterValueNumericDirect updates
		/// this attribute, and removing it fails the build.
		/// </summary>
		[RegisterMapping("VariPack.768", MappingAttrFlags.richtext)]
		[MappingParameterDependency("_USER.VariPack.768", ItemProperty.DisplayFormat)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapVariPack768() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.768"), Parameter.DisplayFormat("_USER.VariPack.768")));
		/// <summary>
		/// VariPack.769 declares ItemProperty.DisplayFormat as the property of "_USER.VariPack.769"
		/// it depends on.
		/// </summary>
		[RegisterMapping("VariPack.769", MappingAttrFlags.richtext)]
		[MappingParameterDependency("_USER.VariPack.769", ItemProperty.DisplayFormat)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapVariPack769() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.769"), Parameter.DisplayFormat("_USER.VariPack.769")));
		/// <summary>
		/// Traced for VariPack.770: the helper receives Parameter.Get("_USER.VariPack.770") and
		/// Parameter.DisplayFormat("_USER.VariPack.770"), and its result becomes the returned
		/// double.
		/// </summary>
		[RegisterMapping("VariPack.770", MappingAttrFlags.richtext)]
		[MappingParameterDependency("_USER.VariPack.770", ItemProperty.DisplayFormat)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapVariPack770() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.770"), Parameter.DisplayFormat("_USER.VariPack.770")));
		/// <summary>
		/// VariPack.771 is expression-bodied, so the single expression is the whole method. An
		/// added step would need a block body.
		/// </summary>
		[RegisterMapping("VariPack.771", MappingAttrFlags.richtext)]
		[MappingParameterDependency("_USER.VariPack.771", ItemProperty.DisplayFormat)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapVariPack771() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.771"), Parameter.DisplayFormat("_USER.VariPack.771")));
		/// <summary>
		/// For VariPack.772 the key is the register label with "_USER." prepended. When
		/// renumbering, change both together.
		/// </summary>
		[RegisterMapping("VariPack.772", MappingAttrFlags.richtext)]
		[MappingParameterDependency("_USER.VariPack.772", ItemProperty.DisplayFormat)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapVariPack772() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.772"), Parameter.DisplayFormat("_USER.VariPack.772")));
		/// <summary>
		/// VariPack.773 depends on no other mapping method, only on the helper named in its third
		/// attribute.
		/// </summary>
		[RegisterMapping("VariPack.773", MappingAttrFlags.richtext)]
		[MappingParameterDependency("_USER.VariPack.773", ItemProperty.DisplayFormat)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapVariPack773() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.773"), Parameter.DisplayFormat("_USER.VariPack.773")));
		[RegisterMapping("VariPack.774", MappingAttrFlags.richtext)]
		[MappingParameterDependency("_USER.VariPack.774", ItemProperty.DisplayFormat)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapVariPack774() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.774"), Parameter.DisplayFormat("_USER.VariPack.774")));
		/// <summary>
		/// A failure inside Parameter.Get, DisplayFormat or the helper for VariPack.775 is not
		/// caught here and reaches the caller.
		/// </summary>
		[RegisterMapping("VariPack.775", MappingAttrFlags.richtext)]
		[MappingParameterDependency("_USER.VariPack.775", ItemProperty.DisplayFormat)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapVariPack775() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.775"), Parameter.DisplayFormat("_USER.VariPack.775")));
		/// <summary>
		/// VariPack.776 keeps the attribute order used throughout: register, then parameter
		/// dependency, then helper dependency.
		/// </summary>
		[RegisterMapping("VariPack.776", MappingAttrFlags.richtext)]
		[MappingParameterDependency("_USER.VariPack.776", ItemProperty.DisplayFormat)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapVariPack776() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.776"), Parameter.DisplayFormat("_USER.VariPack.776")));
		/// <summary>
		/// MapVariPack777 is public and takes no arguments, so only the literals inside it fix
		/// which register it serves.
		/// </summary>
		[RegisterMapping("VariPack.777", MappingAttrFlags.richtext)]
		[MappingParameterDependency("_USER.VariPack.777", ItemProperty.DisplayFormat)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapVariPack777() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.777"), Parameter.DisplayFormat("_USER.VariPack.777")));
		/// <summary>
		/// To add a register by copying VariPack.778, change the number in all four strings and in
		/// the method name.
		/// </summary>
		[RegisterMapping("VariPack.778", MappingAttrFlags.richtext)]
		[MappingParameterDependency("_USER.VariPack.778", ItemProperty.DisplayFormat)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapVariPack778() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.778"), Parameter.DisplayFormat("_USER.VariPack.778")));
		/// <summary>
		/// VariPack.779 passes the same key to Parameter.DisplayFormat as to Parameter.Get, so the
		/// value and its format come from one parameter.
		/// </summary>
		[RegisterMapping("VariPack.779", MappingAttrFlags.richtext)]
		[MappingParameterDependency("_USER.VariPack.779", ItemProperty.DisplayFormat)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapVariPack779() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.779"), Parameter.DisplayFormat("_USER.VariPack.779")));
		[RegisterMapping("VariPack.780", MappingAttrFlags.richtext)]
		[MappingParameterDependency("_USER.VariPack.780", ItemProperty.DisplayFormat)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapVariPack780() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.780"), Parameter.DisplayFormat("_USER.VariPack.780")));
		/// <summary>
		/// "_USER.VariPack.781" and the "_USER_OVERVIEW." keys above are distinct strings, so the
		/// two prefixes never collide.
		/// </summary>
		[RegisterMapping("VariPack.781", MappingAttrFlags.richtext)]
		[MappingParameterDependency("_USER.VariPack.781", ItemProperty.DisplayFormat)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapVariPack781() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.781"), Parameter.DisplayFormat("_USER.VariPack.781")));
		/// <summary>
		/// Each mapping reads exactly one parameter, so editing the key of VariPack.782 affects
		/// only this register.
		/// </summary>
		[RegisterMapping("VariPack.782", MappingAttrFlags.richtext)]
		[MappingParameterDependency("_USER.VariPack.782", ItemProperty.DisplayFormat)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapVariPack782() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.782"), Parameter.DisplayFormat("_USER.VariPack.782")));
		/// <summary>
		/// VariPack.783 builds no text itself. The double is its only output, whatever the richtext
		/// flag means to callers.
		/// </summary>
		[RegisterMapping("VariPack.783", MappingAttrFlags.richtext)]
		[MappingParameterDependency("_USER.VariPack.783", ItemProperty.DisplayFormat)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapVariPack783() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.783"), Parameter.DisplayFormat("_USER.VariPack.783")));
		[RegisterMapping("VariPack.784", MappingAttrFlags.richtext)]
		[MappingParameterDependency("_USER.VariPack.784", ItemProperty.DisplayFormat)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapVariPack784() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.784"), Parameter.DisplayFormat("_USER.VariPack.784")));
		/// <summary>
		/// VariPack.785 passes whatever Parameter.Get returns straight to the helper without
		/// checking it here.
		/// </summary>
		[RegisterMapping("VariPack.785", MappingAttrFlags.richtext)]
		[MappingParameterDependency("_USER.VariPack.785", ItemProperty.DisplayFormat)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapVariPack785() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.785"), Parameter.DisplayFormat("_USER.VariPack.785")));
		/// <summary>
		/// VariPack.786 and its neighbours differ only in digits and never read each other's
		/// parameters.
		/// </summary>
		[RegisterMapping("VariPack.786", MappingAttrFlags.richtext)]
		[MappingParameterDependency("_USER.VariPack.786", ItemProperty.DisplayFormat)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapVariPack786() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.786"), Parameter.DisplayFormat("_USER.VariPack.786")));
		/// <summary>
		/// VariPack.787 is computed on each call and never stored, so repeated calls reflect the
		/// parameter's current value.
		/// </summary>
		[RegisterMapping("VariPack.787", MappingAttrFlags.richtext)]
		[MappingParameterDependency("_USER.VariPack.787", ItemProperty.DisplayFormat)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapVariPack787() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.787"), Parameter.DisplayFormat("_USER.VariPack.787")));
		/// <summary>
		/// For VariPack.788 the helper name appears in the nameof attribute and in the call, and
		/// both name MapRegisterValueNumericDirect.
		/// </summary>
		[RegisterMapping("VariPack.788", MappingAttrFlags.richtext)]
		[MappingParameterDependency("_USER.VariPack.788", ItemProperty.DisplayFormat)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapVariPack788() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.788"), Parameter.DisplayFormat("_USER.VariPack.788")));
		/// <summary>
		/// VariPack.789 maps one register to one parameter, as its attribute pair declares.
		/// </summary>
		[RegisterMapping("VariPack.789", MappingAttrFlags.richtext)]
		[MappingParameterDependency("_USER.VariPack.789", ItemProperty.DisplayFormat)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapVariPack789() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.789"), Parameter.DisplayFormat("_USER.VariPack.789")));
		/// <summary>
		/// The attributes of VariPack.790 declare the same key the body reads, which keeps the
		/// declared dependencies and actual reads aligned.
		/// </summary>
		[RegisterMapping("VariPack.790", MappingAttrFlags.richtext)]
		[MappingParameterDependency("_USER.VariPack.790", ItemProperty.DisplayFormat)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapVariPack790() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.790"), Parameter.DisplayFormat("_USER.VariPack.790")));
		/// <summary>
		/// "_USER.VariPack.791" occurs three times: once in the attribute and twice in the body.
		/// </summary>
		[RegisterMapping("VariPack.791", MappingAttrFlags.richtext)]
		[MappingParameterDependency("_USER.VariPack.791", ItemProperty.DisplayFormat)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapVariPack791() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.791"), Parameter.DisplayFormat("_USER.VariPack.791")));
		/// <summary>
		/// Here the method name MapVariPack792 mirrors the register number, unlike the 1926 and
		/// 1927 methods.
		/// </summary>
		[RegisterMapping("VariPack.792", MappingAttrFlags.richtext)]
		[MappingParameterDependency("_USER.VariPack.792", ItemProperty.DisplayFormat)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapVariPack792() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.792"), Parameter.DisplayFormat("_USER.VariPack.792")));
		[RegisterMapping("VariPack.793", MappingAttrFlags.richtext)]
		[MappingParameterDependency("_USER.VariPack.793", ItemProperty.DisplayFormat)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapVariPack793() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.793"), Parameter.DisplayFormat("_USER.VariPack.793")));
		/// <summary>
		/// Because the format is read on each call, a change to the DisplayFormat of
		/// "_USER.VariPack.794" shows on the next call.
		/// </summary>
		[RegisterMapping("VariPack.794", MappingAttrFlags.richtext)]
		[MappingParameterDependency("_USER.VariPack.794", ItemProperty.DisplayFormat)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapVariPack794() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.794"), Parameter.DisplayFormat("_USER.VariPack.794")));
		/// <summary>
		/// No other attribute in this file names VariPack.795, so this method is its only mapping
		/// here.
		/// </summary>
		[RegisterMapping("VariPack.795", MappingAttrFlags.richtext)]
		[MappingParameterDependency("_USER.VariPack.795", ItemProperty.DisplayFormat)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapVariPack795() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.795"), Parameter.DisplayFormat("_USER.VariPack.795")));
		/// <summary>
		/// VariPack.796 relies on MapRegisterValueNumericDirect, the single helper every mapping
		/// here uses.
		/// </summary>
		[RegisterMapping("VariPack.796", MappingAttrFlags.richtext)]
		[MappingParameterDependency("_USER.VariPack.796", ItemProperty.DisplayFormat)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapVariPack796() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.796"), Parameter.DisplayFormat("_USER.VariPack.796")));
		/// <summary>
		/// VariPack.797 writes its key literal twice in the body, and both copies are identical
		/// constants.
		/// </summary>
		[RegisterMapping("VariPack.797", MappingAttrFlags.richtext)]
		[MappingParameterDependency("_USER.VariPack.797", ItemProperty.DisplayFormat)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapVariPack797() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.797"), Parameter.DisplayFormat("_USER.VariPack.797")));
		/// <summary>
		/// VariPack.798 keeps the value-then-format argument order shared by every method here.
		/// </summary>
		[RegisterMapping("VariPack.798", MappingAttrFlags.richtext)]
		[MappingParameterDependency("_USER.VariPack.798", ItemProperty.DisplayFormat)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapVariPack798() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.798"), Parameter.DisplayFormat("_USER.VariPack.798")));
		/// <summary>
		/// VariPack.799 is third from the end of the 763 to 801 run, and its key is
		/// "_USER.VariPack.799".
		/// </summary>
		[RegisterMapping("VariPack.799", MappingAttrFlags.richtext)]
		[MappingParameterDependency("_USER.VariPack.799", ItemProperty.DisplayFormat)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapVariPack799() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.799"), Parameter.DisplayFormat("_USER.VariPack.799")));
		/// <summary>
		/// VariPack.800 is one of 43 mappings here, all returning double from the same helper.
		/// </summary>
		[RegisterMapping("VariPack.800", MappingAttrFlags.richtext)]
		[MappingParameterDependency("_USER.VariPack.800", ItemProperty.DisplayFormat)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapVariPack800() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.800"), Parameter.DisplayFormat("_USER.VariPack.800")));
		/// <summary>
		/// VariPack.801 closes the run that began at 763. Its key "_USER.VariPack.801" ends the
		/// numeric sequence in this file.
		/// </summary>
		[RegisterMapping("VariPack.801", MappingAttrFlags.richtext)]
		[MappingParameterDependency("_USER.VariPack.801", ItemProperty.DisplayFormat)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapVariPack801() => ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.VariPack.801"), Parameter.DisplayFormat("_USER.VariPack.801")));
	}
}
