/*
 * Exposes a set of controller registers as user parameters. Each public method reads one register
 * by its string key, passes the raw value through a shared mapping helper, and converts the result
 * to a double or, for two keys, to a string. The attributes on each method name the register and
 * the helper it depends on, and publish it under a "_USER." path with a fixed list of parameter
 * properties. The methods keep no state of their own and do not call one another, so they can be
 * called in any order; each only reads through Register.
 */
#region Imports
using Ixnemex.Core;
using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
using Ixnemex.Alarms;
using Ixnemex.Alarms.Models;
using Ixnemex.DataFoundation;
#endregion

namespace Ixnemex.ZALMEFEN.LHV5E7E
{
	public partial class BEST_LOM320_ZALMEFENLHV5E7ELeLocMappingLibrary : ZALMEFENLHV5E7EMappingLibrary
	{
		/// <summary>
		/// The key "Manual.R4_OLC_SE" appears three times: in the dependency attribute, in the
		/// ParameterMapping path after "_USER.", and in the Register.Get call. All three must
		/// change together, or the declared dependency and the published path stop describing what
		/// the method actually reads.
		/// </summary>
		[MappingRegisterDependency("Manual.R4_OLC_SE", ItemProperty.RegisterNumber)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[ParameterMapping("_USER.Manual.R4_OLC_SE", MappingAttrFlags.ParameterMapping, null, ItemProperty.ParameterValue, ItemProperty.ParameterMin, ItemProperty.ParameterMax, ItemProperty.ParameterDefault, ItemProperty.ParameterUnit, ItemProperty.ParameterDecimals, ItemProperty.ParameterAccess)]

		public double ManualR4OlcSe()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Manual.R4_OLC_SE")));
		}

		/// <summary>
		/// The attributes are written in a different order than on the method above. C# attaches
		/// the same set whatever their order, so these differing orders carry no meaning.
		/// </summary>
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[ParameterMapping("_USER.Manual.R5_CTS", MappingAttrFlags.ParameterMapping, null, ItemProperty.ParameterValue, ItemProperty.ParameterMin, ItemProperty.ParameterMax, ItemProperty.ParameterDefault, ItemProperty.ParameterUnit, ItemProperty.ParameterDecimals, ItemProperty.ParameterAccess)]
		[MappingRegisterDependency("Manual.R5_CTS", ItemProperty.RegisterNumber)]

		public double ManualR5Cts()
		{
			// This is the same pipeline with the key "Manual.R5_CTS". The helper named in
			// MappingHelperMethodDependency is the one actually called, which keeps the declared
			// dependency accurate.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Manual.R5_CTS")));
		}

		/// <summary>
		/// The null third argument to ParameterMapping appears on every method in this class. The
		/// seven ItemProperty values after it, from ParameterValue through ParameterAccess, are
		/// also the same list each time.
		/// </summary>
		[MappingRegisterDependency("Manual.R6_CIC", ItemProperty.RegisterNumber)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[ParameterMapping("_USER.Manual.R6_CIC", MappingAttrFlags.ParameterMapping, null, ItemProperty.ParameterValue, ItemProperty.ParameterMin, ItemProperty.ParameterMax, ItemProperty.ParameterDefault, ItemProperty.ParameterUnit, ItemProperty.ParameterDecimals, ItemProperty.ParameterAccess)]

		public double ManualR6Cic()
		{
			// Only the key string differs from the other numeric readers. Keys are plain strings,
			// so a typo here would go unnoticed at compile time and would read a different
			// register from the one declared above.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Manual.R6_CIC")));
		}

		/// <summary>
		/// MappingRegisterDependency pairs its key with ItemProperty.RegisterNumber on every
		/// method. ParameterMapping lists the parameter properties instead, so the two attributes
		/// name different property sets for the same key.
		/// </summary>
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Manual.R7_Fan1", ItemProperty.RegisterNumber)]
		[ParameterMapping("_USER.Manual.R7_Fan1", MappingAttrFlags.ParameterMapping, null, ItemProperty.ParameterValue, ItemProperty.ParameterMin, ItemProperty.ParameterMax, ItemProperty.ParameterDefault, ItemProperty.ParameterUnit, ItemProperty.ParameterDecimals, ItemProperty.ParameterAccess)]

		public double ManualR7Fan1()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Manual.R7_Fan1")));
		}

