/*
 * Maps register readings onto named parameters, with one public method per parameter property,
 * each tagged with attributes naming the parameter, the properties it supplies and the registers,
 * parameters or helpers it reads. Load bounds combine several register readings with
 * MostRestrictiveMin or MostRestrictiveMax and only then convert through RpmToPercent. Ramp times
 * and the three CRRange start/end pairs are scaled against GetRpmMax in opposite directions. Each
 * start's upper bound and each end's lower bound read the other parameter of the pair. ReadOnly
 * mappers return a 0/1 flag as a double, and the last group passes status and Modbus registers
 * through as read.
 */
using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;

namespace Ixnemex.LFC100.Mapping {
	public partial class LFC100_MappingLibrary : MappingLibrary {
		#region MapParameter_MinLoad

		/// <summary>
		/// The dependency attributes name the same registers and helper that the body reads, one
		/// register entry per Register call plus RpmToPercent. Keep them matched with the body when
		/// changing which registers feed a result.
		/// </summary>
		[ParameterMapping("MinLoad", 	ItemProperty.MinValue)]
		[MappingRegisterDependency("CompConfig.SpeedMin",
									ItemProperty.IsActual,
									ItemProperty.IsUser)]
		[MappingRegisterDependency("ApplConfig.SpeedLimLow",
									ItemProperty.MinValue)]
		[MappingHelperMethodDependency("RpmToPercent")]
		public double MapParameter_MinLoad_MinValue() {
			// This is the lower bound of the SpeedLimLow register itself, not its current setting.
			double value1 = Register.GetMinimum("ApplConfig.SpeedLimLow");
			// Both readings are still in register units at this point; nothing is converted before
			// they are combined.
			double value2 = Register.GetUserOrActual("CompConfig.SpeedMin");
			// Combining first means RpmToPercent is applied once, to the single chosen value, so
			// the bound lands on the same percent scale as the MaxLoad value.
			return RpmToPercent(MostRestrictiveMin(value1,value2));
		}

		/// <summary>
		/// The upper bound draws on three sources, one of which is SpeedLimHigh's user-or-actual
		/// value. MaxLoad's own value is read from SpeedLimHigh, so this ties MinLoad's ceiling to
		/// the current MaxLoad setting.
		/// </summary>
		[ParameterMapping("MinLoad", 	ItemProperty.MaxValue)]
		[MappingRegisterDependency("ApplConfig.SpeedLimLow",
									ItemProperty.MaxValue)]
		[MappingRegisterDependency("CompConfig.SpeedMax",
									ItemProperty.IsActual,
									ItemProperty.IsUser)]
		[MappingRegisterDependency("ApplConfig.SpeedLimHigh",
									ItemProperty.IsActual,
									ItemProperty.IsUser)]
		[MappingHelperMethodDependency("RpmToPercent")]
		public double MapParameter_MinLoad_MaxValue() {
			double value1 = Register.GetMaximum("ApplConfig.SpeedLimLow");
			double value2 = Register.GetUserOrActual("CompConfig.SpeedMax");
			// This reading is the link to MaxLoad; without it the bound would consider only
			// SpeedLimLow's own maximum and CompConfig.SpeedMax.
			double value3 = Register.GetUserOrActual("ApplConfig.SpeedLimHigh");
			return RpmToPercent(MostRestrictiveMax(value1, value2, value3));
		}

		/// <summary>
		/// The flag is returned as a double because every mapper here shares the double return
		/// type.
		/// </summary>
		[ParameterMapping("MinLoad", 	ItemProperty.ReadOnly) ]
		[MappingRegisterDependency("ApplConfig.SpeedLimLow",
									ItemProperty.ReadOnly,
									ItemProperty.Active)]
		public double MapParameter_MinLoad_ReadOnly() {
			int i;

			// The parameter is writable (0) only when the register is both not read-only and
			// active. An inactive register locks the parameter even if it is writable.
			if (!Register.ReadOnly("ApplConfig.SpeedLimLow") && Register.Active("ApplConfig.SpeedLimLow")) {
				i = 0;
			} else {
				i = 1;
			}
			return i;
		}
		#endregion

