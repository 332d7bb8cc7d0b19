/*
 * Maps drive and controller values onto named readings and settings, with each public method
 * returning one double for the target named in its ParameterMapping attribute. Each SOLDETIX
 * reading has two methods. One copies the live value from Parameter.Get. The other passes the
 * matching Register.Get value through the inherited MapParameterValueNumericDirect for the
 * Default, User, OriginalValue, Alarms, Minimum and Maximum properties. The remaining methods turn
 * P1-12 or CompressorHasMotorCodes into 1/0 flags, return constant zeros, or copy P5 actuals. The
 * class holds no fields of its own, and no method calls another mapping method, so the methods
 * need no call order.
 */
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
using Ixnemex.Core.Mapping;

namespace Ixnemex.VARIPACK2.Mapping
{
    /// <summary>
    /// The identity attribute ties this library to the SOLDETIX/BEST mapping pair. Its hash string is
    /// consumed by the framework, and the CodeGenTime flag marks this class as generated.
    /// </summary>
    [MappingLibraryIdentity("c63c29fc12df54830c3e524187ae06b8e17f3966", CodeGenTime.Automatically, "SOLDETIX", "BEST")]
    public partial class SOLDETIX_BEST_VARIPACK2LeLocMappingLibrary : Ixnemex.VARIPACK2.Mapping.VARIPACK2_MappingLibrary
    {
		
		/// <summary>
		/// Hands the property, register and parameter services straight to the base class; this
		/// class adds no state of its own.
		/// </summary>
		public SOLDETIX_BEST_VARIPACK2LeLocMappingLibrary(IProperty property, IRegister register, IParameter parameter):
			base(property, register, parameter) { }

		#region Helper methods

		/// <summary>
		/// Converts a boolean condition to the numeric form every mapping method returns: true
		/// gives 1, false gives 0.
		/// </summary>
		private double ToDouble(bool value)
		{
			return value ? 1 : 0;
		}

		private double ToDouble(double value) { return (double)value; }

		private string ToStr(bool value)
		{
			return value ? "1" : "0";
		}

		private string ToStr(string value) { return (string)value; }
		#endregion

		/// <summary>
		/// Each live reading is a direct copy of one drive value into the SOLDETIX reading named in the
		/// attribute. The key in MappingParameterDependency must match the key passed to
		/// Parameter.Get, because the framework uses the attribute, not the method body, to know
		/// when to refresh.
		/// </summary>
		[ParameterMapping("SOLDETIX.CondTemp", MappingAttrFlags.ActiveOnly, null, ItemProperty.Actual)]
		[MappingParameterDependency("P0.P0-60", ItemProperty.Value)]
		public double MapCondTempParameter()
		{
			// Returns the P0.P0-60 value unchanged; no scaling or offset is applied here.
			return ToDouble(Parameter.Get("P0.P0-60"));
		}

		[ParameterMapping("SOLDETIX.EvapTemp", MappingAttrFlags.ActiveOnly, null, ItemProperty.Actual)]
		[MappingParameterDependency("P0.P0-59", ItemProperty.Value)]
		public double MapEvapTempParameter()
		{
			// Unchanged copy of P0.P0-59.
			return ToDouble(Parameter.Get("P0.P0-59"));
		}

		[ParameterMapping("SOLDETIX.ColdPlateTemp", MappingAttrFlags.ActiveOnly, null, ItemProperty.Actual)]
		[MappingParameterDependency("P0.P0-16", ItemProperty.Value)]
		public double MapColdPlateTempParameter()
		{
			// Unchanged copy of P0.P0-16.
			return ToDouble(Parameter.Get("P0.P0-16"));
		}

		[ParameterMapping("SOLDETIX.PowerModuleTemp", MappingAttrFlags.ActiveOnly, null, ItemProperty.Actual)]
		[MappingParameterDependency("DriveVars.04", ItemProperty.Value)]
		public double MapPowerModuleTempParameter()
		{
			// Unchanged copy of DriveVars.04.
			return ToDouble(Parameter.Get("DriveVars.04"));
		}

		[ParameterMapping("SOLDETIX.MotorCurrent", MappingAttrFlags.ActiveOnly, null, ItemProperty.Actual)]
		[MappingParameterDependency("DriveVars.00", ItemProperty.Value)]
		public double MapMotorCurrentParameter()
		{
			// DriveVars.00 is also one factor of MapMotorPowerParameter, so changing this key
			// means checking that method too.
			return ToDouble(Parameter.Get("DriveVars.00"));
		}

