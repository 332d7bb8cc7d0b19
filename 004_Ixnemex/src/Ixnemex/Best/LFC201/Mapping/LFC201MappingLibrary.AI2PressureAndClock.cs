/*
 * Maps LFC201 register readings onto named parameters: the AI2 pressure range limits and their
 * visibility, the motor and FC operating hours, the serial control timeout function and time, the
 * date and time, and the minimum load. Each public method carries a ParameterMapping attribute
 * naming the parameter and, where given, the properties it computes, plus MappingDependency
 * attributes pairing those properties with the register or parameter properties they are declared
 * to follow. Most methods just return Register.Get for one register. A few derive visibility or
 * enablement from a mode or source register, convert the reading through date, time or
 * RpmToPercent helpers, or return NaN for the value while the parameter is read-only.
 */
using System.ComponentModel.Composition;
// using Ixnemex.Communication.Data; (left out: its Value type clashes with ItemProperty.Value; nothing else of it is used)
using Ixnemex.Core.Mapping;
using Ixnemex.Leloc;
using Ixnemex.Mapping.Mapping;
// using static Ixnemex.Mapping.Mapping.MappingDependencyCategory; (left out: its Value now clashes with ItemProperty.Value; every category here is written out)
using static Ixnemex.Mapping.Mapping.MappingLibrary;
using static Ixnemex.Core.Mapping.ItemProperty;
// using Ixnemex.Leloc.DataXml; (namespace declared nowhere in the suite)
using Ixnemex.Communication;
// using Ixnemex.Leloc.Protocol; (namespace declared nowhere in the suite)
// using Ixnemex.Leloc.CommLib; (namespace declared nowhere in the suite)
using Ixnemex.Core;

namespace Ixnemex.Best.LFC201.Mapping
{
    public partial class LFC201MappingLibrary : MappingLibrary
    {
        /// <summary>
        /// The parameter's Value is declared against both the register's Value and its UserSetting,
        /// while every other property follows only its same-named register property. The other
        /// methods that read a register directly repeat this pattern.
        /// </summary>
        [MappingDependency(MappingDependencyCategory.Register, Max, "CompConfig.AI2PressMin", Max)]
        [MappingDependency(MappingDependencyCategory.Register, IsReadOnly, "CompConfig.AI2PressMin", IsReadOnly)]
        [MappingDependency(MappingDependencyCategory.Register, UserSetting, "CompConfig.AI2PressMin", UserSetting)]
        [MappingDependency(MappingDependencyCategory.Register, Resolution, "CompConfig.AI2PressMin", Resolution)]
        [MappingDependency(MappingDependencyCategory.Register, Min, "CompConfig.AI2PressMin", Min)]
        [ParameterMapping("LFC201._USER.CompConfig.AI2PressMin")]
        [MappingDependency(MappingDependencyCategory.Register, Value, "CompConfig.AI2PressMin", UserSetting)]
        [MappingDependency(MappingDependencyCategory.Register, Value, "CompConfig.AI2PressMin", Value)]
        [MappingDependency(MappingDependencyCategory.Register, Default, "CompConfig.AI2PressMin", Default)]
        public double MapParameter_USER_CompConfig_AI2PressMin()
        {
            // No property is chosen here, so one register read serves every property listed in the
            // attributes. The register name must match the one in the dependency attributes, or
            // the declared dependencies would point at a different register than the one read.
            return Register.Get("CompConfig.AI2PressMin");
        }

        [MappingDependency(MappingDependencyCategory.Register, Default, "CompConfig.AI2PressMax", Default)]
        [ParameterMapping("LFC201._USER.CompConfig.AI2PressMax")]
        [MappingDependency(MappingDependencyCategory.Register, Value, "CompConfig.AI2PressMax", UserSetting)]
        [MappingDependency(MappingDependencyCategory.Register, Value, "CompConfig.AI2PressMax", Value)]
        [MappingDependency(MappingDependencyCategory.Register, UserSetting, "CompConfig.AI2PressMax", UserSetting)]
        [MappingDependency(MappingDependencyCategory.Register, IsReadOnly, "CompConfig.AI2PressMax", IsReadOnly)]
        [MappingDependency(MappingDependencyCategory.Register, Resolution, "CompConfig.AI2PressMax", Resolution)]
        [MappingDependency(MappingDependencyCategory.Register, Min, "CompConfig.AI2PressMax", Min)]
        [MappingDependency(MappingDependencyCategory.Register, Max, "CompConfig.AI2PressMax", Max)]
        public double MapParameter_USER_CompConfig_AI2PressMax()
        {
            return Register.Get("CompConfig.AI2PressMax");
        }