		#region MapParameter_MaxLoad

		/// <summary>
		/// A single method supplies IsUser, IsActual and Factory, so all three follow the current
		/// SpeedLimHigh value after conversion.
		/// </summary>
		[ParameterMapping("MaxLoad", 	ItemProperty.IsUser,
										ItemProperty.IsActual,
										ItemProperty.Factory)]
		[MappingRegisterDependency("ApplConfig.SpeedLimHigh",
									ItemProperty.Value)]
		[MappingHelperMethodDependency("RpmToPercent")]
		public double MapParameter_MaxLoad_Value() {
			return RpmToPercent(Register.Get("ApplConfig.SpeedLimHigh"));
		}

		/// <summary>
		/// This is the mirror of the MinLoad maximum: SpeedLimLow's user-or-actual value enters the
		/// lower bound, so MaxLoad's floor follows the current MinLoad setting.
		/// </summary>
		[ParameterMapping("MaxLoad", 	ItemProperty.MinValue)]
		[MappingRegisterDependency("ApplConfig.SpeedLimHigh",
									ItemProperty.MinValue)]
		[MappingRegisterDependency("CompConfig.SpeedMin",
									ItemProperty.IsActual,
									ItemProperty.IsUser)]
		[MappingRegisterDependency("ApplConfig.SpeedLimLow",
									ItemProperty.IsActual,
									ItemProperty.IsUser)]
		[MappingHelperMethodDependency("RpmToPercent")]
		public double MapParameter_MaxLoad_MinValue() {
			double value1 = Register.GetMinimum("ApplConfig.SpeedLimHigh");
			double value2 = Register.GetUserOrActual("CompConfig.SpeedMin");
			double value3 = Register.GetUserOrActual("ApplConfig.SpeedLimLow");
			return RpmToPercent(MostRestrictiveMin(value1, value2, value3));
		}

		/// <summary>
		/// Only two sources feed this bound; unlike the lower bound, it has no link to the opposite
		/// load limit.
		/// </summary>
		[ParameterMapping("MaxLoad", 	ItemProperty.MaxValue)]
		[MappingRegisterDependency("ApplConfig.SpeedLimHigh",
									ItemProperty.MaxValue)]
		[MappingRegisterDependency("CompConfig.SpeedMax",
									ItemProperty.IsActual,
									ItemProperty.IsUser)]
		[MappingHelperMethodDependency("RpmToPercent")]
		public double MapParameter_MaxLoad_MaxValue() {
			double value1 = Register.GetMaximum("ApplConfig.SpeedLimHigh");
			double value2 = Register.GetUserOrActual("CompConfig.SpeedMax");
			return RpmToPercent(MostRestrictiveMax(value1, value2));
		}

		/// <summary>
		/// This follows the same rule as MinLoad: 0 only when SpeedLimHigh is writable and active,
		/// otherwise 1.
		/// </summary>
		[ParameterMapping("MaxLoad", 	ItemProperty.ReadOnly) ]
		[MappingRegisterDependency("ApplConfig.SpeedLimHigh",
									ItemProperty.ReadOnly,
									ItemProperty.Active)]
		public double MapParameter_MaxLoad_ReadOnly() {
			int i;

			if (!Register.ReadOnly("ApplConfig.SpeedLimHigh") && Register.Active("ApplConfig.SpeedLimHigh")) {
				i = 0;
			} else {
				i = 1;
			}
			return i;
		}
		#endregion

		#region MapParameter_StartInterval

		/// <summary>
		/// Value, user, actual, factory and maximum all come from the raw StartToStart reading with
		/// no conversion. The maximum therefore equals whatever is currently set.
		/// </summary>
		[ParameterMapping("StartInterval",  ItemProperty.IsUser,
											ItemProperty.IsActual,
											ItemProperty.Factory,
											ItemProperty.MaxValue)]
		[MappingRegisterDependency("ApplConfig.StartToStart",
									ItemProperty.Value)]
		public double MapParameter_StartInterval() {
			return Register.Get("ApplConfig.StartToStart");
		}

