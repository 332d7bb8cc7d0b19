using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Models;
using Ixnemex.Mapping.Mapping;
using Ixnemex.LFC100;

namespace Ixnemex.LFC100.Mapping
{
    public partial class SOLDETIX_BEST_LFC100LeLocMappingLibrary : LFC100_MappingLibrary
    {
        /// <summary>
        /// Yields Bluetooth.Enable visibility: true when that register is not active, and otherwise
        /// only when its user-or-actual value is nonzero. For an active register, a value of 0
        /// hides the item, while 1 or 2 shows it.
        /// </summary>
        [ParameterMapping("Bluetooth.Enable", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Visible })]
        [MappingRegisterDependency("Bluetooth.Enable", new ItemProperty[] { ItemProperty.Actual, ItemProperty.UserValue, ItemProperty.Active })]
        public double BluetoothEnableFlag()
        {
            // Because || short-circuits, GetUserOrActual is only read when the register is active;
            // an inactive register yields true without its value being read.
            return ToDouble(!Register.Active("Bluetooth.Enable") || Register.GetUserOrActual("Bluetooth.Enable") != 0);
        }

        /// <summary>
        /// Yields the Bluetooth.IdString visibility as a string from three inputs: the Active state
        /// of Bluetooth.Password, and the actual value, user value and Active state of
        /// Bluetooth.Enable.
        /// </summary>
        [ParameterMapping("Bluetooth.IdString", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Visible })]
        [MappingRegisterDependency("Bluetooth.Password", new ItemProperty[] { ItemProperty.Active })]
        [MappingRegisterDependency("Bluetooth.Enable", new ItemProperty[] { ItemProperty.Actual, ItemProperty.UserValue, ItemProperty.Active })]
        public string BluetoothPasswordEnabled()
        {
            // True only when Bluetooth.Password is active and either Bluetooth.Enable is inactive
            // or its user-or-actual value is exactly 1. Unlike the != 0 test in
            // BluetoothEnableFlag, a value of 2 gives false here. Password active with enable
            // active at 1 gives true; password inactive gives false without reading
            // Bluetooth.Enable.
            return ToStr(Register.Active("Bluetooth.Password") && (!Register.Active("Bluetooth.Enable") || Register.GetUserOrActual("Bluetooth.Enable") == 1));
        }

        /// <summary>
        /// Yields the ReadOnly property of Bluetooth.IdString, so this parameter gets visibility
        /// from the mapping above and read-only state from this one.
        /// </summary>
        [ParameterMapping("Bluetooth.IdString", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.ReadOnly })]
        [MappingRegisterDependency("Bluetooth.IdString", new ItemProperty[] { ItemProperty.ReadOnly })]
        [MappingRegisterDependency("Bluetooth.PasswordSet", new ItemProperty[] { ItemProperty.Active })]
        public string BluetoothIdStringLocked()
        {
            // Read-only whenever Bluetooth.PasswordSet is not active. Once PasswordSet is active,
            // the result follows the read-only state of the Bluetooth.IdString register itself,
            // which is only consulted then.
            return ToStr(!Register.Active("Bluetooth.PasswordSet") || Register.ReadOnly("Bluetooth.IdString"));
        }

        /// <summary>
        /// Visible for CprOpTimeH is fixed from the constant false, so nothing is read and
        /// MappingNoDependency declares that.
        /// </summary>
        [ParameterMapping("CprOpTimeH", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Visible })]
        [MappingNoDependency]
        public double CprOperatingTimeHigh()
        {
            return ToDouble(false);
        }

        /// <summary>
        /// Yields the Minimum of StartInterval from two sources: the Minimum of the
        /// ApplConfig.StartToStart register and the user-or-actual value of
        /// CompConfig.Strt2StrtMin. The dependency attributes name exactly these properties, so
        /// they must change together with the reads below.
        /// </summary>
        [ParameterMapping("StartInterval", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Minimum })]
        [MappingRegisterDependency("ApplConfig.StartToStart", new ItemProperty[] { ItemProperty.Minimum })]
        [MappingRegisterDependency("CompConfig.Strt2StrtMin", new ItemProperty[] { ItemProperty.Actual, ItemProperty.UserValue })]
        public double StartToStartMostRestrictive()
        {
            double applMinimum = Register.GetMinimum("ApplConfig.StartToStart");
            double compMinimum = Register.GetUserOrActual("CompConfig.Strt2StrtMin");
            // Both values go to MappingLibrary.MostRestrictiveMin in one array, ApplConfig value
            // first and CompConfig value second; the choice between them is made there, not here.
            return MappingLibrary.MostRestrictiveMin(new double[] { applMinimum, compMinimum });

        }

        /// <summary>
        /// Like CprOpTimeH, FCOpTimeH gets its Visible property from a constant false with no
        /// inputs.
        /// </summary>
        [ParameterMapping("FCOpTimeH", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Visible })]
        [MappingNoDependency]
        public double FcOperatingTimeHigh()
        {
            return ToDouble(false);
        }

        /// <summary>
        /// Yields the Enabled property of AI4Sensor_T from the parameter's own user value and the
        /// actual CompInfo.ValveSetID register.
        /// </summary>
        [ParameterMapping("LFC100._USER.IO_Config.AI4Sensor_T", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Enabled })]
        [MappingParameterDependency("LFC100._USER.IO_Config.AI4Sensor_T", new ItemProperty[] { ItemProperty.UserValue })]
        [MappingRegisterDependency("CompInfo.ValveSetID", new ItemProperty[] { ItemProperty.Actual })]
        public double Ai4SensorValveSetMismatch()
        {
            try
            {
                // When the parameter has no user value the result is 1, returned before the
                // register is read at all.
                if (!Parameter.HasUserValue("LFC100._USER.IO_Config.AI4Sensor_T"))
                {
                    return 1;
                }


                // Only the actual register value is read, matching the Actual dependency declared
                // above; user values of CompInfo.ValveSetID play no part.
                double valveSetId = Register.GetActual("CompInfo.ValveSetID");
                // NaN needs its own test because NaN != 1 is true and would otherwise reach
                // BooleanDouble as true; this branch returns 1 directly instead.
                if (double.IsNaN(valveSetId))
                {
                    return 1;
                }
                else
                {
                    // The comparison result goes to BooleanDouble: a ValveSetID of 1 gives
                    // BooleanDouble(false), and any other number, such as 3, gives
                    // BooleanDouble(true).
                    return BooleanDouble((valveSetId != 1));
                }
            }
            catch
            {
                // Any exception from the parameter or register reads, or from BooleanDouble,
                // yields 0; this is the only path that returns 0 directly.
                return 0;
            }
        }

        /// <summary>
        /// Yields the Visible property of Service.EvacMode from the helper CheckShowEEVParameters
        /// called with false. The helper is declared through MappingHelperMethodDependency rather
        /// than as a register list.
        /// </summary>
        [ParameterMapping("Service.EvacMode", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Visible })]
        [MappingHelperMethodDependency("CheckShowEEVParameters")]
        public double EvacModeEevParameters()
        {
            return ToDouble(CheckShowEEVParameters(false));
        }

        /// <summary>
        /// Visible for CPC_Control.PcpTemp copies the Visible property of Service.EvacMode, which
        /// EvacModeEevParameters computes, so this mapping and the next three follow that helper
        /// result.
        /// </summary>
        [ParameterMapping("CPC_Control.PcpTemp", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Visible })]
        [MappingParameterDependency("Service.EvacMode", new ItemProperty[] { ItemProperty.Visible })]
        public double PcpTempVisible()
        {
            return ToDouble(Parameter.Visible("Service.EvacMode"));
        }

        /// <summary>
        /// Same rule as PcpTempVisible, applied to CPC_Control.EevActTemp.
        /// </summary>
        [ParameterMapping("CPC_Control.EevActTemp", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Visible })]
        [MappingParameterDependency("Service.EvacMode", new ItemProperty[] { ItemProperty.Visible })]
        public double EevActTempVisible()
        {
            return ToDouble(Parameter.Visible("Service.EvacMode"));
        }

        /// <summary>
        /// Same rule again, applied to CPC_Status.EevPosActual.
        /// </summary>
        [ParameterMapping("CPC_Status.EevPosActual", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Visible })]
        [MappingParameterDependency("Service.EvacMode", new ItemProperty[] { ItemProperty.Visible })]
        public double EevPosActualVisible()
        {
            return ToDouble(Parameter.Visible("Service.EvacMode"));
        }

        /// <summary>
        /// Same rule for CPC_Status.EpvPosActual; changing how Service.EvacMode visibility is
        /// computed changes all four of these mappings together.
        /// </summary>
        [ParameterMapping("CPC_Status.EpvPosActual", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Visible })]
        [MappingParameterDependency("Service.EvacMode", new ItemProperty[] { ItemProperty.Visible })]
        public double EpvPosActualVisible()
        {
            return ToDouble(Parameter.Visible("Service.EvacMode"));
        }

        /// <summary>
        /// Yields the Maximum of ModbusStopBits from the user, actual or default value of
        /// COM_Config.Parity, matching the three properties in its dependency.
        /// </summary>
        [ParameterMapping("ModbusStopBits", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Maximum })]
        [MappingRegisterDependency("COM_Config.Parity", new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.UserValue })]
        public double ModbusStopBitCount()
        {
            // A parity value of 0 gives a maximum of 2; any other value, such as 1 or 2, gives a
            // maximum of 1.
            return ToDouble(Register.GetUserOrActualOrDefault("COM_Config.Parity") == 0 ? 2 : 1);
        }

        /// <summary>
        /// Yields ReadOnly and Unit for LFC100._USER.CompStatus.PressSuc from the Instance of the
        /// CompStatus.PressSuc register, read with Register.Get. The next four mappings follow the
        /// same pattern.
        /// </summary>
        [ParameterMapping("LFC100._USER.CompStatus.PressSuc", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.ReadOnly, ItemProperty.Unit })]
        [MappingRegisterDependency("CompStatus.PressSuc", new ItemProperty[] { ItemProperty.Instance })]
        public double SuctionPressureValue()
        {
            return ToDouble(Register.Get("CompStatus.PressSuc"));
        }

        /// <summary>
        /// Same pattern for CompStatus.PressDisc, again declaring both ReadOnly and Unit.
        /// </summary>
        [ParameterMapping("LFC100._USER.CompStatus.PressDisc", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.ReadOnly, ItemProperty.Unit })]
        [MappingRegisterDependency("CompStatus.PressDisc", new ItemProperty[] { ItemProperty.Instance })]
        public double DischargePressureValue()
        {
            return ToDouble(Register.Get("CompStatus.PressDisc"));
        }

        /// <summary>
        /// Same pattern for CompStatus.AI2Pressure.
        /// </summary>
        [ParameterMapping("LFC100._USER.CompStatus.AI2Pressure", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.ReadOnly, ItemProperty.Unit })]
        [MappingRegisterDependency("CompStatus.AI2Pressure", new ItemProperty[] { ItemProperty.Instance })]
        public double Ai2PressureValue()
        {
            return ToDouble(Register.Get("CompStatus.AI2Pressure"));
        }

        /// <summary>
        /// Only ReadOnly is declared here, not Unit, taken from the Instance of
        /// ApplConfig.SucPresLow.
        /// </summary>
        [ParameterMapping("LFC100._USER.ApplConfig.SucPresLow", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.ReadOnly })]
        [MappingRegisterDependency("ApplConfig.SucPresLow", new ItemProperty[] { ItemProperty.Instance })]
        public double SuctionPressureLowValue()
        {
            return ToDouble(Register.Get("ApplConfig.SucPresLow"));
        }

        /// <summary>
        /// Likewise declares only ReadOnly, read from the ApplConfig.DisPresHigh register.
        /// </summary>
        [ParameterMapping("LFC100._USER.ApplConfig.DisPresHigh", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.ReadOnly })]
        [MappingRegisterDependency("ApplConfig.DisPresHigh", new ItemProperty[] { ItemProperty.Instance })]
        public double DischargePressureHighValue()
        {
            return ToDouble(Register.Get("ApplConfig.DisPresHigh"));
        }

        /// <summary>
        /// This mapping and the next six under _MODBUSDOC each fix Visible from a constant false
        /// with no dependencies. They cover FC_Status StatusCmd and StatusState, COM_Config Cmd,
        /// CmdReply, CfgStatus and ErrorCode, and VerInfoSW.SW_Version.
        /// </summary>
        [ParameterMapping("_MODBUSDOC.FC_Status.StatusCmd", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Visible })]
        [MappingNoDependency]
        public double ModbusFcStatusCmd()
        {
            return ToDouble(false);
        }

        [ParameterMapping("_MODBUSDOC.FC_Status.StatusState", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Visible })]
        [MappingNoDependency]
        public double ModbusFcStatusState()
        {
            return ToDouble(false);
        }

        [ParameterMapping("_MODBUSDOC.COM_Config.Cmd", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Visible })]
        [MappingNoDependency]
        public double ModbusComConfigCmd()
        {
            return ToDouble(false);
        }

        [ParameterMapping("_MODBUSDOC.COM_Config.CmdReply", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Visible })]
        [MappingNoDependency]
        public double ModbusComConfigCmdReply()
        {
            return ToDouble(false);
        }

        [ParameterMapping("_MODBUSDOC.COM_Config.CfgStatus", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Visible })]
        [MappingNoDependency]
        public double ModbusComConfigCfgStatus()
        {
            return ToDouble(false);
        }

        [ParameterMapping("_MODBUSDOC.COM_Config.ErrorCode", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Visible })]
        [MappingNoDependency]
        public double ModbusComConfigErrorCode()
        {
            return ToDouble(false);
        }

        [ParameterMapping("_MODBUSDOC.VerInfoSW.SW_Version", MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Visible })]
        [MappingNoDependency]
        public double ModbusSwVersion()
        {
            return ToDouble(false);
        }

        /// <summary>
        /// Starts a run of thirteen BitwiseEnum mappings, ending with AlarmStatus_4, that share one
        /// shape. Each declares seven properties (Default, Actual, UserValue, Minimum, Maximum,
        /// ReadOnly, Enabled) and passes the Instance of its register to
        /// MapParameterValueNumericDirect. The helper and the register are both listed as
        /// dependencies.
        /// </summary>
        [ParameterMapping("Control.FC_CtrlWord", MappingAttrFlags.BitwiseEnum, null, new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.UserValue, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Enabled })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Control.FC_CtrlWord", new ItemProperty[] { ItemProperty.Instance })]
        public double ControlFcCtrlWordValue()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.FC_CtrlWord")));
        }

        [ParameterMapping("Control.FC_StatusWrd", MappingAttrFlags.BitwiseEnum, null, new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.UserValue, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Enabled })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Control.FC_StatusWrd", new ItemProperty[] { ItemProperty.Instance })]
        public double ControlFcStatusWordValue()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.FC_StatusWrd")));
        }

        [ParameterMapping("Control.SerCtrlWord", MappingAttrFlags.BitwiseEnum, null, new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.UserValue, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Enabled })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Control.SerCtrlWord", new ItemProperty[] { ItemProperty.Instance })]
        public double ControlSerCtrlWordValue()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.SerCtrlWord")));
        }

        [ParameterMapping("Control.SerSetpoint", MappingAttrFlags.BitwiseEnum, null, new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.UserValue, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Enabled })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Control.SerSetpoint", new ItemProperty[] { ItemProperty.Instance })]
        public double ControlSerSetpointValue()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.SerSetpoint")));
        }

        /// <summary>
        /// The parameter name CapRegSetpoint differs from the register it reads,
        /// Control.RO_Setpoint; the dependency attribute and the Register.Get call both name that
        /// register and must stay in step.
        /// </summary>
        [ParameterMapping("CapRegSetpoint", MappingAttrFlags.BitwiseEnum, null, new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.UserValue, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Enabled })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Control.RO_Setpoint", new ItemProperty[] { ItemProperty.Instance })]
        public double ControlRoSetpointValue()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.RO_Setpoint")));
        }

        [ParameterMapping("AlarmStatus.FaultWord", MappingAttrFlags.BitwiseEnum, null, new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.UserValue, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Enabled })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("AlarmStatus.FaultWord", new ItemProperty[] { ItemProperty.Instance })]
        public double AlarmFaultWordValue()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.FaultWord")));
        }

        [ParameterMapping("AlarmStatus.CriticalWord", MappingAttrFlags.BitwiseEnum, null, new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.UserValue, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Enabled })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("AlarmStatus.CriticalWord", new ItemProperty[] { ItemProperty.Instance })]
        public double AlarmCriticalWordValue()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.CriticalWord")));
        }

        [ParameterMapping("AlarmStatus.WarningWord", MappingAttrFlags.BitwiseEnum, null, new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.UserValue, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Enabled })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("AlarmStatus.WarningWord", new ItemProperty[] { ItemProperty.Instance })]
        public double AlarmWarningWordValue()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.WarningWord")));
        }

        /// <summary>
        /// Alarm parameters use the name form AlarmStatus_N, while their registers are named
        /// AlarmStatus.AlarmN. These methods appear in the order 1, 10, 2, 3, 4.
        /// </summary>
        [ParameterMapping("AlarmStatus_1", MappingAttrFlags.BitwiseEnum, null, new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.UserValue, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Enabled })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("AlarmStatus.Alarm1", new ItemProperty[] { ItemProperty.Instance })]
        public double Alarm1Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.Alarm1")));
        }

        [ParameterMapping("AlarmStatus_10", MappingAttrFlags.BitwiseEnum, null, new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.UserValue, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Enabled })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("AlarmStatus.Alarm10", new ItemProperty[] { ItemProperty.Instance })]
        public double Alarm10Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.Alarm10")));
        }

        [ParameterMapping("AlarmStatus_2", MappingAttrFlags.BitwiseEnum, null, new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.UserValue, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Enabled })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("AlarmStatus.Alarm2", new ItemProperty[] { ItemProperty.Instance })]
        public double Alarm2Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.Alarm2")));
        }

        [ParameterMapping("AlarmStatus_3", MappingAttrFlags.BitwiseEnum, null, new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.UserValue, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Enabled })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("AlarmStatus.Alarm3", new ItemProperty[] { ItemProperty.Instance })]
        public double Alarm3Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.Alarm3")));
        }

        /// <summary>
        /// Last of the BitwiseEnum run: AlarmStatus_4 takes all seven properties from the
        /// AlarmStatus.Alarm4 register through MapParameterValueNumericDirect, exactly like the
        /// alarm mappings before it.
        /// </summary>
        [ParameterMapping("AlarmStatus_4", MappingAttrFlags.BitwiseEnum, null, new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.UserValue, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Enabled })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("AlarmStatus.Alarm4", new ItemProperty[] { ItemProperty.Instance })]
        public double Alarm4Value()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.Alarm4")));
        }
    }
}