        /// <summary>
        /// Controls only IsVisible for the AI2 minimum pressure parameter, so its other properties
        /// keep coming from the plain mapping above.
        /// </summary>
        [MappingDependency(MappingDependencyCategory.Register, IsVisible, "IO_Config.AI2Mode", UserSetting)]
        [ParameterMapping("LFC201._USER.CompConfig.AI2PressMin", IsVisible)]
        [MappingDependency(MappingDependencyCategory.Register, IsVisible, "IO_Config.AI2Mode", Value)]
        public double MapParameter_USER_CompConfig_AI2PressMin_Visible()
        {
            // GetUserOrActual reads the mode register, which is why IsVisible is declared against
            // both its UserSetting and Value.
            double AI2Mode = Register.GetUserOrActual("IO_Config.AI2Mode");

            // The parameter is visible when the mode is 4 or unknown, for example AI2Mode 4 gives
            // true, AI2Mode 2 gives false, and NaN (no reading yet) gives true. BooleanDouble
            // turns that condition into the double this mapping returns.
            return BooleanDouble(double.IsNaN(AI2Mode) || AI2Mode == 4);
        }
        /// <summary>
        /// Applies the same visibility rule to the maximum pressure, so the two limits appear and
        /// disappear together and must be changed as a pair.
        /// </summary>
        [ParameterMapping("LFC201._USER.CompConfig.AI2PressMax", IsVisible)]
        [MappingDependency(MappingDependencyCategory.Register, IsVisible, "IO_Config.AI2Mode", UserSetting)]
        [MappingDependency(MappingDependencyCategory.Register, IsVisible, "IO_Config.AI2Mode", Value)]
        public double MapParameter_USER_CompConfig_AI2PressMax_Visible()
        {
            double AI2Mode = Register.GetUserOrActual("IO_Config.AI2Mode");

            return BooleanDouble(double.IsNaN(AI2Mode) || AI2Mode == 4);
        }
        /// <summary>
        /// The parameter name CprOpTimeH differs from the register it reads, so a search by one
        /// name does not find the other.
        /// </summary>
        [MappingDependency(MappingDependencyCategory.Register, Max, "OperatioData.MotorOprHrs", Max)]
        [MappingDependency(MappingDependencyCategory.Register, Min, "OperatioData.MotorOprHrs", Min)]
        [MappingDependency(MappingDependencyCategory.Register, Resolution, "OperatioData.MotorOprHrs", Resolution)]
        [MappingDependency(MappingDependencyCategory.Register, IsReadOnly, "OperatioData.MotorOprHrs", IsReadOnly)]
        [MappingDependency(MappingDependencyCategory.Register, Value, "OperatioData.MotorOprHrs", UserSetting)]
        [ParameterMapping("CprOpTimeH")]
        [MappingDependency(MappingDependencyCategory.Register, UserSetting, "OperatioData.MotorOprHrs", UserSetting)]
        [MappingDependency(MappingDependencyCategory.Register, Value, "OperatioData.MotorOprHrs", Value)]
        [MappingDependency(MappingDependencyCategory.Register, Default, "OperatioData.MotorOprHrs", Default)]
        public double MapParameter_CprOpTimeH()
        {
            return Register.Get("OperatioData.MotorOprHrs");
        }
        /// <summary>
        /// This is the FC counterpart of CprOpTimeH and follows the same one-register pattern.
        /// </summary>
        [MappingDependency(MappingDependencyCategory.Register, Default, "OperatioData.FC_OprHrs", Default)]
        [ParameterMapping("FCOpTimeH")]
        [MappingDependency(MappingDependencyCategory.Register, Value, "OperatioData.FC_OprHrs", Value)]
        [MappingDependency(MappingDependencyCategory.Register, UserSetting, "OperatioData.FC_OprHrs", UserSetting)]
        [MappingDependency(MappingDependencyCategory.Register, Max, "OperatioData.FC_OprHrs", Max)]
        [MappingDependency(MappingDependencyCategory.Register, Resolution, "OperatioData.FC_OprHrs", Resolution)]
        [MappingDependency(MappingDependencyCategory.Register, IsReadOnly, "OperatioData.FC_OprHrs", IsReadOnly)]
        [MappingDependency(MappingDependencyCategory.Register, Value, "OperatioData.FC_OprHrs", UserSetting)]
        [MappingDependency(MappingDependencyCategory.Register, Min, "OperatioData.FC_OprHrs", Min)]
        public double MapParameter_FCOpTimeH()
        {
            return Register.Get("OperatioData.FC_OprHrs");
        }
        /// <summary>
        /// ParameterMapping lists Default, UserSetting, Value, Min and Max, and each of these is
        /// also declared against this parameter's own IsReadOnly, so the method output is tied to
        /// that flag as well as to the register.
        /// </summary>
        [MappingDependency(MappingDependencyCategory.Register, Min, "SerialCtlCfg.TimeoutFnct", Min)]
        [MappingDependency(MappingDependencyCategory.ParameterMapping, Value, "ModbusCtrlTOFunc", IsReadOnly)]
        [MappingDependency(MappingDependencyCategory.Register, Max, "SerialCtlCfg.TimeoutFnct", Max)]
        [MappingDependency(MappingDependencyCategory.Register, Value, "SerialCtlCfg.TimeoutFnct", UserSetting)]
        [MappingDependency(MappingDependencyCategory.ParameterMapping, Max, "ModbusCtrlTOFunc", IsReadOnly)]
        [MappingDependency(MappingDependencyCategory.ParameterMapping, Min, "ModbusCtrlTOFunc", IsReadOnly)]
        [MappingDependency(MappingDependencyCategory.Register, Default, "SerialCtlCfg.TimeoutFnct", Default)]
        [ParameterMapping("ModbusCtrlTOFunc", Default, UserSetting, Value, Min, Max)]
        [MappingDependency(MappingDependencyCategory.Register, Value, "SerialCtlCfg.TimeoutFnct", Value)]
        [MappingDependency(MappingDependencyCategory.ParameterMapping, UserSetting, "ModbusCtrlTOFunc", IsReadOnly)]
        [MappingDependency(MappingDependencyCategory.Register, UserSetting, "SerialCtlCfg.TimeoutFnct", UserSetting)]
        [MappingDependency(MappingDependencyCategory.ParameterMapping, Default, "ModbusCtrlTOFunc", IsReadOnly)]
        public double MapParameter_ModbusCtrlTOFunc_Value()
        {
            // While the parameter is read-only only its value is set to NaN;
            // the other properties are left unchanged.
            if (Property.Current == Value && Parameter.ReadOnly("ModbusCtrlTOFunc"))
            {
                // Only the Value property is blanked. For example, while the parameter is
                // read-only, a request for Default or Max still falls through and reads the
                // register, and a request for Value returns NaN.
                return double.NaN;
            }

            // This is reached for every listed property other than Value while the parameter is
            // read-only, and for all of them otherwise.
            return Register.Get("SerialCtlCfg.TimeoutFnct");
        }