		[ParameterMapping("StartInterval", ItemProperty.MinValue)]
		[MappingRegisterDependency("ApplConfig.StartToStart",
									ItemProperty.MinValue)]
		[MappingRegisterDependency("CompConfig.Strt2StrtMin",
									ItemProperty.IsActual,
									ItemProperty.IsUser)]
		public double MapParameter_StartInterval_MinValue() {
			// This bound stays in register units because StartInterval uses no percent conversion.
			double value1 = Register.GetMinimum("ApplConfig.StartToStart");
			double value2 = Register.GetUserOrActual("CompConfig.Strt2StrtMin");
			return MostRestrictiveMin(value1, value2);
		}


		/// <summary>
		/// This follows the same writable-and-active rule as the load flags, applied to
		/// StartToStart.
		/// </summary>
		[ParameterMapping("StartInterval", 	ItemProperty.ReadOnly) ]

		[MappingRegisterDependency("ApplConfig.StartToStart",
									ItemProperty.ReadOnly, 
									ItemProperty.Active)]
		public double MapParameter_StartInterval_ReadOnly() {
			int i;

			if (!Register.ReadOnly("ApplConfig.StartToStart") && Register.Active("ApplConfig.StartToStart")) {
				i = 0;
			} else {
				i = 1;
			}
			return i;
		}
		#endregion

		#region MapParameter_RampUpTime

		/// <summary>
		/// Minimum and maximum are supplied by this same method, so both equal the scaled current
		/// value.
		/// </summary>
		[ParameterMapping(	"RampUpTime",	ItemProperty.Factory,
											ItemProperty.IsUser,
											ItemProperty.IsActual,
											ItemProperty.MinValue,
											ItemProperty.MaxValue)]
		[MappingHelperMethodDependency("GetRpmMax")]
		[MappingRegisterDependency("ApplConfig.RampTimeUp",
									ItemProperty.Value)]
		public double MapParameter_RampUpTime_Value() {
			// The expression evaluates left to right. With GetRpmMax() returning 3000 and
			// RampTimeUp at 500, it gives 3000 * 500 / 100 / 100 = 150.
			return GetRpmMax() * Register.Get("ApplConfig.RampTimeUp") / 100 / 100;
		}

		[ParameterMapping("RampUpTime", ItemProperty.ReadOnly)]
		[MappingRegisterDependency("ApplConfig.RampTimeUp",
									ItemProperty.ReadOnly)]
		public double MapParameter_RampUpTime_ReadOnly() {
			// Unlike the load and start-interval flags, only ReadOnly is checked here. An inactive
			// RampTimeUp register still yields 0.
			return Register.ReadOnly("ApplConfig.RampTimeUp") ? 1 : 0;
		}    
		#endregion

		#region MapParameter_RampTimeDown

		[ParameterMapping(	"RampDownTime", ItemProperty.Factory,
											ItemProperty.IsUser,
											ItemProperty.IsActual,
											ItemProperty.MinValue,
											ItemProperty.MaxValue)]
		[MappingHelperMethodDependency("GetRpmMax")]
		[MappingRegisterDependency("ApplConfig.RampTimeDown",
									ItemProperty.Value)]
		public double MapParameter_RampTimeDown_Value() {
			// This uses the same scaling as RampUpTime. For example, GetRpmMax() at 3000 and
			// RampTimeDown at 200 give 3000 * 200 / 100 / 100 = 60.
			return GetRpmMax() * Register.Get("ApplConfig.RampTimeDown") / 100 / 100;
		}

		[ParameterMapping("RampDownTime", ItemProperty.ReadOnly)]
		[MappingRegisterDependency("ApplConfig.RampTimeDown",
									ItemProperty.ReadOnly)]
		public double MapParameter_RampTimeDown_ReadOnly() {
			// As with RampUpTime, activity is not consulted; only the register's read-only state
			// decides the flag.
			return Register.ReadOnly("ApplConfig.RampTimeDown") ? 1 : 0;
		}
		#endregion
		#region MapParameter_CRRange1Start

