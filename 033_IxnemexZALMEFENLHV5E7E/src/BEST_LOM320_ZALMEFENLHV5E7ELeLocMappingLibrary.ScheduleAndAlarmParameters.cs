namespace Ixnemex.ZALMEFEN.LHV5E7E
{
    public partial class BEST_LOM320_ZALMEFENLHV5E7ELeLocMappingLibrary
        : ZALMEFENLHV5E7EMappingLibrary
    {
		/// <summary>
		/// The mapped parameter name is the register key with a _USER. prefix, so Program.D5Period2
		/// becomes _USER.Program.D5Period2, and it carries only the Read flag. The same seven
		/// ItemProperty values follow on every method in this class, so editing one method's list
		/// makes it differ from all the others.
		/// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Program.D5Period2", global::Ixnemex.Mapping.Models.MappingAttrFlags.Read, null, Ixnemex.Core.Mapping.ItemProperty.DisplayReferenceCode, Ixnemex.Core.Mapping.ItemProperty.IsManuallyConfigured, Ixnemex.Core.Mapping.ItemProperty.MappingScope, Ixnemex.Core.Mapping.ItemProperty.Scaling, Ixnemex.Core.Mapping.ItemProperty.ScalingModel, Ixnemex.Core.Mapping.ItemProperty.StrategyConfigured, Ixnemex.Core.Mapping.ItemProperty.Unit)]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Program.D5Period2", Ixnemex.Core.Mapping.ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		public double MapD5Period2()
		{
			return ToDouble(MapParameterValueNumericDirect( Register.Get( "Program.D5Period2")));
		}

		/// <summary>
		/// Each Start entry follows the Period entry with the same index, so D5 index 2 is covered
		/// by this method and the one above it, and both share identical attribute options.
		/// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Program.D5Start2", global::Ixnemex.Mapping.Models.MappingAttrFlags.Read, null, Ixnemex.Core.Mapping.ItemProperty.DisplayReferenceCode, Ixnemex.Core.Mapping.ItemProperty.IsManuallyConfigured, Ixnemex.Core.Mapping.ItemProperty.MappingScope, Ixnemex.Core.Mapping.ItemProperty.Scaling, Ixnemex.Core.Mapping.ItemProperty.ScalingModel, Ixnemex.Core.Mapping.ItemProperty.StrategyConfigured, Ixnemex.Core.Mapping.ItemProperty.Unit)]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Program.D5Start2", Ixnemex.Core.Mapping.ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		public double MapD5Start2()
		{
			// Nothing here checks whether the start value lies in any range or how it relates to
			// the period value of the same index. Whatever the helper yields is passed on after
			// conversion.
			return ToDouble(MapParameterValueNumericDirect( Register.Get( "Program.D5Start2")));
		}

		/// <summary>
		/// Like every method here, it takes no arguments and reads its register anew on each call.
		/// Nothing in the method caches the result.
		/// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Program.D5Period3", global::Ixnemex.Mapping.Models.MappingAttrFlags.Read, null, Ixnemex.Core.Mapping.ItemProperty.DisplayReferenceCode, Ixnemex.Core.Mapping.ItemProperty.IsManuallyConfigured, Ixnemex.Core.Mapping.ItemProperty.MappingScope, Ixnemex.Core.Mapping.ItemProperty.Scaling, Ixnemex.Core.Mapping.ItemProperty.ScalingModel, Ixnemex.Core.Mapping.ItemProperty.StrategyConfigured, Ixnemex.Core.Mapping.ItemProperty.Unit)]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Program.D5Period3", Ixnemex.Core.Mapping.ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		public double MapD5Period3()
		{
			// Adding an entry of this kind means copying the method and changing the key in three
			// places: the _USER parameter name, the dependency key and the Register.Get literal.
			return ToDouble(MapParameterValueNumericDirect( Register.Get( "Program.D5Period3")));
		}

		/// <summary>
		/// Start3 pairs with Period3 above. The _USER name and the register key are written out as
		/// separate strings, so renaming a key means editing both attributes as well as the call.
		/// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Program.D5Start3", global::Ixnemex.Mapping.Models.MappingAttrFlags.Read, null, Ixnemex.Core.Mapping.ItemProperty.DisplayReferenceCode, Ixnemex.Core.Mapping.ItemProperty.IsManuallyConfigured, Ixnemex.Core.Mapping.ItemProperty.MappingScope, Ixnemex.Core.Mapping.ItemProperty.Scaling, Ixnemex.Core.Mapping.ItemProperty.ScalingModel, Ixnemex.Core.Mapping.ItemProperty.StrategyConfigured, Ixnemex.Core.Mapping.ItemProperty.Unit)]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Program.D5Start3", Ixnemex.Core.Mapping.ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		public double MapD5Start3()
		{
			return ToDouble(MapParameterValueNumericDirect( Register.Get( "Program.D5Start3")));
		}

		/// <summary>
		/// Index 4 is the last Period index for D5, the same upper bound that D6 and D7 use below.
		/// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Program.D5Period4", global::Ixnemex.Mapping.Models.MappingAttrFlags.Read, null, Ixnemex.Core.Mapping.ItemProperty.DisplayReferenceCode, Ixnemex.Core.Mapping.ItemProperty.IsManuallyConfigured, Ixnemex.Core.Mapping.ItemProperty.MappingScope, Ixnemex.Core.Mapping.ItemProperty.Scaling, Ixnemex.Core.Mapping.ItemProperty.ScalingModel, Ixnemex.Core.Mapping.ItemProperty.StrategyConfigured, Ixnemex.Core.Mapping.ItemProperty.Unit)]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Program.D5Period4", Ixnemex.Core.Mapping.ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		public double MapD5Period4()
		{
			// The helper dependency names MapParameterValueNumericDirect as a string. Renaming
			// that helper therefore requires updating this attribute on every method, not just the
			// call.
			return ToDouble(MapParameterValueNumericDirect( Register.Get( "Program.D5Period4")));
		}

		/// <summary>
		/// Start4 closes the D5 group, and the next method begins D6 at index 1.
		/// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Program.D5Start4", global::Ixnemex.Mapping.Models.MappingAttrFlags.Read, null, Ixnemex.Core.Mapping.ItemProperty.DisplayReferenceCode, Ixnemex.Core.Mapping.ItemProperty.IsManuallyConfigured, Ixnemex.Core.Mapping.ItemProperty.MappingScope, Ixnemex.Core.Mapping.ItemProperty.Scaling, Ixnemex.Core.Mapping.ItemProperty.ScalingModel, Ixnemex.Core.Mapping.ItemProperty.StrategyConfigured, Ixnemex.Core.Mapping.ItemProperty.Unit)]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Program.D5Start4", Ixnemex.Core.Mapping.ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		public double MapD5Start4()
		{
			return ToDouble(MapParameterValueNumericDirect( Register.Get( "Program.D5Start4")));
		}

		/// <summary>
		/// D6 begins at index 1, giving it four Period and Start pairs across eight methods, while
		/// D5 here has three pairs across six.
		/// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Program.D6Period1", global::Ixnemex.Mapping.Models.MappingAttrFlags.Read, null, Ixnemex.Core.Mapping.ItemProperty.DisplayReferenceCode, Ixnemex.Core.Mapping.ItemProperty.IsManuallyConfigured, Ixnemex.Core.Mapping.ItemProperty.MappingScope, Ixnemex.Core.Mapping.ItemProperty.Scaling, Ixnemex.Core.Mapping.ItemProperty.ScalingModel, Ixnemex.Core.Mapping.ItemProperty.StrategyConfigured, Ixnemex.Core.Mapping.ItemProperty.Unit)]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Program.D6Period1", Ixnemex.Core.Mapping.ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		public double MapD6Period1()
		{
			// Reading this register touches no other, so the methods are independent and can be
			// called in any order.
			return ToDouble(MapParameterValueNumericDirect( Register.Get( "Program.D6Period1")));
		}

		/// <summary>
		/// Worked name for this entry: the key Program.D6Start1 gives the parameter
		/// _USER.Program.D6Start1, and the dependency attribute repeats the bare key.
		/// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Program.D6Start1", global::Ixnemex.Mapping.Models.MappingAttrFlags.Read, null, Ixnemex.Core.Mapping.ItemProperty.DisplayReferenceCode, Ixnemex.Core.Mapping.ItemProperty.IsManuallyConfigured, Ixnemex.Core.Mapping.ItemProperty.MappingScope, Ixnemex.Core.Mapping.ItemProperty.Scaling, Ixnemex.Core.Mapping.ItemProperty.ScalingModel, Ixnemex.Core.Mapping.ItemProperty.StrategyConfigured, Ixnemex.Core.Mapping.ItemProperty.Unit)]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Program.D6Start1", Ixnemex.Core.Mapping.ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		public double MapD6Start1()
		{
			// Same path as the Period value above. The two values of a pair are fetched by
			// separate calls and are never combined in this class.
			return ToDouble(MapParameterValueNumericDirect( Register.Get( "Program.D6Start1")));
		}

		/// <summary>
		/// The third positional argument of ParameterMappingAttribute is null on every method here.
		/// Among the arguments only the name changes, while the Read flag and the property list
		/// stay the same.
		/// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Program.D6Period2", global::Ixnemex.Mapping.Models.MappingAttrFlags.Read, null, Ixnemex.Core.Mapping.ItemProperty.DisplayReferenceCode, Ixnemex.Core.Mapping.ItemProperty.IsManuallyConfigured, Ixnemex.Core.Mapping.ItemProperty.MappingScope, Ixnemex.Core.Mapping.ItemProperty.Scaling, Ixnemex.Core.Mapping.ItemProperty.ScalingModel, Ixnemex.Core.Mapping.ItemProperty.StrategyConfigured, Ixnemex.Core.Mapping.ItemProperty.Unit)]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Program.D6Period2", Ixnemex.Core.Mapping.ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		public double MapD6Period2()
		{
			return ToDouble(MapParameterValueNumericDirect( Register.Get( "Program.D6Period2")));
		}

		/// <summary>
		/// Second Start entry of D6. Its key differs from its neighbour only in the Period or Start
		/// word and the trailing digit, so a typo there would silently read the wrong register.
		/// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Program.D6Start2", global::Ixnemex.Mapping.Models.MappingAttrFlags.Read, null, Ixnemex.Core.Mapping.ItemProperty.DisplayReferenceCode, Ixnemex.Core.Mapping.ItemProperty.IsManuallyConfigured, Ixnemex.Core.Mapping.ItemProperty.MappingScope, Ixnemex.Core.Mapping.ItemProperty.Scaling, Ixnemex.Core.Mapping.ItemProperty.ScalingModel, Ixnemex.Core.Mapping.ItemProperty.StrategyConfigured, Ixnemex.Core.Mapping.ItemProperty.Unit)]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Program.D6Start2", Ixnemex.Core.Mapping.ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		public double MapD6Start2()
		{
			// The literal is a plain string, so the compiler cannot confirm it matches an existing
			// register. A wrong key is only detected when Register.Get runs.
			return ToDouble(MapParameterValueNumericDirect( Register.Get( "Program.D6Start2")));
		}

		/// <summary>
		/// Every dependency attribute in this class pairs its key with ItemProperty.Value, so each
		/// method depends on the value of exactly one register.
		/// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Program.D6Period3", global::Ixnemex.Mapping.Models.MappingAttrFlags.Read, null, Ixnemex.Core.Mapping.ItemProperty.DisplayReferenceCode, Ixnemex.Core.Mapping.ItemProperty.IsManuallyConfigured, Ixnemex.Core.Mapping.ItemProperty.MappingScope, Ixnemex.Core.Mapping.ItemProperty.Scaling, Ixnemex.Core.Mapping.ItemProperty.ScalingModel, Ixnemex.Core.Mapping.ItemProperty.StrategyConfigured, Ixnemex.Core.Mapping.ItemProperty.Unit)]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Program.D6Period3", Ixnemex.Core.Mapping.ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		public double MapD6Period3()
		{
			// The result relies on nothing but this one register and the helper, with no fields
			// read or written.
			return ToDouble(MapParameterValueNumericDirect( Register.Get( "Program.D6Period3")));
		}

		/// <summary>
		/// Start3 for D6 mirrors Start3 for D5 and D7 except for the digit after D in the key and
		/// parameter name.
		/// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Program.D6Start3", global::Ixnemex.Mapping.Models.MappingAttrFlags.Read, null, Ixnemex.Core.Mapping.ItemProperty.DisplayReferenceCode, Ixnemex.Core.Mapping.ItemProperty.IsManuallyConfigured, Ixnemex.Core.Mapping.ItemProperty.MappingScope, Ixnemex.Core.Mapping.ItemProperty.Scaling, Ixnemex.Core.Mapping.ItemProperty.ScalingModel, Ixnemex.Core.Mapping.ItemProperty.StrategyConfigured, Ixnemex.Core.Mapping.ItemProperty.Unit)]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Program.D6Start3", Ixnemex.Core.Mapping.ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		public double MapD6Start3()
		{
			return ToDouble(MapParameterValueNumericDirect( Register.Get( "Program.D6Start3")));
		}

		/// <summary>
		/// Period4 is the highest index mapped for D6.
		/// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Program.D6Period4", global::Ixnemex.Mapping.Models.MappingAttrFlags.Read, null, Ixnemex.Core.Mapping.ItemProperty.DisplayReferenceCode, Ixnemex.Core.Mapping.ItemProperty.IsManuallyConfigured, Ixnemex.Core.Mapping.ItemProperty.MappingScope, Ixnemex.Core.Mapping.ItemProperty.Scaling, Ixnemex.Core.Mapping.ItemProperty.ScalingModel, Ixnemex.Core.Mapping.ItemProperty.StrategyConfigured, Ixnemex.Core.Mapping.ItemProperty.Unit)]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Program.D6Period4", Ixnemex.Core.Mapping.ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		public double MapD6Period4()
		{
			// Same three-step lookup, helper and conversion as every other method, which keeps the
			// D6 group uniform with the rest.
			return ToDouble(MapParameterValueNumericDirect( Register.Get( "Program.D6Period4")));
		}

		/// <summary>
		/// Start4 closes the D6 group. Its key and parameter name must stay unique among the
		/// methods, because each method is meant to map a different register.
		/// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Program.D6Start4", global::Ixnemex.Mapping.Models.MappingAttrFlags.Read, null, Ixnemex.Core.Mapping.ItemProperty.DisplayReferenceCode, Ixnemex.Core.Mapping.ItemProperty.IsManuallyConfigured, Ixnemex.Core.Mapping.ItemProperty.MappingScope, Ixnemex.Core.Mapping.ItemProperty.Scaling, Ixnemex.Core.Mapping.ItemProperty.ScalingModel, Ixnemex.Core.Mapping.ItemProperty.StrategyConfigured, Ixnemex.Core.Mapping.ItemProperty.Unit)]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Program.D6Start4", Ixnemex.Core.Mapping.ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		public double MapD6Start4()
		{
			// Each call reads the register anew, so repeated calls reflect whatever Register holds
			// at the moment of the call.
			return ToDouble(MapParameterValueNumericDirect( Register.Get( "Program.D6Start4")));
		}

		/// <summary>
		/// D7 begins at index 1, like D6, and runs through index 4 in eight methods.
		/// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Program.D7Period1", global::Ixnemex.Mapping.Models.MappingAttrFlags.Read, null, Ixnemex.Core.Mapping.ItemProperty.DisplayReferenceCode, Ixnemex.Core.Mapping.ItemProperty.IsManuallyConfigured, Ixnemex.Core.Mapping.ItemProperty.MappingScope, Ixnemex.Core.Mapping.ItemProperty.Scaling, Ixnemex.Core.Mapping.ItemProperty.ScalingModel, Ixnemex.Core.Mapping.ItemProperty.StrategyConfigured, Ixnemex.Core.Mapping.ItemProperty.Unit)]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Program.D7Period1", Ixnemex.Core.Mapping.ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		public double MapD7Period1()
		{
			return ToDouble(MapParameterValueNumericDirect( Register.Get( "Program.D7Period1")));
		}

		/// <summary>
		/// Worked name: the key Program.D7Start1 gives the parameter _USER.Program.D7Start1.
		/// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Program.D7Start1", global::Ixnemex.Mapping.Models.MappingAttrFlags.Read, null, Ixnemex.Core.Mapping.ItemProperty.DisplayReferenceCode, Ixnemex.Core.Mapping.ItemProperty.IsManuallyConfigured, Ixnemex.Core.Mapping.ItemProperty.MappingScope, Ixnemex.Core.Mapping.ItemProperty.Scaling, Ixnemex.Core.Mapping.ItemProperty.ScalingModel, Ixnemex.Core.Mapping.ItemProperty.StrategyConfigured, Ixnemex.Core.Mapping.ItemProperty.Unit)]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Program.D7Start1", Ixnemex.Core.Mapping.ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		public double MapD7Start1()
		{
			// The Start value is fetched independently of Period1 above, so the two can come from
			// different moments if the register changes between calls.
			return ToDouble(MapParameterValueNumericDirect( Register.Get( "Program.D7Start1")));
		}

		/// <summary>
		/// Second Period entry of D7, with the same Read flag and property list as all the others.
		/// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Program.D7Period2", global::Ixnemex.Mapping.Models.MappingAttrFlags.Read, null, Ixnemex.Core.Mapping.ItemProperty.DisplayReferenceCode, Ixnemex.Core.Mapping.ItemProperty.IsManuallyConfigured, Ixnemex.Core.Mapping.ItemProperty.MappingScope, Ixnemex.Core.Mapping.ItemProperty.Scaling, Ixnemex.Core.Mapping.ItemProperty.ScalingModel, Ixnemex.Core.Mapping.ItemProperty.StrategyConfigured, Ixnemex.Core.Mapping.ItemProperty.Unit)]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Program.D7Period2", Ixnemex.Core.Mapping.ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		public double MapD7Period2()
		{
			// Same lookup, helper and conversion path, with the key matching the dependency
			// attribute.
			return ToDouble(MapParameterValueNumericDirect( Register.Get( "Program.D7Period2")));
		}

		/// <summary>
		/// D7Start2 pairs with D7Period2 above.
		/// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Program.D7Start2", global::Ixnemex.Mapping.Models.MappingAttrFlags.Read, null, Ixnemex.Core.Mapping.ItemProperty.DisplayReferenceCode, Ixnemex.Core.Mapping.ItemProperty.IsManuallyConfigured, Ixnemex.Core.Mapping.ItemProperty.MappingScope, Ixnemex.Core.Mapping.ItemProperty.Scaling, Ixnemex.Core.Mapping.ItemProperty.ScalingModel, Ixnemex.Core.Mapping.ItemProperty.StrategyConfigured, Ixnemex.Core.Mapping.ItemProperty.Unit)]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Program.D7Start2", Ixnemex.Core.Mapping.ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		public double MapD7Start2()
		{
			// No check ties this start to its period, so an inconsistent pair is passed through
			// unchanged.
			return ToDouble(MapParameterValueNumericDirect( Register.Get( "Program.D7Start2")));
		}

		/// <summary>
		/// Third Period entry of D7.
		/// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Program.D7Period3", global::Ixnemex.Mapping.Models.MappingAttrFlags.Read, null, Ixnemex.Core.Mapping.ItemProperty.DisplayReferenceCode, Ixnemex.Core.Mapping.ItemProperty.IsManuallyConfigured, Ixnemex.Core.Mapping.ItemProperty.MappingScope, Ixnemex.Core.Mapping.ItemProperty.Scaling, Ixnemex.Core.Mapping.ItemProperty.ScalingModel, Ixnemex.Core.Mapping.ItemProperty.StrategyConfigured, Ixnemex.Core.Mapping.ItemProperty.Unit)]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Program.D7Period3", Ixnemex.Core.Mapping.ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		public double MapD7Period3()
		{
			// The double conversion applies here as everywhere else in this class.
			return ToDouble(MapParameterValueNumericDirect( Register.Get( "Program.D7Period3")));
		}

		/// <summary>
		/// D7Start3 pairs with D7Period3.
		/// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Program.D7Start3", global::Ixnemex.Mapping.Models.MappingAttrFlags.Read, null, Ixnemex.Core.Mapping.ItemProperty.DisplayReferenceCode, Ixnemex.Core.Mapping.ItemProperty.IsManuallyConfigured, Ixnemex.Core.Mapping.ItemProperty.MappingScope, Ixnemex.Core.Mapping.ItemProperty.Scaling, Ixnemex.Core.Mapping.ItemProperty.ScalingModel, Ixnemex.Core.Mapping.ItemProperty.StrategyConfigured, Ixnemex.Core.Mapping.ItemProperty.Unit)]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Program.D7Start3", Ixnemex.Core.Mapping.ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		public double MapD7Start3()
		{
			// Any exception from the lookup or the helper propagates from here unchanged.
			return ToDouble(MapParameterValueNumericDirect( Register.Get( "Program.D7Start3")));
		}

		/// <summary>
		/// Period4 is the last index for D7, as it is for D5 and D6.
		/// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Program.D7Period4", global::Ixnemex.Mapping.Models.MappingAttrFlags.Read, null, Ixnemex.Core.Mapping.ItemProperty.DisplayReferenceCode, Ixnemex.Core.Mapping.ItemProperty.IsManuallyConfigured, Ixnemex.Core.Mapping.ItemProperty.MappingScope, Ixnemex.Core.Mapping.ItemProperty.Scaling, Ixnemex.Core.Mapping.ItemProperty.ScalingModel, Ixnemex.Core.Mapping.ItemProperty.StrategyConfigured, Ixnemex.Core.Mapping.ItemProperty.Unit)]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Program.D7Period4", Ixnemex.Core.Mapping.ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		public double MapD7Period4()
		{
			// Same three-step path, and the literal again must match the dependency attribute's
			// key.
			return ToDouble(MapParameterValueNumericDirect( Register.Get( "Program.D7Period4")));
		}

		/// <summary>
		/// This is the last schedule entry, and the methods after it read Alarm registers.
		/// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Program.D7Start4", global::Ixnemex.Mapping.Models.MappingAttrFlags.Read, null, Ixnemex.Core.Mapping.ItemProperty.DisplayReferenceCode, Ixnemex.Core.Mapping.ItemProperty.IsManuallyConfigured, Ixnemex.Core.Mapping.ItemProperty.MappingScope, Ixnemex.Core.Mapping.ItemProperty.Scaling, Ixnemex.Core.Mapping.ItemProperty.ScalingModel, Ixnemex.Core.Mapping.ItemProperty.StrategyConfigured, Ixnemex.Core.Mapping.ItemProperty.Unit)]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Program.D7Start4", Ixnemex.Core.Mapping.ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		public double MapD7Start4()
		{
			// D7Start4 is read on its own, independent of the other schedule entries.
			return ToDouble(MapParameterValueNumericDirect( Register.Get( "Program.D7Start4")));
		}

		/// <summary>
		/// The Alarm group starts here. Its six registers use the Alarm. prefix instead of Program.
		/// and map to _USER.Alarm names in the same way as the schedule entries.
		/// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Alarm.Count", global::Ixnemex.Mapping.Models.MappingAttrFlags.Read, null, Ixnemex.Core.Mapping.ItemProperty.DisplayReferenceCode, Ixnemex.Core.Mapping.ItemProperty.IsManuallyConfigured, Ixnemex.Core.Mapping.ItemProperty.MappingScope, Ixnemex.Core.Mapping.ItemProperty.Scaling, Ixnemex.Core.Mapping.ItemProperty.ScalingModel, Ixnemex.Core.Mapping.ItemProperty.StrategyConfigured, Ixnemex.Core.Mapping.ItemProperty.Unit)]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Alarm.Count", Ixnemex.Core.Mapping.ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		public double MapAlarmCount()
		{
			// The count comes back as a double like the schedule values, so callers comparing it
			// with integers have to convert.
			return ToDouble(MapParameterValueNumericDirect( Register.Get( "Alarm.Count")));
		}

		/// <summary>
		/// The active count is a separate register from Alarm.Count above, and its attributes
		/// differ from that method's only in the key.
		/// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Alarm.CountActive", global::Ixnemex.Mapping.Models.MappingAttrFlags.Read, null, Ixnemex.Core.Mapping.ItemProperty.DisplayReferenceCode, Ixnemex.Core.Mapping.ItemProperty.IsManuallyConfigured, Ixnemex.Core.Mapping.ItemProperty.MappingScope, Ixnemex.Core.Mapping.ItemProperty.Scaling, Ixnemex.Core.Mapping.ItemProperty.ScalingModel, Ixnemex.Core.Mapping.ItemProperty.StrategyConfigured, Ixnemex.Core.Mapping.ItemProperty.Unit)]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Alarm.CountActive", Ixnemex.Core.Mapping.ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		public double MapAlarmCountActive()
		{
			// Nothing here relates Alarm.CountActive to Alarm.Count, so there is no check that one
			// stays within the other.
			return ToDouble(MapParameterValueNumericDirect( Register.Get( "Alarm.CountActive")));
		}

		/// <summary>
		/// Alarm.Level is mapped with the same options as the counts.
		/// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Alarm.Level", global::Ixnemex.Mapping.Models.MappingAttrFlags.Read, null, Ixnemex.Core.Mapping.ItemProperty.DisplayReferenceCode, Ixnemex.Core.Mapping.ItemProperty.IsManuallyConfigured, Ixnemex.Core.Mapping.ItemProperty.MappingScope, Ixnemex.Core.Mapping.ItemProperty.Scaling, Ixnemex.Core.Mapping.ItemProperty.ScalingModel, Ixnemex.Core.Mapping.ItemProperty.StrategyConfigured, Ixnemex.Core.Mapping.ItemProperty.Unit)]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Alarm.Level", Ixnemex.Core.Mapping.ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		public double MapAlarmLevel()
		{
			// The level is returned as a double with no range check, whatever numeric form the
			// helper produces.
			return ToDouble(MapParameterValueNumericDirect( Register.Get( "Alarm.Level")));
		}

		/// <summary>
		/// Alarm.Reset also carries only the Read flag, and nothing in these methods writes to any
		/// register.
		/// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Alarm.Reset", global::Ixnemex.Mapping.Models.MappingAttrFlags.Read, null, Ixnemex.Core.Mapping.ItemProperty.DisplayReferenceCode, Ixnemex.Core.Mapping.ItemProperty.IsManuallyConfigured, Ixnemex.Core.Mapping.ItemProperty.MappingScope, Ixnemex.Core.Mapping.ItemProperty.Scaling, Ixnemex.Core.Mapping.ItemProperty.ScalingModel, Ixnemex.Core.Mapping.ItemProperty.StrategyConfigured, Ixnemex.Core.Mapping.ItemProperty.Unit)]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Alarm.Reset", Ixnemex.Core.Mapping.ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		public double MapAlarmReset()
		{
			// This method only reads the register's current value, and calling it sets or clears
			// nothing.
			return ToDouble(MapParameterValueNumericDirect( Register.Get( "Alarm.Reset")));
		}

		/// <summary>
		/// The first of two code registers, mapped with the same options as the other Alarm
		/// entries.
		/// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Alarm.Code1", global::Ixnemex.Mapping.Models.MappingAttrFlags.Read, null, Ixnemex.Core.Mapping.ItemProperty.DisplayReferenceCode, Ixnemex.Core.Mapping.ItemProperty.IsManuallyConfigured, Ixnemex.Core.Mapping.ItemProperty.MappingScope, Ixnemex.Core.Mapping.ItemProperty.Scaling, Ixnemex.Core.Mapping.ItemProperty.ScalingModel, Ixnemex.Core.Mapping.ItemProperty.StrategyConfigured, Ixnemex.Core.Mapping.ItemProperty.Unit)]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Alarm.Code1", Ixnemex.Core.Mapping.ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		public double MapAlarmCode1()
		{
			// The code is returned as a double, with no lookup or translation to text in this
			// method.
			return ToDouble(MapParameterValueNumericDirect( Register.Get( "Alarm.Code1")));
		}

		/// <summary>
		/// Code2 follows Code1 with only the trailing digit changed in all three strings.
		/// </summary>
		[Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Alarm.Code2", global::Ixnemex.Mapping.Models.MappingAttrFlags.Read, null, Ixnemex.Core.Mapping.ItemProperty.DisplayReferenceCode, Ixnemex.Core.Mapping.ItemProperty.IsManuallyConfigured, Ixnemex.Core.Mapping.ItemProperty.MappingScope, Ixnemex.Core.Mapping.ItemProperty.Scaling, Ixnemex.Core.Mapping.ItemProperty.ScalingModel, Ixnemex.Core.Mapping.ItemProperty.StrategyConfigured, Ixnemex.Core.Mapping.ItemProperty.Unit)]
		[Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Alarm.Code2", Ixnemex.Core.Mapping.ItemProperty.Value)]
		[Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		public double MapAlarmCode2()
		{
			// This is the last mapping in the class, read through the same helper and conversion
			// as every method before it.
			return ToDouble(MapParameterValueNumericDirect( Register.Get( "Alarm.Code2")));
		}
    }
}
