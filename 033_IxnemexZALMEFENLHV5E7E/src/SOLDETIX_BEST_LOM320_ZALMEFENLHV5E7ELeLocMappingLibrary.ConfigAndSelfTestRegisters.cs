namespace Ixnemex.ZALMEFEN.LHV5E7E {
using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
using Ixnemex.Shared.TORDALIO;


public partial class SOLDETIX_BEST_LOM320_ZALMEFENLHV5E7ELeLocMappingLibrary : ZALMEFENLHV5E7EMappingLibrary {
	/// <summary>
	/// The RegisterMapping string names the register. The parameter key in the next attribute and
	/// in the body is that string with "_USER." in front, so "Param.ModelCode" becomes
	/// "_USER.Param.ModelCode".
	/// </summary>
	[RegisterMapping("Param.ModelCode", MappingAttrFlags.STATIC_TEXT)]
	[MappingParameterDependency("_USER.Param.ModelCode", Ixnemex.Core.Mapping.ItemProperty.INCREMENTAL )]
	[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
	public double MapParamModelCode() {
		return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Param.ModelCode"), Parameter.DisplayFormat("_USER.Param.ModelCode")));
	}
	/// <summary>
	/// The dependency attribute names "_USER.Param.FCInterface" with ItemProperty.INCREMENTAL, the
	/// same property that every method here declares.
	/// </summary>
	[RegisterMapping("Param.FCInterface", MappingAttrFlags.STATIC_TEXT)]
	[MappingParameterDependency("_USER.Param.FCInterface", Ixnemex.Core.Mapping.ItemProperty.INCREMENTAL )]
	[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
	public double MapParamFcInterface() {
		// If this key is renamed, rename it in the dependency attribute as well. Otherwise the
		// declared dependency and the parameter actually read would name different items.
		return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Param.FCInterface"), Parameter.DisplayFormat("_USER.Param.FCInterface")));
	}
	/// <summary>
	/// Same pattern: register "Param.FCAOStart" reads "_USER.Param.FCAOStart", declared once as the
	/// dependency and used twice in the body.
	/// </summary>
	[RegisterMapping("Param.FCAOStart", MappingAttrFlags.STATIC_TEXT)]
	[MappingParameterDependency("_USER.Param.FCAOStart", Ixnemex.Core.Mapping.ItemProperty.INCREMENTAL )]
	[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
	public double MapParamFcaoStart() {
		// Both lookups must use the identical string. Passing the format of one key with the value
		// of another would give the helper a mismatched pair.
		return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Param.FCAOStart"), Parameter.DisplayFormat("_USER.Param.FCAOStart")));
	}
	/// <summary>
	/// The method name ends in "2" but the register name "Program.Clear" does not. The attribute
	/// string sets the register, so that suffix is not part of any key.
	/// </summary>
	[RegisterMapping("Program.Clear", MappingAttrFlags.STATIC_TEXT)]
	[MappingParameterDependency("_USER.Program.Clear", Ixnemex.Core.Mapping.ItemProperty.INCREMENTAL )]
	[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
	public double MapProgramClear2() {
		// Reads "_USER.Program.Clear", the register name from the attribute with "_USER." in
		// front, not a name built from the method name.
		return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.Clear"), Parameter.DisplayFormat("_USER.Program.Clear")));
	}
	/// <summary>
	/// Another method whose trailing "2" appears only in the method name; the register stays
	/// "Program.Select".
	/// </summary>
	[RegisterMapping("Program.Select", MappingAttrFlags.STATIC_TEXT)]
	[MappingParameterDependency("_USER.Program.Select", Ixnemex.Core.Mapping.ItemProperty.INCREMENTAL )]
	[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
	public double MapProgramSelect2() {
		// The body differs from its neighbours only in the key string, which must match the one in
		// the dependency attribute above.
		return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.Select"), Parameter.DisplayFormat("_USER.Program.Select")));
	}
	/// <summary>
	/// The key "_USER.SelfTest.UserInput" is written out three times in this method: once in the
	/// attribute and twice in the body.
	/// </summary>
	[RegisterMapping("SelfTest.UserInput", MappingAttrFlags.STATIC_TEXT)]
	[MappingParameterDependency("_USER.SelfTest.UserInput", Ixnemex.Core.Mapping.ItemProperty.INCREMENTAL )]
	[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
	public double MapSelfTestUserInput2() {
		// Value and format for "_USER.SelfTest.UserInput" go to the helper together, as in every
		// method here.
		return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.SelfTest.UserInput"), Parameter.DisplayFormat("_USER.SelfTest.UserInput")));
	}
	/// <summary>
	/// Here the trailing "2" belongs to the register name "SelfTest.TestIndex2" itself. The method
	/// name carries no extra suffix, unlike MapSelfTestUserInput2 above.
	/// </summary>
	[RegisterMapping("SelfTest.TestIndex2", MappingAttrFlags.STATIC_TEXT)]
	[MappingParameterDependency("_USER.SelfTest.TestIndex2", Ixnemex.Core.Mapping.ItemProperty.INCREMENTAL )]
	[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
	public double MapSelfTestTestIndex2() {
		// The key ends in "TestIndex2", copied from the register name, so the digit is part of the
		// lookup string.
		return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.SelfTest.TestIndex2"), Parameter.DisplayFormat("_USER.SelfTest.TestIndex2")));
	}
	/// <summary>
	/// Companion register "SelfTest.TestIndex3", mapped the same way with its own "_USER." key.
	/// </summary>
	[RegisterMapping("SelfTest.TestIndex3", MappingAttrFlags.STATIC_TEXT)]
	[MappingParameterDependency("_USER.SelfTest.TestIndex3", Ixnemex.Core.Mapping.ItemProperty.INCREMENTAL )]
	[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
	public double MapSelfTestTestIndex3() {
		// If the key were left as "TestIndex2" after copying the method above, this register would
		// silently report the other index's value.
		return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.SelfTest.TestIndex3"), Parameter.DisplayFormat("_USER.SelfTest.TestIndex3")));
	}
	/// <summary>
	/// "TestProgrs" is spelled as it stands. The attribute and both body strings use that same
	/// spelling and must stay identical.
	/// </summary>
	[RegisterMapping("SelfTest.TestProgrs", MappingAttrFlags.STATIC_TEXT)]
	[MappingParameterDependency("_USER.SelfTest.TestProgrs", Ixnemex.Core.Mapping.ItemProperty.INCREMENTAL )]
	[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
	public double MapSelfTestTestProgrs() {
		return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.SelfTest.TestProgrs"), Parameter.DisplayFormat("_USER.SelfTest.TestProgrs")));
	}
	/// <summary>
	/// Register "SelfTest.TestResult1", mapped from "_USER.SelfTest.TestResult1".
	/// </summary>
	[RegisterMapping("SelfTest.TestResult1", MappingAttrFlags.STATIC_TEXT)]
	[MappingParameterDependency("_USER.SelfTest.TestResult1", Ixnemex.Core.Mapping.ItemProperty.INCREMENTAL )]
	[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
	public double MapSelfTestTestResult1() {
		return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.SelfTest.TestResult1"), Parameter.DisplayFormat("_USER.SelfTest.TestResult1")));
	}
	/// <summary>
	/// "User.Language" uses the same STATIC_TEXT flag as every other register here, although the
	/// method still returns a double.
	/// </summary>
	[RegisterMapping("User.Language", MappingAttrFlags.STATIC_TEXT)]
	[MappingParameterDependency("_USER.User.Language", Ixnemex.Core.Mapping.ItemProperty.INCREMENTAL )]
	[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
	public double MapUserLanguage2() {
		return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.User.Language"), Parameter.DisplayFormat("_USER.User.Language")));
	}
	/// <summary>
	/// The underscore in "Code_S" is kept in all three copies of the key. The method name
	/// MapUserCodeS2 drops it and adds "2", which does not change the register.
	/// </summary>
	[RegisterMapping("User.Code_S", MappingAttrFlags.STATIC_TEXT)]
	[MappingParameterDependency("_USER.User.Code_S", Ixnemex.Core.Mapping.ItemProperty.INCREMENTAL )]
	[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
	public double MapUserCodeS2() {
		// Reads "_USER.User.Code_S", with the underscore and capital S exactly as in the
		// attribute.
		return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.User.Code_S"), Parameter.DisplayFormat("_USER.User.Code_S")));
	}
	/// <summary>
	/// The casing of "SIunit" is copied as is into the dependency key and both body strings.
	/// </summary>
	[RegisterMapping("Animation.SIunit", MappingAttrFlags.STATIC_TEXT)]
	[MappingParameterDependency("_USER.Animation.SIunit", Ixnemex.Core.Mapping.ItemProperty.INCREMENTAL )]
	[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
	public double MapAnimationSiUnit2() {
		// The key keeps that casing; only the method name MapAnimationSiUnit2 writes it
		// differently.
		return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Animation.SIunit"), Parameter.DisplayFormat("_USER.Animation.SIunit")));
	}
	/// <summary>
	/// The registers "Animation.NightMode", "AutoEmgSpd" and "WinterStart" below follow the same
	/// single-call pattern, each with its own key.
	/// </summary>
	[RegisterMapping("Animation.NightMode", MappingAttrFlags.STATIC_TEXT)]
	[MappingParameterDependency("_USER.Animation.NightMode", Ixnemex.Core.Mapping.ItemProperty.INCREMENTAL )]
	[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
	public double MapAnimationNightMode2() {
		return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Animation.NightMode"), Parameter.DisplayFormat("_USER.Animation.NightMode")));
	}
	[RegisterMapping("Animation.AutoEmgSpd", MappingAttrFlags.STATIC_TEXT)]
	[MappingParameterDependency("_USER.Animation.AutoEmgSpd", Ixnemex.Core.Mapping.ItemProperty.INCREMENTAL )]
	[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
	public double MapAnimationAutoEmgSpd2() {
		return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Animation.AutoEmgSpd"), Parameter.DisplayFormat("_USER.Animation.AutoEmgSpd")));
	}
	/// <summary>
	/// Register "Animation.WinterStart" reads "_USER.Animation.WinterStart".
	/// </summary>
	[RegisterMapping("Animation.WinterStart", MappingAttrFlags.STATIC_TEXT)]
	[MappingParameterDependency("_USER.Animation.WinterStart", Ixnemex.Core.Mapping.ItemProperty.INCREMENTAL )]
	[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
	public double MapAnimationWinterStart2() {
		return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Animation.WinterStart"), Parameter.DisplayFormat("_USER.Animation.WinterStart")));
	}
	/// <summary>
	/// "Bluetooth.Enable" is mapped like the others.
	/// </summary>
	[RegisterMapping("Bluetooth.Enable", MappingAttrFlags.STATIC_TEXT)]
	[MappingParameterDependency("_USER.Bluetooth.Enable", Ixnemex.Core.Mapping.ItemProperty.INCREMENTAL )]
	[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
	public double MapBluetoothEnable2() {
		return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Bluetooth.Enable"), Parameter.DisplayFormat("_USER.Bluetooth.Enable")));
	}
	/// <summary>
	/// Register "Program.BackupData", again with a method-only "2" suffix.
	/// </summary>
	[RegisterMapping("Program.BackupData", MappingAttrFlags.STATIC_TEXT)]
	[MappingParameterDependency("_USER.Program.BackupData", Ixnemex.Core.Mapping.ItemProperty.INCREMENTAL )]
	[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
	public double MapProgramBackupData2() {
		return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.BackupData"), Parameter.DisplayFormat("_USER.Program.BackupData")));
	}
	/// <summary>
	/// The ten numbered program slots, P1 to P10, each have a FanMode and a Setpoint register,
	/// giving twenty methods that differ only in the slot number inside their strings.
	/// </summary>
	[RegisterMapping("Program.P1FanMode", MappingAttrFlags.STATIC_TEXT)]
	[MappingParameterDependency("_USER.Program.P1FanMode", Ixnemex.Core.Mapping.ItemProperty.INCREMENTAL )]
	[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
	public double MapProgramP1FanMode2() {
		// When adding or editing a slot, change the number in all three strings. For slot 1 the
		// key is "_USER.Program.P1FanMode".
		return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.P1FanMode"), Parameter.DisplayFormat("_USER.Program.P1FanMode")));
	}
	[RegisterMapping("Program.P1Setpoint", MappingAttrFlags.STATIC_TEXT)]
	[MappingParameterDependency("_USER.Program.P1Setpoint", Ixnemex.Core.Mapping.ItemProperty.INCREMENTAL )]
	[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
	public double MapProgramP1Setpoint2() {
		return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.P1Setpoint"), Parameter.DisplayFormat("_USER.Program.P1Setpoint")));
	}
	/// <summary>
	/// Slot 2 repeats the FanMode and Setpoint pair with "P2" in each string.
	/// </summary>
	[RegisterMapping("Program.P2FanMode", MappingAttrFlags.STATIC_TEXT)]
	[MappingParameterDependency("_USER.Program.P2FanMode", Ixnemex.Core.Mapping.ItemProperty.INCREMENTAL )]
	[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
	public double MapProgramP2FanMode2() {
		return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.P2FanMode"), Parameter.DisplayFormat("_USER.Program.P2FanMode")));
	}
	[RegisterMapping("Program.P2Setpoint", MappingAttrFlags.STATIC_TEXT)]
	[MappingParameterDependency("_USER.Program.P2Setpoint", Ixnemex.Core.Mapping.ItemProperty.INCREMENTAL )]
	[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
	public double MapProgramP2Setpoint2() {
		return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.P2Setpoint"), Parameter.DisplayFormat("_USER.Program.P2Setpoint")));
	}
	/// <summary>
	/// Slot 3, mapped the same way.
	/// </summary>
	[RegisterMapping("Program.P3FanMode", MappingAttrFlags.STATIC_TEXT)]
	[MappingParameterDependency("_USER.Program.P3FanMode", Ixnemex.Core.Mapping.ItemProperty.INCREMENTAL )]
	[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
	public double MapProgramP3FanMode2() {
		return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.P3FanMode"), Parameter.DisplayFormat("_USER.Program.P3FanMode")));
	}
	[RegisterMapping("Program.P3Setpoint", MappingAttrFlags.STATIC_TEXT)]
	[MappingParameterDependency("_USER.Program.P3Setpoint", Ixnemex.Core.Mapping.ItemProperty.INCREMENTAL )]
	[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
	public double MapProgramP3Setpoint2() {
		return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.P3Setpoint"), Parameter.DisplayFormat("_USER.Program.P3Setpoint")));
	}
	/// <summary>
	/// Slot 4, mapped the same way.
	/// </summary>
	[RegisterMapping("Program.P4FanMode", MappingAttrFlags.STATIC_TEXT)]
	[MappingParameterDependency("_USER.Program.P4FanMode", Ixnemex.Core.Mapping.ItemProperty.INCREMENTAL )]
	[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
	public double MapProgramP4FanMode2() {
		return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.P4FanMode"), Parameter.DisplayFormat("_USER.Program.P4FanMode")));
	}
	[RegisterMapping("Program.P4Setpoint", MappingAttrFlags.STATIC_TEXT)]
	[MappingParameterDependency("_USER.Program.P4Setpoint", Ixnemex.Core.Mapping.ItemProperty.INCREMENTAL )]
	[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
	public double MapProgramP4Setpoint2() {
		return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.P4Setpoint"), Parameter.DisplayFormat("_USER.Program.P4Setpoint")));
	}
	/// <summary>
	/// Slot 5 is the last slot whose method names carry the trailing "2".
	/// </summary>
	[RegisterMapping("Program.P5FanMode", MappingAttrFlags.STATIC_TEXT)]
	[MappingParameterDependency("_USER.Program.P5FanMode", Ixnemex.Core.Mapping.ItemProperty.INCREMENTAL )]
	[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
	public double MapProgramP5FanMode2() {
		return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.P5FanMode"), Parameter.DisplayFormat("_USER.Program.P5FanMode")));
	}
	[RegisterMapping("Program.P5Setpoint", MappingAttrFlags.STATIC_TEXT)]
	[MappingParameterDependency("_USER.Program.P5Setpoint", Ixnemex.Core.Mapping.ItemProperty.INCREMENTAL )]
	[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
	public double MapProgramP5Setpoint2() {
		return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.P5Setpoint"), Parameter.DisplayFormat("_USER.Program.P5Setpoint")));
	}
	/// <summary>
	/// From slot 6 on the method names have no "2" suffix. The register names and keys follow the
	/// same form as before, so the difference stays in the method names.
	/// </summary>
	[RegisterMapping("Program.P6FanMode", MappingAttrFlags.STATIC_TEXT)]
	[MappingParameterDependency("_USER.Program.P6FanMode", Ixnemex.Core.Mapping.ItemProperty.INCREMENTAL )]
	[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
	public double MapProgramP6FanMode() {
		return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.P6FanMode"), Parameter.DisplayFormat("_USER.Program.P6FanMode")));
	}
	/// <summary>
	/// Register "Program.P6Setpoint" reads "_USER.Program.P6Setpoint".
	/// </summary>
	[RegisterMapping("Program.P6Setpoint", MappingAttrFlags.STATIC_TEXT)]
	[MappingParameterDependency("_USER.Program.P6Setpoint", Ixnemex.Core.Mapping.ItemProperty.INCREMENTAL )]
	[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
	public double MapProgramP6Setpoint() {
		return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.P6Setpoint"), Parameter.DisplayFormat("_USER.Program.P6Setpoint")));
	}
	[RegisterMapping("Program.P7FanMode", MappingAttrFlags.STATIC_TEXT)]
	[MappingParameterDependency("_USER.Program.P7FanMode", Ixnemex.Core.Mapping.ItemProperty.INCREMENTAL )]
	[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
	public double MapProgramP7FanMode() {
		return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.P7FanMode"), Parameter.DisplayFormat("_USER.Program.P7FanMode")));
	}
	[RegisterMapping("Program.P7Setpoint", MappingAttrFlags.STATIC_TEXT)]
	[MappingParameterDependency("_USER.Program.P7Setpoint", Ixnemex.Core.Mapping.ItemProperty.INCREMENTAL )]
	[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
	public double MapProgramP7Setpoint() {
		return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.P7Setpoint"), Parameter.DisplayFormat("_USER.Program.P7Setpoint")));
	}
	/// <summary>
	/// Slots 8 and 9 below continue the numbering unchanged.
	/// </summary>
	[RegisterMapping("Program.P8FanMode", MappingAttrFlags.STATIC_TEXT)]
	[MappingParameterDependency("_USER.Program.P8FanMode", Ixnemex.Core.Mapping.ItemProperty.INCREMENTAL )]
	[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
	public double MapProgramP8FanMode() {
		return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.P8FanMode"), Parameter.DisplayFormat("_USER.Program.P8FanMode")));
	}
	[RegisterMapping("Program.P8Setpoint", MappingAttrFlags.STATIC_TEXT)]
	[MappingParameterDependency("_USER.Program.P8Setpoint", Ixnemex.Core.Mapping.ItemProperty.INCREMENTAL )]
	[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
	public double MapProgramP8Setpoint() {
		return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.P8Setpoint"), Parameter.DisplayFormat("_USER.Program.P8Setpoint")));
	}
	[RegisterMapping("Program.P9FanMode", MappingAttrFlags.STATIC_TEXT)]
	[MappingParameterDependency("_USER.Program.P9FanMode", Ixnemex.Core.Mapping.ItemProperty.INCREMENTAL )]
	[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
	public double MapProgramP9FanMode() {
		return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.P9FanMode"), Parameter.DisplayFormat("_USER.Program.P9FanMode")));
	}
	[RegisterMapping("Program.P9Setpoint", MappingAttrFlags.STATIC_TEXT)]
	[MappingParameterDependency("_USER.Program.P9Setpoint", Ixnemex.Core.Mapping.ItemProperty.INCREMENTAL )]
	[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
	public double MapProgramP9Setpoint() {
		return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.P9Setpoint"), Parameter.DisplayFormat("_USER.Program.P9Setpoint")));
	}
	/// <summary>
	/// Slot 10 has a two-digit number. The key is "_USER.Program.P10FanMode", written out in full,
	/// with nothing built from the number.
	/// </summary>
	[RegisterMapping("Program.P10FanMode", MappingAttrFlags.STATIC_TEXT)]
	[MappingParameterDependency("_USER.Program.P10FanMode", Ixnemex.Core.Mapping.ItemProperty.INCREMENTAL )]
	[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
	public double MapProgramP10FanMode() {
		return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.P10FanMode"), Parameter.DisplayFormat("_USER.Program.P10FanMode")));
	}
	/// <summary>
	/// "Program.P10Setpoint" closes the run of twenty slot registers.
	/// </summary>
	[RegisterMapping("Program.P10Setpoint", MappingAttrFlags.STATIC_TEXT)]
	[MappingParameterDependency("_USER.Program.P10Setpoint", Ixnemex.Core.Mapping.ItemProperty.INCREMENTAL )]
	[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
	public double MapProgramP10Setpoint() {
		return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.P10Setpoint"), Parameter.DisplayFormat("_USER.Program.P10Setpoint")));
	}
	/// <summary>
	/// The D1 entries pair a period with a start: "Program.D1Period1" and "Program.D1Start1" first,
	/// then the same two with index 2.
	/// </summary>
	[RegisterMapping("Program.D1Period1", MappingAttrFlags.STATIC_TEXT)]
	[MappingParameterDependency("_USER.Program.D1Period1", Ixnemex.Core.Mapping.ItemProperty.INCREMENTAL )]
	[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
	public double MapProgramD1Period1() {
		return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D1Period1"), Parameter.DisplayFormat("_USER.Program.D1Period1")));
	}
	/// <summary>
	/// Register "Program.D1Start1" reads "_USER.Program.D1Start1".
	/// </summary>
	[RegisterMapping("Program.D1Start1", MappingAttrFlags.STATIC_TEXT)]
	[MappingParameterDependency("_USER.Program.D1Start1", Ixnemex.Core.Mapping.ItemProperty.INCREMENTAL )]
	[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
	public double MapProgramD1Start1() {
		return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D1Start1"), Parameter.DisplayFormat("_USER.Program.D1Start1")));
	}
	/// <summary>
	/// MapProgramD1Period22 maps "Program.D1Period2". Its first "2" comes from the register name
	/// and its last from the method suffix, so the key has only one: "_USER.Program.D1Period2".
	/// </summary>
	[RegisterMapping("Program.D1Period2", MappingAttrFlags.STATIC_TEXT)]
	[MappingParameterDependency("_USER.Program.D1Period2", Ixnemex.Core.Mapping.ItemProperty.INCREMENTAL )]
	[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
	public double MapProgramD1Period22() {
		// This key has one "2", not two as in the method name. Copying the method name's "22" into
		// the key would read a different parameter.
		return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D1Period2"), Parameter.DisplayFormat("_USER.Program.D1Period2")));
	}
	/// <summary>
	/// MapProgramD1Start22 follows the same rule: the register is "Program.D1Start2".
	/// </summary>
	[RegisterMapping("Program.D1Start2", MappingAttrFlags.STATIC_TEXT)]
	[MappingParameterDependency("_USER.Program.D1Start2", Ixnemex.Core.Mapping.ItemProperty.INCREMENTAL )]
	[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
	public double MapProgramD1Start22() {
		// Reads "_USER.Program.D1Start2" with its display format and returns the converted double,
		// like every method in this class.
		return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.D1Start2"), Parameter.DisplayFormat("_USER.Program.D1Start2")));
	}
}
}