		/// <summary>
		/// The CRRange values are expressed as a percentage of GetRpmMax, the inverse direction of
		/// the ramp scaling above.
		/// </summary>
		[ParameterMapping(	"CRRange1Start",	ItemProperty.Factory, 
												ItemProperty.IsUser, 
												ItemProperty.IsActual)]
		[MappingHelperMethodDependency("GetRpmMax")]
		[MappingRegisterDependency("ApplConfig.Bypass1Low",
									ItemProperty.Value)]
		public double MapParameter_CRRange1Start_Value() {
			// Multiplication happens before division. Bypass1Low at 1500 with GetRpmMax() at 3000
			// gives 100 * 1500 / 3000 = 50.
			return 100 * Register.Get("ApplConfig.Bypass1Low") / GetRpmMax();
		}

		[ParameterMapping(	"CRRange1Start",	ItemProperty.MinValue)]
		public double MapParameter_CRRange1Start_MinValue() {
			// The start's floor is the fixed value 0, matching the percent scale.
			return 0;
		}

		[ParameterMapping(	"CRRange1Start",	ItemProperty.MaxValue)]
		[MappingParameterDependency("CRRange1End",
									ItemProperty.IsActual,
									ItemProperty.IsUser)]
		public double MapParameter_CRRange1Start_MaxValue() {
			// The other operand reads the CRRange1End parameter through Parameter rather than
			// Register. It is already on the percent scale and comparable with the fixed 100.
			return MostRestrictiveMax(100, Parameter.GetUserOrActual("CRRange1End"));
		}

		[ParameterMapping(	"CRRange1Start",	ItemProperty.ReadOnly,
												ItemProperty.Visible)]
		[MappingRegisterDependency("ApplConfig.Bypass1Low",
									ItemProperty.Value)]
		public double MapParameter_CRRange1Start_ReadOnly() {
			return (Register.Get("ApplConfig.Bypass1Low"));
		}
		#endregion

		#region MapParameter_CRRange1End

		[ParameterMapping(	"CRRange1End",	ItemProperty.Factory,
											ItemProperty.IsUser,
											ItemProperty.IsActual)]
		[MappingHelperMethodDependency("GetRpmMax")]
		[MappingRegisterDependency("ApplConfig.Bypass1High",
									ItemProperty.Value)]
		public double MapParameter_CRRange1End_Value() {
			return 100 * Register.Get("ApplConfig.Bypass1High") / GetRpmMax();
		}

		[ParameterMapping(	"CRRange1End", 	ItemProperty.MinValue)]
		[MappingParameterDependency("CRRange1Start",
									ItemProperty.IsActual,
									ItemProperty.IsUser)]
		public double MapParameter_CRRange1End_MinValue() {
			// This is the mirror of the start's maximum: it pairs the fixed 0 with CRRange1Start's
			// user-or-actual value, so each bound depends on the other parameter's current
			// setting.
			return MostRestrictiveMin(0, Parameter.GetUserOrActual("CRRange1Start"));
		}

		[ParameterMapping(	"CRRange1End",	ItemProperty.MaxValue) ]
		public double MapParameter_CRRange1End_MaxValue() {
			// The end's ceiling is the fixed value 100, the top of the percent scale.
			return 100;
		}

		[ParameterMapping(	"CRRange1End", 	ItemProperty.ReadOnly,
											ItemProperty.Visible)]
		[MappingRegisterDependency("ApplConfig.Bypass1High",
									ItemProperty.Value)]
		public double MapParameter_CRRange1End_ReadOnly() {
			return (Register.Get("ApplConfig.Bypass1High"));
		}
		#endregion

		#region MapParameter_CRRange2Start

		/// <summary>
		/// Range 2 repeats range 1's pattern with Bypass2Low and Bypass2High and the CRRange2
		/// parameters.
		/// </summary>
		[ParameterMapping(	"CRRange2Start",	ItemProperty.Factory,
												ItemProperty.IsUser, 
												ItemProperty.IsActual)]
		[MappingRegisterDependency("ApplConfig.Bypass2Low",
									ItemProperty.Value)]
		[MappingHelperMethodDependency("GetRpmMax")]
		public double MapParameter_CRRange2Start_Value() {
			// For example, Bypass2Low at 750 with GetRpmMax() at 3000 gives 100 * 750 / 3000 = 25.
			return 100 * Register.Get("ApplConfig.Bypass2Low") / GetRpmMax();
		}

