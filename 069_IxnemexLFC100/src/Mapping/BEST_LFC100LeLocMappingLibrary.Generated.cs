using global::System;

using global::Ixnemex.Core.Mapping;
using global::Ixnemex.Mapping.Mapping;
using global::Ixnemex.Mapping.Models;

namespace Ixnemex.LFC100.Mapping
{
    #region Ixnemex.RegisterMapper.MappingLibraries.BEST_LFC100LeLocMapping

	public partial class BEST_LFC100LeLocMappingLibrary : global::Ixnemex.LFC100.Mapping.LFC100_MappingLibrary
	{
		#region [ Register mapping functions ] 

		/// <returns>The mapped value: </returns>
		[RegisterMapping ("MotorStatus.TempMotor")] 
		[MappingParameterDependency ("MotorTemp", ItemProperty.DisplayText)] 
		[MappingHelperMethodDependency (nameof(MapRegisterValueNumericDirect))] 
		public double ReadMotorTemp ()
		{
			// The register key MotorStatus.TempMotor and the parameter name MotorTemp differ, so
			// renaming one does not rename the other. The literal passed to both Parameter.Get and
			// Parameter.DisplayFormat must stay equal to the MappingParameterDependency string
			// above.
			return ToDouble 
				( MapRegisterValueNumericDirect
					( Parameter.Get ("MotorTemp")
					, Parameter.DisplayFormat ("MotorTemp")
					)
				);
		}

		/// <returns>The mapped value: </returns>
		[RegisterMapping ("FC_Status.OutCurrent")] 
		[MappingParameterDependency ("MotorCurrent", ItemProperty.DisplayText)] 
		[MappingHelperMethodDependency (nameof(MapRegisterValueNumericDirect))] 
		public double ReadMotorCurrent ()
		{
			// Registered as FC_Status.OutCurrent but reads MotorCurrent. Value and format are
			// looked up under the same name, so the helper receives a matching pair.
			return ToDouble 
				( MapRegisterValueNumericDirect
					( Parameter.Get ("MotorCurrent")
					, Parameter.DisplayFormat ("MotorCurrent")
					)
				);
		}

		/// <returns>The mapped value: </returns>
		[RegisterMapping ("FC_Status.OutVoltage")] 
		[MappingParameterDependency ("MotorVoltage", ItemProperty.DisplayText)] 
		[MappingHelperMethodDependency (nameof(MapRegisterValueNumericDirect))] 
		public double ReadMotorVoltage ()
		{
			// FC_Status.OutVoltage maps to MotorVoltage. The body matches ReadMotorCurrent; only
			// the parameter literal and the register key change.
			return ToDouble 
				( MapRegisterValueNumericDirect
					( Parameter.Get ("MotorVoltage")
					, Parameter.DisplayFormat ("MotorVoltage")
					)
				);
		}

		/// <returns>The mapped value: </returns>
		[RegisterMapping ("CompStatus.TempOil")] 
		[MappingParameterDependency ("OilTemp", ItemProperty.DisplayText)] 
		[MappingHelperMethodDependency (nameof(MapRegisterValueNumericDirect))] 
		public double ReadOilTemp ()
		{
			return ToDouble 
				( MapRegisterValueNumericDirect
					( Parameter.Get ("OilTemp")
					, Parameter.DisplayFormat ("OilTemp")
					)
				);
		}

		/// <returns>The mapped value: </returns>
		[RegisterMapping ("FC_Status.OutputPower")] 
		[MappingParameterDependency ("OutputPower", ItemProperty.DisplayText)] 
		[MappingHelperMethodDependency (nameof(MapRegisterValueNumericDirect))] 
		public double ReadOutputPower ()
		{
			// The key FC_Status.OutputPower and the parameter OutputPower share a final segment,
			// but the full strings still differ.
			return ToDouble 
				( MapRegisterValueNumericDirect
					( Parameter.Get ("OutputPower")
					, Parameter.DisplayFormat ("OutputPower")
					)
				);
		}

