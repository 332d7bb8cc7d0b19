using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
using System;

#pragma warning disable 1591

namespace Ixnemex.ZALMEFEN.LHV5E7E
{
	// (the identity is given once, in SOLDETIX_BEST_LOM320_ZALMEFENLHV5E7ELeLocMappingLibrary.cs) [MappingLibraryIdentity("217b8068f57d16c4170df5f02ff10990465892d9", CodeGenTime.Unknown, "SOLDETIX", "BEST", "LOM320")]
	public partial class SOLDETIX_BEST_LOM320_ZALMEFENLHV5E7ELeLocMappingLibrary : ZALMEFENLHV5E7EMappingLibrary
	{
		/// <summary>
		/// The ParameterMapping path is the register name with _USER. in front. It takes
		/// MappingAttrFlags.Value, a null third argument and the same seven ItemProperty values
		/// that every getter in this file lists.
		/// </summary>
		[ParameterMapping("_USER.Program.D6Period4", MappingAttrFlags.Value, null, ItemProperty.Range, ItemProperty.Unit, ItemProperty.Caption, ItemProperty.WritePrivilege, ItemProperty.ReadPrivilege, ItemProperty.Information, ItemProperty.Visibility)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Program.D6Period4", ItemProperty.Info)]
		public double GetD6Period4()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D6Period4")));
		}

