using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
using Ixnemex.Core.Mapping;
// using Ixnemex.Mapping.Framework;


namespace Ixnemex.LMC310.Mapping
{
    public partial class BEST_HMI350TW_LMC310LeLocMappingLibrary : LMC310MappingLibrary
    {

        /// <summary>
        /// Control.VentSet is mapped only under the _MOBILE prefix. The ItemProperty array lists
        /// seven entries: display value, min, max, unit, decimals, scale and writable. The same
        /// seven-entry list, the same SendNumericToServer flag and the same null third argument
        /// recur on every mapping in this class.
        /// </summary>
        [ParameterMapping("_MOBILE.Control.VentSet", MappingAttrFlags.SendNumericToServer, null, new[] { ItemProperty.DisplayValue, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Scale, ItemProperty.Writable })]
        [MappingRegisterDependency("Control.VentSet", ItemProperty.ScadaValueResponseWithoutException)]
        [MappingHelperMethodDependency(nameof(LMC310MappingLibrary.MapParameterValueNumericDirect))]
        public double MapParameter_29()
        {
            // The register key passed to Register.Get must stay identical to the one in
            // MappingRegisterDependency above. A typo in either string would leave the declared
            // dependency naming a register that the method does not read.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.VentSet")));
        }

        /// <summary>
        /// This is the first of three mappings of Control.TempSet. It and the _GRAPH and _MOBILE
        /// variants below have identical bodies, so any change to how the temperature setpoint is
        /// read has to be repeated in all three.
        /// </summary>
        [ParameterMapping("_USER.Control.TempSet", MappingAttrFlags.SendNumericToServer, null, new[] { ItemProperty.DisplayValue, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Scale, ItemProperty.Writable })]
        [MappingRegisterDependency("Control.TempSet", ItemProperty.ScadaValueResponseWithoutException)]
        [MappingHelperMethodDependency(nameof(LMC310MappingLibrary.MapParameterValueNumericDirect))]
        public double MapParameter_30()
        {
            // Register.Get runs on every invocation. The three TempSet parameters each do their
            // own lookup and conversion rather than sharing one result.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.TempSet")));
        }

        /// <summary>
        /// The _GRAPH key is the only one in this class with that prefix. It reads the same
        /// Control.TempSet register as the _USER and _MOBILE mappings next to it.
        /// </summary>
        [ParameterMapping("_GRAPH.Control.TempSet", MappingAttrFlags.SendNumericToServer, null, new[] { ItemProperty.DisplayValue, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Scale, ItemProperty.Writable })]
        [MappingRegisterDependency("Control.TempSet", ItemProperty.ScadaValueResponseWithoutException)]
        [MappingHelperMethodDependency(nameof(LMC310MappingLibrary.MapParameterValueNumericDirect))]
        public double MapParameter_31()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.TempSet")));
        }