		/// <returns>The mapped value: </returns>
		[RegisterMapping ("HW_Status.TempPIB")] 
		[MappingParameterDependency ("PowerBoardTemp", ItemProperty.DisplayText)] 
		[MappingHelperMethodDependency (nameof(MapRegisterValueNumericDirect))] 
		public double ReadPowerBoardTemp ()
		{
			// HW_Status.TempPIB reads PowerBoardTemp. The attribute's ItemProperty.DisplayText
			// pairs with the DisplayFormat lookup in the body.
			return ToDouble 
				( MapRegisterValueNumericDirect
					( Parameter.Get ("PowerBoardTemp")
					, Parameter.DisplayFormat ("PowerBoardTemp")
					)
				);
		}

		/// <returns>The mapped value: </returns>
		[RegisterMapping ("HW_Status.TempPwrMod")] 
		[MappingHelperMethodDependency (nameof(MapRegisterValueNumericDirect))] 
		[MappingParameterDependency ("PowerModuleTemp", ItemProperty.DisplayText)] 
		public double ReadPowerModuleTemp ()
		{
			// The helper attribute is listed before the parameter attribute here. C# attaches the
			// same attribute set in either order.
			return ToDouble 
				( MapRegisterValueNumericDirect
					( Parameter.Get ("PowerModuleTemp")
					, Parameter.DisplayFormat ("PowerModuleTemp")
					)
				);
		}

		/// <returns>The mapped value: </returns>
		[RegisterMapping ("SerialCtlCfg.SerCtrlSrc")] 
		[MappingHelperMethodDependency (nameof(MapRegisterValueNumericDirect))] 
		[MappingParameterDependency ("SerialCtlCfg.SerCtrlSrc", ItemProperty.DisplayText)] 
		public double ReadSerialControlSource ()
		{
			return ToDouble 
				( MapRegisterValueNumericDirect
					( Parameter.Get ("SerialCtlCfg.SerCtrlSrc")
					, Parameter.DisplayFormat ("SerialCtlCfg.SerCtrlSrc")
					)
				);
		}

		/// <returns>The mapped value: </returns>
		[RegisterMapping ("DateAndTime.Time")] 
		[MappingParameterDependency ("Time", ItemProperty.DisplayText)] 
		[MappingHelperMethodDependency (nameof(MapRegisterValueNumericDirect))] 
		public double ReadTime ()
		{
			// DateAndTime.Time is read through parameter Time and returned as a double. Any
			// meaning beyond that number lies in the helper and the display format.
			return ToDouble 
				( MapRegisterValueNumericDirect
					( Parameter.Get ("Time")
					, Parameter.DisplayFormat ("Time")
					)
				);
		}

		/// <returns>The mapped value: </returns>
		[RegisterMapping ("TimedRsetCfg.Enabled")] 
		[MappingHelperMethodDependency (nameof(MapRegisterValueNumericDirect))] 
		[MappingParameterDependency ("TimedRsetCfg.Enabled", ItemProperty.DisplayText)] 
		public double ReadTimedResetEnabled ()
		{
			// TimedRsetCfg.Enabled uses the same string as register key and parameter name. An
			// enable setting therefore comes back as a double rather than a bool.
			return ToDouble 
				( MapRegisterValueNumericDirect
					( Parameter.Get ("TimedRsetCfg.Enabled")
					, Parameter.DisplayFormat ("TimedRsetCfg.Enabled")
					)
				);
		}

		/// <returns>The mapped value: </returns>
		[RegisterMapping ("TimedRsetCfg.Interval")] 
		[MappingParameterDependency ("TimedRsetCfg.Interval", ItemProperty.DisplayText)] 
		[MappingHelperMethodDependency (nameof(MapRegisterValueNumericDirect))] 
		public double ReadTimedResetInterval ()
		{
			return ToDouble 
				( MapRegisterValueNumericDirect
					( Parameter.Get ("TimedRsetCfg.Interval")
					, Parameter.DisplayFormat ("TimedRsetCfg.Interval")
					)
				);
		}

		/// <returns>The mapped value: </returns>
		[RegisterMapping ("FaultLog1.AlarmCode")] 
		[MappingHelperMethodDependency (nameof(MapRegisterValueNumericDirect))] 
		[MappingParameterDependency ("FaultLog1.AlarmCode", ItemProperty.DisplayText)] 
		public double ReadFaultLog1AlarmCode ()
		{
			// FaultLog1 through FaultLog10 each get an AlarmCode read and a FaultCount read. Only
			// the digit in the three literals and the method name changes between them.
			return ToDouble 
				( MapRegisterValueNumericDirect
					( Parameter.Get ("FaultLog1.AlarmCode")
					, Parameter.DisplayFormat ("FaultLog1.AlarmCode")
					)
				);
		}