		/// <summary>
		/// Here ParameterMapping sits between the two dependency attributes; as above, the order
		/// does not matter.
		/// </summary>
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[ParameterMapping("_USER.Manual.R8_Fan2", MappingAttrFlags.ParameterMapping, null, ItemProperty.ParameterValue, ItemProperty.ParameterMin, ItemProperty.ParameterMax, ItemProperty.ParameterDefault, ItemProperty.ParameterUnit, ItemProperty.ParameterDecimals, ItemProperty.ParameterAccess)]
		[MappingRegisterDependency("Manual.R8_Fan2", ItemProperty.RegisterNumber)]

		public double ManualR8Fan2()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Manual.R8_Fan2")));
		}

		/// <summary>
		/// "Manual.R9_KrRst" is the last of the "Manual." keys; every method in that group follows
		/// the same three-attribute, three-call shape.
		/// </summary>
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[ParameterMapping("_USER.Manual.R9_KrRst", MappingAttrFlags.ParameterMapping, null, ItemProperty.ParameterValue, ItemProperty.ParameterMin, ItemProperty.ParameterMax, ItemProperty.ParameterDefault, ItemProperty.ParameterUnit, ItemProperty.ParameterDecimals, ItemProperty.ParameterAccess)]
		[MappingRegisterDependency("Manual.R9_KrRst", ItemProperty.RegisterNumber)]