		[ParameterMapping("SOLDETIX.MotorVoltage", MappingAttrFlags.ActiveOnly, null, ItemProperty.Actual)]
		[MappingParameterDependency("P0.P0-11", ItemProperty.Value)]
		public double MapMotorVoltageParameter()
		{
			// P0.P0-11 is also the second factor of MapMotorPowerParameter.
			return ToDouble(Parameter.Get("P0.P0-11"));
		}

		[ParameterMapping("SOLDETIX.Frequency", MappingAttrFlags.ActiveOnly, null, ItemProperty.Actual)]
		[MappingParameterDependency("DriveVars.01", ItemProperty.Value)]
		public double MapFrequencyParameter()
		{
			// Unchanged copy of DriveVars.01.
			return ToDouble(Parameter.Get("DriveVars.01"));
		}

		[ParameterMapping("SOLDETIX.Capacity", MappingAttrFlags.ActiveOnly, null, ItemProperty.Actual)]
		[MappingParameterDependency("Modbus.ComprLoad", ItemProperty.Value)]
		public double MapCapacityParameter()
		{
			// Capacity is taken from Modbus.ComprLoad rather than from a P0 or DriveVars key.
			return ToDouble(Parameter.Get("Modbus.ComprLoad"));
		}

		[ParameterMapping("SOLDETIX.CompressorSpeed", MappingAttrFlags.ActiveOnly, null, ItemProperty.Actual)]
		[MappingParameterDependency("DriveStatus.08", ItemProperty.Value)]
		public double MapCompressorSpeedParameter()
		{
			// Unchanged copy of DriveStatus.08.
			return ToDouble(Parameter.Get("DriveStatus.08"));
		}

		[ParameterMapping("SOLDETIX.ComprRunTime", MappingAttrFlags.ActiveOnly, null, ItemProperty.Actual)]
		[MappingParameterDependency("P0.P0-31", ItemProperty.Value)]
		public double MapComprRunTimeParameter()
		{
			// Unchanged copy of P0.P0-31.
			return ToDouble(Parameter.Get("P0.P0-31"));
		}

		[ParameterMapping("SOLDETIX.ModuleOperateTime", MappingAttrFlags.ActiveOnly, null, ItemProperty.Actual)]
		[MappingParameterDependency("P0.P0-65", ItemProperty.Value)]
		public double MapModuleOperateTimeParameter()
		{
			// Unchanged copy of P0.P0-65.
			return ToDouble(Parameter.Get("P0.P0-65"));
		}

		[ParameterMapping("SOLDETIX.CondTemp", MappingAttrFlags.ActiveInPast, null, ItemProperty.Default, ItemProperty.User, ItemProperty.OriginalValue, ItemProperty.Alarms, ItemProperty.Minimum, ItemProperty.Maximum)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("P0.P0-60", ItemProperty.Value)]
		public double MapCondTempRegister()
		{
			// CondTemp is mapped twice: MapCondTempParameter fills Actual under ActiveOnly, while
			// this method fills the other listed properties under ActiveInPast from the register
			// side. Both must use the same source key, P0.P0-60, or the live and stored sides of
			// the reading would disagree.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("P0.P0-60")));
		}

		[ParameterMapping("SOLDETIX.EvapTemp", MappingAttrFlags.ActiveInPast, null, ItemProperty.Default, ItemProperty.User, ItemProperty.OriginalValue, ItemProperty.Alarms, ItemProperty.Minimum, ItemProperty.Maximum)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("P0.P0-59", ItemProperty.Value)]
		public double MapEvapTempRegister()
		{
			// Register-side twin of MapEvapTempParameter, using the same key, P0.P0-59.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("P0.P0-59")));
		}

		[ParameterMapping("SOLDETIX.ColdPlateTemp", MappingAttrFlags.ActiveInPast, null, ItemProperty.Default, ItemProperty.User, ItemProperty.OriginalValue, ItemProperty.Alarms, ItemProperty.Minimum, ItemProperty.Maximum)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("P0.P0-16", ItemProperty.Value)]
		public double MapColdPlateTempRegister()
		{
			// Register-side twin of MapColdPlateTempParameter, using key P0.P0-16.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("P0.P0-16")));
		}