		/// <returns>The mapped value: </returns>
		[RegisterMapping ("FaultLog1.FaultCount")] 
		[MappingParameterDependency ("FaultLog1.FaultCount", ItemProperty.DisplayText)] 
		[MappingHelperMethodDependency (nameof(MapRegisterValueNumericDirect))] 
		public double ReadFaultLog1FaultCount ()
		{
			// FaultCount for log 1. The same string appears in RegisterMapping,
			// MappingParameterDependency, Get and DisplayFormat, so a rename touches four places.
			return ToDouble 
				( MapRegisterValueNumericDirect
					( Parameter.Get ("FaultLog1.FaultCount")
					, Parameter.DisplayFormat ("FaultLog1.FaultCount")
					)
				);
		}

		/// <returns>The mapped value: </returns>
		[RegisterMapping ("FaultLog2.AlarmCode")] 
		[MappingParameterDependency ("FaultLog2.AlarmCode", ItemProperty.DisplayText)] 
		[MappingHelperMethodDependency (nameof(MapRegisterValueNumericDirect))] 
		public double ReadFaultLog2AlarmCode ()
		{
			// AlarmCode for log 2. The structure matches ReadFaultLog1AlarmCode with the index
			// changed.
			return ToDouble 
				( MapRegisterValueNumericDirect
					( Parameter.Get ("FaultLog2.AlarmCode")
					, Parameter.DisplayFormat ("FaultLog2.AlarmCode")
					)
				);
		}

		/// <returns>The mapped value: </returns>
		[RegisterMapping ("FaultLog2.FaultCount")] 
		[MappingParameterDependency ("FaultLog2.FaultCount", ItemProperty.DisplayText)] 
		[MappingHelperMethodDependency (nameof(MapRegisterValueNumericDirect))] 
		public double ReadFaultLog2FaultCount ()
		{
			// FaultCount for log 2. The value and the format come from the same parameter name.
			return ToDouble 
				( MapRegisterValueNumericDirect
					( Parameter.Get ("FaultLog2.FaultCount")
					, Parameter.DisplayFormat ("FaultLog2.FaultCount")
					)
				);
		}

		/// <returns>The mapped value: </returns>
		[RegisterMapping ("FaultLog3.AlarmCode")] 
		[MappingParameterDependency ("FaultLog3.AlarmCode", ItemProperty.DisplayText)] 
		[MappingHelperMethodDependency (nameof(MapRegisterValueNumericDirect))] 
		public double ReadFaultLog3AlarmCode ()
		{
			// AlarmCode for log 3. The digit must agree across the attribute literals and the body
			// literals.
			return ToDouble 
				( MapRegisterValueNumericDirect
					( Parameter.Get ("FaultLog3.AlarmCode")
					, Parameter.DisplayFormat ("FaultLog3.AlarmCode")
					)
				);
		}

		/// <returns>The mapped value: </returns>
		[RegisterMapping ("FaultLog3.FaultCount")] 
		[MappingParameterDependency ("FaultLog3.FaultCount", ItemProperty.DisplayText)] 
		[MappingHelperMethodDependency (nameof(MapRegisterValueNumericDirect))] 
		public double ReadFaultLog3FaultCount ()
		{
			return ToDouble 
				( MapRegisterValueNumericDirect
					( Parameter.Get ("FaultLog3.FaultCount")
					, Parameter.DisplayFormat ("FaultLog3.FaultCount")
					)
				);
		}

		/// <returns>The mapped value: </returns>
		[RegisterMapping ("FaultLog4.AlarmCode")] 
		[MappingParameterDependency ("FaultLog4.AlarmCode", ItemProperty.DisplayText)] 
		[MappingHelperMethodDependency (nameof(MapRegisterValueNumericDirect))] 
		public double ReadFaultLog4AlarmCode ()
		{
			// AlarmCode for log 4. The method takes no input; the log index is fixed by the
			// string.
			return ToDouble 
				( MapRegisterValueNumericDirect
					( Parameter.Get ("FaultLog4.AlarmCode")
					, Parameter.DisplayFormat ("FaultLog4.AlarmCode")
					)
				);
		}