		[ParameterMapping(	"CRRange2Start",	ItemProperty.MinValue)]
		public double MapParameter_CRRange2Start_MinValue() {
			return 0;
		}

		[ParameterMapping(	"CRRange2Start",  ItemProperty.MaxValue)]
		[MappingParameterDependency("CRRange2End",
									ItemProperty.IsActual,
									ItemProperty.IsUser)]
		public double MapParameter_CRRange2Start_MaxValue() {
			// The ceiling combines the fixed 100 with CRRange2End's user-or-actual value.
			return MostRestrictiveMax(100, Parameter.GetUserOrActual("CRRange2End"));
		}

		[ParameterMapping(	"CRRange2Start", ItemProperty.ReadOnly,
												ItemProperty.Visible)]
		[MappingRegisterDependency("ApplConfig.Bypass2Low",
									ItemProperty.Value)]
		public double MapParameter_CRRange2Start_ReadOnly() {
			return (Register.Get("ApplConfig.Bypass2Low"));
		}
		#endregion

		#region MapParameter_CRRange2End

		[ParameterMapping(	"CRRange2End",		ItemProperty.Factory,
												ItemProperty.IsUser,
												ItemProperty.IsActual)]
		[MappingHelperMethodDependency("GetRpmMax")]
		[MappingRegisterDependency("ApplConfig.Bypass2High",
									ItemProperty.Value)]
		public double MapParameter_CRRange2End_Value() {
			return 100 * Register.Get("ApplConfig.Bypass2High") / GetRpmMax();
		}

		[ParameterMapping("CRRange2End", ItemProperty.MinValue)]
		[MappingParameterDependency("CRRange2Start",
									ItemProperty.IsActual,
									ItemProperty.IsUser)]
		public double MapParameter_CRRange2End_MinValue() {
			// The floor combines the fixed 0 with CRRange2Start's user-or-actual value.
			return MostRestrictiveMin(0, Parameter.GetUserOrActual("CRRange2Start"));
		}

		[ParameterMapping(	"CRRange2End",	ItemProperty.MaxValue) ]
		public double MapParameter_CRRange2End_MaxValue() {
			return 100;
		}

		[ParameterMapping(	"CRRange2End",		ItemProperty.ReadOnly,
												ItemProperty.Visible)]
		[MappingRegisterDependency("ApplConfig.Bypass2High",
									ItemProperty.Value)]
		public double MapParameter_CRRange2End_ReadOnly() {
			return (Register.Get("ApplConfig.Bypass2High"));
		}
		#endregion

		#region MapParameter_CRRange3Start

		/// <summary>
		/// Range 3 repeats the same pattern with Bypass3Low and Bypass3High and the CRRange3
		/// parameters.
		/// </summary>
		[ParameterMapping(	"CRRange3Start",	ItemProperty.Factory,
												ItemProperty.IsUser, 
												ItemProperty.IsActual)]
		[MappingRegisterDependency("ApplConfig.Bypass3Low",
									ItemProperty.Value)]
		[MappingHelperMethodDependency("GetRpmMax")]
		public double MapParameter_CRRange3Start_Value() {
			return 100 * Register.Get("ApplConfig.Bypass3Low") / GetRpmMax();
		}

		[ParameterMapping(	"CRRange3Start",	ItemProperty.MinValue)]
		public double MapParameter_CRRange3Start_MinValue() {
			return 0;
		}

		[ParameterMapping(	"CRRange3Start",	ItemProperty.MaxValue)]
		[MappingParameterDependency("CRRange3End",
									ItemProperty.IsActual,
									ItemProperty.IsUser)]
		public double MapParameter_CRRange3Start_MaxValue() {
			// The ceiling combines the fixed 100 with CRRange3End's user-or-actual value.
			return MostRestrictiveMax(100, Parameter.GetUserOrActual("CRRange3End"));
		}