		/// <summary>
		/// The attribute lines appear in a different order here than on GetD6Period4. In C#, the
		/// order in which attributes are written does not change which attributes a member carries,
		/// so the getters are declared alike.
		/// </summary>
		[ParameterMapping("_USER.Program.D6Start4", MappingAttrFlags.Value, null, ItemProperty.Range, ItemProperty.Unit, ItemProperty.Caption, ItemProperty.WritePrivilege, ItemProperty.ReadPrivilege, ItemProperty.Information, ItemProperty.Visibility)]
		[MappingRegisterDependency("Program.D6Start4", ItemProperty.Info)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double GetD6Start4()
		{
			// Only the register name sets this getter apart from the others. That name is written
			// three times: in the ParameterMapping path after _USER., in
			// MappingRegisterDependency, and in Register.Get. A rename has to change all three
			// together, or they will point at different registers.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D6Start4")));
		}

		/// <summary>
		/// The D7 getters form Period and Start pairs numbered 1 to 4, and each pair reads two
		/// separate registers. Nothing in this class part combines a start with its period or
		/// checks one against the other.
		/// </summary>
		[ParameterMapping("_USER.Program.D7Period1", MappingAttrFlags.Value, null, ItemProperty.Range, ItemProperty.Unit, ItemProperty.Caption, ItemProperty.WritePrivilege, ItemProperty.ReadPrivilege, ItemProperty.Information, ItemProperty.Visibility)]
		[MappingRegisterDependency("Program.D7Period1", ItemProperty.Info)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double GetD7Period1()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D7Period1")));
		}

		[ParameterMapping("_USER.Program.D7Start1", MappingAttrFlags.Value, null, ItemProperty.Range, ItemProperty.Unit, ItemProperty.Caption, ItemProperty.WritePrivilege, ItemProperty.ReadPrivilege, ItemProperty.Information, ItemProperty.Visibility)]
		[MappingRegisterDependency("Program.D7Start1", ItemProperty.Info)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double GetD7Start1()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D7Start1")));
		}

		[ParameterMapping("_USER.Program.D7Period2", MappingAttrFlags.Value, null, ItemProperty.Range, ItemProperty.Unit, ItemProperty.Caption, ItemProperty.WritePrivilege, ItemProperty.ReadPrivilege, ItemProperty.Information, ItemProperty.Visibility)]
		[MappingRegisterDependency("Program.D7Period2", ItemProperty.Info)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double GetD7Period2()
		{
			// Same three-step chain as the other getters, with Program.D7Period2 as the only name
			// used.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D7Period2")));
		}

		[ParameterMapping("_USER.Program.D7Start2", MappingAttrFlags.Value, null, ItemProperty.Range, ItemProperty.Unit, ItemProperty.Caption, ItemProperty.WritePrivilege, ItemProperty.ReadPrivilege, ItemProperty.Information, ItemProperty.Visibility)]
		[MappingRegisterDependency("Program.D7Start2", ItemProperty.Info)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double GetD7Start2()
		{
			// Program.D7Start2 pairs with D7Period2 above. The two are read independently, so one
			// call does not refresh the other.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D7Start2")));
		}

		/// <summary>
		/// The dependency attributes list ItemProperty.Info for the register, while
		/// ParameterMapping lists its own seven properties. The two sets are declared separately on
		/// each getter.
		/// </summary>
		[ParameterMapping("_USER.Program.D7Period3", MappingAttrFlags.Value, null, ItemProperty.Range, ItemProperty.Unit, ItemProperty.Caption, ItemProperty.WritePrivilege, ItemProperty.ReadPrivilege, ItemProperty.Information, ItemProperty.Visibility)]
		[MappingRegisterDependency("Program.D7Period3", ItemProperty.Info)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double GetD7Period3()
		{
			// Reads Program.D7Period3 by the same fixed string in the ParameterMapping and
			// MappingRegisterDependency attributes above.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D7Period3")));
		}

		[ParameterMapping("_USER.Program.D7Start3", MappingAttrFlags.Value, null, ItemProperty.Range, ItemProperty.Unit, ItemProperty.Caption, ItemProperty.WritePrivilege, ItemProperty.ReadPrivilege, ItemProperty.Information, ItemProperty.Visibility)]
		[MappingRegisterDependency("Program.D7Start3", ItemProperty.Info)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double GetD7Start3()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D7Start3")));
		}

		[ParameterMapping("_USER.Program.D7Period4", MappingAttrFlags.Value, null, ItemProperty.Range, ItemProperty.Unit, ItemProperty.Caption, ItemProperty.WritePrivilege, ItemProperty.ReadPrivilege, ItemProperty.Information, ItemProperty.Visibility)]
		[MappingRegisterDependency("Program.D7Period4", ItemProperty.Info)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double GetD7Period4()
		{
			// Program.D7Period4 closes the D7 period series; its start value follows in
			// GetD7Start4.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D7Period4")));
		}

		/// <summary>
		/// The helper dependency is listed before the register dependency here, as on GetD6Period4.
		/// As noted above, this order does not change what the member declares.
		/// </summary>
		[ParameterMapping("_USER.Program.D7Start4", MappingAttrFlags.Value, null, ItemProperty.Range, ItemProperty.Unit, ItemProperty.Caption, ItemProperty.WritePrivilege, ItemProperty.ReadPrivilege, ItemProperty.Information, ItemProperty.Visibility)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Program.D7Start4", ItemProperty.Info)]
		public double GetD7Start4()
		{
			// Last of the Program getters. From here on, the register names begin with Alarm
			// instead.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.D7Start4")));
		}

		/// <summary>
		/// The alarm getters use the same mapping flags, property list and helper as the Program
		/// ones. Counts and codes are therefore also returned as double, and a caller that needs an
		/// integer converts the value itself.
		/// </summary>
		[ParameterMapping("_USER.Alarm.Count", MappingAttrFlags.Value, null, ItemProperty.Range, ItemProperty.Unit, ItemProperty.Caption, ItemProperty.WritePrivilege, ItemProperty.ReadPrivilege, ItemProperty.Information, ItemProperty.Visibility)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Alarm.Count", ItemProperty.Info)]
		public double GetAlarmCount()
		{
			// Alarm.Count and Alarm.CountActive are read by separate calls. Their values are not
			// compared with each other or with the number of Code getters in this file.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Count")));
		}

		[ParameterMapping("_USER.Alarm.CountActive", MappingAttrFlags.Value, null, ItemProperty.Range, ItemProperty.Unit, ItemProperty.Caption, ItemProperty.WritePrivilege, ItemProperty.ReadPrivilege, ItemProperty.Information, ItemProperty.Visibility)]
		[MappingRegisterDependency("Alarm.CountActive", ItemProperty.Info)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double GetAlarmCountActive()
		{
			// Same chain as GetAlarmCount, but for the Alarm.CountActive register name.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.CountActive")));
		}

		[ParameterMapping("_USER.Alarm.Level", MappingAttrFlags.Value, null, ItemProperty.Range, ItemProperty.Unit, ItemProperty.Caption, ItemProperty.WritePrivilege, ItemProperty.ReadPrivilege, ItemProperty.Information, ItemProperty.Visibility)]
		[MappingRegisterDependency("Alarm.Level", ItemProperty.Info)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double GetAlarmLevel()
		{
			// Alarm.Level is returned as the raw mapped number. No threshold or level mapping is
			// applied in this method.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Level")));
		}

		/// <summary>
		/// This member only reads the Alarm.Reset register. Nothing in this file writes to it, and
		/// it uses the same MappingAttrFlags.Value as every other getter here.
		/// </summary>
		[ParameterMapping("_USER.Alarm.Reset", MappingAttrFlags.Value, null, ItemProperty.Range, ItemProperty.Unit, ItemProperty.Caption, ItemProperty.WritePrivilege, ItemProperty.ReadPrivilege, ItemProperty.Information, ItemProperty.Visibility)]
		[MappingRegisterDependency("Alarm.Reset", ItemProperty.Info)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double GetAlarmReset()
		{
			// The value comes back as whatever number the register holds after mapping. This
			// method does not perform any reset action.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Reset")));
		}

		/// <summary>
		/// Code1 to Code14 each get their own getter, because the attributes tie one member to one
		/// fixed register name. Supporting another code means adding a method with the matching
		/// name in all three places.
		/// </summary>
		[ParameterMapping("_USER.Alarm.Code1", MappingAttrFlags.Value, null, ItemProperty.Range, ItemProperty.Unit, ItemProperty.Caption, ItemProperty.WritePrivilege, ItemProperty.ReadPrivilege, ItemProperty.Information, ItemProperty.Visibility)]
		[MappingRegisterDependency("Alarm.Code1", ItemProperty.Info)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double GetAlarmCode1()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Code1")));
		}

		[ParameterMapping("_USER.Alarm.Code2", MappingAttrFlags.Value, null, ItemProperty.Range, ItemProperty.Unit, ItemProperty.Caption, ItemProperty.WritePrivilege, ItemProperty.ReadPrivilege, ItemProperty.Information, ItemProperty.Visibility)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Alarm.Code2", ItemProperty.Info)]
		public double GetAlarmCode2()
		{
			// Reads Alarm.Code2. As with GetAlarmCode1, the attribute order differs from its
			// neighbours but the declared dependencies are the same.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Code2")));
		}

		[ParameterMapping("_USER.Alarm.Code3", MappingAttrFlags.Value, null, ItemProperty.Range, ItemProperty.Unit, ItemProperty.Caption, ItemProperty.WritePrivilege, ItemProperty.ReadPrivilege, ItemProperty.Information, ItemProperty.Visibility)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Alarm.Code3", ItemProperty.Info)]
		public double GetAlarmCode3()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Code3")));
		}

		[ParameterMapping("_USER.Alarm.Code4", MappingAttrFlags.Value, null, ItemProperty.Range, ItemProperty.Unit, ItemProperty.Caption, ItemProperty.WritePrivilege, ItemProperty.ReadPrivilege, ItemProperty.Information, ItemProperty.Visibility)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Alarm.Code4", ItemProperty.Info)]
		public double GetAlarmCode4()
		{
			// Code4 follows the same pattern. Its _USER.Alarm.Code4 path and Alarm.Code4 register
			// name stay aligned.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Code4")));
		}

		[ParameterMapping("_USER.Alarm.Code5", MappingAttrFlags.Value, null, ItemProperty.Range, ItemProperty.Unit, ItemProperty.Caption, ItemProperty.WritePrivilege, ItemProperty.ReadPrivilege, ItemProperty.Information, ItemProperty.Visibility)]
		[MappingRegisterDependency("Alarm.Code5", ItemProperty.Info)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double GetAlarmCode5()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Code5")));
		}

		[ParameterMapping("_USER.Alarm.Code6", MappingAttrFlags.Value, null, ItemProperty.Range, ItemProperty.Unit, ItemProperty.Caption, ItemProperty.WritePrivilege, ItemProperty.ReadPrivilege, ItemProperty.Information, ItemProperty.Visibility)]
		[MappingRegisterDependency("Alarm.Code6", ItemProperty.Info)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double GetAlarmCode6()
		{
			// Code6 is read with no reference to Alarm.Count, so it is returned whether or not the
			// count reaches six.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Code6")));
		}

		[ParameterMapping("_USER.Alarm.Code7", MappingAttrFlags.Value, null, ItemProperty.Range, ItemProperty.Unit, ItemProperty.Caption, ItemProperty.WritePrivilege, ItemProperty.ReadPrivilege, ItemProperty.Information, ItemProperty.Visibility)]
		[MappingRegisterDependency("Alarm.Code7", ItemProperty.Info)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double GetAlarmCode7()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Code7")));
		}

		[ParameterMapping("_USER.Alarm.Code8", MappingAttrFlags.Value, null, ItemProperty.Range, ItemProperty.Unit, ItemProperty.Caption, ItemProperty.WritePrivilege, ItemProperty.ReadPrivilege, ItemProperty.Information, ItemProperty.Visibility)]
		[MappingRegisterDependency("Alarm.Code8", ItemProperty.Info)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double GetAlarmCode8()
		{
			// Code8 is mapped and converted exactly like the lower-numbered codes.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Code8")));
		}

		[ParameterMapping("_USER.Alarm.Code9", MappingAttrFlags.Value, null, ItemProperty.Range, ItemProperty.Unit, ItemProperty.Caption, ItemProperty.WritePrivilege, ItemProperty.ReadPrivilege, ItemProperty.Information, ItemProperty.Visibility)]
		[MappingRegisterDependency("Alarm.Code9", ItemProperty.Info)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double GetAlarmCode9()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Code9")));
		}

		[ParameterMapping("_USER.Alarm.Code10", MappingAttrFlags.Value, null, ItemProperty.Range, ItemProperty.Unit, ItemProperty.Caption, ItemProperty.WritePrivilege, ItemProperty.ReadPrivilege, ItemProperty.Information, ItemProperty.Visibility)]
		[MappingRegisterDependency("Alarm.Code10", ItemProperty.Info)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double GetAlarmCode10()
		{
			// The two-digit codes keep the same naming, so Alarm.Code10 maps to _USER.Alarm.Code10
			// with no padding or other change to the name.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Code10")));
		}

		[ParameterMapping("_USER.Alarm.Code11", MappingAttrFlags.Value, null, ItemProperty.Range, ItemProperty.Unit, ItemProperty.Caption, ItemProperty.WritePrivilege, ItemProperty.ReadPrivilege, ItemProperty.Information, ItemProperty.Visibility)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Alarm.Code11", ItemProperty.Info)]
		public double GetAlarmCode11()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Code11")));
		}

		[ParameterMapping("_USER.Alarm.Code12", MappingAttrFlags.Value, null, ItemProperty.Range, ItemProperty.Unit, ItemProperty.Caption, ItemProperty.WritePrivilege, ItemProperty.ReadPrivilege, ItemProperty.Information, ItemProperty.Visibility)]
		[MappingRegisterDependency("Alarm.Code12", ItemProperty.Info)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double GetAlarmCode12()
		{
			// Code12 is another independent register read; calling it has no effect on the other
			// code getters.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Code12")));
		}

		[ParameterMapping("_USER.Alarm.Code13", MappingAttrFlags.Value, null, ItemProperty.Range, ItemProperty.Unit, ItemProperty.Caption, ItemProperty.WritePrivilege, ItemProperty.ReadPrivilege, ItemProperty.Information, ItemProperty.Visibility)]
		[MappingRegisterDependency("Alarm.Code13", ItemProperty.Info)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double GetAlarmCode13()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Code13")));
		}

		[ParameterMapping("_USER.Alarm.Code14", MappingAttrFlags.Value, null, ItemProperty.Range, ItemProperty.Unit, ItemProperty.Caption, ItemProperty.WritePrivilege, ItemProperty.ReadPrivilege, ItemProperty.Information, ItemProperty.Visibility)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Alarm.Code14", ItemProperty.Info)]
		public double GetAlarmCode14()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Code14")));
		}
	}
}
#pragma warning restore 1591