		/// <returns>The mapped value: </returns>
		[RegisterMapping ("FaultLog4.FaultCount")] 
		[MappingParameterDependency ("FaultLog4.FaultCount", ItemProperty.DisplayText)] 
		[MappingHelperMethodDependency (nameof(MapRegisterValueNumericDirect))] 
		public double ReadFaultLog4FaultCount ()
		{
			// FaultCount for log 4. As in the other log reads, the helper gets both the value and
			// its display format.
			return ToDouble 
				( MapRegisterValueNumericDirect
					( Parameter.Get ("FaultLog4.FaultCount")
					, Parameter.DisplayFormat ("FaultLog4.FaultCount")
					)
				);
		}

		/// <returns>The mapped value: </returns>
		[RegisterMapping ("FaultLog5.AlarmCode")] 
		[MappingParameterDependency ("FaultLog5.AlarmCode", ItemProperty.DisplayText)] 
		[MappingHelperMethodDependency (nameof(MapRegisterValueNumericDirect))] 
		public double ReadFaultLog5AlarmCode ()
		{
			// AlarmCode for log 5, read the same way as the other alarm codes.
			return ToDouble 
				( MapRegisterValueNumericDirect
					( Parameter.Get ("FaultLog5.AlarmCode")
					, Parameter.DisplayFormat ("FaultLog5.AlarmCode")
					)
				);
		}

		/// <returns>The mapped value: </returns>
		[RegisterMapping ("FaultLog5.FaultCount")] 
		[MappingParameterDependency ("FaultLog5.FaultCount", ItemProperty.DisplayText)] 
		[MappingHelperMethodDependency (nameof(MapRegisterValueNumericDirect))] 
		public double ReadFaultLog5FaultCount ()
		{
			// FaultCount for log 5. The register key and the parameter name are identical.
			return ToDouble 
				( MapRegisterValueNumericDirect
					( Parameter.Get ("FaultLog5.FaultCount")
					, Parameter.DisplayFormat ("FaultLog5.FaultCount")
					)
				);
		}

		/// <returns>The mapped value: </returns>
		[RegisterMapping ("FaultLog6.AlarmCode")] 
		[MappingParameterDependency ("FaultLog6.AlarmCode", ItemProperty.DisplayText)] 
		[MappingHelperMethodDependency (nameof(MapRegisterValueNumericDirect))] 
		public double ReadFaultLog6AlarmCode ()
		{
			// AlarmCode for log 6. Only the digit 6 distinguishes it from the other alarm-code
			// reads.
			return ToDouble 
				( MapRegisterValueNumericDirect
					( Parameter.Get ("FaultLog6.AlarmCode")
					, Parameter.DisplayFormat ("FaultLog6.AlarmCode")
					)
				);
		}

		/// <returns>The mapped value: </returns>
		[RegisterMapping ("FaultLog6.FaultCount")] 
		[MappingParameterDependency ("FaultLog6.FaultCount", ItemProperty.DisplayText)] 
		[MappingHelperMethodDependency (nameof(MapRegisterValueNumericDirect))] 
		public double ReadFaultLog6FaultCount ()
		{
			return ToDouble 
				( MapRegisterValueNumericDirect
					( Parameter.Get ("FaultLog6.FaultCount")
					, Parameter.DisplayFormat ("FaultLog6.FaultCount")
					)
				);
		}

		/// <returns>The mapped value: </returns>
		[RegisterMapping ("FaultLog7.AlarmCode")] 
		[MappingParameterDependency ("FaultLog7.AlarmCode", ItemProperty.DisplayText)] 
		[MappingHelperMethodDependency (nameof(MapRegisterValueNumericDirect))] 
		public double ReadFaultLog7AlarmCode ()
		{
			// AlarmCode for log 7. Its parameter dependency string equals the Get and
			// DisplayFormat literals.
			return ToDouble 
				( MapRegisterValueNumericDirect
					( Parameter.Get ("FaultLog7.AlarmCode")
					, Parameter.DisplayFormat ("FaultLog7.AlarmCode")
					)
				);
		}

