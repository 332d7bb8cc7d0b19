using Ixnemex.Core;
// using Ixnemex.Core.Alarms;
// using Ixnemex.Core.DataFoundation;
// using Ixnemex.Core.Datalogging;
// using Ixnemex.Core.Definitions;
// using Ixnemex.Core.Log;
using Ixnemex.Core.Mapping;
// using Ixnemex.Core.Mapping.Types;
// using Ixnemex.Core.UIPages;
// using Ixnemex.Device.Definitions;
using Ixnemex.IO;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
// using Ixnemex.Mapping.Types;
using Ixnemex.Shared.TORDALIO;
// using Ixnemex.VARIPACK.Devices.GenericDevice;
// using static Ixnemex.Core.Log.LogUtility;
// using static Ixnemex.Core.Mapping.MappingResult;
// using static Ixnemex.Core.TypeUtility;
// using static Ixnemex.Mapping.Mapping.MappingType;
// using Ixnemex.Device.Interface;
// using Ixnemex.Device.Definitions.LeloC.Controller;
// using Ixnemex.Device.Definitions.LeloC.Device;
// using Ixnemex.Device.Definitions.LeloC.Calculating;
// using Ixnemex.Device.Definitions.LeloC.Device.Outputs;

namespace Ixnemex.VARIPACK.Mapping
{
	/// <summary>
	/// Mapping library that exposes each listed controller register as a user-level numeric
	/// parameter. Every method here follows one pattern: read one register, pass it through
	/// MapParameterValueNumericDirect, and return the result as a double. The identity attribute
	/// carries the library key and the "BEST" tag that this library is registered under.
	/// </summary>
	// (identity declared once, on the half with the constructor) [MappingLibraryIdentity("2365766867673853a5de71089fb4bbb1dcf64cab", (Ixnemex.Mapping.Mapping.CodeGenTime)0, new string[] { "BEST" })]
	public partial class BEST_VARIPACKLeLocMappingLibrary : VARIPACK_MappingLibrary
	{
		/// <summary>
		/// The parameter key is the register key with "_USER." in front, so "VariPack.850" is
		/// published as "_USER.VariPack.850", and the method name drops the dot, giving
		/// MapVariPack850. Every method in this file follows that naming in all three forms, and
		/// each form is written out by hand.
		/// </summary>
		[ParameterMappingAttribute("_USER.VariPack.850", (Ixnemex.Mapping.Models.MappingAttrFlags)1, (string)null, new Ixnemex.Core.Mapping.ItemProperty[]
		{
		(Ixnemex.Core.Mapping.ItemProperty)2,
		(Ixnemex.Core.Mapping.ItemProperty)3,
		(Ixnemex.Core.Mapping.ItemProperty)4,
		(Ixnemex.Core.Mapping.ItemProperty)5,
		(Ixnemex.Core.Mapping.ItemProperty)6,
		(Ixnemex.Core.Mapping.ItemProperty)7,
		(Ixnemex.Core.Mapping.ItemProperty)9
		})]
		[MappingRegisterDependency("VariPack.850", new ItemProperty[] { ItemProperty.Value })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapVariPack850()
		{
			return ToDouble(MapParameterValueNumericDirect(base.Register.Get("VariPack.850")));
		}

		/// <summary>
		/// The flag value and the list of seven ItemProperty values are the same on every method
		/// here. They are written as raw casts on each attribute, with no shared constant, so
		/// changing one parameter's properties means editing that attribute alone.
		/// </summary>
		[ParameterMappingAttribute("_USER.VariPack.851", (Ixnemex.Mapping.Models.MappingAttrFlags)1, (string)null, new Ixnemex.Core.Mapping.ItemProperty[]
		{
		(Ixnemex.Core.Mapping.ItemProperty)2,
		(Ixnemex.Core.Mapping.ItemProperty)3,
		(Ixnemex.Core.Mapping.ItemProperty)4,
		(Ixnemex.Core.Mapping.ItemProperty)5,
		(Ixnemex.Core.Mapping.ItemProperty)6,
		(Ixnemex.Core.Mapping.ItemProperty)7,
		(Ixnemex.Core.Mapping.ItemProperty)9
		})]
		[MappingRegisterDependency("VariPack.851", new ItemProperty[] { ItemProperty.Value })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapVariPack851()
		{
			// The key "VariPack.851" appears twice, in the dependency attribute and in this Get
			// call. The attribute only declares the read, so if the two strings drift apart, the
			// declared dependency no longer names the register the body actually reads.
			return ToDouble(MapParameterValueNumericDirect(base.Register.Get("VariPack.851")));
		}

		/// <summary>
		/// The helper is named by a string literal rather than by nameof. Renaming
		/// MapParameterValueNumericDirect would leave this text, and every copy of it below,
		/// unchanged unless each is edited by hand.
		/// </summary>
		[ParameterMappingAttribute("_USER.VariPack.852", (Ixnemex.Mapping.Models.MappingAttrFlags)1, (string)null, new Ixnemex.Core.Mapping.ItemProperty[]
		{
		(Ixnemex.Core.Mapping.ItemProperty)2,
		(Ixnemex.Core.Mapping.ItemProperty)3,
		(Ixnemex.Core.Mapping.ItemProperty)4,
		(Ixnemex.Core.Mapping.ItemProperty)5,
		(Ixnemex.Core.Mapping.ItemProperty)6,
		(Ixnemex.Core.Mapping.ItemProperty)7,
		(Ixnemex.Core.Mapping.ItemProperty)9
		})]
		[MappingRegisterDependency("VariPack.852", new ItemProperty[] { ItemProperty.Value })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapVariPack852()
		{
			return ToDouble(MapParameterValueNumericDirect(base.Register.Get("VariPack.852")));
		}

		/// <summary>
		/// The dependency for register "VariPack.853" lists only ItemProperty.Value, the one
		/// property of that register this parameter declares it reads.
		/// </summary>
		[ParameterMappingAttribute("_USER.VariPack.853", (Ixnemex.Mapping.Models.MappingAttrFlags)1, (string)null, new Ixnemex.Core.Mapping.ItemProperty[]
		{
		(Ixnemex.Core.Mapping.ItemProperty)2,
		(Ixnemex.Core.Mapping.ItemProperty)3,
		(Ixnemex.Core.Mapping.ItemProperty)4,
		(Ixnemex.Core.Mapping.ItemProperty)5,
		(Ixnemex.Core.Mapping.ItemProperty)6,
		(Ixnemex.Core.Mapping.ItemProperty)7,
		(Ixnemex.Core.Mapping.ItemProperty)9
		})]
		[MappingRegisterDependency("VariPack.853", new ItemProperty[] { ItemProperty.Value })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapVariPack853()
		{
			// No null or missing-key handling appears here. Whatever Register.Get returns for
			// "VariPack.853" goes straight into the helper, so the treatment of an absent register
			// is decided by those inherited members.
			return ToDouble(MapParameterValueNumericDirect(base.Register.Get("VariPack.853")));
		}

		/// <summary>
		/// "VariPack.854" is published as "_USER.VariPack.854". The third attribute argument is an
		/// explicit null string, as on every other method in this file.
		/// </summary>
		[ParameterMappingAttribute("_USER.VariPack.854", (Ixnemex.Mapping.Models.MappingAttrFlags)1, (string)null, new Ixnemex.Core.Mapping.ItemProperty[]
		{
		(Ixnemex.Core.Mapping.ItemProperty)2,
		(Ixnemex.Core.Mapping.ItemProperty)3,
		(Ixnemex.Core.Mapping.ItemProperty)4,
		(Ixnemex.Core.Mapping.ItemProperty)5,
		(Ixnemex.Core.Mapping.ItemProperty)6,
		(Ixnemex.Core.Mapping.ItemProperty)7,
		(Ixnemex.Core.Mapping.ItemProperty)9
		})]
		[MappingRegisterDependency("VariPack.854", new ItemProperty[] { ItemProperty.Value })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapVariPack854()
		{
			return ToDouble(MapParameterValueNumericDirect(base.Register.Get("VariPack.854")));
		}

		/// <summary>
		/// The method is public and takes no parameters, the same signature as every other mapping
		/// method here; its attributes are what tie it to "_USER.VariPack.855".
		/// </summary>
		[ParameterMappingAttribute("_USER.VariPack.855", (Ixnemex.Mapping.Models.MappingAttrFlags)1, (string)null, new Ixnemex.Core.Mapping.ItemProperty[]
		{
		(Ixnemex.Core.Mapping.ItemProperty)2,
		(Ixnemex.Core.Mapping.ItemProperty)3,
		(Ixnemex.Core.Mapping.ItemProperty)4,
		(Ixnemex.Core.Mapping.ItemProperty)5,
		(Ixnemex.Core.Mapping.ItemProperty)6,
		(Ixnemex.Core.Mapping.ItemProperty)7,
		(Ixnemex.Core.Mapping.ItemProperty)9
		})]
		[MappingRegisterDependency("VariPack.855", new ItemProperty[] { ItemProperty.Value })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapVariPack855()
		{
			return ToDouble(MapParameterValueNumericDirect(base.Register.Get("VariPack.855")));
		}

		/// <summary>
		/// Registers 850 through 861 form one unbroken run of twelve methods, from MapVariPack850
		/// to MapVariPack861, kept in ascending order.
		/// </summary>
		[ParameterMappingAttribute("_USER.VariPack.856", (Ixnemex.Mapping.Models.MappingAttrFlags)1, (string)null, new Ixnemex.Core.Mapping.ItemProperty[]
		{
		(Ixnemex.Core.Mapping.ItemProperty)2,
		(Ixnemex.Core.Mapping.ItemProperty)3,
		(Ixnemex.Core.Mapping.ItemProperty)4,
		(Ixnemex.Core.Mapping.ItemProperty)5,
		(Ixnemex.Core.Mapping.ItemProperty)6,
		(Ixnemex.Core.Mapping.ItemProperty)7,
		(Ixnemex.Core.Mapping.ItemProperty)9
		})]
		[MappingRegisterDependency("VariPack.856", new ItemProperty[] { ItemProperty.Value })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapVariPack856()
		{
			// The literal "VariPack.856" is this method's only input; no argument or instance
			// field feeds it.
			return ToDouble(MapParameterValueNumericDirect(base.Register.Get("VariPack.856")));
		}

		/// <summary>
		/// Both keys, "_USER.VariPack.857" and "VariPack.857", are attribute arguments and so must
		/// be compile-time constants. For that reason they cannot be built from a shared number at
		/// run time.
		/// </summary>
		[ParameterMappingAttribute("_USER.VariPack.857", (Ixnemex.Mapping.Models.MappingAttrFlags)1, (string)null, new Ixnemex.Core.Mapping.ItemProperty[]
		{
		(Ixnemex.Core.Mapping.ItemProperty)2,
		(Ixnemex.Core.Mapping.ItemProperty)3,
		(Ixnemex.Core.Mapping.ItemProperty)4,
		(Ixnemex.Core.Mapping.ItemProperty)5,
		(Ixnemex.Core.Mapping.ItemProperty)6,
		(Ixnemex.Core.Mapping.ItemProperty)7,
		(Ixnemex.Core.Mapping.ItemProperty)9
		})]
		[MappingRegisterDependency("VariPack.857", new ItemProperty[] { ItemProperty.Value })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapVariPack857()
		{
			// A typo in this Get key would read a different register than the dependency attribute
			// above declares, and nothing in this body compares the two strings.
			return ToDouble(MapParameterValueNumericDirect(base.Register.Get("VariPack.857")));
		}

		/// <summary>
		/// Each of the twenty-eight parameter keys in this file is distinct, and each equals its
		/// register key with the "_USER." prefix; 858 follows that rule.
		/// </summary>
		[ParameterMappingAttribute("_USER.VariPack.858", (Ixnemex.Mapping.Models.MappingAttrFlags)1, (string)null, new Ixnemex.Core.Mapping.ItemProperty[]
		{
		(Ixnemex.Core.Mapping.ItemProperty)2,
		(Ixnemex.Core.Mapping.ItemProperty)3,
		(Ixnemex.Core.Mapping.ItemProperty)4,
		(Ixnemex.Core.Mapping.ItemProperty)5,
		(Ixnemex.Core.Mapping.ItemProperty)6,
		(Ixnemex.Core.Mapping.ItemProperty)7,
		(Ixnemex.Core.Mapping.ItemProperty)9
		})]
		[MappingRegisterDependency("VariPack.858", new ItemProperty[] { ItemProperty.Value })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapVariPack858()
		{
			// There are no local variables, so the register handle for "VariPack.858" is not kept
			// once the helper returns.
			return ToDouble(MapParameterValueNumericDirect(base.Register.Get("VariPack.858")));
		}

		/// <summary>
		/// The ItemProperty values here are casts from integers, while the dependency line uses the
		/// named member ItemProperty.Value. Both forms are the same enum type.
		/// </summary>
		[ParameterMappingAttribute("_USER.VariPack.859", (Ixnemex.Mapping.Models.MappingAttrFlags)1, (string)null, new Ixnemex.Core.Mapping.ItemProperty[]
		{
		(Ixnemex.Core.Mapping.ItemProperty)2,
		(Ixnemex.Core.Mapping.ItemProperty)3,
		(Ixnemex.Core.Mapping.ItemProperty)4,
		(Ixnemex.Core.Mapping.ItemProperty)5,
		(Ixnemex.Core.Mapping.ItemProperty)6,
		(Ixnemex.Core.Mapping.ItemProperty)7,
		(Ixnemex.Core.Mapping.ItemProperty)9
		})]
		[MappingRegisterDependency("VariPack.859", new ItemProperty[] { ItemProperty.Value })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapVariPack859()
		{
			// base.Register is the register collection inherited from VARIPACK_MappingLibrary;
			// "VariPack.859" is looked up there, not in any collection owned by this class.
			return ToDouble(MapParameterValueNumericDirect(base.Register.Get("VariPack.859")));
		}

		/// <summary>
		/// Parameter "_USER.VariPack.860" depends on exactly one register; no method in this file
		/// combines two registers into one value.
		/// </summary>
		[ParameterMappingAttribute("_USER.VariPack.860", (Ixnemex.Mapping.Models.MappingAttrFlags)1, (string)null, new Ixnemex.Core.Mapping.ItemProperty[]
		{
		(Ixnemex.Core.Mapping.ItemProperty)2,
		(Ixnemex.Core.Mapping.ItemProperty)3,
		(Ixnemex.Core.Mapping.ItemProperty)4,
		(Ixnemex.Core.Mapping.ItemProperty)5,
		(Ixnemex.Core.Mapping.ItemProperty)6,
		(Ixnemex.Core.Mapping.ItemProperty)7,
		(Ixnemex.Core.Mapping.ItemProperty)9
		})]
		[MappingRegisterDependency("VariPack.860", new ItemProperty[] { ItemProperty.Value })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapVariPack860()
		{
			// The return statement is the whole body, so MapVariPack860 has one exit and no
			// branch.
			return ToDouble(MapParameterValueNumericDirect(base.Register.Get("VariPack.860")));
		}

		/// <summary>
		/// This is the last method of the 850 run; the next method starts at 896.
		/// </summary>
		[ParameterMappingAttribute("_USER.VariPack.861", (Ixnemex.Mapping.Models.MappingAttrFlags)1, (string)null, new Ixnemex.Core.Mapping.ItemProperty[]
		{
		(Ixnemex.Core.Mapping.ItemProperty)2,
		(Ixnemex.Core.Mapping.ItemProperty)3,
		(Ixnemex.Core.Mapping.ItemProperty)4,
		(Ixnemex.Core.Mapping.ItemProperty)5,
		(Ixnemex.Core.Mapping.ItemProperty)6,
		(Ixnemex.Core.Mapping.ItemProperty)7,
		(Ixnemex.Core.Mapping.ItemProperty)9
		})]
		[MappingRegisterDependency("VariPack.861", new ItemProperty[] { ItemProperty.Value })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapVariPack861()
		{
			// The number 861 appears in four places: the parameter key, the dependency key, this
			// Get key and the method name. All four must stay equal.
			return ToDouble(MapParameterValueNumericDirect(base.Register.Get("VariPack.861")));
		}

		/// <summary>
		/// This starts the run 896 to 905, ten methods built exactly like the 850 run, where only
		/// the number in the four names changes.
		/// </summary>
		[ParameterMappingAttribute("_USER.VariPack.896", (Ixnemex.Mapping.Models.MappingAttrFlags)1, (string)null, new Ixnemex.Core.Mapping.ItemProperty[]
		{
		(Ixnemex.Core.Mapping.ItemProperty)2,
		(Ixnemex.Core.Mapping.ItemProperty)3,
		(Ixnemex.Core.Mapping.ItemProperty)4,
		(Ixnemex.Core.Mapping.ItemProperty)5,
		(Ixnemex.Core.Mapping.ItemProperty)6,
		(Ixnemex.Core.Mapping.ItemProperty)7,
		(Ixnemex.Core.Mapping.ItemProperty)9
		})]
		[MappingRegisterDependency("VariPack.896", new ItemProperty[] { ItemProperty.Value })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapVariPack896()
		{
			return ToDouble(MapParameterValueNumericDirect(base.Register.Get("VariPack.896")));
		}

		/// <summary>
		/// The flag argument is the same cast value 1 used on every method, carried as a raw cast.
		/// </summary>
		[ParameterMappingAttribute("_USER.VariPack.897", (Ixnemex.Mapping.Models.MappingAttrFlags)1, (string)null, new Ixnemex.Core.Mapping.ItemProperty[]
		{
		(Ixnemex.Core.Mapping.ItemProperty)2,
		(Ixnemex.Core.Mapping.ItemProperty)3,
		(Ixnemex.Core.Mapping.ItemProperty)4,
		(Ixnemex.Core.Mapping.ItemProperty)5,
		(Ixnemex.Core.Mapping.ItemProperty)6,
		(Ixnemex.Core.Mapping.ItemProperty)7,
		(Ixnemex.Core.Mapping.ItemProperty)9
		})]
		[MappingRegisterDependency("VariPack.897", new ItemProperty[] { ItemProperty.Value })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapVariPack897()
		{
			// The lookup uses this exact string, dot included, so "VariPack.897" must match the
			// register's key character for character.
			return ToDouble(MapParameterValueNumericDirect(base.Register.Get("VariPack.897")));
		}

		/// <summary>
		/// The property list repeats the seven cast values unchanged, in the same order as every
		/// other method.
		/// </summary>
		[ParameterMappingAttribute("_USER.VariPack.898", (Ixnemex.Mapping.Models.MappingAttrFlags)1, (string)null, new Ixnemex.Core.Mapping.ItemProperty[]
		{
		(Ixnemex.Core.Mapping.ItemProperty)2,
		(Ixnemex.Core.Mapping.ItemProperty)3,
		(Ixnemex.Core.Mapping.ItemProperty)4,
		(Ixnemex.Core.Mapping.ItemProperty)5,
		(Ixnemex.Core.Mapping.ItemProperty)6,
		(Ixnemex.Core.Mapping.ItemProperty)7,
		(Ixnemex.Core.Mapping.ItemProperty)9
		})]
		[MappingRegisterDependency("VariPack.898", new ItemProperty[] { ItemProperty.Value })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapVariPack898()
		{
			// Returns the converted value of "VariPack.898" directly, without rounding or
			// clamping.
			return ToDouble(MapParameterValueNumericDirect(base.Register.Get("VariPack.898")));
		}

		/// <summary>
		/// Parameter "_USER.VariPack.899" follows the prefix rule; the null third argument is kept
		/// as on the others.
		/// </summary>
		[ParameterMappingAttribute("_USER.VariPack.899", (Ixnemex.Mapping.Models.MappingAttrFlags)1, (string)null, new Ixnemex.Core.Mapping.ItemProperty[]
		{
		(Ixnemex.Core.Mapping.ItemProperty)2,
		(Ixnemex.Core.Mapping.ItemProperty)3,
		(Ixnemex.Core.Mapping.ItemProperty)4,
		(Ixnemex.Core.Mapping.ItemProperty)5,
		(Ixnemex.Core.Mapping.ItemProperty)6,
		(Ixnemex.Core.Mapping.ItemProperty)7,
		(Ixnemex.Core.Mapping.ItemProperty)9
		})]
		[MappingRegisterDependency("VariPack.899", new ItemProperty[] { ItemProperty.Value })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapVariPack899()
		{
			// Every call reads "VariPack.899" anew, so two calls can return different values if
			// the register changes in between.
			return ToDouble(MapParameterValueNumericDirect(base.Register.Get("VariPack.899")));
		}

		/// <summary>
		/// The dependency again lists ItemProperty.Value alone for "VariPack.900", matching the
		/// single register this body reads.
		/// </summary>
		[ParameterMappingAttribute("_USER.VariPack.900", (Ixnemex.Mapping.Models.MappingAttrFlags)1, (string)null, new Ixnemex.Core.Mapping.ItemProperty[]
		{
		(Ixnemex.Core.Mapping.ItemProperty)2,
		(Ixnemex.Core.Mapping.ItemProperty)3,
		(Ixnemex.Core.Mapping.ItemProperty)4,
		(Ixnemex.Core.Mapping.ItemProperty)5,
		(Ixnemex.Core.Mapping.ItemProperty)6,
		(Ixnemex.Core.Mapping.ItemProperty)7,
		(Ixnemex.Core.Mapping.ItemProperty)9
		})]
		[MappingRegisterDependency("VariPack.900", new ItemProperty[] { ItemProperty.Value })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapVariPack900()
		{
			return ToDouble(MapParameterValueNumericDirect(base.Register.Get("VariPack.900")));
		}

		/// <summary>
		/// The helper dependency string repeats verbatim on each method, including this one for
		/// 901.
		/// </summary>
		[ParameterMappingAttribute("_USER.VariPack.901", (Ixnemex.Mapping.Models.MappingAttrFlags)1, (string)null, new Ixnemex.Core.Mapping.ItemProperty[]
		{
		(Ixnemex.Core.Mapping.ItemProperty)2,
		(Ixnemex.Core.Mapping.ItemProperty)3,
		(Ixnemex.Core.Mapping.ItemProperty)4,
		(Ixnemex.Core.Mapping.ItemProperty)5,
		(Ixnemex.Core.Mapping.ItemProperty)6,
		(Ixnemex.Core.Mapping.ItemProperty)7,
		(Ixnemex.Core.Mapping.ItemProperty)9
		})]
		[MappingRegisterDependency("VariPack.901", new ItemProperty[] { ItemProperty.Value })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapVariPack901()
		{
			// The same three-call chain reads "VariPack.901" and returns the double.
			return ToDouble(MapParameterValueNumericDirect(base.Register.Get("VariPack.901")));
		}

		/// <summary>
		/// Key "_USER.VariPack.902" sits in the middle of the 896 to 905 run, which stays in
		/// ascending order.
		/// </summary>
		[ParameterMappingAttribute("_USER.VariPack.902", (Ixnemex.Mapping.Models.MappingAttrFlags)1, (string)null, new Ixnemex.Core.Mapping.ItemProperty[]
		{
		(Ixnemex.Core.Mapping.ItemProperty)2,
		(Ixnemex.Core.Mapping.ItemProperty)3,
		(Ixnemex.Core.Mapping.ItemProperty)4,
		(Ixnemex.Core.Mapping.ItemProperty)5,
		(Ixnemex.Core.Mapping.ItemProperty)6,
		(Ixnemex.Core.Mapping.ItemProperty)7,
		(Ixnemex.Core.Mapping.ItemProperty)9
		})]
		[MappingRegisterDependency("VariPack.902", new ItemProperty[] { ItemProperty.Value })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapVariPack902()
		{
			// The helper receives the register object for "VariPack.902" itself, not a value
			// already read from it, so the reading happens inside the helper.
			return ToDouble(MapParameterValueNumericDirect(base.Register.Get("VariPack.902")));
		}

		/// <summary>
		/// The attribute and dependency both name 903, keeping the declared read and the published
		/// key on the same register.
		/// </summary>
		[ParameterMappingAttribute("_USER.VariPack.903", (Ixnemex.Mapping.Models.MappingAttrFlags)1, (string)null, new Ixnemex.Core.Mapping.ItemProperty[]
		{
		(Ixnemex.Core.Mapping.ItemProperty)2,
		(Ixnemex.Core.Mapping.ItemProperty)3,
		(Ixnemex.Core.Mapping.ItemProperty)4,
		(Ixnemex.Core.Mapping.ItemProperty)5,
		(Ixnemex.Core.Mapping.ItemProperty)6,
		(Ixnemex.Core.Mapping.ItemProperty)7,
		(Ixnemex.Core.Mapping.ItemProperty)9
		})]
		[MappingRegisterDependency("VariPack.903", new ItemProperty[] { ItemProperty.Value })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapVariPack903()
		{
			// No branch picks between registers here; "VariPack.903" is fixed at compile time.
			return ToDouble(MapParameterValueNumericDirect(base.Register.Get("VariPack.903")));
		}

		/// <summary>
		/// The seven-value property list for 904 is copied exactly as on every other parameter in
		/// this file.
		/// </summary>
		[ParameterMappingAttribute("_USER.VariPack.904", (Ixnemex.Mapping.Models.MappingAttrFlags)1, (string)null, new Ixnemex.Core.Mapping.ItemProperty[]
		{
		(Ixnemex.Core.Mapping.ItemProperty)2,
		(Ixnemex.Core.Mapping.ItemProperty)3,
		(Ixnemex.Core.Mapping.ItemProperty)4,
		(Ixnemex.Core.Mapping.ItemProperty)5,
		(Ixnemex.Core.Mapping.ItemProperty)6,
		(Ixnemex.Core.Mapping.ItemProperty)7,
		(Ixnemex.Core.Mapping.ItemProperty)9
		})]
		[MappingRegisterDependency("VariPack.904", new ItemProperty[] { ItemProperty.Value })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapVariPack904()
		{
			return ToDouble(MapParameterValueNumericDirect(base.Register.Get("VariPack.904")));
		}

		/// <summary>
		/// This is the last method of the 896 run; the next method jumps to 1443.
		/// </summary>
		[ParameterMappingAttribute("_USER.VariPack.905", (Ixnemex.Mapping.Models.MappingAttrFlags)1, (string)null, new Ixnemex.Core.Mapping.ItemProperty[]
		{
		(Ixnemex.Core.Mapping.ItemProperty)2,
		(Ixnemex.Core.Mapping.ItemProperty)3,
		(Ixnemex.Core.Mapping.ItemProperty)4,
		(Ixnemex.Core.Mapping.ItemProperty)5,
		(Ixnemex.Core.Mapping.ItemProperty)6,
		(Ixnemex.Core.Mapping.ItemProperty)7,
		(Ixnemex.Core.Mapping.ItemProperty)9
		})]
		[MappingRegisterDependency("VariPack.905", new ItemProperty[] { ItemProperty.Value })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapVariPack905()
		{
			// Reads "VariPack.905"; the body is identical to its neighbours except for this key.
			return ToDouble(MapParameterValueNumericDirect(base.Register.Get("VariPack.905")));
		}

		/// <summary>
		/// This starts the final run, 1443 to 1448, six methods following the same key, dependency
		/// and helper pattern.
		/// </summary>
		[ParameterMappingAttribute("_USER.VariPack.1443", (Ixnemex.Mapping.Models.MappingAttrFlags)1, (string)null, new Ixnemex.Core.Mapping.ItemProperty[]
		{
		(Ixnemex.Core.Mapping.ItemProperty)2,
		(Ixnemex.Core.Mapping.ItemProperty)3,
		(Ixnemex.Core.Mapping.ItemProperty)4,
		(Ixnemex.Core.Mapping.ItemProperty)5,
		(Ixnemex.Core.Mapping.ItemProperty)6,
		(Ixnemex.Core.Mapping.ItemProperty)7,
		(Ixnemex.Core.Mapping.ItemProperty)9
		})]
		[MappingRegisterDependency("VariPack.1443", new ItemProperty[] { ItemProperty.Value })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapVariPack1443()
		{
			// The four-digit key "VariPack.1443" goes through the same lookup; key length makes no
			// difference to the call chain.
			return ToDouble(MapParameterValueNumericDirect(base.Register.Get("VariPack.1443")));
		}

		/// <summary>
		/// Parameter "_USER.VariPack.1444" maps one-to-one to register "VariPack.1444", as the
		/// dependency below declares.
		/// </summary>
		[ParameterMappingAttribute("_USER.VariPack.1444", (Ixnemex.Mapping.Models.MappingAttrFlags)1, (string)null, new Ixnemex.Core.Mapping.ItemProperty[]
		{
		(Ixnemex.Core.Mapping.ItemProperty)2,
		(Ixnemex.Core.Mapping.ItemProperty)3,
		(Ixnemex.Core.Mapping.ItemProperty)4,
		(Ixnemex.Core.Mapping.ItemProperty)5,
		(Ixnemex.Core.Mapping.ItemProperty)6,
		(Ixnemex.Core.Mapping.ItemProperty)7,
		(Ixnemex.Core.Mapping.ItemProperty)9
		})]
		[MappingRegisterDependency("VariPack.1444", new ItemProperty[] { ItemProperty.Value })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapVariPack1444()
		{
			return ToDouble(MapParameterValueNumericDirect(base.Register.Get("VariPack.1444")));
		}

		/// <summary>
		/// For 1445, the attribute, dependency and helper lines match the pattern used everywhere
		/// else.
		/// </summary>
		[ParameterMappingAttribute("_USER.VariPack.1445", (Ixnemex.Mapping.Models.MappingAttrFlags)1, (string)null, new Ixnemex.Core.Mapping.ItemProperty[]
		{
		(Ixnemex.Core.Mapping.ItemProperty)2,
		(Ixnemex.Core.Mapping.ItemProperty)3,
		(Ixnemex.Core.Mapping.ItemProperty)4,
		(Ixnemex.Core.Mapping.ItemProperty)5,
		(Ixnemex.Core.Mapping.ItemProperty)6,
		(Ixnemex.Core.Mapping.ItemProperty)7,
		(Ixnemex.Core.Mapping.ItemProperty)9
		})]
		[MappingRegisterDependency("VariPack.1445", new ItemProperty[] { ItemProperty.Value })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapVariPack1445()
		{
			// Nothing is stored after "VariPack.1445" is read; the double is returned straight to
			// the caller.
			return ToDouble(MapParameterValueNumericDirect(base.Register.Get("VariPack.1445")));
		}

		/// <summary>
		/// The cast flag and property values for 1446 are identical to those on 850.
		/// </summary>
		[ParameterMappingAttribute("_USER.VariPack.1446", (Ixnemex.Mapping.Models.MappingAttrFlags)1, (string)null, new Ixnemex.Core.Mapping.ItemProperty[]
		{
		(Ixnemex.Core.Mapping.ItemProperty)2,
		(Ixnemex.Core.Mapping.ItemProperty)3,
		(Ixnemex.Core.Mapping.ItemProperty)4,
		(Ixnemex.Core.Mapping.ItemProperty)5,
		(Ixnemex.Core.Mapping.ItemProperty)6,
		(Ixnemex.Core.Mapping.ItemProperty)7,
		(Ixnemex.Core.Mapping.ItemProperty)9
		})]
		[MappingRegisterDependency("VariPack.1446", new ItemProperty[] { ItemProperty.Value })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapVariPack1446()
		{
			// An exception from reading "VariPack.1446" is not caught here and passes straight to
			// the caller.
			return ToDouble(MapParameterValueNumericDirect(base.Register.Get("VariPack.1446")));
		}

		/// <summary>
		/// Key "_USER.VariPack.1447" keeps the run in ascending order just before the last method.
		/// </summary>
		[ParameterMappingAttribute("_USER.VariPack.1447", (Ixnemex.Mapping.Models.MappingAttrFlags)1, (string)null, new Ixnemex.Core.Mapping.ItemProperty[]
		{
		(Ixnemex.Core.Mapping.ItemProperty)2,
		(Ixnemex.Core.Mapping.ItemProperty)3,
		(Ixnemex.Core.Mapping.ItemProperty)4,
		(Ixnemex.Core.Mapping.ItemProperty)5,
		(Ixnemex.Core.Mapping.ItemProperty)6,
		(Ixnemex.Core.Mapping.ItemProperty)7,
		(Ixnemex.Core.Mapping.ItemProperty)9
		})]
		[MappingRegisterDependency("VariPack.1447", new ItemProperty[] { ItemProperty.Value })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapVariPack1447()
		{
			// Reads "VariPack.1447" and converts it exactly as the other twenty-seven methods do
			// with their keys.
			return ToDouble(MapParameterValueNumericDirect(base.Register.Get("VariPack.1447")));
		}

		/// <summary>
		/// This is the last parameter in this file, "_USER.VariPack.1448", with the same flag,
		/// property list and dependencies.
		/// </summary>
		[ParameterMappingAttribute("_USER.VariPack.1448", (Ixnemex.Mapping.Models.MappingAttrFlags)1, (string)null, new Ixnemex.Core.Mapping.ItemProperty[]
		{
		(Ixnemex.Core.Mapping.ItemProperty)2,
		(Ixnemex.Core.Mapping.ItemProperty)3,
		(Ixnemex.Core.Mapping.ItemProperty)4,
		(Ixnemex.Core.Mapping.ItemProperty)5,
		(Ixnemex.Core.Mapping.ItemProperty)6,
		(Ixnemex.Core.Mapping.ItemProperty)7,
		(Ixnemex.Core.Mapping.ItemProperty)9
		})]
		[MappingRegisterDependency("VariPack.1448", new ItemProperty[] { ItemProperty.Value })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapVariPack1448()
		{
			// The final Get key, "VariPack.1448", must match the dependency attribute above for
			// the declared read to be accurate.
			return ToDouble(MapParameterValueNumericDirect(base.Register.Get("VariPack.1448")));
		}

	}
}