        /// <summary>
        /// This is the _MOBILE variant of the temperature setpoint. For the same register state it
        /// returns the same value as the two preceding Control.TempSet mappings.
        /// </summary>
        [ParameterMapping("_MOBILE.Control.TempSet", MappingAttrFlags.SendNumericToServer, null, new[] { ItemProperty.DisplayValue, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Scale, ItemProperty.Writable })]
        [MappingRegisterDependency("Control.TempSet", ItemProperty.ScadaValueResponseWithoutException)]
        [MappingHelperMethodDependency(nameof(LMC310MappingLibrary.MapParameterValueNumericDirect))]
        public double MapParameter_32()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.TempSet")));
        }

        [ParameterMapping("_USER.Program.Select", MappingAttrFlags.SendNumericToServer, null, new[] { ItemProperty.DisplayValue, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Scale, ItemProperty.Writable })]
        [MappingRegisterDependency("Program.Select", ItemProperty.ScadaValueResponseWithoutException)]
        [MappingHelperMethodDependency(nameof(LMC310MappingLibrary.MapParameterValueNumericDirect))]
        public double MapParameter_33()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.Select")));
        }

        /// <summary>
        /// Input.UserFunc and Input.UserFunc_2 below are two separate registers with separate
        /// parameter keys. The _2 suffix appears in the parameter key, the dependency attribute and
        /// the Register.Get call, and all three must match.
        /// </summary>
        [ParameterMapping("_USER.Input.UserFunc", MappingAttrFlags.SendNumericToServer, null, new[] { ItemProperty.DisplayValue, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Scale, ItemProperty.Writable })]
        [MappingRegisterDependency("Input.UserFunc", ItemProperty.ScadaValueResponseWithoutException)]
        [MappingHelperMethodDependency(nameof(LMC310MappingLibrary.MapParameterValueNumericDirect))]
        public double MapParameter_34()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.UserFunc")));
        }

        /// <summary>
        /// This is the second user input. It differs from the previous method only in the _2
        /// suffix, which is carried in the parameter key, the register dependency and the lookup.
        /// </summary>
        [ParameterMapping("_USER.Input.UserFunc_2", MappingAttrFlags.SendNumericToServer, null, new[] { ItemProperty.DisplayValue, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Scale, ItemProperty.Writable })]
        [MappingRegisterDependency("Input.UserFunc_2", ItemProperty.ScadaValueResponseWithoutException)]
        [MappingHelperMethodDependency(nameof(LMC310MappingLibrary.MapParameterValueNumericDirect))]
        public double MapParameter_35()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.UserFunc_2")));
        }

        /// <summary>
        /// AirTemp.TempControl is mapped twice, under _USER here and under _MOBILE in the next
        /// method. Both declare the same register dependency and the same helper dependency.
        /// </summary>
        [ParameterMapping("_USER.AirTemp.TempControl", MappingAttrFlags.SendNumericToServer, null, new[] { ItemProperty.DisplayValue, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Scale, ItemProperty.Writable })]
        [MappingRegisterDependency("AirTemp.TempControl", ItemProperty.ScadaValueResponseWithoutException)]
        [MappingHelperMethodDependency(nameof(LMC310MappingLibrary.MapParameterValueNumericDirect))]
        public double MapParameter_36()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AirTemp.TempControl")));
        }

        /// <summary>
        /// This is the _MOBILE twin of the preceding _USER mapping. Editing one without the other
        /// would make the two parameters read or declare different registers.
        /// </summary>
        [ParameterMapping("_MOBILE.AirTemp.TempControl", MappingAttrFlags.SendNumericToServer, null, new[] { ItemProperty.DisplayValue, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Scale, ItemProperty.Writable })]
        [MappingRegisterDependency("AirTemp.TempControl", ItemProperty.ScadaValueResponseWithoutException)]
        [MappingHelperMethodDependency(nameof(LMC310MappingLibrary.MapParameterValueNumericDirect))]
        public double MapParameter_37()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AirTemp.TempControl")));
        }

        [ParameterMapping("_USER.AirTemp.CoolSet", MappingAttrFlags.SendNumericToServer, null, new[] { ItemProperty.DisplayValue, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Scale, ItemProperty.Writable })]
        [MappingRegisterDependency("AirTemp.CoolSet", ItemProperty.ScadaValueResponseWithoutException)]
        [MappingHelperMethodDependency(nameof(LMC310MappingLibrary.MapParameterValueNumericDirect))]
        public double MapParameter_38()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AirTemp.CoolSet")));
        }

        /// <summary>
        /// Four related limits follow: TempMinSum, TempMinWin, TempMaxSum and TempMaxWin, each a
        /// separate _USER parameter. None of these methods compares them or enforces that a minimum
        /// stays below its maximum.
        /// </summary>
        [ParameterMapping("_USER.AirTemp.TempMinSum", MappingAttrFlags.SendNumericToServer, null, new[] { ItemProperty.DisplayValue, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Scale, ItemProperty.Writable })]
        [MappingRegisterDependency("AirTemp.TempMinSum", ItemProperty.ScadaValueResponseWithoutException)]
        [MappingHelperMethodDependency(nameof(LMC310MappingLibrary.MapParameterValueNumericDirect))]
        public double MapParameter_39()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AirTemp.TempMinSum")));
        }

        /// <summary>
        /// This is the second of the four min/max limits and reads the Win counterpart of the
        /// TempMinSum register mapped just above.
        /// </summary>
        [ParameterMapping("_USER.AirTemp.TempMinWin", MappingAttrFlags.SendNumericToServer, null, new[] { ItemProperty.DisplayValue, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Scale, ItemProperty.Writable })]
        [MappingRegisterDependency("AirTemp.TempMinWin", ItemProperty.ScadaValueResponseWithoutException)]
        [MappingHelperMethodDependency(nameof(LMC310MappingLibrary.MapParameterValueNumericDirect))]
        public double MapParameter_40()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AirTemp.TempMinWin")));
        }

        /// <summary>
        /// This is the first of the two maximum limits. As with the minimums, its Sum and Win
        /// registers are read independently.
        /// </summary>
        [ParameterMapping("_USER.AirTemp.TempMaxSum", MappingAttrFlags.SendNumericToServer, null, new[] { ItemProperty.DisplayValue, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Scale, ItemProperty.Writable })]
        [MappingRegisterDependency("AirTemp.TempMaxSum", ItemProperty.ScadaValueResponseWithoutException)]
        [MappingHelperMethodDependency(nameof(LMC310MappingLibrary.MapParameterValueNumericDirect))]
        public double MapParameter_41()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AirTemp.TempMaxSum")));
        }

        /// <summary>
        /// This is the last of the four temperature limits. Its body, flags and property list match
        /// the other three apart from the register key.
        /// </summary>
        [ParameterMapping("_USER.AirTemp.TempMaxWin", MappingAttrFlags.SendNumericToServer, null, new[] { ItemProperty.DisplayValue, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Scale, ItemProperty.Writable })]
        [MappingRegisterDependency("AirTemp.TempMaxWin", ItemProperty.ScadaValueResponseWithoutException)]
        [MappingHelperMethodDependency(nameof(LMC310MappingLibrary.MapParameterValueNumericDirect))]
        public double MapParameter_42()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AirTemp.TempMaxWin")));
        }

        /// <summary>
        /// The AirQual mappings from here on each read one register: RH_VentLo, RH_LimLo,
        /// RH_VentHi, CO2_VentHi, CO2_LimHi, CO2_LimLo, RH and CO2. No low/high pair is
        /// cross-checked in these methods.
        /// </summary>
        [ParameterMapping("_USER.AirQual.RH_VentLo", MappingAttrFlags.SendNumericToServer, null, new[] { ItemProperty.DisplayValue, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Scale, ItemProperty.Writable })]
        [MappingRegisterDependency("AirQual.RH_VentLo", ItemProperty.ScadaValueResponseWithoutException)]
        [MappingHelperMethodDependency(nameof(LMC310MappingLibrary.MapParameterValueNumericDirect))]
        public double MapParameter_43()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AirQual.RH_VentLo")));
        }

        [ParameterMapping("_USER.AirQual.RH_LimLo", MappingAttrFlags.SendNumericToServer, null, new[] { ItemProperty.DisplayValue, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Scale, ItemProperty.Writable })]
        [MappingRegisterDependency("AirQual.RH_LimLo", ItemProperty.ScadaValueResponseWithoutException)]
        [MappingHelperMethodDependency(nameof(LMC310MappingLibrary.MapParameterValueNumericDirect))]
        public double MapParameter_44()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AirQual.RH_LimLo")));
        }

        /// <summary>
        /// RH_VentHi has no matching RH_LimHi mapping in this class, whereas the CO2 group below
        /// maps both a VentHi and a LimHi key.
        /// </summary>
        [ParameterMapping("_USER.AirQual.RH_VentHi", MappingAttrFlags.SendNumericToServer, null, new[] { ItemProperty.DisplayValue, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Scale, ItemProperty.Writable })]
        [MappingRegisterDependency("AirQual.RH_VentHi", ItemProperty.ScadaValueResponseWithoutException)]
        [MappingHelperMethodDependency(nameof(LMC310MappingLibrary.MapParameterValueNumericDirect))]
        public double MapParameter_45()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AirQual.RH_VentHi")));
        }

        /// <summary>
        /// This starts the CO2 thresholds. Like the RH thresholds above, each is a direct numeric
        /// read with no scaling applied in the method body itself.
        /// </summary>
        [ParameterMapping("_USER.AirQual.CO2_VentHi", MappingAttrFlags.SendNumericToServer, null, new[] { ItemProperty.DisplayValue, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Scale, ItemProperty.Writable })]
        [MappingRegisterDependency("AirQual.CO2_VentHi", ItemProperty.ScadaValueResponseWithoutException)]
        [MappingHelperMethodDependency(nameof(LMC310MappingLibrary.MapParameterValueNumericDirect))]
        public double MapParameter_46()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AirQual.CO2_VentHi")));
        }

        [ParameterMapping("_USER.AirQual.CO2_LimHi", MappingAttrFlags.SendNumericToServer, null, new[] { ItemProperty.DisplayValue, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Scale, ItemProperty.Writable })]
        [MappingRegisterDependency("AirQual.CO2_LimHi", ItemProperty.ScadaValueResponseWithoutException)]
        [MappingHelperMethodDependency(nameof(LMC310MappingLibrary.MapParameterValueNumericDirect))]
        public double MapParameter_47()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AirQual.CO2_LimHi")));
        }

        /// <summary>
        /// CO2_LimLo sits after CO2_LimHi, so the order of methods here does not follow
        /// low-to-high. Methods are matched by their attribute keys, not by position.
        /// </summary>
        [ParameterMapping("_USER.AirQual.CO2_LimLo", MappingAttrFlags.SendNumericToServer, null, new[] { ItemProperty.DisplayValue, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Scale, ItemProperty.Writable })]
        [MappingRegisterDependency("AirQual.CO2_LimLo", ItemProperty.ScadaValueResponseWithoutException)]
        [MappingHelperMethodDependency(nameof(LMC310MappingLibrary.MapParameterValueNumericDirect))]
        public double MapParameter_48()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AirQual.CO2_LimLo")));
        }

        /// <summary>
        /// AirQual.RH and AirQual.CO2 carry no Vent or Lim part in their keys. Even so, they use
        /// the same flag and the same seven-entry property list, including Writable, as the
        /// threshold mappings above.
        /// </summary>
        [ParameterMapping("_USER.AirQual.RH", MappingAttrFlags.SendNumericToServer, null, new[] { ItemProperty.DisplayValue, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Scale, ItemProperty.Writable })]
        [MappingRegisterDependency("AirQual.RH", ItemProperty.ScadaValueResponseWithoutException)]
        [MappingHelperMethodDependency(nameof(LMC310MappingLibrary.MapParameterValueNumericDirect))]
        public double MapParameter_49()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AirQual.RH")));
        }

        [ParameterMapping("_USER.AirQual.CO2", MappingAttrFlags.SendNumericToServer, null, new[] { ItemProperty.DisplayValue, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Scale, ItemProperty.Writable })]
        [MappingRegisterDependency("AirQual.CO2", ItemProperty.ScadaValueResponseWithoutException)]
        [MappingHelperMethodDependency(nameof(LMC310MappingLibrary.MapParameterValueNumericDirect))]
        public double MapParameter_50()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AirQual.CO2")));
        }

        /// <summary>
        /// The AirFlow mappings start here. AirExchMode goes through the same numeric path as the
        /// others, so a mode value reaches the caller as a double rather than as an enumeration.
        /// </summary>
        [ParameterMapping("_USER.AirFlow.AirExchMode", MappingAttrFlags.SendNumericToServer, null, new[] { ItemProperty.DisplayValue, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Scale, ItemProperty.Writable })]
        [MappingRegisterDependency("AirFlow.AirExchMode", ItemProperty.ScadaValueResponseWithoutException)]
        [MappingHelperMethodDependency(nameof(LMC310MappingLibrary.MapParameterValueNumericDirect))]
        public double MapParameter_51()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AirFlow.AirExchMode")));
        }

        /// <summary>
        /// WinterVent and WinterTemp below are separate single _USER mappings of two AirFlow
        /// registers. Neither method reads the other's register.
        /// </summary>
        [ParameterMapping("_USER.AirFlow.WinterVent", MappingAttrFlags.SendNumericToServer, null, new[] { ItemProperty.DisplayValue, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Scale, ItemProperty.Writable })]
        [MappingRegisterDependency("AirFlow.WinterVent", ItemProperty.ScadaValueResponseWithoutException)]
        [MappingHelperMethodDependency(nameof(LMC310MappingLibrary.MapParameterValueNumericDirect))]
        public double MapParameter_52()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AirFlow.WinterVent")));
        }

        [ParameterMapping("_USER.AirFlow.WinterTemp", MappingAttrFlags.SendNumericToServer, null, new[] { ItemProperty.DisplayValue, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Scale, ItemProperty.Writable })]
        [MappingRegisterDependency("AirFlow.WinterTemp", ItemProperty.ScadaValueResponseWithoutException)]
        [MappingHelperMethodDependency(nameof(LMC310MappingLibrary.MapParameterValueNumericDirect))]
        public double MapParameter_53()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AirFlow.WinterTemp")));
        }

        /// <summary>
        /// AirFlow.ExhaustAct is mapped under _USER here and under _MOBILE in the last method. That
        /// makes it the third register in this class, after Control.TempSet and
        /// AirTemp.TempControl, with more than one parameter key.
        /// </summary>
        [ParameterMapping("_USER.AirFlow.ExhaustAct", MappingAttrFlags.SendNumericToServer, null, new[] { ItemProperty.DisplayValue, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Scale, ItemProperty.Writable })]
        [MappingRegisterDependency("AirFlow.ExhaustAct", ItemProperty.ScadaValueResponseWithoutException)]
        [MappingHelperMethodDependency(nameof(LMC310MappingLibrary.MapParameterValueNumericDirect))]
        public double MapParameter_54()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AirFlow.ExhaustAct")));
        }

        /// <summary>
        /// This has the same register, dependency and helper as the mapping above; only the key
        /// prefix differs. Both methods must be kept in step when the register key changes.
        /// </summary>
        [ParameterMapping("_MOBILE.AirFlow.ExhaustAct", MappingAttrFlags.SendNumericToServer, null, new[] { ItemProperty.DisplayValue, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Scale, ItemProperty.Writable })]
        [MappingRegisterDependency("AirFlow.ExhaustAct", ItemProperty.ScadaValueResponseWithoutException)]
        [MappingHelperMethodDependency(nameof(LMC310MappingLibrary.MapParameterValueNumericDirect))]
        public double MapParameter_55()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AirFlow.ExhaustAct")));
        }
    }
}