		/// <returns>The mapped value: </returns>
		[RegisterMapping ("FaultLog7.FaultCount")] 
		[MappingParameterDependency ("FaultLog7.FaultCount", ItemProperty.DisplayText)] 
		[MappingHelperMethodDependency (nameof(MapRegisterValueNumericDirect))] 
		public double ReadFaultLog7FaultCount ()
		{
			// FaultCount for log 7. Each numbered log is a separate method, not an indexed lookup.
			return ToDouble 
				( MapRegisterValueNumericDirect
					( Parameter.Get ("FaultLog7.FaultCount")
					, Parameter.DisplayFormat ("FaultLog7.FaultCount")
					)
				);
		}

		/// <returns>The mapped value: </returns>
		[RegisterMapping ("FaultLog8.AlarmCode")] 
		[MappingParameterDependency ("FaultLog8.AlarmCode", ItemProperty.DisplayText)] 
		[MappingHelperMethodDependency (nameof(MapRegisterValueNumericDirect))] 
		public double ReadFaultLog8AlarmCode ()
		{
			// AlarmCode for log 8. The naming pattern is FaultLogN.AlarmCode with N taken from the
			// method name.
			return ToDouble 
				( MapRegisterValueNumericDirect
					( Parameter.Get ("FaultLog8.AlarmCode")
					, Parameter.DisplayFormat ("FaultLog8.AlarmCode")
					)
				);
		}

		/// <returns>The mapped value: </returns>
		[RegisterMapping ("FaultLog8.FaultCount")] 
		[MappingParameterDependency ("FaultLog8.FaultCount", ItemProperty.DisplayText)] 
		[MappingHelperMethodDependency (nameof(MapRegisterValueNumericDirect))] 
		public double ReadFaultLog8FaultCount ()
		{
			// FaultCount for log 8. The order of steps is the same as in every other method here.
			return ToDouble 
				( MapRegisterValueNumericDirect
					( Parameter.Get ("FaultLog8.FaultCount")
					, Parameter.DisplayFormat ("FaultLog8.FaultCount")
					)
				);
		}

		/// <returns>The mapped value: </returns>
		[RegisterMapping ("FaultLog9.AlarmCode")] 
		[MappingParameterDependency ("FaultLog9.AlarmCode", ItemProperty.DisplayText)] 
		[MappingHelperMethodDependency (nameof(MapRegisterValueNumericDirect))] 
		public double ReadFaultLog9AlarmCode ()
		{
			// AlarmCode for log 9. A value read at a different moment may differ, since nothing is
			// cached in this class.
			return ToDouble 
				( MapRegisterValueNumericDirect
					( Parameter.Get ("FaultLog9.AlarmCode")
					, Parameter.DisplayFormat ("FaultLog9.AlarmCode")
					)
				);
		}

		/// <returns>The mapped value: </returns>
		[RegisterMapping ("FaultLog9.FaultCount")] 
		[MappingParameterDependency ("FaultLog9.FaultCount", ItemProperty.DisplayText)] 
		[MappingHelperMethodDependency (nameof(MapRegisterValueNumericDirect))] 
		public double ReadFaultLog9FaultCount ()
		{
			// FaultCount for log 9, built from the same three inherited calls.
			return ToDouble 
				( MapRegisterValueNumericDirect
					( Parameter.Get ("FaultLog9.FaultCount")
					, Parameter.DisplayFormat ("FaultLog9.FaultCount")
					)
				);
		}

		/// <returns>The mapped value: </returns>
		[RegisterMapping ("FaultLog10.AlarmCode")] 
		[MappingParameterDependency ("FaultLog10.AlarmCode", ItemProperty.DisplayText)] 
		[MappingHelperMethodDependency (nameof(MapRegisterValueNumericDirect))] 
		public double ReadFaultLog10AlarmCode ()
		{
			// FaultLog10 is the highest index shown. Its two-digit suffix goes in every literal
			// just like the single digits.
			return ToDouble 
				( MapRegisterValueNumericDirect
					( Parameter.Get ("FaultLog10.AlarmCode")
					, Parameter.DisplayFormat ("FaultLog10.AlarmCode")
					)
				);
		}

