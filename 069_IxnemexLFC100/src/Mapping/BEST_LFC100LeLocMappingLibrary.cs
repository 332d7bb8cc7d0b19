/*
 * Computes editor properties for a controller's parameter model from register and parameter state:
 * editor variant, minimum, maximum, read-only state, visibility and directly mirrored values. Each
 * public method has a ParameterMapping attribute that names the parameter and the property its
 * result feeds. Its dependency attributes mirror the register items, parameter items or helper
 * methods that its body reads. Results are doubles, except the two Bluetooth.IdString mappings,
 * which return "1" or "0" strings. The public methods never call one another. Instead, the four
 * CPC visibility methods read the visibility of Service.EvacMode, whose editor variant is computed
 * here from the CheckShowEEVParameters helper.
 */
using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.LFC100.Mapping
{
    [MappingLibraryIdentity("e99c09a40f757658c472570bd1cda1c3e2e9a44a", CodeGenTime.Offline, new[] { "BEST" })]
    public partial class BEST_LFC100LeLocMappingLibrary : LFC100_MappingLibrary
    {
        // The three services go straight to the base constructor, and nothing else is set up here.
        public BEST_LFC100LeLocMappingLibrary(IProperty property, IRegister register, IParameter parameter) : base(property, register, parameter)
        {
        }

        // Encodes a flag as 1 or 0, so boolean conditions can feed numeric properties such as
        // editor variants and visibility.
        private double ToDouble(bool value)
        {
            return(value ? 1d : 0d);
        }

        private double ToDouble(double value)
        {
            return value;
        }

		// String counterpart of the bool overload, producing "1" or "0" for the string-typed
		// mappings.
		private string ToStr(bool value)
        {
            return(value ? "1" : "0");
        }

		// Identity overload for values that are already strings.
		private string ToStr(string value)
        {
            return value;
        }

		// Yields 1 when the serial control source register holds any nonzero value and 0
		// otherwise: 3 gives 1, 0 gives 0. Unlike most reads here, it uses
		// GetUserOrActualOrDefault, so a default value is also consulted.
		[ParameterMapping("Control.SerSetpoint", MappingAttrFlags.None, null, ItemProperty.EditorVariant)]
		[MappingRegisterDependency("SerialCtlCfg.SerCtrlSrc", ItemProperty.Status, ItemProperty.ActualValue, ItemProperty.UserValue)]
		public double SerialSourceSelected()
		{
			return ToDouble(Register.GetUserOrActualOrDefault("SerialCtlCfg.SerCtrlSrc") != 0);
		}

		// Yields 1 whenever the Bluetooth.Enable register is inactive. Otherwise it yields 1 only
		// for a nonzero user-or-actual value. The short-circuit means GetUserOrActual is read only
		// on an active register.
		[MappingRegisterDependency("Bluetooth.Enable", ItemProperty.ActualValue, ItemProperty.UserValue, ItemProperty.AllowedValues)]
		[ParameterMapping("Bluetooth.Enable", MappingAttrFlags.None, null, ItemProperty.EditorVariant)]
		public double BluetoothEnabled()
		{
			return ToDouble(!Register.Active("Bluetooth.Enable") || Register.GetUserOrActual("Bluetooth.Enable") != 0);
		}

		[ParameterMapping("Bluetooth.IdString", MappingAttrFlags.None, null, ItemProperty.EditorVariant)]
		[MappingRegisterDependency("Bluetooth.Enable", ItemProperty.ActualValue, ItemProperty.UserValue, ItemProperty.AllowedValues)]
		[MappingRegisterDependency("Bluetooth.Password", ItemProperty.AllowedValues)]
		public string BluetoothPasswordValue()
		{
			// Returns "1" only when the Bluetooth.Password register is active and the enable
			// register is either inactive or holds exactly 1. The exact comparison differs from
			// BluetoothEnabled: an enable value of 2 makes BluetoothEnabled return 1 but makes
			// this method return "0".
			return ToStr(Register.Active("Bluetooth.Password") && (!Register.Active("Bluetooth.Enable") || (Register.GetUserOrActual("Bluetooth.Enable") == 1d)));
		}

		// Feeds the ReadOnly property of Bluetooth.IdString, while BluetoothPasswordValue feeds
		// its EditorVariant. Either an inactive PasswordSet register or an IdString register
		// already marked read-only gives "1". Only an active PasswordSet with a writable IdString
		// gives "0".
		[ParameterMapping("Bluetooth.IdString", MappingAttrFlags.None, null, ItemProperty.ReadOnly)]
		[MappingRegisterDependency("Bluetooth.PasswordSet", ItemProperty.AllowedValues)]
		[MappingRegisterDependency("Bluetooth.IdString", ItemProperty.ReadOnly)]
		public string BluetoothIdReadOnlyFlag()
		{
			return ToStr(!Register.Active("Bluetooth.PasswordSet") || Register.ReadOnly("Bluetooth.IdString"));
		}

        // Always 0 with no dependencies, so this editor variant stays fixed whatever the register
        // state.
        [ParameterMapping("CprOpTimeH", MappingAttrFlags.None, null, ItemProperty.EditorVariant)]
        [MappingNoDependency]
        public double CprOperatingHours()
        {
	        return ToDouble(false);
        }
        
        // The start-interval minimum comes from MostRestrictiveMin applied to two sources: the
        // minimum declared on ApplConfig.StartToStart, and the current user-or-actual value of
        // CompConfig.Strt2StrtMin.
        [MappingRegisterDependency("CompConfig.Strt2StrtMin", ItemProperty.ActualValue, ItemProperty.UserValue)]
        [ParameterMapping("StartInterval", MappingAttrFlags.None, null, ItemProperty.Minimum)]
        [MappingRegisterDependency("ApplConfig.StartToStart", ItemProperty.Minimum)]
        public double MinStartToStartInterval()
        {
            var minApplConfig = Register.GetMinimum("ApplConfig.StartToStart");
            var value = Register.GetUserOrActual("CompConfig.Strt2StrtMin");

            return MostRestrictiveMin(minApplConfig, value);
        }
        
		// Constant 0 with no dependencies, like CprOperatingHours.
		[ParameterMapping("FCOpTimeH", MappingAttrFlags.None, null, ItemProperty.EditorVariant)]
		[MappingNoDependency]
		public double FcOperatingHours2()
		{
			return ToDouble(false);
		}

		// The result feeds the Visible property of the AI4 sensor-type parameter. Both early exits
		// return 1.0: one when that parameter has no user value, the other when the valve-set ID
		// register reads NaN.
		[MappingRegisterDependency("CompInfo.ValveSetID", ItemProperty.ActualValue)]
		[ParameterMapping("LFC100._USER.IO_Config.AI4Sensor_T", MappingAttrFlags.None, null, ItemProperty.Visible)]
		[MappingParameterDependency("LFC100._USER.IO_Config.AI4Sensor_T", ItemProperty.UserValue)]
		public double ValveSetMismatchFlag()
		{
			try
			{
				// Checked first, so a parameter without a user value yields 1.0 without reading
				// the register at all.
				if(!Parameter.HasUserValue("LFC100._USER.IO_Config.AI4Sensor_T"))
				{
					return 1.0;
				}

				// A NaN actual value ends in 1.0, the same result as the missing-user-value case.
				var vID = Register.GetActual("CompInfo.ValveSetID");
				if(double.IsNaN(vID))
					return 1.0;

				// BooleanDouble receives whether the ID differs from 1: an ID of 1 passes false,
				// and an ID of 0 or 2 passes true.
				return BooleanDouble(vID != 1);
			}
			catch
			{
				// Any exception from the reads gives 0.0, the opposite of the 1.0 returned by both
				// early exits.
				return 0.0;
			}
		}
      
		// Sets the editor variant of Service.EvacMode from CheckShowEEVParameters called with
		// false. The four CPC methods below read this parameter's visibility, so a change here
		// moves them too.
		[ParameterMapping("Service.EvacMode", MappingAttrFlags.None, null, ItemProperty.EditorVariant)]
		[MappingHelperMethodDependency(nameof(CheckShowEEVParameters))]
		public double EvacModeEevVisibility()
		{
			return ToDouble(CheckShowEEVParameters(false));
		}

		// Copies the visibility of Service.EvacMode, as 1 or 0, into the editor variant of the PCP
		// temperature parameter. The dependency names EvacMode's EditorVariant, which is the
		// property set by EvacModeEevVisibility.
		[ParameterMapping("CPC_Control.PcpTemp", MappingAttrFlags.None, null, ItemProperty.EditorVariant)]
		[MappingParameterDependency("Service.EvacMode", ItemProperty.EditorVariant)]
		public double PcpTempVisibility()
		{
			return ToDouble(Parameter.Visible("Service.EvacMode"));
		}

        // Same rule as PcpTempVisibility, applied to the EEV actuator temperature.
        [MappingParameterDependency("Service.EvacMode", ItemProperty.EditorVariant)]
        [ParameterMapping("CPC_Control.EevActTemp", MappingAttrFlags.None, null, ItemProperty.EditorVariant)]
        public double EevActTempVisibility()
        {
            return ToDouble(Parameter.Visible("Service.EvacMode"));
        }
        
        // Same rule, applied to the actual EEV position status.
        [MappingParameterDependency("Service.EvacMode", ItemProperty.EditorVariant)]
        [ParameterMapping("CPC_Status.EevPosActual", MappingAttrFlags.None, null, ItemProperty.EditorVariant)]
        public double EevPosActualVisibility()
        {
            return ToDouble(Parameter.Visible("Service.EvacMode"));
        }
        
        // Same rule, applied to the actual EPV position status.
        [MappingParameterDependency("Service.EvacMode", ItemProperty.EditorVariant)]
        [ParameterMapping("CPC_Status.EpvPosActual", MappingAttrFlags.None, null, ItemProperty.EditorVariant)]
        public double EpvPosActualVisibility()
        {
            return ToDouble(Parameter.Visible("Service.EvacMode"));
        }
        
		// Maximum stop bits follow the parity register. A parity value of 0 allows 2 stop bits,
		// and any other value, such as 1 or 2, allows only 1.
		[ParameterMapping("ModbusStopBits", MappingAttrFlags.None, null, ItemProperty.Maximum)]
		[MappingRegisterDependency("COM_Config.Parity", ItemProperty.Status, ItemProperty.ActualValue, ItemProperty.UserValue)]
		public double ModbusStopBitCount()
		{
			// The parity read uses the OrDefault form, so the maximum is still computed from a
			// default when neither user nor actual value is present.
			return ToDouble(Register.GetUserOrActualOrDefault("COM_Config.Parity") == 0 ? 2 : 1);
		}
        
		// Passes the raw suction-pressure register value unchanged to the ReadOnly and
		// MinimumForce properties of its user parameter. The next two methods do the same for
		// discharge pressure and AI2 pressure.
		[MappingRegisterDependency("CompStatus.PressSuc", ItemProperty.Value)]
		[ParameterMapping("LFC100._USER.CompStatus.PressSuc", MappingAttrFlags.None, null, ItemProperty.ReadOnly, ItemProperty.MinimumForce)]
		public double SuctionPressureValue()
		{
			return ToDouble(Register.Get("CompStatus.PressSuc"));

		}

		[MappingRegisterDependency("CompStatus.PressDisc", ItemProperty.Value)]
		[ParameterMapping("LFC100._USER.CompStatus.PressDisc", MappingAttrFlags.None, null, ItemProperty.ReadOnly, ItemProperty.MinimumForce)]
		public double DischargePressureValue()
		{
			return ToDouble(Register.Get("CompStatus.PressDisc"));
		}
        
		[ParameterMapping("LFC100._USER.CompStatus.AI2Pressure", MappingAttrFlags.None, null, ItemProperty.ReadOnly, ItemProperty.MinimumForce)]
		[MappingRegisterDependency("CompStatus.AI2Pressure", ItemProperty.Value)]
		public double Ai2PressureValue()
		{
			return ToDouble(Register.Get("CompStatus.AI2Pressure"));
		}

		// Mirrors the low suction-pressure limit into the read-only property of its user
		// parameter. DischargePressureHighValue below does the same for the high discharge limit.
		[ParameterMapping("LFC100._USER.ApplConfig.SucPresLow", MappingAttrFlags.None, null, ItemProperty.ReadOnly)]
		[MappingRegisterDependency("ApplConfig.SucPresLow", ItemProperty.Value)]
		public double SuctionPressureLowValue()
		{
			return ToDouble(Register.Get("ApplConfig.SucPresLow"));
		}

		[MappingRegisterDependency("ApplConfig.DisPresHigh", ItemProperty.Value)]
		[ParameterMapping("LFC100._USER.ApplConfig.DisPresHigh", MappingAttrFlags.None, null, ItemProperty.ReadOnly)]
		public double DischargePressureHighValue()
		{
			return ToDouble(Register.Get("ApplConfig.DisPresHigh"));
		}

		// These Modbus documentation entries each return a constant 0 with no dependencies, so
		// their editor variant never changes.
		[MappingNoDependency]
		[ParameterMapping("_MODBUSDOC.FC_Status.StatusCmd", MappingAttrFlags.None, null, ItemProperty.EditorVariant)]
		public double ModbusFcStatusCmd()
		{
			return ToDouble(false);
		}
		
		[MappingNoDependency]
		[ParameterMapping("_MODBUSDOC.FC_Status.StatusState", MappingAttrFlags.None, null, ItemProperty.EditorVariant)]
		public double ModbusFcStatusState()
		{
			return ToDouble(false);
		}
		
		// One-line forms of the same constant-zero mapping, used for the COM_Config and
		// software-version documentation entries.
		[MappingNoDependency]
		[ParameterMapping("_MODBUSDOC.COM_Config.Cmd", MappingAttrFlags.None, null, ItemProperty.EditorVariant)]
		public double ModbusComCmd() { return ToDouble(false); }
        
		[MappingNoDependency]
		[ParameterMapping("_MODBUSDOC.COM_Config.CmdReply", MappingAttrFlags.None, null, ItemProperty.EditorVariant)]
		public double ModbusComCmdReply() { return ToDouble(false); }
        
		[MappingNoDependency]
		[ParameterMapping("_MODBUSDOC.COM_Config.CfgStatus", MappingAttrFlags.None, null, ItemProperty.EditorVariant)]
		public double ModbusComCfgStatus() { return ToDouble(false); }
        
		[MappingNoDependency]
		[ParameterMapping("_MODBUSDOC.COM_Config.ErrorCode", MappingAttrFlags.None, null, ItemProperty.EditorVariant)]
		public double ModbusComErrorCode() { return ToDouble(false); }
        
		[MappingNoDependency]
		[ParameterMapping("_MODBUSDOC.VerInfoSW.SW_Version", MappingAttrFlags.None, null, ItemProperty.EditorVariant)]
		public double ModbusSwVersion() { return ToDouble(false); }
        
        // Direct mappings: each sends one register value through the base helper
        // MapParameterValueNumericDirect. A single attribute covers status, actual and user value,
        // minimum and maximum, read-only state and visibility, and the helper dependency is
        // declared alongside the register.
        [ParameterMapping("Control.FC_CtrlWord", MappingAttrFlags.Direct, null, ItemProperty.Status, ItemProperty.ActualValue, ItemProperty.UserValue, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Visible)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        [MappingRegisterDependency("Control.FC_CtrlWord", ItemProperty.Value)]
        public double FcCtrlWordValue() => ToDouble(MapParameterValueNumericDirect(Register.Get("Control.FC_CtrlWord")));
    
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        [MappingRegisterDependency("Control.FC_StatusWrd", ItemProperty.Value)]
        [ParameterMapping("Control.FC_StatusWrd", MappingAttrFlags.Direct, null, ItemProperty.Status, ItemProperty.ActualValue, ItemProperty.UserValue, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Visible)]
        public double FcStatusWordValue() => ToDouble(MapParameterValueNumericDirect(Register.Get("Control.FC_StatusWrd")));
    
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        [MappingRegisterDependency("Control.SerCtrlWord", ItemProperty.Value)]
        [ParameterMapping("Control.SerCtrlWord", MappingAttrFlags.Direct, null, ItemProperty.Status, ItemProperty.ActualValue, ItemProperty.UserValue, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Visible)]
        public double SerCtrlWordValue() => ToDouble(MapParameterValueNumericDirect(Register.Get("Control.SerCtrlWord")));
    
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        [MappingRegisterDependency("Control.SerSetpoint", ItemProperty.Value)]
        [ParameterMapping("Control.SerSetpoint", MappingAttrFlags.Direct, null, ItemProperty.Status, ItemProperty.ActualValue, ItemProperty.UserValue, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Visible)]
        public double SerSetpointValue() => ToDouble(MapParameterValueNumericDirect(Register.Get("Control.SerSetpoint")));
    
        // Parameter and register names differ here: CapRegSetpoint takes its value from
        // Control.RO_Setpoint rather than from a register of the same name.
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        [MappingRegisterDependency("Control.RO_Setpoint", ItemProperty.Value)]
        [ParameterMapping("CapRegSetpoint", MappingAttrFlags.Direct, null, ItemProperty.Status, ItemProperty.ActualValue, ItemProperty.UserValue, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Visible)]
        public double CapRegSetpointValue() => ToDouble(MapParameterValueNumericDirect(Register.Get("Control.RO_Setpoint")));
        
        // The fault, critical and warning words use the same direct pattern as the control words
        // above.
        [ParameterMapping("AlarmStatus.FaultWord", MappingAttrFlags.Direct, null, ItemProperty.Status, ItemProperty.ActualValue, ItemProperty.UserValue, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Visible)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        [MappingRegisterDependency("AlarmStatus.FaultWord", ItemProperty.Value)]
        public double FaultWordValue() => ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.FaultWord")));
      
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        [MappingRegisterDependency("AlarmStatus.CriticalWord", ItemProperty.Value)]
        [ParameterMapping("AlarmStatus.CriticalWord", MappingAttrFlags.Direct, null, ItemProperty.Status, ItemProperty.ActualValue, ItemProperty.UserValue, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Visible)]
        public double CriticalWordValue() => ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.CriticalWord")));
      
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        [MappingRegisterDependency("AlarmStatus.WarningWord", ItemProperty.Value)]
        [ParameterMapping("AlarmStatus.WarningWord", MappingAttrFlags.Direct, null, ItemProperty.Status, ItemProperty.ActualValue, ItemProperty.UserValue, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Visible)]
        public double WarningWordValue() => ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.WarningWord")));
      
        // The numbered alarms map register AlarmStatus.AlarmN to parameter AlarmStatus_N.
        // AlarmStatus_10 sits between 1 and 2 in the source but follows the same naming.
        [ParameterMapping("AlarmStatus_1", MappingAttrFlags.Direct, null, ItemProperty.Status, ItemProperty.ActualValue, ItemProperty.UserValue, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Visible)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        [MappingRegisterDependency("AlarmStatus.Alarm1", ItemProperty.Value)]
        public double Alarm1Value() => ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.Alarm1")));
    
        [ParameterMapping("AlarmStatus_10", MappingAttrFlags.Direct, null, ItemProperty.Status, ItemProperty.ActualValue, ItemProperty.UserValue, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Visible)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        [MappingRegisterDependency("AlarmStatus.Alarm10", ItemProperty.Value)]
        public double Alarm10Value() => ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.Alarm10")));
      
        [ParameterMapping("AlarmStatus_2", MappingAttrFlags.Direct, null, ItemProperty.Status, ItemProperty.ActualValue, ItemProperty.UserValue, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Visible)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        [MappingRegisterDependency("AlarmStatus.Alarm2", ItemProperty.Value)]
        public double Alarm2Value() => ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.Alarm2")));
      
        [ParameterMapping("AlarmStatus_3", MappingAttrFlags.Direct, null, ItemProperty.Status, ItemProperty.ActualValue, ItemProperty.UserValue, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Visible)]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        [MappingRegisterDependency("AlarmStatus.Alarm3", ItemProperty.Value)]
        public double Alarm3Value() => ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.Alarm3")));
    }


}