        /// <summary>
        /// Computes only IsEnabled, from the serial control source register, kept apart from the
        /// value mapping above.
        /// </summary>
        [ParameterMapping("ModbusCtrlTOFunc", IsEnabled)]
        [MappingDependency(MappingDependencyCategory.Register, IsEnabled, "SerialCtlCfg.SerCtrlSrc", UserSetting)]
        [MappingDependency(MappingDependencyCategory.Register, IsEnabled, "SerialCtlCfg.SerCtrlSrc", Value)]
        public double MapParameter_ModbusCtrlTOFunc_Enabled()
        {
            // Only an exact 0 disables the parameter. Any other source value enables it, including
            // NaN, since NaN == 0 is false.
            return Register.GetUserOrActual("SerialCtlCfg.SerCtrlSrc") == 0 ? 0 : 1;
        }

        /// <summary>
        /// Unlike ModbusCtrlTOFunc, ParameterMapping names no property list here, and Resolution
        /// and IsReadOnly are also declared against the register and against this parameter's own
        /// IsReadOnly.
        /// </summary>
        [MappingDependency(MappingDependencyCategory.Register, Value, "SerialCtlCfg.TimeoutTm", Value)]
        [MappingDependency(MappingDependencyCategory.ParameterMapping, UserSetting, "ModbusCtrlTO", IsReadOnly)]
        [MappingDependency(MappingDependencyCategory.Register, Max, "SerialCtlCfg.TimeoutTm", Max)]
        [MappingDependency(MappingDependencyCategory.Register, Value, "SerialCtlCfg.TimeoutTm", UserSetting)]
        [ParameterMapping("ModbusCtrlTO")]
        [MappingDependency(MappingDependencyCategory.ParameterMapping, Value, "ModbusCtrlTO", IsReadOnly)]
        [MappingDependency(MappingDependencyCategory.Register, UserSetting, "SerialCtlCfg.TimeoutTm", UserSetting)]
        [MappingDependency(MappingDependencyCategory.ParameterMapping, Default, "ModbusCtrlTO", IsReadOnly)]
        [MappingDependency(MappingDependencyCategory.ParameterMapping, Resolution, "ModbusCtrlTO", IsReadOnly)]
        [MappingDependency(MappingDependencyCategory.Register, Resolution, "SerialCtlCfg.TimeoutTm", Resolution)]
        [MappingDependency(MappingDependencyCategory.Register, Min, "SerialCtlCfg.TimeoutTm", Min)]
        [MappingDependency(MappingDependencyCategory.Register, Default, "SerialCtlCfg.TimeoutTm", Default)]
        [MappingDependency(MappingDependencyCategory.ParameterMapping, Max, "ModbusCtrlTO", IsReadOnly)]
        [MappingDependency(MappingDependencyCategory.ParameterMapping, Min, "ModbusCtrlTO", IsReadOnly)]
        [MappingDependency(MappingDependencyCategory.ParameterMapping, IsReadOnly, "ModbusCtrlTO", IsReadOnly)]
        [MappingDependency(MappingDependencyCategory.Register, IsReadOnly, "SerialCtlCfg.TimeoutTm", IsReadOnly)]
        public double MapParameter_ModbusCtrlTO()
        {
            // While the parameter is read-only only its value is set to NaN;
            // the other properties are left unchanged.
            if (Property.Current == Value && Parameter.ReadOnly("ModbusCtrlTO"))
            {
                // As with ModbusCtrlTOFunc, only Value becomes NaN while read-only, and other
                // properties still read the register below.
                return double.NaN;
            }

            // This register read serves every property of the parameter except a read-only Value.
            return Register.Get("SerialCtlCfg.TimeoutTm");
        }
        /// <summary>
        /// Every property of Date, including Min and Max, comes from the same register and passes
        /// through the same conversion.
        /// </summary>
        [MappingDependency(MappingDependencyCategory.Register, Default, "DateAndTime.Date", Default)]
        [MappingDependency(MappingDependencyCategory.Register, UserSetting, "DateAndTime.Date", UserSetting)]
        [MappingDependency(MappingDependencyCategory.Register, Value, "DateAndTime.Date", UserSetting)]
        [ParameterMapping("Date")]
        [MappingDependency(MappingDependencyCategory.Register, Value, "DateAndTime.Date", Value)]
        [MappingDependency(MappingDependencyCategory.Register, Resolution, "DateAndTime.Date", Resolution)]
        [MappingDependency(MappingDependencyCategory.Register, Max, "DateAndTime.Date", Max)]
        [MappingDependency(MappingDependencyCategory.Register, IsReadOnly, "DateAndTime.Date", IsReadOnly)]
        [MappingDependency(MappingDependencyCategory.Register, Min, "DateAndTime.Date", Min)]
        public double MapParameter_Date()
        {
            // MapParameterFrom_FORM_DDMMYY converts the raw register reading, so the parameter
            // holds the converted form rather than the register number. A change to that helper
            // alters every property listed above at once.
            return MapParameterFrom_FORM_DDMMYY(Register.Get("DateAndTime.Date"));
        }
        /// <summary>
        /// Time mirrors Date, using the same register group and the same dependency set.
        /// </summary>
        [ParameterMapping("Time")]
        [MappingDependency(MappingDependencyCategory.Register, Default, "DateAndTime.Time", Default)]
        [MappingDependency(MappingDependencyCategory.Register, UserSetting, "DateAndTime.Time", UserSetting)]
        [MappingDependency(MappingDependencyCategory.Register, Value, "DateAndTime.Time", UserSetting)]
        [MappingDependency(MappingDependencyCategory.Register, Resolution, "DateAndTime.Time", Resolution)]
        [MappingDependency(MappingDependencyCategory.Register, Min, "DateAndTime.Time", Min)]
        [MappingDependency(MappingDependencyCategory.Register, Max, "DateAndTime.Time", Max)]
        [MappingDependency(MappingDependencyCategory.Register, IsReadOnly, "DateAndTime.Time", IsReadOnly)]
        [MappingDependency(MappingDependencyCategory.Register, Value, "DateAndTime.Time", Value)]
        public double MapParameter_Time()
        {
            // MapParameterFrom_FORM_HHMMSS converts the raw time register reading, just as the
            // date mapping does for its register.
            return MapParameterFrom_FORM_HHMMSS(Register.Get("DateAndTime.Time"));
        }
        /// <summary>
        /// Only UserSetting, Value and Default come from here. Min is computed by the separate
        /// mapping below, so a change in range logic belongs there.
        /// </summary>
        [MappingDependency(MappingDependencyCategory.Register, UserSetting, "ApplConfig.SpeedLimLow", UserSetting)]
        [MappingDependency(MappingDependencyCategory.Register, Default, "ApplConfig.SpeedLimLow", Default)]
        [ParameterMapping("MinLoad", UserSetting, Value, Default)]
        [MappingDependency(MappingDependencyCategory.Register, Value, "ApplConfig.SpeedLimLow", Value)]
        [MappingDependency(MappingDependencyCategory.Register, Value, "ApplConfig.SpeedLimLow", UserSetting)]
        public double MapParameter_MinLoad_Value()
        {
            // RpmToPercent converts the speed register into the load parameter, so the register's
            // unit is not the parameter's.
            return RpmToPercent(Register.Get("ApplConfig.SpeedLimLow"));
        }
        /// <summary>
        /// Min is declared against the register's own Min and against SpeedMin's Value and
        /// UserSetting, matching the two reads below.
        /// </summary>
        [MappingDependency(MappingDependencyCategory.Register, Min, "CompConfig.SpeedMin", Value)]
        [MappingDependency(MappingDependencyCategory.Register, Min, "ApplConfig.SpeedLimLow", Min)]
        [ParameterMapping("MinLoad", Min)]
        [MappingDependency(MappingDependencyCategory.Register, Min, "CompConfig.SpeedMin", UserSetting)]
        public double MapParameter_MinLoad_MinValue()
        {
            // This is the lower limit stored with the low speed register itself.
            double letMinimum = Register.GetMinimum("ApplConfig.SpeedLimLow");
            // The configured minimum speed is read from its user setting or actual value.
            double userOrDefault = Register.GetUserOrActual("CompConfig.SpeedMin");

            // MostRestrictiveMin picks between the two limits while both are still speeds, and
            // only the chosen one is converted, so the comparison happens in register units before
            // RpmToPercent.
            return RpmToPercent(MostRestrictiveMin(letMinimum, userOrDefault));
        }
    }
}