		/// <returns>The mapped value: </returns>
		[RegisterMapping ("FaultLog10.FaultCount")] 
		[MappingHelperMethodDependency (nameof(MapRegisterValueNumericDirect))] 
		[MappingParameterDependency ("FaultLog10.FaultCount", ItemProperty.DisplayText)] 
		public double ReadFaultLog10FaultCount ()
		{
			// FaultCount for log 10. The helper attribute comes first here, which does not change
			// the attribute set.
			return ToDouble 
				( MapRegisterValueNumericDirect
					( Parameter.Get ("FaultLog10.FaultCount")
					, Parameter.DisplayFormat ("FaultLog10.FaultCount")
					)
				);
		}

		/// <returns>The mapped value: </returns>
		[RegisterMapping ("CompStatus.PressSuc")] 
		[MappingHelperMethodDependency (nameof(MapRegisterValueNumericDirect))] 
		[MappingParameterDependency ("LFC100._USER.CompStatus.PressSuc", ItemProperty.DisplayText)] 
		public double ReadCompressorPressureSuction ()
		{
			// The parameter name carries an LFC100._USER. prefix that the register key
			// CompStatus.PressSuc lacks. Both Get and DisplayFormat must use the prefixed form the
			// dependency attribute declares.
			return ToDouble 
				( MapRegisterValueNumericDirect
					( Parameter.Get ("LFC100._USER.CompStatus.PressSuc")
					, Parameter.DisplayFormat ("LFC100._USER.CompStatus.PressSuc")
					)
				);
		}

		/// <returns>The mapped value: </returns>
		[RegisterMapping ("CompStatus.PressDisc")] 
		[MappingHelperMethodDependency (nameof(MapRegisterValueNumericDirect))] 
		[MappingParameterDependency ("LFC100._USER.CompStatus.PressDisc", ItemProperty.DisplayText)] 
		public double ReadCompressorPressureDischarge ()
		{
			// Discharge pressure uses the same LFC100._USER.CompStatus prefix pattern. Dropping
			// the prefix in the body would make it disagree with the attribute.
			return ToDouble 
				( MapRegisterValueNumericDirect
					( Parameter.Get ("LFC100._USER.CompStatus.PressDisc")
					, Parameter.DisplayFormat ("LFC100._USER.CompStatus.PressDisc")
					)
				);
		}

		/// <returns>The mapped value: </returns>
		[RegisterMapping ("CompStatus.AI2Pressure")] 
		[MappingHelperMethodDependency (nameof(MapRegisterValueNumericDirect))] 
		[MappingParameterDependency ("LFC100._USER.CompStatus.AI2Pressure", ItemProperty.DisplayText)] 
		public double ReadCompressorAi2Pressure ()
		{
			// CompStatus.AI2Pressure maps to its LFC100._USER.-prefixed parameter. The body is
			// otherwise identical to the suction and discharge reads.
			return ToDouble 
				( MapRegisterValueNumericDirect
					( Parameter.Get ("LFC100._USER.CompStatus.AI2Pressure")
					, Parameter.DisplayFormat ("LFC100._USER.CompStatus.AI2Pressure")
					)
				);
		}

		/// <returns>The mapped value: </returns>
		[RegisterMapping ("ApplConfig.SucPresLow")] 
		[MappingHelperMethodDependency (nameof(MapRegisterValueNumericDirect))] 
		[MappingParameterDependency ("LFC100._USER.ApplConfig.SucPresLow", ItemProperty.DisplayText)] 
		public double ReadSuctionPressureLow ()
		{
			// ApplConfig.SucPresLow reads a prefixed parameter under the ApplConfig group rather
			// than CompStatus. The prefix is added in the attribute and in both body literals.
			return ToDouble 
				( MapRegisterValueNumericDirect
					( Parameter.Get ("LFC100._USER.ApplConfig.SucPresLow")
					, Parameter.DisplayFormat ("LFC100._USER.ApplConfig.SucPresLow")
					)
				);
		}