		[ParameterMapping(	"CRRange3Start",	ItemProperty.ReadOnly,
												ItemProperty.Visible)]
		[MappingRegisterDependency("ApplConfig.Bypass3Low",
									ItemProperty.Value)]
		public double MapParameter_CRRange3Start_ReadOnly() {
			return (Register.Get("ApplConfig.Bypass3Low"));
		}
		#endregion
		#region MapParameter_CRRange3End

		[ParameterMapping(	"CRRange3End",	ItemProperty.Factory,
												ItemProperty.IsUser,
												ItemProperty.IsActual)]
		[MappingRegisterDependency("ApplConfig.Bypass3High",
									ItemProperty.Value)]
		[MappingHelperMethodDependency("GetRpmMax")]
		public double MapParameter_CRRange3End_Value() {
			return 100 * Register.Get("ApplConfig.Bypass3High") / GetRpmMax();
		}

		[ParameterMapping(	"CRRange3End",	ItemProperty.MinValue)]
		[MappingParameterDependency("CRRange3Start",
									ItemProperty.IsActual,
									ItemProperty.IsUser)]
		public double MapParameter_CRRange3End_MinValue() {
			// The floor combines the fixed 0 with CRRange3Start's user-or-actual value.
			return MostRestrictiveMin(0, Parameter.GetUserOrActual("CRRange3Start"));
		}

		[ParameterMapping(	"CRRange3End",	ItemProperty.MaxValue) ]
		public double MapParameter_CRRange3End_MaxValue() {
			return 100;
		}

		[ParameterMapping(	"CRRange3End",	ItemProperty.ReadOnly,
												ItemProperty.Visible)]
		[MappingRegisterDependency("ApplConfig.Bypass3High",
									ItemProperty.Value)]
		public double MapParameter_CRRange3End_ReadOnly() {
			return (Register.Get("ApplConfig.Bypass3High"));
		}
		#endregion

		/// <summary>
		/// The attribute lists no properties here, and the register value is returned as read, with
		/// no conversion in this method.
		/// </summary>
		[ParameterMapping("MotorCurrent")]
		[MappingRegisterDependency("FC_Status.OutCurrent",
									ItemProperty.Value)]
		public double MapParameter_MotorCurrent() {
			return Register.Get("FC_Status.OutCurrent");
		}

		/// <summary>
		/// Like MotorCurrent, this is a direct pass-through of a status register.
		/// </summary>
		[ParameterMapping("MotorVoltage")]
		[MappingRegisterDependency( "FC_Status.OutVoltage",
									ItemProperty.Value)]
		public double MapParameter_MotorVoltage() {
			return Register.Get("FC_Status.OutVoltage");
		}

		/// <summary>
		/// The Modbus settings are returned as raw register values. Any mapping of codes to baud
		/// rates, parity modes or stop-bit counts does not happen here.
		/// </summary>
		[ParameterMapping("ModbusAddr")]
		[MappingRegisterDependency("COM_Config.Address",
									ItemProperty.Value)]
		public double MapParameter_ModbusAddr() {
			return Register.Get("COM_Config.Address");
		}

		/// <summary>
		/// The value is returned as read from COM_Config.Baudrate, without translation.
		/// </summary>
		[ParameterMapping("ModbusBaudRate")]
		[MappingRegisterDependency("COM_Config.Baudrate",
									ItemProperty.Value)]
		public double MapParameter_ModbusBaudRate() {
			return Register.Get("COM_Config.Baudrate");
		}

		/// <summary>
		/// The value is returned as read from COM_Config.Parity, without translation.
		/// </summary>
		[ParameterMapping("ModbusParity")]
		[MappingRegisterDependency("COM_Config.Parity",
									ItemProperty.Value)]
		public double MapParameter_ModbusParity() {
			return Register.Get("COM_Config.Parity");
		}

		/// <summary>
		/// The value is returned as read from COM_Config.StopBits, without translation.
		/// </summary>
		[ParameterMapping("ModbusStopBits")]
		[MappingRegisterDependency("COM_Config.StopBits",
									ItemProperty.Value)]
		public double MapParameter_ModbusStopBits() {
			return Register.Get("COM_Config.StopBits");
		}
	}
}
