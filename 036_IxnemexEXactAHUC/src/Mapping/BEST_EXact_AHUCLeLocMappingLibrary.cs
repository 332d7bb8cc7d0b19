using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.EXact_AHUC.Mapping
{
    #region Mapping Library

    /// <summary>
    /// The identity attribute takes a fixed identifier string, a default CodeGenTime value and a
    /// one-element tag array holding "BEST". The class declares no fields, so every result comes
    /// from the inherited Register and Parameter members and the two numeric helpers at the moment
    /// a method is called.
    /// </summary>
    [MappingLibraryIdentity("076a1263b7518b59effca7f748379344ca64101c", default(CodeGenTime), new[] { "BEST" })]
    public class BEST_EXact_AHUCLeLocMappingLibrary : EXact_AHUCMappingLibrary
    {
        #region Constructor

        // Hands the property, register and parameter collaborators unchanged to
        // EXact_AHUCMappingLibrary and adds no work of its own. The mapping methods never assign
        // Register or Parameter, so what they read is whatever the base class makes of these three
        // arguments.
        public BEST_EXact_AHUCLeLocMappingLibrary(IProperty property, IRegister register, IParameter parameter)
            : base(property, register, parameter)
        {
        }
        #endregion

        #region Helper Methods

        // Turns a boolean helper result into the double every mapping method returns: true becomes
        // 1.0 and false becomes 0.0. A boolean result can therefore only surface as one of those
        // two numbers.
        private double ToDouble(bool value) => value ? 1.0 : 0.0;

        private double ToDouble(double value) => value;

        private string ToStr(bool value) => value ? "1" : "0";

        private string ToStr(string value) => value;

        #endregion

        #region Parameter Mapping

        // Fills _USER.BMSInValue.TempSP from register BMSInValue.TempSP. The register key in
        // MappingRegisterDependency must equal the one passed to Register.Get below. The reverse
        // mapping is MapRegister_50, found by adding 49 to this method's number (1 + 49 = 50).
        [ParameterMapping("_USER.BMSInValue.TempSP", MappingAttrFlags.IsManualMapping, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.Step, ItemProperty.ReadOnly })]
        [MappingRegisterDependency("BMSInValue.TempSP", ItemProperty.ValueString)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_1()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("BMSInValue.TempSP")));
        }

        // Maps register BMSInValue.RH to _USER.BMSInValue.RH, reversed by MapRegister_51 (2 + 49).
        // Renaming the register key changes two strings here and one there; renaming the parameter
        // changes one here and three there.
        [ParameterMapping("_USER.BMSInValue.RH", MappingAttrFlags.IsManualMapping, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.Step, ItemProperty.ReadOnly })]
        [MappingRegisterDependency("BMSInValue.RH", ItemProperty.ValueString)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_2()
        {
            // Register.Get runs on every call and this class stores nothing, so each call returns
            // a fresh value for the register at that moment.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("BMSInValue.RH")));
        }

        // Like every parameter mapping here, _USER.BMSInValue.CO2 lists the same seven item
        // properties: Min, Max, Default, Unit, DisplayFormat, Step and ReadOnly. Its reverse is
        // MapRegister_52.
        [ParameterMapping("_USER.BMSInValue.CO2", MappingAttrFlags.IsManualMapping, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.Step, ItemProperty.ReadOnly })]
        [MappingRegisterDependency("BMSInValue.CO2", ItemProperty.ValueString)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_3()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("BMSInValue.CO2")));
        }

        // BMSInValue.ResetAlarm goes through the same numeric helper as the setpoints. If the
        // helper returns a bool, a set flag arrives as 1.0 and a clear one as 0.0. Its reverse is
        // MapRegister_53.
        [ParameterMapping("_USER.BMSInValue.ResetAlarm", MappingAttrFlags.IsManualMapping, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.Step, ItemProperty.ReadOnly })]
        [MappingRegisterDependency("BMSInValue.ResetAlarm", ItemProperty.ValueString)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_4()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("BMSInValue.ResetAlarm")));
        }

        // Mirrors register BMSInValue.AUXExtSet and is written back by MapRegister_54. The next
        // entry, AUXSupSet, differs only in "Ext" versus "Sup", so check both strings when copying
        // one entry to make another.
        [ParameterMapping("_USER.BMSInValue.AUXExtSet", MappingAttrFlags.IsManualMapping, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.Step, ItemProperty.ReadOnly })]
        [MappingRegisterDependency("BMSInValue.AUXExtSet", ItemProperty.ValueString)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_5()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("BMSInValue.AUXExtSet")));
        }

        // Maps BMSInValue.AUXSupSet, reversed by MapRegister_55. Like every parameter mapping in
        // this file, it passes IsManualMapping and a null third argument to ParameterMapping.
        [ParameterMapping("_USER.BMSInValue.AUXSupSet", MappingAttrFlags.IsManualMapping, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.Step, ItemProperty.ReadOnly })]
        [MappingRegisterDependency("BMSInValue.AUXSupSet", ItemProperty.ValueString)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_6()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("BMSInValue.AUXSupSet")));
        }

        // Air.Mode is the first key outside the BMSInValue group. The parameter name is the
        // register key with "_USER." in front, here _USER.Air.Mode, and MapRegister_56 sends it
        // back.
        [ParameterMapping("_USER.Air.Mode", MappingAttrFlags.IsManualMapping, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.Step, ItemProperty.ReadOnly })]
        [MappingRegisterDependency("Air.Mode", ItemProperty.ValueString)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_7()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Air.Mode")));
        }

        // Maps register Manager.ActProfile to _USER.Manager.ActProfile, reversed by
        // MapRegister_57. As with every dependency in this file, the register property it relies
        // on is ItemProperty.ValueString.
        [ParameterMapping("_USER.Manager.ActProfile", MappingAttrFlags.IsManualMapping, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.Step, ItemProperty.ReadOnly })]
        [MappingRegisterDependency("Manager.ActProfile", ItemProperty.ValueString)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_8()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Manager.ActProfile")));
        }

        // Temp_Output.Heat1 uses the same numeric direct helper as the setpoint entries above. Its
        // write path is MapRegister_58.
        [ParameterMapping("_USER.Temp_Output.Heat1", MappingAttrFlags.IsManualMapping, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.Step, ItemProperty.ReadOnly })]
        [MappingRegisterDependency("Temp_Output.Heat1", ItemProperty.ValueString)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_9()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Temp_Output.Heat1")));
        }

        // The key Temp_Output.Recov_Heat has an underscore inside its last segment, and the
        // attribute, the Get call and MapRegister_59 all use that exact spelling.
        [ParameterMapping("_USER.Temp_Output.Recov_Heat", MappingAttrFlags.IsManualMapping, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.Step, ItemProperty.ReadOnly })]
        [MappingRegisterDependency("Temp_Output.Recov_Heat", ItemProperty.ValueString)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_10()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Temp_Output.Recov_Heat")));
        }

        // This is the first of sixteen numbered alarms, Alarm0 through Alarm15. AlarmN sits in
        // MapParameter_(N + 11) and its reverse in MapRegister_(N + 60). For example, Alarm0 is
        // here in _11 with its reverse in _60, and Alarm15 is in _26 with its reverse in _75.
        [ParameterMapping("_USER.Alarm.Alarm0", MappingAttrFlags.IsManualMapping, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.Step, ItemProperty.ReadOnly })]
        [MappingRegisterDependency("Alarm.Alarm0", ItemProperty.ValueString)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_11()
        {
            // Returns the alarm value as a double: a bool true from the helper gives 1.0 and false
            // gives 0.0.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Alarm0")));
        }

        // Alarm1 sits in MapParameter_12 by the N + 11 rule, and its reverse is MapRegister_61 (1
        // + 60).
        [ParameterMapping("_USER.Alarm.Alarm1", MappingAttrFlags.IsManualMapping, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.Step, ItemProperty.ReadOnly })]
        [MappingRegisterDependency("Alarm.Alarm1", ItemProperty.ValueString)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_12()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Alarm1")));
        }

        // For Alarm2 the rule gives 2 + 11 = 13 for this method and 2 + 60 = 62 for the reverse
        // mapping.
        [ParameterMapping("_USER.Alarm.Alarm2", MappingAttrFlags.IsManualMapping, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.Step, ItemProperty.ReadOnly })]
        [MappingRegisterDependency("Alarm.Alarm2", ItemProperty.ValueString)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_13()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Alarm2")));
        }

        // Alarm3 uses the same register and parameter key under different prefixes: Alarm.Alarm3
        // here, _USER.Alarm.Alarm3 on the parameter side. Its reverse is MapRegister_63.
        [ParameterMapping("_USER.Alarm.Alarm3", MappingAttrFlags.IsManualMapping, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.Step, ItemProperty.ReadOnly })]
        [MappingRegisterDependency("Alarm.Alarm3", ItemProperty.ValueString)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_14()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Alarm3")));
        }

        // Alarm4 is MapParameter_15 and is written back by MapRegister_64. Each numbered alarm
        // keeps its own independent register, and no method here combines several alarms.
        [ParameterMapping("_USER.Alarm.Alarm4", MappingAttrFlags.IsManualMapping, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.Step, ItemProperty.ReadOnly })]
        [MappingRegisterDependency("Alarm.Alarm4", ItemProperty.ValueString)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_15()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Alarm4")));
        }

        // Alarm5 is reversed by MapRegister_65. Adding another numbered alarm would need a new
        // pair of methods with matching strings in all seven places across both.
        [ParameterMapping("_USER.Alarm.Alarm5", MappingAttrFlags.IsManualMapping, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.Step, ItemProperty.ReadOnly })]
        [MappingRegisterDependency("Alarm.Alarm5", ItemProperty.ValueString)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_16()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Alarm5")));
        }

        // Alarm6 is MapParameter_17, with 6 + 60 = 66 for its reverse mapping.
        [ParameterMapping("_USER.Alarm.Alarm6", MappingAttrFlags.IsManualMapping, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.Step, ItemProperty.ReadOnly })]
        [MappingRegisterDependency("Alarm.Alarm6", ItemProperty.ValueString)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_17()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Alarm6")));
        }

        // Alarm7 is reversed by MapRegister_67. The attribute's register key and the Get argument
        // must stay the same text, Alarm.Alarm7.
        [ParameterMapping("_USER.Alarm.Alarm7", MappingAttrFlags.IsManualMapping, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.Step, ItemProperty.ReadOnly })]
        [MappingRegisterDependency("Alarm.Alarm7", ItemProperty.ValueString)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_18()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Alarm7")));
        }

        // Alarm8 is MapParameter_19 and is written back by MapRegister_68.
        [ParameterMapping("_USER.Alarm.Alarm8", MappingAttrFlags.IsManualMapping, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.Step, ItemProperty.ReadOnly })]
        [MappingRegisterDependency("Alarm.Alarm8", ItemProperty.ValueString)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_19()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Alarm8")));
        }

        // Alarm9 is reversed by MapRegister_69. This is the last single-digit alarm, and the next
        // key, Alarm10, has a two-digit suffix.
        [ParameterMapping("_USER.Alarm.Alarm9", MappingAttrFlags.IsManualMapping, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.Step, ItemProperty.ReadOnly })]
        [MappingRegisterDependency("Alarm.Alarm9", ItemProperty.ValueString)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_20()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Alarm9")));
        }

        // Alarm10 is MapParameter_21 (10 + 11). Its key has the suffix 10 rather than a padded
        // form, so Alarm1 and Alarm10 are different keys that share a prefix. Its reverse is
        // MapRegister_70.
        [ParameterMapping("_USER.Alarm.Alarm10", MappingAttrFlags.IsManualMapping, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.Step, ItemProperty.ReadOnly })]
        [MappingRegisterDependency("Alarm.Alarm10", ItemProperty.ValueString)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_21()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Alarm10")));
        }

        // Alarm11 is reversed by MapRegister_71 (11 + 60).
        [ParameterMapping("_USER.Alarm.Alarm11", MappingAttrFlags.IsManualMapping, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.Step, ItemProperty.ReadOnly })]
        [MappingRegisterDependency("Alarm.Alarm11", ItemProperty.ValueString)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_22()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Alarm11")));
        }

        // Alarm12 is MapParameter_23 and is written back by MapRegister_72.
        [ParameterMapping("_USER.Alarm.Alarm12", MappingAttrFlags.IsManualMapping, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.Step, ItemProperty.ReadOnly })]
        [MappingRegisterDependency("Alarm.Alarm12", ItemProperty.ValueString)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_23()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Alarm12")));
        }

        // Alarm13 is reversed by MapRegister_73. As with the other alarms, a bool result comes out
        // as 1.0 or 0.0.
        [ParameterMapping("_USER.Alarm.Alarm13", MappingAttrFlags.IsManualMapping, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.Step, ItemProperty.ReadOnly })]
        [MappingRegisterDependency("Alarm.Alarm13", ItemProperty.ValueString)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_24()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Alarm13")));
        }

        // Alarm14 is MapParameter_25 (14 + 11), and its reverse is MapRegister_74.
        [ParameterMapping("_USER.Alarm.Alarm14", MappingAttrFlags.IsManualMapping, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.Step, ItemProperty.ReadOnly })]
        [MappingRegisterDependency("Alarm.Alarm14", ItemProperty.ValueString)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_25()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Alarm14")));
        }

        // Alarm15 is the last numbered alarm, MapParameter_26, reversed by MapRegister_75. This is
        // where the N + 11 numbering rule ends.
        [ParameterMapping("_USER.Alarm.Alarm15", MappingAttrFlags.IsManualMapping, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.Step, ItemProperty.ReadOnly })]
        [MappingRegisterDependency("Alarm.Alarm15", ItemProperty.ValueString)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_26()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Alarm15")));
        }

        // A_Alarm follows the numbered alarms but does not use the AlarmN naming, so the N + 11
        // rule does not apply. It is MapParameter_27, and its reverse is MapRegister_76.
        [ParameterMapping("_USER.Alarm.A_Alarm", MappingAttrFlags.IsManualMapping, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.Step, ItemProperty.ReadOnly })]
        [MappingRegisterDependency("Alarm.A_Alarm", ItemProperty.ValueString)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_27()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.A_Alarm")));
        }

        // B_Alarm is the last Alarm-group key, MapParameter_28, written back by MapRegister_77.
        [ParameterMapping("_USER.Alarm.B_Alarm", MappingAttrFlags.IsManualMapping, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.Step, ItemProperty.ReadOnly })]
        [MappingRegisterDependency("Alarm.B_Alarm", ItemProperty.ValueString)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_28()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.B_Alarm")));
        }

        // Register Temp_Sensor.Supply is also read by MapParameter_43 for
        // _GRAPHTEMP.Temp_Sensor.Supply. Both pass the same key, so the two parameters get the
        // helper's result for the same register, each when it is called. Its reverse is
        // MapRegister_78.
        [ParameterMapping("_USER.Temp_Sensor.Supply", MappingAttrFlags.IsManualMapping, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.Step, ItemProperty.ReadOnly })]
        [MappingRegisterDependency("Temp_Sensor.Supply", ItemProperty.ValueString)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_29()
        {
            // This body is identical to MapParameter_43's except for the method name, so a change
            // to how the supply reading is converted has to be made in both.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Temp_Sensor.Supply")));
        }

        // Temp_Sensor.Extract is shared with MapParameter_44 under the _GRAPHTEMP prefix, and its
        // reverse is MapRegister_79.
        [ParameterMapping("_USER.Temp_Sensor.Extract", MappingAttrFlags.IsManualMapping, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.Step, ItemProperty.ReadOnly })]
        [MappingRegisterDependency("Temp_Sensor.Extract", ItemProperty.ValueString)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_30()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Temp_Sensor.Extract")));
        }

        // Temp_Sensor.Exhaust is shared with MapParameter_45, and its reverse is MapRegister_80.
        [ParameterMapping("_USER.Temp_Sensor.Exhaust", MappingAttrFlags.IsManualMapping, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.Step, ItemProperty.ReadOnly })]
        [MappingRegisterDependency("Temp_Sensor.Exhaust", ItemProperty.ValueString)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_31()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Temp_Sensor.Exhaust")));
        }

        // Temp_Sensor.Outdoor is shared with MapParameter_46, and its reverse is MapRegister_81.
        // It closes the block of four sensors that the _GRAPHTEMP parameters copy.
        [ParameterMapping("_USER.Temp_Sensor.Outdoor", MappingAttrFlags.IsManualMapping, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.Step, ItemProperty.ReadOnly })]
        [MappingRegisterDependency("Temp_Sensor.Outdoor", ItemProperty.ValueString)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_32()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Temp_Sensor.Outdoor")));
        }

        // Air.LSA is reversed by MapRegister_82. It differs from the next key, Air.LSF, by one
        // letter, so check both when editing either.
        [ParameterMapping("_USER.Air.LSA", MappingAttrFlags.IsManualMapping, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.Step, ItemProperty.ReadOnly })]
        [MappingRegisterDependency("Air.LSA", ItemProperty.ValueString)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_33()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Air.LSA")));
        }

        // Air.LSF is MapParameter_34 and is written back by MapRegister_83.
        [ParameterMapping("_USER.Air.LSF", MappingAttrFlags.IsManualMapping, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.Step, ItemProperty.ReadOnly })]
        [MappingRegisterDependency("Air.LSF", ItemProperty.ValueString)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_34()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Air.LSF")));
        }

        // Air_Qv.SupP_Inlet is also read by MapParameter_47 under _GRAPHPRESS, and its reverse is
        // MapRegister_84. This key spells "Inlet" with a lowercase l, while the next key uses
        // "InLet".
        [ParameterMapping("_USER.Air_Qv.SupP_Inlet", MappingAttrFlags.IsManualMapping, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.Step, ItemProperty.ReadOnly })]
        [MappingRegisterDependency("Air_Qv.SupP_Inlet", ItemProperty.ValueString)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_35()
        {
            // Read once per call. The same register value also feeds _GRAPHPRESS.Air_Qv.SupP_Inlet
            // through MapParameter_47.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Air_Qv.SupP_Inlet")));
        }

        // Air_Qv.ExtP_InLet keeps a capital L. Every occurrence in MapParameter_36,
        // MapParameter_48, MapRegister_85 and MapRegister_97 uses that spelling, and they must
        // stay identical to one another.
        [ParameterMapping("_USER.Air_Qv.ExtP_InLet", MappingAttrFlags.IsManualMapping, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.Step, ItemProperty.ReadOnly })]
        [MappingRegisterDependency("Air_Qv.ExtP_InLet", ItemProperty.ValueString)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_36()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Air_Qv.ExtP_InLet")));
        }

        // AirCSExt.SP_Unit is reversed by MapRegister_86. Its last segment, SP_Unit, also appears
        // under AirCSSup, so the first segment is what tells the two keys apart.
        [ParameterMapping("_USER.AirCSExt.SP_Unit", MappingAttrFlags.IsManualMapping, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.Step, ItemProperty.ReadOnly })]
        [MappingRegisterDependency("AirCSExt.SP_Unit", ItemProperty.ValueString)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_37()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AirCSExt.SP_Unit")));
        }

        // AirCSSup.SP_Unit is MapParameter_38 and is written back by MapRegister_87.
        [ParameterMapping("_USER.AirCSSup.SP_Unit", MappingAttrFlags.IsManualMapping, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.Step, ItemProperty.ReadOnly })]
        [MappingRegisterDependency("AirCSSup.SP_Unit", ItemProperty.ValueString)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_38()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AirCSSup.SP_Unit")));
        }

        // Temp_Output.Cool sits apart from Heat1 and Recov_Heat in the file but follows the same
        // single-register pattern. Its reverse is MapRegister_88.
        [ParameterMapping("_USER.Temp_Output.Cool", MappingAttrFlags.IsManualMapping, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.Step, ItemProperty.ReadOnly })]
        [MappingRegisterDependency("Temp_Output.Cool", ItemProperty.ValueString)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_39()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Temp_Output.Cool")));
        }

        // BMSInValue.CtrlMode is reversed by MapRegister_89. It joins the BMSInValue keys read at
        // the top of the parameter section.
        [ParameterMapping("_USER.BMSInValue.CtrlMode", MappingAttrFlags.IsManualMapping, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.Step, ItemProperty.ReadOnly })]
        [MappingRegisterDependency("BMSInValue.CtrlMode", ItemProperty.ValueString)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_40()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("BMSInValue.CtrlMode")));
        }

        // BMSInValue.AirSP is the last _USER BMSInValue entry, MapParameter_41, written back by
        // MapRegister_90.
        [ParameterMapping("_USER.BMSInValue.AirSP", MappingAttrFlags.IsManualMapping, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.Step, ItemProperty.ReadOnly })]
        [MappingRegisterDependency("BMSInValue.AirSP", ItemProperty.ValueString)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_41()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("BMSInValue.AirSP")));
        }

        // This is a second parameter built from register BMSInValue.TempSP, with the _GRAPHTEMP
        // prefix instead of _USER. MapParameter_1 reads the same key, and the reverse here,
        // MapRegister_91, targets the same register as MapRegister_50.
        [ParameterMapping("_GRAPHTEMP.BMSInValue.TempSP", MappingAttrFlags.IsManualMapping, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.Step, ItemProperty.ReadOnly })]
        [MappingRegisterDependency("BMSInValue.TempSP", ItemProperty.ValueString)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_42()
        {
            // The result is the same conversion of the same register that MapParameter_1 performs,
            // so the two parameters differ only in the name they are published under.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("BMSInValue.TempSP")));
        }

        // Repeats MapParameter_29's read under _GRAPHTEMP. In this sensor block the method numbers
        // differ by a constant 14 (43 − 29). Its reverse is MapRegister_92.
        [ParameterMapping("_GRAPHTEMP.Temp_Sensor.Supply", MappingAttrFlags.IsManualMapping, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.Step, ItemProperty.ReadOnly })]
        [MappingRegisterDependency("Temp_Sensor.Supply", ItemProperty.ValueString)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_43()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Temp_Sensor.Supply")));
        }

        // _GRAPHTEMP.Temp_Sensor.Extract is MapParameter_44, with 44 − 14 = 30 for its _USER twin.
        // It is written back by MapRegister_93.
        [ParameterMapping("_GRAPHTEMP.Temp_Sensor.Extract", MappingAttrFlags.IsManualMapping, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.Step, ItemProperty.ReadOnly })]
        [MappingRegisterDependency("Temp_Sensor.Extract", ItemProperty.ValueString)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_44()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Temp_Sensor.Extract")));
        }

        // _GRAPHTEMP.Temp_Sensor.Exhaust has its _USER twin in MapParameter_31 (45 − 14) and its
        // reverse in MapRegister_94.
        [ParameterMapping("_GRAPHTEMP.Temp_Sensor.Exhaust", MappingAttrFlags.IsManualMapping, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.Step, ItemProperty.ReadOnly })]
        [MappingRegisterDependency("Temp_Sensor.Exhaust", ItemProperty.ValueString)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_45()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Temp_Sensor.Exhaust")));
        }

        // _GRAPHTEMP.Temp_Sensor.Outdoor has its _USER twin in MapParameter_32 and its reverse in
        // MapRegister_95. It ends the _GRAPHTEMP group.
        [ParameterMapping("_GRAPHTEMP.Temp_Sensor.Outdoor", MappingAttrFlags.IsManualMapping, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.Step, ItemProperty.ReadOnly })]
        [MappingRegisterDependency("Temp_Sensor.Outdoor", ItemProperty.ValueString)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_46()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Temp_Sensor.Outdoor")));
        }

        // _GRAPHPRESS.Air_Qv.SupP_Inlet repeats MapParameter_35's read, an offset of 12 (47 − 35).
        // Its reverse is MapRegister_96.
        [ParameterMapping("_GRAPHPRESS.Air_Qv.SupP_Inlet", MappingAttrFlags.IsManualMapping, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.Step, ItemProperty.ReadOnly })]
        [MappingRegisterDependency("Air_Qv.SupP_Inlet", ItemProperty.ValueString)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_47()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Air_Qv.SupP_Inlet")));
        }

        // _GRAPHPRESS.Air_Qv.ExtP_InLet repeats MapParameter_36 (48 − 12) with the same capital-L
        // spelling. Its reverse is MapRegister_97.
        [ParameterMapping("_GRAPHPRESS.Air_Qv.ExtP_InLet", MappingAttrFlags.IsManualMapping, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.Step, ItemProperty.ReadOnly })]
        [MappingRegisterDependency("Air_Qv.ExtP_InLet", ItemProperty.ValueString)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_48()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Air_Qv.ExtP_InLet")));
        }

        // Manager.OnOff carries the _USER prefix but comes after the graph parameters. Its reverse
        // is MapRegister_98, the last pair (49 + 49 = 98).
        [ParameterMapping("_USER.Manager.OnOff", MappingAttrFlags.IsManualMapping, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.DisplayFormat, ItemProperty.Step, ItemProperty.ReadOnly })]
        [MappingRegisterDependency("Manager.OnOff", ItemProperty.ValueString)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_49()
        {
            // If the helper returns a bool for this register, on comes out as 1.0 and off as 0.0.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Manager.OnOff")));
        }

        #endregion

        #region Register Mapping

        // This is the reverse of MapParameter_1: register BMSInValue.TempSP is produced from
        // parameter _USER.BMSInValue.TempSP. The parameter name appears three times, in the
        // dependency attribute, in Parameter.Get and in Parameter.DisplayFormat, and all three
        // must match.
        [MappingParameterDependency("_USER.BMSInValue.TempSP", ItemProperty.ValueString)]
        [RegisterMapping("BMSInValue.TempSP", MappingAttrFlags.IsManualMapping)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_50()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.BMSInValue.TempSP"), Parameter.DisplayFormat("_USER.BMSInValue.TempSP")));
        }

        // Writes register BMSInValue.RH from _USER.BMSInValue.RH, reversing MapParameter_2 (51 −
        // 49). Unlike ParameterMapping, RegisterMapping here carries only the key and
        // IsManualMapping, with no item-property list.
        [MappingParameterDependency("_USER.BMSInValue.RH", ItemProperty.ValueString)]
        [RegisterMapping("BMSInValue.RH", MappingAttrFlags.IsManualMapping)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_51()
        {
            // Parameter.Get and Parameter.DisplayFormat are both evaluated before the helper runs,
            // and each is read again on every call.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.BMSInValue.RH"), Parameter.DisplayFormat("_USER.BMSInValue.RH")));
        }

        // BMSInValue.CO2 is written from its _USER parameter, the reverse of MapParameter_3.
        [MappingParameterDependency("_USER.BMSInValue.CO2", ItemProperty.ValueString)]
        [RegisterMapping("BMSInValue.CO2", MappingAttrFlags.IsManualMapping)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_52()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.BMSInValue.CO2"), Parameter.DisplayFormat("_USER.BMSInValue.CO2")));
        }

        // Produces register BMSInValue.ResetAlarm from the parameter, the reverse of
        // MapParameter_4. If the helper returns a bool, the written value is 1.0 or 0.0.
        [MappingParameterDependency("_USER.BMSInValue.ResetAlarm", ItemProperty.ValueString)]
        [RegisterMapping("BMSInValue.ResetAlarm", MappingAttrFlags.IsManualMapping)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_53()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.BMSInValue.ResetAlarm"), Parameter.DisplayFormat("_USER.BMSInValue.ResetAlarm")));
        }

        // BMSInValue.AUXExtSet comes from _USER.BMSInValue.AUXExtSet, the reverse of
        // MapParameter_5.
        [MappingParameterDependency("_USER.BMSInValue.AUXExtSet", ItemProperty.ValueString)]
        [RegisterMapping("BMSInValue.AUXExtSet", MappingAttrFlags.IsManualMapping)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_54()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.BMSInValue.AUXExtSet"), Parameter.DisplayFormat("_USER.BMSInValue.AUXExtSet")));
        }

        // BMSInValue.AUXSupSet is the reverse of MapParameter_6. Only the "Sup" segment
        // distinguishes it from the previous method's strings.
        [MappingParameterDependency("_USER.BMSInValue.AUXSupSet", ItemProperty.ValueString)]
        [RegisterMapping("BMSInValue.AUXSupSet", MappingAttrFlags.IsManualMapping)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_55()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.BMSInValue.AUXSupSet"), Parameter.DisplayFormat("_USER.BMSInValue.AUXSupSet")));
        }

        // Register Air.Mode is produced from _USER.Air.Mode, reversing MapParameter_7 (56 − 49).
        [MappingParameterDependency("_USER.Air.Mode", ItemProperty.ValueString)]
        [RegisterMapping("Air.Mode", MappingAttrFlags.IsManualMapping)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_56()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Air.Mode"), Parameter.DisplayFormat("_USER.Air.Mode")));
        }

        // Manager.ActProfile is written from its parameter, the reverse of MapParameter_8.
        [MappingParameterDependency("_USER.Manager.ActProfile", ItemProperty.ValueString)]
        [RegisterMapping("Manager.ActProfile", MappingAttrFlags.IsManualMapping)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_57()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Manager.ActProfile"), Parameter.DisplayFormat("_USER.Manager.ActProfile")));
        }

        // Temp_Output.Heat1 is the reverse of MapParameter_9. The display format is read from the
        // same parameter as the value.
        [MappingParameterDependency("_USER.Temp_Output.Heat1", ItemProperty.ValueString)]
        [RegisterMapping("Temp_Output.Heat1", MappingAttrFlags.IsManualMapping)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_58()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Temp_Output.Heat1"), Parameter.DisplayFormat("_USER.Temp_Output.Heat1")));
        }

        // Temp_Output.Recov_Heat is the reverse of MapParameter_10, keeping the inner underscore
        // in all four strings.
        [MappingParameterDependency("_USER.Temp_Output.Recov_Heat", ItemProperty.ValueString)]
        [RegisterMapping("Temp_Output.Recov_Heat", MappingAttrFlags.IsManualMapping)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_59()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Temp_Output.Recov_Heat"), Parameter.DisplayFormat("_USER.Temp_Output.Recov_Heat")));
        }

        // Alarm0 is written back here in MapRegister_60. For the numbered alarms, MapRegister_(N +
        // 60) reverses MapParameter_(N + 11), so 0 + 60 = 60 pairs with 0 + 11 = 11.
        [MappingParameterDependency("_USER.Alarm.Alarm0", ItemProperty.ValueString)]
        [RegisterMapping("Alarm.Alarm0", MappingAttrFlags.IsManualMapping)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_60()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.Alarm0"), Parameter.DisplayFormat("_USER.Alarm.Alarm0")));
        }

        // Alarm1 is written by MapRegister_61 and read by MapParameter_12.
        [MappingParameterDependency("_USER.Alarm.Alarm1", ItemProperty.ValueString)]
        [RegisterMapping("Alarm.Alarm1", MappingAttrFlags.IsManualMapping)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_61()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.Alarm1"), Parameter.DisplayFormat("_USER.Alarm.Alarm1")));
        }

        // Alarm2 gives 2 + 60 = 62 here, reversing MapParameter_13.
        [MappingParameterDependency("_USER.Alarm.Alarm2", ItemProperty.ValueString)]
        [RegisterMapping("Alarm.Alarm2", MappingAttrFlags.IsManualMapping)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_62()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.Alarm2"), Parameter.DisplayFormat("_USER.Alarm.Alarm2")));
        }

        // Alarm3 is the reverse of MapParameter_14. The parameter key carries the _USER prefix,
        // and the register key does not.
        [MappingParameterDependency("_USER.Alarm.Alarm3", ItemProperty.ValueString)]
        [RegisterMapping("Alarm.Alarm3", MappingAttrFlags.IsManualMapping)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_63()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.Alarm3"), Parameter.DisplayFormat("_USER.Alarm.Alarm3")));
        }

        // Alarm4 is written from _USER.Alarm.Alarm4, the reverse of MapParameter_15.
        [MappingParameterDependency("_USER.Alarm.Alarm4", ItemProperty.ValueString)]
        [RegisterMapping("Alarm.Alarm4", MappingAttrFlags.IsManualMapping)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_64()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.Alarm4"), Parameter.DisplayFormat("_USER.Alarm.Alarm4")));
        }

        // Alarm5 is MapRegister_65, paired with MapParameter_16.
        [MappingParameterDependency("_USER.Alarm.Alarm5", ItemProperty.ValueString)]
        [RegisterMapping("Alarm.Alarm5", MappingAttrFlags.IsManualMapping)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_65()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.Alarm5"), Parameter.DisplayFormat("_USER.Alarm.Alarm5")));
        }

        // Alarm6 is the reverse of MapParameter_17, and its three parameter-name strings must
        // agree.
        [MappingParameterDependency("_USER.Alarm.Alarm6", ItemProperty.ValueString)]
        [RegisterMapping("Alarm.Alarm6", MappingAttrFlags.IsManualMapping)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_66()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.Alarm6"), Parameter.DisplayFormat("_USER.Alarm.Alarm6")));
        }

        // Alarm7 is MapRegister_67, reversing MapParameter_18.
        [MappingParameterDependency("_USER.Alarm.Alarm7", ItemProperty.ValueString)]
        [RegisterMapping("Alarm.Alarm7", MappingAttrFlags.IsManualMapping)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_67()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.Alarm7"), Parameter.DisplayFormat("_USER.Alarm.Alarm7")));
        }

        // Alarm8 is written back from its parameter, the reverse of MapParameter_19.
        [MappingParameterDependency("_USER.Alarm.Alarm8", ItemProperty.ValueString)]
        [RegisterMapping("Alarm.Alarm8", MappingAttrFlags.IsManualMapping)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_68()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.Alarm8"), Parameter.DisplayFormat("_USER.Alarm.Alarm8")));
        }

        // Alarm9 is MapRegister_69, paired with MapParameter_20. It is the last single-digit
        // alarm.
        [MappingParameterDependency("_USER.Alarm.Alarm9", ItemProperty.ValueString)]
        [RegisterMapping("Alarm.Alarm9", MappingAttrFlags.IsManualMapping)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_69()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.Alarm9"), Parameter.DisplayFormat("_USER.Alarm.Alarm9")));
        }

        // Alarm10 gives 10 + 60 = 70, reversing MapParameter_21. Its key is distinct from Alarm1's
        // despite the shared prefix.
        [MappingParameterDependency("_USER.Alarm.Alarm10", ItemProperty.ValueString)]
        [RegisterMapping("Alarm.Alarm10", MappingAttrFlags.IsManualMapping)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_70()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.Alarm10"), Parameter.DisplayFormat("_USER.Alarm.Alarm10")));
        }

        // Alarm11 is the reverse of MapParameter_22.
        [MappingParameterDependency("_USER.Alarm.Alarm11", ItemProperty.ValueString)]
        [RegisterMapping("Alarm.Alarm11", MappingAttrFlags.IsManualMapping)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_71()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.Alarm11"), Parameter.DisplayFormat("_USER.Alarm.Alarm11")));
        }

        // Alarm12 is MapRegister_72, paired with MapParameter_23.
        [MappingParameterDependency("_USER.Alarm.Alarm12", ItemProperty.ValueString)]
        [RegisterMapping("Alarm.Alarm12", MappingAttrFlags.IsManualMapping)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_72()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.Alarm12"), Parameter.DisplayFormat("_USER.Alarm.Alarm12")));
        }

        // Alarm13 is the reverse of MapParameter_24. A boolean helper result is written as 1.0 or
        // 0.0.
        [MappingParameterDependency("_USER.Alarm.Alarm13", ItemProperty.ValueString)]
        [RegisterMapping("Alarm.Alarm13", MappingAttrFlags.IsManualMapping)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_73()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.Alarm13"), Parameter.DisplayFormat("_USER.Alarm.Alarm13")));
        }

        // Alarm14 is MapRegister_74, paired with MapParameter_25.
        [MappingParameterDependency("_USER.Alarm.Alarm14", ItemProperty.ValueString)]
        [RegisterMapping("Alarm.Alarm14", MappingAttrFlags.IsManualMapping)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_74()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.Alarm14"), Parameter.DisplayFormat("_USER.Alarm.Alarm14")));
        }

        // Alarm15 is the last numbered alarm written back, the reverse of MapParameter_26 (75 −
        // 49).
        [MappingParameterDependency("_USER.Alarm.Alarm15", ItemProperty.ValueString)]
        [RegisterMapping("Alarm.Alarm15", MappingAttrFlags.IsManualMapping)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_75()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.Alarm15"), Parameter.DisplayFormat("_USER.Alarm.Alarm15")));
        }

        // A_Alarm is written from _USER.Alarm.A_Alarm, the reverse of MapParameter_27. It falls
        // outside the N + 60 rule.
        [MappingParameterDependency("_USER.Alarm.A_Alarm", ItemProperty.ValueString)]
        [RegisterMapping("Alarm.A_Alarm", MappingAttrFlags.IsManualMapping)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_76()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.A_Alarm"), Parameter.DisplayFormat("_USER.Alarm.A_Alarm")));
        }

        // B_Alarm is the reverse of MapParameter_28 and the last Alarm-group register.
        [MappingParameterDependency("_USER.Alarm.B_Alarm", ItemProperty.ValueString)]
        [RegisterMapping("Alarm.B_Alarm", MappingAttrFlags.IsManualMapping)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_77()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Alarm.B_Alarm"), Parameter.DisplayFormat("_USER.Alarm.B_Alarm")));
        }

        // Register Temp_Sensor.Supply is produced here from the _USER parameter and also in
        // MapRegister_92 from the _GRAPHTEMP one. Nothing in this class chooses between the two
        // writers.
        [MappingParameterDependency("_USER.Temp_Sensor.Supply", ItemProperty.ValueString)]
        [RegisterMapping("Temp_Sensor.Supply", MappingAttrFlags.IsManualMapping)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_78()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Temp_Sensor.Supply"), Parameter.DisplayFormat("_USER.Temp_Sensor.Supply")));
        }

        // Temp_Sensor.Extract has a second writer, MapRegister_93. This one reverses
        // MapParameter_30.
        [MappingParameterDependency("_USER.Temp_Sensor.Extract", ItemProperty.ValueString)]
        [RegisterMapping("Temp_Sensor.Extract", MappingAttrFlags.IsManualMapping)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_79()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Temp_Sensor.Extract"), Parameter.DisplayFormat("_USER.Temp_Sensor.Extract")));
        }

        // Temp_Sensor.Exhaust is also written by MapRegister_94. This one reverses
        // MapParameter_31.
        [MappingParameterDependency("_USER.Temp_Sensor.Exhaust", ItemProperty.ValueString)]
        [RegisterMapping("Temp_Sensor.Exhaust", MappingAttrFlags.IsManualMapping)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_80()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Temp_Sensor.Exhaust"), Parameter.DisplayFormat("_USER.Temp_Sensor.Exhaust")));
        }

        // Temp_Sensor.Outdoor is also written by MapRegister_95. This one reverses
        // MapParameter_32.
        [MappingParameterDependency("_USER.Temp_Sensor.Outdoor", ItemProperty.ValueString)]
        [RegisterMapping("Temp_Sensor.Outdoor", MappingAttrFlags.IsManualMapping)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_81()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Temp_Sensor.Outdoor"), Parameter.DisplayFormat("_USER.Temp_Sensor.Outdoor")));
        }

        // Air.LSA is the reverse of MapParameter_33, and it is one letter away from Air.LSF in the
        // next method.
        [MappingParameterDependency("_USER.Air.LSA", ItemProperty.ValueString)]
        [RegisterMapping("Air.LSA", MappingAttrFlags.IsManualMapping)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_82()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Air.LSA"), Parameter.DisplayFormat("_USER.Air.LSA")));
        }

        // Air.LSF is MapRegister_83, paired with MapParameter_34.
        [MappingParameterDependency("_USER.Air.LSF", ItemProperty.ValueString)]
        [RegisterMapping("Air.LSF", MappingAttrFlags.IsManualMapping)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_83()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Air.LSF"), Parameter.DisplayFormat("_USER.Air.LSF")));
        }

        // Air_Qv.SupP_Inlet has a second writer, MapRegister_96, from the _GRAPHPRESS parameter.
        // This one reverses MapParameter_35.
        [MappingParameterDependency("_USER.Air_Qv.SupP_Inlet", ItemProperty.ValueString)]
        [RegisterMapping("Air_Qv.SupP_Inlet", MappingAttrFlags.IsManualMapping)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_84()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Air_Qv.SupP_Inlet"), Parameter.DisplayFormat("_USER.Air_Qv.SupP_Inlet")));
        }

        // Air_Qv.ExtP_InLet is also written by MapRegister_97. Both keep the capital L. This one
        // reverses MapParameter_36.
        [MappingParameterDependency("_USER.Air_Qv.ExtP_InLet", ItemProperty.ValueString)]
        [RegisterMapping("Air_Qv.ExtP_InLet", MappingAttrFlags.IsManualMapping)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_85()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Air_Qv.ExtP_InLet"), Parameter.DisplayFormat("_USER.Air_Qv.ExtP_InLet")));
        }

        // AirCSExt.SP_Unit is the reverse of MapParameter_37.
        [MappingParameterDependency("_USER.AirCSExt.SP_Unit", ItemProperty.ValueString)]
        [RegisterMapping("AirCSExt.SP_Unit", MappingAttrFlags.IsManualMapping)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_86()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirCSExt.SP_Unit"), Parameter.DisplayFormat("_USER.AirCSExt.SP_Unit")));
        }

        // AirCSSup.SP_Unit is MapRegister_87, paired with MapParameter_38.
        [MappingParameterDependency("_USER.AirCSSup.SP_Unit", ItemProperty.ValueString)]
        [RegisterMapping("AirCSSup.SP_Unit", MappingAttrFlags.IsManualMapping)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_87()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirCSSup.SP_Unit"), Parameter.DisplayFormat("_USER.AirCSSup.SP_Unit")));
        }

        // Temp_Output.Cool is written from its _USER parameter, the reverse of MapParameter_39.
        [MappingParameterDependency("_USER.Temp_Output.Cool", ItemProperty.ValueString)]
        [RegisterMapping("Temp_Output.Cool", MappingAttrFlags.IsManualMapping)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_88()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Temp_Output.Cool"), Parameter.DisplayFormat("_USER.Temp_Output.Cool")));
        }

        // BMSInValue.CtrlMode is the reverse of MapParameter_40.
        [MappingParameterDependency("_USER.BMSInValue.CtrlMode", ItemProperty.ValueString)]
        [RegisterMapping("BMSInValue.CtrlMode", MappingAttrFlags.IsManualMapping)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_89()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.BMSInValue.CtrlMode"), Parameter.DisplayFormat("_USER.BMSInValue.CtrlMode")));
        }

        // BMSInValue.AirSP is MapRegister_90, paired with MapParameter_41.
        [MappingParameterDependency("_USER.BMSInValue.AirSP", ItemProperty.ValueString)]
        [RegisterMapping("BMSInValue.AirSP", MappingAttrFlags.IsManualMapping)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_90()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.BMSInValue.AirSP"), Parameter.DisplayFormat("_USER.BMSInValue.AirSP")));
        }

        // This is a second writer for register BMSInValue.TempSP, after MapRegister_50. It takes
        // the value and display format from the _GRAPHTEMP parameter rather than the _USER one,
        // reversing MapParameter_42.
        [MappingParameterDependency("_GRAPHTEMP.BMSInValue.TempSP", ItemProperty.ValueString)]
        [RegisterMapping("BMSInValue.TempSP", MappingAttrFlags.IsManualMapping)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_91()
        {
            // The display format passed here is the _GRAPHTEMP parameter's own. It can differ from
            // the _USER parameter's, so the two writers of this register can hand the helper
            // different formats.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_GRAPHTEMP.BMSInValue.TempSP"), Parameter.DisplayFormat("_GRAPHTEMP.BMSInValue.TempSP")));
        }

        // _GRAPHTEMP.Temp_Sensor.Supply writes the same register as MapRegister_78, reversing
        // MapParameter_43. Register numbers in this block differ by 14 from their _USER twins (92
        // − 78).
        [MappingParameterDependency("_GRAPHTEMP.Temp_Sensor.Supply", ItemProperty.ValueString)]
        [RegisterMapping("Temp_Sensor.Supply", MappingAttrFlags.IsManualMapping)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_92()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_GRAPHTEMP.Temp_Sensor.Supply"), Parameter.DisplayFormat("_GRAPHTEMP.Temp_Sensor.Supply")));
        }

        // Writes Temp_Sensor.Extract like MapRegister_79 (93 − 14), reversing MapParameter_44.
        [MappingParameterDependency("_GRAPHTEMP.Temp_Sensor.Extract", ItemProperty.ValueString)]
        [RegisterMapping("Temp_Sensor.Extract", MappingAttrFlags.IsManualMapping)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_93()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_GRAPHTEMP.Temp_Sensor.Extract"), Parameter.DisplayFormat("_GRAPHTEMP.Temp_Sensor.Extract")));
        }

        // Writes Temp_Sensor.Exhaust like MapRegister_80, reversing MapParameter_45.
        [MappingParameterDependency("_GRAPHTEMP.Temp_Sensor.Exhaust", ItemProperty.ValueString)]
        [RegisterMapping("Temp_Sensor.Exhaust", MappingAttrFlags.IsManualMapping)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_94()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_GRAPHTEMP.Temp_Sensor.Exhaust"), Parameter.DisplayFormat("_GRAPHTEMP.Temp_Sensor.Exhaust")));
        }

        // Writes Temp_Sensor.Outdoor like MapRegister_81, reversing MapParameter_46. It ends the
        // _GRAPHTEMP writers.
        [MappingParameterDependency("_GRAPHTEMP.Temp_Sensor.Outdoor", ItemProperty.ValueString)]
        [RegisterMapping("Temp_Sensor.Outdoor", MappingAttrFlags.IsManualMapping)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_95()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_GRAPHTEMP.Temp_Sensor.Outdoor"), Parameter.DisplayFormat("_GRAPHTEMP.Temp_Sensor.Outdoor")));
        }

        // _GRAPHPRESS.Air_Qv.SupP_Inlet writes the same register as MapRegister_84 (96 − 12),
        // reversing MapParameter_47.
        [MappingParameterDependency("_GRAPHPRESS.Air_Qv.SupP_Inlet", ItemProperty.ValueString)]
        [RegisterMapping("Air_Qv.SupP_Inlet", MappingAttrFlags.IsManualMapping)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_96()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_GRAPHPRESS.Air_Qv.SupP_Inlet"), Parameter.DisplayFormat("_GRAPHPRESS.Air_Qv.SupP_Inlet")));
        }

        // _GRAPHPRESS.Air_Qv.ExtP_InLet writes the same register as MapRegister_85, reversing
        // MapParameter_48.
        [MappingParameterDependency("_GRAPHPRESS.Air_Qv.ExtP_InLet", ItemProperty.ValueString)]
        [RegisterMapping("Air_Qv.ExtP_InLet", MappingAttrFlags.IsManualMapping)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_97()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_GRAPHPRESS.Air_Qv.ExtP_InLet"), Parameter.DisplayFormat("_GRAPHPRESS.Air_Qv.ExtP_InLet")));
        }

        // Manager.OnOff is the last pair: MapParameter_49 reads it and this method writes it from
        // _USER.Manager.OnOff.
        [MappingParameterDependency("_USER.Manager.OnOff", ItemProperty.ValueString)]
        [RegisterMapping("Manager.OnOff", MappingAttrFlags.IsManualMapping)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_98()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Manager.OnOff"), Parameter.DisplayFormat("_USER.Manager.OnOff")));
        }
        #endregion
    }
    #endregion
}