		[ParameterMapping("SOLDETIX.PowerModuleTemp", MappingAttrFlags.ActiveInPast, null, ItemProperty.Default, ItemProperty.User, ItemProperty.OriginalValue, ItemProperty.Alarms, ItemProperty.Minimum, ItemProperty.Maximum)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("DriveVars.04", ItemProperty.Value)]
		public double MapPowerModuleTempRegister()
		{
			// Register-side twin of MapPowerModuleTempParameter, using key DriveVars.04.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("DriveVars.04")));
		}

		[ParameterMapping("SOLDETIX.MotorCurrent", MappingAttrFlags.ActiveInPast, null, ItemProperty.Default, ItemProperty.User, ItemProperty.OriginalValue, ItemProperty.Alarms, ItemProperty.Minimum, ItemProperty.Maximum)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("DriveVars.00", ItemProperty.Value)]
		public double MapMotorCurrentRegister()
		{
			// Register-side twin of MapMotorCurrentParameter, using key DriveVars.00.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("DriveVars.00")));
		}

		[ParameterMapping("SOLDETIX.MotorVoltage", MappingAttrFlags.ActiveInPast, null, ItemProperty.Default, ItemProperty.User, ItemProperty.OriginalValue, ItemProperty.Alarms, ItemProperty.Minimum, ItemProperty.Maximum)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("P0.P0-11", ItemProperty.Value)]
		public double MapMotorVoltageRegister()
		{
			// Register-side twin of MapMotorVoltageParameter, using key P0.P0-11.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("P0.P0-11")));
		}

		[ParameterMapping("SOLDETIX.Frequency", MappingAttrFlags.ActiveInPast, null, ItemProperty.Default, ItemProperty.User, ItemProperty.OriginalValue, ItemProperty.Alarms, ItemProperty.Minimum, ItemProperty.Maximum)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("DriveVars.01", ItemProperty.Value)]
		public double MapFrequencyRegister()
		{
			// Register-side twin of MapFrequencyParameter, using key DriveVars.01.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("DriveVars.01")));
		}