		/// <returns>The mapped value: </returns>
		[RegisterMapping ("ApplConfig.DisPresHigh")] 
		[MappingHelperMethodDependency (nameof(MapRegisterValueNumericDirect))] 
		[MappingParameterDependency ("LFC100._USER.ApplConfig.DisPresHigh", ItemProperty.DisplayText)] 
		public double ReadDischargePressureHigh ()
		{
			// ApplConfig.DisPresHigh pairs with ReadSuctionPressureLow. It reads the
			// LFC100._USER.ApplConfig.DisPresHigh parameter through the same helper.
			return ToDouble 
				( MapRegisterValueNumericDirect
					( Parameter.Get ("LFC100._USER.ApplConfig.DisPresHigh")
					, Parameter.DisplayFormat ("LFC100._USER.ApplConfig.DisPresHigh")
					)
				);
		}

		/// <returns>The mapped value: </returns>
		[RegisterMapping ("FC_Status.StatusCmd")] 
		[MappingHelperMethodDependency (nameof(MapRegisterValueNumericDirect))] 
		[MappingParameterDependency ("_MODBUSDOC.FC_Status.StatusCmd", ItemProperty.DisplayText)] 
		public double ReadFcStatusCommand ()
		{
			// The parameter name carries a _MODBUSDOC. prefix in front of the register key
			// FC_Status.StatusCmd. The same prefixed literal goes to both Get and DisplayFormat.
			return ToDouble 
				( MapRegisterValueNumericDirect
					( Parameter.Get ("_MODBUSDOC.FC_Status.StatusCmd")
					, Parameter.DisplayFormat ("_MODBUSDOC.FC_Status.StatusCmd")
					)
				);
		}

		/// <returns>The mapped value: </returns>
		[RegisterMapping ("FC_Status.StatusState")] 
		[MappingHelperMethodDependency (nameof(MapRegisterValueNumericDirect))] 
		[MappingParameterDependency ("_MODBUSDOC.FC_Status.StatusState", ItemProperty.DisplayText)] 
		public double ReadFcStatusState ()
		{
			return ToDouble 
				( MapRegisterValueNumericDirect
					( Parameter.Get ("_MODBUSDOC.FC_Status.StatusState")
					, Parameter.DisplayFormat ("_MODBUSDOC.FC_Status.StatusState")
					)
				);
		}

		/// <returns>The mapped value: </returns>
		[RegisterMapping ("COM_Config.Cmd")] 
		[MappingHelperMethodDependency (nameof(MapRegisterValueNumericDirect))] 
		[MappingParameterDependency ("_MODBUSDOC.COM_Config.Cmd", ItemProperty.DisplayText)] 
		public double ReadComConfigCommand ()
		{
			// COM_Config.Cmd reads the _MODBUSDOC.-prefixed parameter. A command value is only
			// read here; nothing in this class writes it.
			return ToDouble 
				( MapRegisterValueNumericDirect
					( Parameter.Get ("_MODBUSDOC.COM_Config.Cmd")
					, Parameter.DisplayFormat ("_MODBUSDOC.COM_Config.Cmd")
					)
				);
		}

		/// <returns>The mapped value: </returns>
		[RegisterMapping ("COM_Config.CmdReply")] 
		[MappingHelperMethodDependency (nameof(MapRegisterValueNumericDirect))] 
		[MappingParameterDependency ("_MODBUSDOC.COM_Config.CmdReply", ItemProperty.DisplayText)] 
		public double ReadComConfigCommandReply ()
		{
			// COM_Config.CmdReply reads its _MODBUSDOC.-prefixed parameter and maps it numerically
			// like the other COM_Config reads.
			return ToDouble 
				( MapRegisterValueNumericDirect
					( Parameter.Get ("_MODBUSDOC.COM_Config.CmdReply")
					, Parameter.DisplayFormat ("_MODBUSDOC.COM_Config.CmdReply")
					)
				);
		}

		/// <returns>The mapped value: </returns>
		[RegisterMapping ("COM_Config.CfgStatus")] 
		[MappingHelperMethodDependency (nameof(MapRegisterValueNumericDirect))] 
		[MappingParameterDependency ("_MODBUSDOC.COM_Config.CfgStatus", ItemProperty.DisplayText)] 
		public double ReadComConfigStatus ()
		{
			return ToDouble 
				( MapRegisterValueNumericDirect
					( Parameter.Get ("_MODBUSDOC.COM_Config.CfgStatus")
					, Parameter.DisplayFormat ("_MODBUSDOC.COM_Config.CfgStatus")
					)
				);
		}
		#endregion
	}
	#endregion
}