		public double ManualR9KrRst()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Manual.R9_KrRst")));
		}

		/// <summary>
		/// The keys move from the "Manual." group to "FanExtra.". The published path still mirrors
		/// the key exactly, with only the "_USER." prefix added.
		/// </summary>
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("FanExtra.PreRunEn", ItemProperty.RegisterNumber)]
		[ParameterMapping("_USER.FanExtra.PreRunEn", MappingAttrFlags.ParameterMapping, null, ItemProperty.ParameterValue, ItemProperty.ParameterMin, ItemProperty.ParameterMax, ItemProperty.ParameterDefault, ItemProperty.ParameterUnit, ItemProperty.ParameterDecimals, ItemProperty.ParameterAccess)]

		public double FanExtraPreRunEn()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("FanExtra.PreRunEn")));
		}

		/// <summary>
		/// From this point, MappingHelperMethodDependency is written first in most methods, and the
		/// attribute set stays the same.
		/// </summary>
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("FanExtra.PreRunActive", ItemProperty.RegisterNumber)]
		[ParameterMapping("_USER.FanExtra.PreRunActive", MappingAttrFlags.ParameterMapping, null, ItemProperty.ParameterValue, ItemProperty.ParameterMin, ItemProperty.ParameterMax, ItemProperty.ParameterDefault, ItemProperty.ParameterUnit, ItemProperty.ParameterDecimals, ItemProperty.ParameterAccess)]

		public double FanExtraPreRunActive()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("FanExtra.PreRunActive")));
		}

		/// <summary>
		/// "FanExtra.Setpoint" is read through the numeric helper like its neighbours, so its
		/// result is a double.
		/// </summary>
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("FanExtra.Setpoint", ItemProperty.RegisterNumber)]
		[ParameterMapping("_USER.FanExtra.Setpoint", MappingAttrFlags.ParameterMapping, null, ItemProperty.ParameterValue, ItemProperty.ParameterMin, ItemProperty.ParameterMax, ItemProperty.ParameterDefault, ItemProperty.ParameterUnit, ItemProperty.ParameterDecimals, ItemProperty.ParameterAccess)]

		public double FanExtraSetpoint()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("FanExtra.Setpoint")));
		}

		/// <summary>
		/// Each method makes its own Register.Get call, so a reader of "FanExtra.AmbTemp" never
		/// reuses a value fetched by another method.
		/// </summary>
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("FanExtra.AmbTemp", ItemProperty.RegisterNumber)]
		[ParameterMapping("_USER.FanExtra.AmbTemp", MappingAttrFlags.ParameterMapping, null, ItemProperty.ParameterValue, ItemProperty.ParameterMin, ItemProperty.ParameterMax, ItemProperty.ParameterDefault, ItemProperty.ParameterUnit, ItemProperty.ParameterDecimals, ItemProperty.ParameterAccess)]

		public double FanExtraAmbTemp()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("FanExtra.AmbTemp")));
		}

		/// <summary>
		/// The register key, the path suffix and the Get argument all read "FanExtra.PreRunSec";
		/// keep them identical when renaming.
		/// </summary>
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("FanExtra.PreRunSec", ItemProperty.RegisterNumber)]
		[ParameterMapping("_USER.FanExtra.PreRunSec", MappingAttrFlags.ParameterMapping, null, ItemProperty.ParameterValue, ItemProperty.ParameterMin, ItemProperty.ParameterMax, ItemProperty.ParameterDefault, ItemProperty.ParameterUnit, ItemProperty.ParameterDecimals, ItemProperty.ParameterAccess)]

		public double FanExtraPreRunSec()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("FanExtra.PreRunSec")));
		}

		/// <summary>
		/// "FanExtra.PreRunSpeed" closes the "FanExtra." group with the same numeric pipeline.
		/// </summary>
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("FanExtra.PreRunSpeed", ItemProperty.RegisterNumber)]
		[ParameterMapping("_USER.FanExtra.PreRunSpeed", MappingAttrFlags.ParameterMapping, null, ItemProperty.ParameterValue, ItemProperty.ParameterMin, ItemProperty.ParameterMax, ItemProperty.ParameterDefault, ItemProperty.ParameterUnit, ItemProperty.ParameterDecimals, ItemProperty.ParameterAccess)]

		public double FanExtraPreRunSpeed()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("FanExtra.PreRunSpeed")));
		}

		/// <summary>
		/// The "PumpDown." group starts here. Its three methods differ from the others only in
		/// their keys.
		/// </summary>
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("PumpDown.Enabled", ItemProperty.RegisterNumber)]
		[ParameterMapping("_USER.PumpDown.Enabled", MappingAttrFlags.ParameterMapping, null, ItemProperty.ParameterValue, ItemProperty.ParameterMin, ItemProperty.ParameterMax, ItemProperty.ParameterDefault, ItemProperty.ParameterUnit, ItemProperty.ParameterDecimals, ItemProperty.ParameterAccess)]

		public double PumpDownEnabled()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("PumpDown.Enabled")));
		}

		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("PumpDown.CprStopPress", ItemProperty.RegisterNumber)]
		[ParameterMapping("_USER.PumpDown.CprStopPress", MappingAttrFlags.ParameterMapping, null, ItemProperty.ParameterValue, ItemProperty.ParameterMin, ItemProperty.ParameterMax, ItemProperty.ParameterDefault, ItemProperty.ParameterUnit, ItemProperty.ParameterDecimals, ItemProperty.ParameterAccess)]

		public double PumpDownCprStopPress()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("PumpDown.CprStopPress")));
		}

		/// <summary>
		/// "PumpDown.MaxDeviation" uses the same attribute list and the same helper as every
		/// numeric reader in this class.
		/// </summary>
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("PumpDown.MaxDeviation", ItemProperty.RegisterNumber)]
		[ParameterMapping("_USER.PumpDown.MaxDeviation", MappingAttrFlags.ParameterMapping, null, ItemProperty.ParameterValue, ItemProperty.ParameterMin, ItemProperty.ParameterMax, ItemProperty.ParameterDefault, ItemProperty.ParameterUnit, ItemProperty.ParameterDecimals, ItemProperty.ParameterAccess)]

		public double PumpDownMaxDeviation()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("PumpDown.MaxDeviation")));
		}

		/// <summary>
		/// The "Misc." group starts with a numeric key. Two text readers follow, and then the group
		/// returns to numeric keys.
		/// </summary>
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Misc.ExtOffAlarm", ItemProperty.RegisterNumber)]
		[ParameterMapping("_USER.Misc.ExtOffAlarm", MappingAttrFlags.ParameterMapping, null, ItemProperty.ParameterValue, ItemProperty.ParameterMin, ItemProperty.ParameterMax, ItemProperty.ParameterDefault, ItemProperty.ParameterUnit, ItemProperty.ParameterDecimals, ItemProperty.ParameterAccess)]

		public double MiscExtOffAlarm()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Misc.ExtOffAlarm")));
		}

		/// <summary>
		/// This is the text variant. The helper dependency names MapParameterValueTextDirect and
		/// the method returns string, while the ParameterMapping property list is unchanged from
		/// the numeric readers.
		/// </summary>
		[MappingHelperMethodDependency("MapParameterValueTextDirect")]
		[MappingRegisterDependency("Misc.LOM320SWVer", ItemProperty.RegisterNumber)]
		[ParameterMapping("_USER.Misc.LOM320SWVer", MappingAttrFlags.ParameterMapping, null, ItemProperty.ParameterValue, ItemProperty.ParameterMin, ItemProperty.ParameterMax, ItemProperty.ParameterDefault, ItemProperty.ParameterUnit, ItemProperty.ParameterDecimals, ItemProperty.ParameterAccess)]

		public string MiscLom320SwVer()
		{
			// Register.GetAsString replaces Register.Get, the text helper maps the value, and
			// ToStr converts it. Returning a double here would not compile against the string
			// return type, and switching to the numeric helper would contradict the attribute
			// above.
			return ToStr(MapParameterValueTextDirect(Register.GetAsString("Misc.LOM320SWVer")));
		}

		/// <summary>
		/// This second text reader has the same three-part shape: a text helper dependency, a
		/// matching key, and a string return type.
		/// </summary>
		[MappingHelperMethodDependency("MapParameterValueTextDirect")]
		[MappingRegisterDependency("Misc.LUP200SWVer", ItemProperty.RegisterNumber)]
		[ParameterMapping("_USER.Misc.LUP200SWVer", MappingAttrFlags.ParameterMapping, null, ItemProperty.ParameterValue, ItemProperty.ParameterMin, ItemProperty.ParameterMax, ItemProperty.ParameterDefault, ItemProperty.ParameterUnit, ItemProperty.ParameterDecimals, ItemProperty.ParameterAccess)]

		public string MiscLup200SwVer()
		{
			// The value is fetched with GetAsString, not Get, so it matches the text helper that
			// receives it.
			return ToStr(MapParameterValueTextDirect(Register.GetAsString("Misc.LUP200SWVer")));
		}

		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Misc.ModbusNode", ItemProperty.RegisterNumber)]
		[ParameterMapping("_USER.Misc.ModbusNode", MappingAttrFlags.ParameterMapping, null, ItemProperty.ParameterValue, ItemProperty.ParameterMin, ItemProperty.ParameterMax, ItemProperty.ParameterDefault, ItemProperty.ParameterUnit, ItemProperty.ParameterDecimals, ItemProperty.ParameterAccess)]

		public double MiscModbusNode()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Misc.ModbusNode")));
		}

		/// <summary>
		/// "Misc.SumTimeMode" is the last "Misc." key, and it is read numerically.
		/// </summary>
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Misc.SumTimeMode", ItemProperty.RegisterNumber)]
		[ParameterMapping("_USER.Misc.SumTimeMode", MappingAttrFlags.ParameterMapping, null, ItemProperty.ParameterValue, ItemProperty.ParameterMin, ItemProperty.ParameterMax, ItemProperty.ParameterDefault, ItemProperty.ParameterUnit, ItemProperty.ParameterDecimals, ItemProperty.ParameterAccess)]

		public double MiscSumTimeMode()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Misc.SumTimeMode")));
		}

		/// <summary>
		/// The "Opt3." group has six keys, DI1 through DI6, followed by RE1. Each has its own
		/// method and its own published path.
		/// </summary>
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Opt3.DI1", ItemProperty.RegisterNumber)]
		[ParameterMapping("_USER.Opt3.DI1", MappingAttrFlags.ParameterMapping, null, ItemProperty.ParameterValue, ItemProperty.ParameterMin, ItemProperty.ParameterMax, ItemProperty.ParameterDefault, ItemProperty.ParameterUnit, ItemProperty.ParameterDecimals, ItemProperty.ParameterAccess)]

		public double Opt3Di1()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Opt3.DI1")));
		}

		/// <summary>
		/// Only the digit in the key changes between the DI methods. A copied method must update
		/// all three occurrences of that digit.
		/// </summary>
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[ParameterMapping("_USER.Opt3.DI2", MappingAttrFlags.ParameterMapping, null, ItemProperty.ParameterValue, ItemProperty.ParameterMin, ItemProperty.ParameterMax, ItemProperty.ParameterDefault, ItemProperty.ParameterUnit, ItemProperty.ParameterDecimals, ItemProperty.ParameterAccess)]
		[MappingRegisterDependency("Opt3.DI2", ItemProperty.RegisterNumber)]

		public double Opt3Di2()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Opt3.DI2")));
		}

		/// <summary>
		/// Opt3Di3 reads "Opt3.DI3" and no other register.
		/// </summary>
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Opt3.DI3", ItemProperty.RegisterNumber)]
		[ParameterMapping("_USER.Opt3.DI3", MappingAttrFlags.ParameterMapping, null, ItemProperty.ParameterValue, ItemProperty.ParameterMin, ItemProperty.ParameterMax, ItemProperty.ParameterDefault, ItemProperty.ParameterUnit, ItemProperty.ParameterDecimals, ItemProperty.ParameterAccess)]

		public double Opt3Di3()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Opt3.DI3")));
		}

		/// <summary>
		/// Attribute order varies within the DI methods as well; the attached set is the same in
		/// every case.
		/// </summary>
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[ParameterMapping("_USER.Opt3.DI4", MappingAttrFlags.ParameterMapping, null, ItemProperty.ParameterValue, ItemProperty.ParameterMin, ItemProperty.ParameterMax, ItemProperty.ParameterDefault, ItemProperty.ParameterUnit, ItemProperty.ParameterDecimals, ItemProperty.ParameterAccess)]
		[MappingRegisterDependency("Opt3.DI4", ItemProperty.RegisterNumber)]

		public double Opt3Di4()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Opt3.DI4")));
		}

		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[ParameterMapping("_USER.Opt3.DI5", MappingAttrFlags.ParameterMapping, null, ItemProperty.ParameterValue, ItemProperty.ParameterMin, ItemProperty.ParameterMax, ItemProperty.ParameterDefault, ItemProperty.ParameterUnit, ItemProperty.ParameterDecimals, ItemProperty.ParameterAccess)]
		[MappingRegisterDependency("Opt3.DI5", ItemProperty.RegisterNumber)]

		public double Opt3Di5()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Opt3.DI5")));
		}

		/// <summary>
		/// "Opt3.DI6" is the last DI key. Its path and dependency match the Get argument exactly.
		/// </summary>
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Opt3.DI6", ItemProperty.RegisterNumber)]
		[ParameterMapping("_USER.Opt3.DI6", MappingAttrFlags.ParameterMapping, null, ItemProperty.ParameterValue, ItemProperty.ParameterMin, ItemProperty.ParameterMax, ItemProperty.ParameterDefault, ItemProperty.ParameterUnit, ItemProperty.ParameterDecimals, ItemProperty.ParameterAccess)]

		public double Opt3Di6()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Opt3.DI6")));
		}

		/// <summary>
		/// Here ParameterMapping comes first, before both dependency attributes, and the same three
		/// attributes are still present.
		/// </summary>
		[ParameterMapping("_USER.Opt3.RE1", MappingAttrFlags.ParameterMapping, null, ItemProperty.ParameterValue, ItemProperty.ParameterMin, ItemProperty.ParameterMax, ItemProperty.ParameterDefault, ItemProperty.ParameterUnit, ItemProperty.ParameterDecimals, ItemProperty.ParameterAccess)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Opt3.RE1", ItemProperty.RegisterNumber)]

		public double Opt3Re1()
		{
			// This is the last reader in the class. A new register is added in this same shape:
			// three attributes carrying the matching key, the matching helper, and the Get, helper
			// and conversion chain.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Opt3.RE1")));
		}
	}
}