		[ParameterMapping("SOLDETIX.Capacity", MappingAttrFlags.ActiveInPast, null, ItemProperty.Default, ItemProperty.User, ItemProperty.OriginalValue, ItemProperty.Alarms, ItemProperty.Minimum, ItemProperty.Maximum)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Modbus.ComprLoad", ItemProperty.Value)]
		public double MapCapacityRegister()
		{
			// Register-side twin of MapCapacityParameter, using key Modbus.ComprLoad.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Modbus.ComprLoad")));
		}

		[ParameterMapping("SOLDETIX.CompressorSpeed", MappingAttrFlags.ActiveInPast, null, ItemProperty.Default, ItemProperty.User, ItemProperty.OriginalValue, ItemProperty.Alarms, ItemProperty.Minimum, ItemProperty.Maximum)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("DriveStatus.08", ItemProperty.Value)]
		public double MapCompressorSpeedRegister()
		{
			// Register-side twin of MapCompressorSpeedParameter, using key DriveStatus.08.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("DriveStatus.08")));
		}

		[ParameterMapping("SOLDETIX.ComprRunTime", MappingAttrFlags.ActiveInPast, null, ItemProperty.Default, ItemProperty.User, ItemProperty.OriginalValue, ItemProperty.Alarms, ItemProperty.Minimum, ItemProperty.Maximum)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("P0.P0-31", ItemProperty.Value)]
		public double MapComprRunTimeRegister()
		{
			// Register-side twin of MapComprRunTimeParameter, using key P0.P0-31.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("P0.P0-31")));
		}

		[ParameterMapping("SOLDETIX.ModuleOperateTime", MappingAttrFlags.ActiveInPast, null, ItemProperty.Default, ItemProperty.User, ItemProperty.OriginalValue, ItemProperty.Alarms, ItemProperty.Minimum, ItemProperty.Maximum)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("P0.P0-65", ItemProperty.Value)]
		public double MapModuleOperateTimeRegister()
		{
			// Register-side twin of MapModuleOperateTimeParameter, using key P0.P0-65.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("P0.P0-65")));
		}

		[ParameterMapping("SOLDETIX.MotorPower", MappingAttrFlags.ActiveOnly, null, ItemProperty.Actual)]
		[MappingParameterDependency("P0.P0-11", ItemProperty.Value)]
		[MappingParameterDependency("DriveVars.00", ItemProperty.Value)]
		public double MapMotorPowerParameter()
		{
			// Multiplies the two values that MapMotorCurrentParameter and MapMotorVoltageParameter
			// copy, then divides by 1000. For example, 10 and 400 give 4000 / 1000 = 4. The method
			// declares one dependency attribute for each of the two keys, so a change to either
			// key must be made both here and in the attributes.
			return ToDouble((Parameter.Get("DriveVars.00") * Parameter.Get("P0.P0-11")) / 1000);
		}

		[ParameterMapping("SOLDETIX.ComprStatus", MappingAttrFlags.ActiveOnly, null, ItemProperty.Actual)]
		[MappingParameterDependency("_INT_CompressorStatus", ItemProperty.Value)]
		public double MapComprStatusParameter()
		{
			// Copies the _INT_CompressorStatus value. Unlike the other readings, it has no
			// register-side twin.
			return ToDouble(Parameter.Get("_INT_CompressorStatus"));
		}

		[ParameterMapping("DriveStatus-02", MappingAttrFlags.ActiveOnly, null, ItemProperty.Other)]
		[MappingNoDependency]
		public double MapDriveStatus02Zero()
		{
			return ToDouble(false);
		}

		[ParameterMapping("DriveStatus-03", MappingAttrFlags.ActiveOnly, null, ItemProperty.Other)]
		[MappingNoDependency]
		public double MapDriveStatus03Zero()
		{
			// Same constant 0 as DriveStatus-02, with no inputs.
			return ToDouble(false);
		}

		[ParameterMapping("P0-05", MappingAttrFlags.ActiveOnly, null, ItemProperty.Other)]
		[MappingParameterDependency("P1-12", ItemProperty.Actual, ItemProperty.User)]
		public double MapP005Flag()
		{
			// Yields 1 only when the value from GetUserOrActual for P1-12 equals exactly 2.0, and
			// 0 otherwise. For example, 2 gives 1, while 1 or 3 gives 0. The comparison is exact,
			// so 1.999 also gives 0. The dependency lists both Actual and User because the getter
			// can draw on either.
			return ToDouble(Parameter.GetUserOrActual("P1-12") == (double)2);
		}

		[ParameterMapping("P0-06", MappingAttrFlags.ActiveOnly, null, ItemProperty.Other)]
		[MappingParameterDependency("P1-12", ItemProperty.Actual, ItemProperty.User)]
		public double MapP006Flag()
		{
			// Same P1-12 == 2 test as MapP005Flag; all six of these flag methods switch together.
			return ToDouble(Parameter.GetUserOrActual("P1-12") == (double)2);
		}

		[ParameterMapping("P0-07", MappingAttrFlags.ActiveOnly, null, ItemProperty.Other)]
		[MappingParameterDependency("P1-12", ItemProperty.Actual, ItemProperty.User)]
		public double MapP007Flag()
		{
			// Same P1-12 == 2 test.
			return ToDouble(Parameter.GetUserOrActual("P1-12") == (double)2);
		}

		[ParameterMapping("P0-08", MappingAttrFlags.ActiveOnly, null, ItemProperty.Other)]
		[MappingParameterDependency("P1-12", ItemProperty.Actual, ItemProperty.User)]
		public double MapP008Flag()
		{
			// Same P1-12 == 2 test.
			return ToDouble(Parameter.GetUserOrActual("P1-12") == (double)2);
		}

		[ParameterMapping("_MODBUSDOC.DriveInfo-07", MappingAttrFlags.ActiveOnly, null, ItemProperty.Other)]
		[MappingNoDependency]
		public double MapDriveInfo07Zero()
		{
			// Constant 0 for the _MODBUSDOC entry; no inputs are read.
			return ToDouble(false);
		}

		[ParameterMapping("P0-59", MappingAttrFlags.ActiveOnly, null, ItemProperty.Other)]
		[MappingParameterDependency("P1-12", ItemProperty.Actual, ItemProperty.User)]
		public double MapP059Flag()
		{
			// Same P1-12 == 2 test as the P0-05 to P0-08 flags.
			return ToDouble(Parameter.GetUserOrActual("P1-12") == (double)2);
		}

		[ParameterMapping("P0-60", MappingAttrFlags.ActiveOnly, null, ItemProperty.Other)]
		[MappingParameterDependency("P1-12", ItemProperty.Actual, ItemProperty.User)]
		public double MapP060Flag()
		{
			// Same P1-12 == 2 test.
			return ToDouble(Parameter.GetUserOrActual("P1-12") == (double)2);
		}

		[ParameterMapping("P1-01", MappingAttrFlags.ActiveOnly, null, ItemProperty.OriginalValue)]
		[MappingParameterDependency("P5.P5-12", ItemProperty.Actual)]
		public double MapP101Actual()
		{
			// Sets the OriginalValue property of P1-01 from the actual value of P5.P5-12.
			// MapP101FromP511 fills the Alarms property of the same target, so the two methods do
			// not overlap.
			return ToDouble(Parameter.GetActual("P5.P5-12"));
		}

		[ParameterMapping("P1-01", MappingAttrFlags.ActiveOnly, null, ItemProperty.Alarms)]
		[MappingParameterDependency("P5.P5-11", ItemProperty.Actual)]
		public double MapP101FromP511()
		{
			// Alarms property of P1-01, taken from the actual value of P5.P5-11.
			return ToDouble(Parameter.GetActual("P5.P5-11"));
		}

		[ParameterMapping("P1-02", MappingAttrFlags.ActiveOnly, null, ItemProperty.OriginalValue)]
		[MappingParameterDependency("P5.P5-12", ItemProperty.Actual)]
		public double MapP102FromP512()
		{
			// P1-02 takes its OriginalValue from the same source as P1-01 (P5.P5-12), so the two
			// targets always receive equal values here.
			return ToDouble(Parameter.GetActual("P5.P5-12"));
		}

		[ParameterMapping("P1-02", MappingAttrFlags.ActiveOnly, null, ItemProperty.Alarms)]
		[MappingParameterDependency("P5.P5-11", ItemProperty.Actual)]
		public double MapP102FromP511()
		{
			// P1-02 takes its Alarms from P5.P5-11, mirroring P1-01.
			return ToDouble(Parameter.GetActual("P5.P5-11"));
		}

		[ParameterMapping("P1-06", MappingAttrFlags.ActiveOnly, null, ItemProperty.Other)]
		[MappingHelperMethodDependency("CompressorHasMotorCodes")]
		public double MapP106HasMotorCodes()
		{
			// Returns 1 when CompressorHasMotorCodes() is true. The P1-07 to P1-10 methods use the
			// negation, so P1-06 is 1 exactly when those four are 0.
			return ToDouble(CompressorHasMotorCodes());
		}

		[ParameterMapping("P1-07", MappingAttrFlags.ActiveOnly, null, ItemProperty.Other)]
		[MappingHelperMethodDependency("CompressorHasMotorCodes")]
		public double MapP107NoMotorCodes()
		{
			// Negation of CompressorHasMotorCodes(): gives 1 when it returns false.
			return ToDouble(!CompressorHasMotorCodes());
		}

		[ParameterMapping("P1-08", MappingAttrFlags.ActiveOnly, null, ItemProperty.Other)]
		[MappingHelperMethodDependency("CompressorHasMotorCodes")]
		public double MapP108NoMotorCodes()
		{
			// Same negated test as P1-07.
			return ToDouble(!CompressorHasMotorCodes());
		}

		[ParameterMapping("P1-09", MappingAttrFlags.ActiveOnly, null, ItemProperty.Other)]
		[MappingHelperMethodDependency("CompressorHasMotorCodes")]
		public double MapP109NoMotorCodes()
		{
			// Same negated test as P1-07.
			return ToDouble(!CompressorHasMotorCodes());
		}

		[ParameterMapping("P1-10", MappingAttrFlags.ActiveOnly, null, ItemProperty.Other)]
		[MappingHelperMethodDependency("CompressorHasMotorCodes")]
		public double MapP110NoMotorCodes()
		{
			// Same negated test as P1-07.
			return ToDouble(!CompressorHasMotorCodes());
		}

		[ParameterMapping("P1-13", MappingAttrFlags.ActiveOnly, null, ItemProperty.Other)]
		[MappingParameterDependency("P1-12", ItemProperty.Actual, ItemProperty.User)]
		public double MapP113Zero()
		{
			// Yields 1 only when the value from GetUserOrActual for P1-12 equals exactly 0.0. It
			// reads the same input as the == 2 flags, so a value of 2 sets those flags to 1 and
			// this one to 0, while a value such as 1 gives 0 everywhere.
			return ToDouble(Parameter.GetUserOrActual("P1-12") == (double)0);
		}


    }
}
