using System;
using System.Dynamic;
using Ixnemex.Core.Mapping;
using Ixnemex.Mapping;
// using Ixnemex.Mapping.Events;
// using Ixnemex.Mapping.Helpers;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
using Ixnemex.Leloc;



namespace Ixnemex.LMC311.Mapping
{
    /// <summary>
    /// Class implementing required interface methods used for register and parameter mappings.
    /// </summary>
    [Ixnemex.Mapping.Mapping.MappingLibraryIdentity("0fa6cbb5562e4cb96712a7e3cab53ed56eff8b2f", CodeGenTime.DesignTime, new string[] { "HMI350TW" })]
    public class HMI350TW_LMC311LeLocMappingLibrary : LMC311MappingLibrary
    {
        // The constructor only forwards its three arguments to the base class. Because this class
        // declares no fields, the instances passed here decide what every mapping method reads
        // through Register and Parameter.
        public HMI350TW_LMC311LeLocMappingLibrary(IProperty property, IRegister register, IParameter parameter)
            : base(property, register, parameter)
        {
        }

        /// <summary>
        /// Helper converting boolean to double.
        /// </summary>
        private double ToDouble(bool value)
        {
            // Encodes true as 1.0 and false as 0.0. This overload is used only when a helper's
            // result is of type bool, because C# has no implicit conversion from bool to double.
            return value ? 1 : 0;
        }

        /// <summary>
        /// Helper converting double to double.
        /// </summary>
        private double ToDouble(double value)
        {
            // Returns its argument unchanged, so NaN and the infinities pass through as they are.
            // Integer, float and other numeric helper results that convert implicitly to double
            // are also routed here by overload resolution.
            return value;
        }

        /// <summary>
        /// Helper converting boolean to String.
        /// </summary>
        private string ToStr(bool value)
        {
            return value ? "1" : "0";
        }

        /// <summary>
        /// Helper converting String to String.
        /// </summary>
        private string ToStr(string value)
        {
            // Returns the same string reference it receives, so a null input comes back as null
            // and no copy is made.
            return value;
        }

        // Maps register "AirTemp.TempControl" to parameter "_USER.AirTemp.TempControl". The key
        // appears twice, in MappingRegisterDependency and in Register.Get, and the compiler does
        // not link the two, so both must be renamed together. If the helper returns 21.5, the
        // method returns 21.5.
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("AirTemp.TempControl", ItemProperty.Value)]
        [ParameterMapping("_USER.AirTemp.TempControl", MappingAttrFlags.Set, null, ItemProperty.IsValid, ItemProperty.ParentIsValid, ItemProperty.IsUnlocked, ItemProperty.IsAccessible, ItemProperty.ParentIsUnlocked, ItemProperty.ParentIsAccessible, ItemProperty.ParentIsVisible)]
        public double MapParameter_1()
        {
            // Numeric direct mapping implementation.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AirTemp.TempControl")));
        }

        [ParameterMapping("_USER.Control.ModeAct", MappingAttrFlags.Set, null, ItemProperty.IsValid, ItemProperty.ParentIsValid, ItemProperty.IsUnlocked, ItemProperty.IsAccessible, ItemProperty.ParentIsUnlocked, ItemProperty.ParentIsAccessible, ItemProperty.ParentIsVisible)]
        [MappingRegisterDependency("Control.ModeAct", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_2()
        {
            // Numeric direct mapping implementation.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.ModeAct")));
        }

        // Reads "Control.ModeSet" at call time. Nothing is cached in this class, so two calls made
        // around a register change can return different values.
        [ParameterMapping("_USER.Control.ModeSet", MappingAttrFlags.Set, null, ItemProperty.IsValid, ItemProperty.ParentIsValid, ItemProperty.IsUnlocked, ItemProperty.IsAccessible, ItemProperty.ParentIsUnlocked, ItemProperty.ParentIsAccessible, ItemProperty.ParentIsVisible)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Control.ModeSet", ItemProperty.Value)]
        public double MapParameter_3()
        {
            // Numeric direct mapping implementation.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.ModeSet")));
        }

        // Maps "Control.RunAct" in the same way. The ParameterMapping attribute lists
        // MappingAttrFlags.Set, a null argument and seven ItemProperty values, and that list is
        // identical across all parameter mappings here.
        [MappingRegisterDependency("Control.RunAct", ItemProperty.Value)]
        [ParameterMapping("_USER.Control.RunAct", MappingAttrFlags.Set, null, ItemProperty.IsValid, ItemProperty.ParentIsValid, ItemProperty.IsUnlocked, ItemProperty.IsAccessible, ItemProperty.ParentIsUnlocked, ItemProperty.ParentIsAccessible, ItemProperty.ParentIsVisible)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_4()
        {
            // Numeric direct mapping implementation.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.RunAct")));
        }

        // Register "Control.RunSet" to "_USER.Control.RunSet". There is no try/catch, so any
        // exception from Register.Get or the helper reaches the caller unchanged.
        [ParameterMapping("_USER.Control.RunSet", MappingAttrFlags.Set, null, ItemProperty.IsValid, ItemProperty.ParentIsValid, ItemProperty.IsUnlocked, ItemProperty.IsAccessible, ItemProperty.ParentIsUnlocked, ItemProperty.ParentIsAccessible, ItemProperty.ParentIsVisible)]
        [MappingRegisterDependency("Control.RunSet", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_5()
        {
            // Numeric direct mapping implementation.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.RunSet")));
        }

        [MappingRegisterDependency("Program.Select", ItemProperty.Value)]
        [ParameterMapping("_USER.Program.Select", MappingAttrFlags.Set, null, ItemProperty.IsValid, ItemProperty.ParentIsValid, ItemProperty.IsUnlocked, ItemProperty.IsAccessible, ItemProperty.ParentIsUnlocked, ItemProperty.ParentIsAccessible, ItemProperty.ParentIsVisible)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_6()
        {
            // Numeric direct mapping implementation.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.Select")));
        }

        // Maps "CentralHeat.HeatSelect". The three attributes appear in a different order on
        // different methods, but each method carries the same three kinds.
        [MappingRegisterDependency("CentralHeat.HeatSelect", ItemProperty.Value)]
        [ParameterMapping("_USER.CentralHeat.HeatSelect", MappingAttrFlags.Set, null, ItemProperty.IsValid, ItemProperty.ParentIsValid, ItemProperty.IsUnlocked, ItemProperty.IsAccessible, ItemProperty.ParentIsUnlocked, ItemProperty.ParentIsAccessible, ItemProperty.ParentIsVisible)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_7()
        {
            // Numeric direct mapping implementation.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("CentralHeat.HeatSelect")));
        }

        // "CentralHeat.SupplyMin" to "_USER.CentralHeat.SupplyMin". The parameter key is always
        // the register key with the "_USER." prefix added, which keeps the pairing readable when
        // keys are added.
        [ParameterMapping("_USER.CentralHeat.SupplyMin", MappingAttrFlags.Set, null, ItemProperty.IsValid, ItemProperty.ParentIsValid, ItemProperty.IsUnlocked, ItemProperty.IsAccessible, ItemProperty.ParentIsUnlocked, ItemProperty.ParentIsAccessible, ItemProperty.ParentIsVisible)]
        [MappingRegisterDependency("CentralHeat.SupplyMin", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_8()
        {
            // Numeric direct mapping implementation.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("CentralHeat.SupplyMin")));
        }

        // Maps "CentralHeat.SupplyMax". The matching reverse mapping is MapRegister_88, which
        // reads "_USER.CentralHeat.SupplyMax" back into the same register key.
        [MappingRegisterDependency("CentralHeat.SupplyMax", ItemProperty.Value)]
        [ParameterMapping("_USER.CentralHeat.SupplyMax", MappingAttrFlags.Set, null, ItemProperty.IsValid, ItemProperty.ParentIsValid, ItemProperty.IsUnlocked, ItemProperty.IsAccessible, ItemProperty.ParentIsUnlocked, ItemProperty.ParentIsAccessible, ItemProperty.ParentIsVisible)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_9()
        {
            // Numeric direct mapping implementation.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("CentralHeat.SupplyMax")));
        }

        // "CentralHeat.CurveSelect" is fetched with Register.Get. A misspelled key compiles
        // without error, because all keys here are plain string literals.
        [MappingRegisterDependency("CentralHeat.CurveSelect", ItemProperty.Value)]
        [ParameterMapping("_USER.CentralHeat.CurveSelect", MappingAttrFlags.Set, null, ItemProperty.IsValid, ItemProperty.ParentIsValid, ItemProperty.IsUnlocked, ItemProperty.IsAccessible, ItemProperty.ParentIsUnlocked, ItemProperty.ParentIsAccessible, ItemProperty.ParentIsVisible)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_10()
        {
            // Numeric direct mapping implementation.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("CentralHeat.CurveSelect")));
        }

        // Maps "CentralHeat.SupplyOffset". If the helper returns a float 0.1f, widening to double
        // gives about 0.100000001490116 rather than exactly 0.1.
        [ParameterMapping("_USER.CentralHeat.SupplyOffset", MappingAttrFlags.Set, null, ItemProperty.IsValid, ItemProperty.ParentIsValid, ItemProperty.IsUnlocked, ItemProperty.IsAccessible, ItemProperty.ParentIsUnlocked, ItemProperty.ParentIsAccessible, ItemProperty.ParentIsVisible)]
        [MappingRegisterDependency("CentralHeat.SupplyOffset", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_11()
        {
            // Numeric direct mapping implementation.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("CentralHeat.SupplyOffset")));
        }

        // "CentralHeat.DeltaSet" to its "_USER." parameter. MappingHelperMethodDependency names
        // the helper by string, so renaming MapParameterValueNumericDirect means updating this
        // literal as well.
        [ParameterMapping("_USER.CentralHeat.DeltaSet", MappingAttrFlags.Set, null, ItemProperty.IsValid, ItemProperty.ParentIsValid, ItemProperty.IsUnlocked, ItemProperty.IsAccessible, ItemProperty.ParentIsUnlocked, ItemProperty.ParentIsAccessible, ItemProperty.ParentIsVisible)]
        [MappingRegisterDependency("CentralHeat.DeltaSet", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_12()
        {
            // Numeric direct mapping implementation.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("CentralHeat.DeltaSet")));
        }

        // Reads "CentralHeat.Delay". The method takes no arguments, so its result depends only on
        // the register source reached through the base class.
        [MappingRegisterDependency("CentralHeat.Delay", ItemProperty.Value)]
        [ParameterMapping("_USER.CentralHeat.Delay", MappingAttrFlags.Set, null, ItemProperty.IsValid, ItemProperty.ParentIsValid, ItemProperty.IsUnlocked, ItemProperty.IsAccessible, ItemProperty.ParentIsUnlocked, ItemProperty.ParentIsAccessible, ItemProperty.ParentIsVisible)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_13()
        {
            // Numeric direct mapping implementation.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("CentralHeat.Delay")));
        }

        // Maps "CentralHeat.CircPumpMode". For a bool helper result, false gives 0.0; for a
        // numeric result, the value is returned as is.
        [MappingRegisterDependency("CentralHeat.CircPumpMode", ItemProperty.Value)]
        [ParameterMapping("_USER.CentralHeat.CircPumpMode", MappingAttrFlags.Set, null, ItemProperty.IsValid, ItemProperty.ParentIsValid, ItemProperty.IsUnlocked, ItemProperty.IsAccessible, ItemProperty.ParentIsUnlocked, ItemProperty.ParentIsAccessible, ItemProperty.ParentIsVisible)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_14()
        {
            // Numeric direct mapping implementation.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("CentralHeat.CircPumpMode")));
        }

        // "HotWater.TempSet_T11" to "_USER.HotWater.TempSet_T11". MappingRegisterDependency names
        // ItemProperty.Value, which matches the value read through Register.Get.
        [MappingRegisterDependency("HotWater.TempSet_T11", ItemProperty.Value)]
        [ParameterMapping("_USER.HotWater.TempSet_T11", MappingAttrFlags.Set, null, ItemProperty.IsValid, ItemProperty.ParentIsValid, ItemProperty.IsUnlocked, ItemProperty.IsAccessible, ItemProperty.ParentIsUnlocked, ItemProperty.ParentIsAccessible, ItemProperty.ParentIsVisible)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_15()
        {
            // Numeric direct mapping implementation.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("HotWater.TempSet_T11")));
        }

        // Maps "HotWater.TempSet_T12". Its reverse counterpart is MapRegister_95, so editing one
        // key without the other breaks the round trip between register and parameter.
        [ParameterMapping("_USER.HotWater.TempSet_T12", MappingAttrFlags.Set, null, ItemProperty.IsValid, ItemProperty.ParentIsValid, ItemProperty.IsUnlocked, ItemProperty.IsAccessible, ItemProperty.ParentIsUnlocked, ItemProperty.ParentIsAccessible, ItemProperty.ParentIsVisible)]
        [MappingRegisterDependency("HotWater.TempSet_T12", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_16()
        {
            // Numeric direct mapping implementation.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("HotWater.TempSet_T12")));
        }

        // "HotWater.TempCprMax" is read and converted. If the helper returns a long above 2^53,
        // for example 9007199254740993, the double conversion rounds it to 9007199254740992.
        [MappingRegisterDependency("HotWater.TempCprMax", ItemProperty.Value)]
        [ParameterMapping("_USER.HotWater.TempCprMax", MappingAttrFlags.Set, null, ItemProperty.IsValid, ItemProperty.ParentIsValid, ItemProperty.IsUnlocked, ItemProperty.IsAccessible, ItemProperty.ParentIsUnlocked, ItemProperty.ParentIsAccessible, ItemProperty.ParentIsVisible)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_17()
        {
            // Numeric direct mapping implementation.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("HotWater.TempCprMax")));
        }

        // Maps "HotWater.Priority". The public, parameterless double signature is shared by all 79
        // parameter mappings.
        [MappingRegisterDependency("HotWater.Priority", ItemProperty.Value)]
        [ParameterMapping("_USER.HotWater.Priority", MappingAttrFlags.Set, null, ItemProperty.IsValid, ItemProperty.ParentIsValid, ItemProperty.IsUnlocked, ItemProperty.IsAccessible, ItemProperty.ParentIsUnlocked, ItemProperty.ParentIsAccessible, ItemProperty.ParentIsVisible)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_18()
        {
            // Numeric direct mapping implementation.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("HotWater.Priority")));
        }

        // "AirHeat.SelectSet" to "_USER.AirHeat.SelectSet". Here the helper dependency attribute
        // comes first, which differs only in order from its neighbours.
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.AirHeat.SelectSet", MappingAttrFlags.Set, null, ItemProperty.IsValid, ItemProperty.ParentIsValid, ItemProperty.IsUnlocked, ItemProperty.IsAccessible, ItemProperty.ParentIsUnlocked, ItemProperty.ParentIsAccessible, ItemProperty.ParentIsVisible)]
        [MappingRegisterDependency("AirHeat.SelectSet", ItemProperty.Value)]
        public double MapParameter_19()
        {
            // Numeric direct mapping implementation.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AirHeat.SelectSet")));
        }

        [MappingRegisterDependency("AirTemp.CoolSet", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.AirTemp.CoolSet", MappingAttrFlags.Set, null, ItemProperty.IsValid, ItemProperty.ParentIsValid, ItemProperty.IsUnlocked, ItemProperty.IsAccessible, ItemProperty.ParentIsUnlocked, ItemProperty.ParentIsAccessible, ItemProperty.ParentIsVisible)]
        public double MapParameter_20()
        {
            // Numeric direct mapping implementation.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AirTemp.CoolSet")));
        }

        // "AirFlow.CoolVent" to its "_USER." parameter. A helper result of 40 returns 40.0 through
        // the double overload.
        [ParameterMapping("_USER.AirFlow.CoolVent", MappingAttrFlags.Set, null, ItemProperty.IsValid, ItemProperty.ParentIsValid, ItemProperty.IsUnlocked, ItemProperty.IsAccessible, ItemProperty.ParentIsUnlocked, ItemProperty.ParentIsAccessible, ItemProperty.ParentIsVisible)]
        [MappingRegisterDependency("AirFlow.CoolVent", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_21()
        {
            // Numeric direct mapping implementation.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AirFlow.CoolVent")));
        }

        // Maps "AirQual.RH_VentLo". The ParameterMapping key begins "_USER.", which separates it
        // from the "_GRAPH." parameters later in the class.
        [MappingRegisterDependency("AirQual.RH_VentLo", ItemProperty.Value)]
        [ParameterMapping("_USER.AirQual.RH_VentLo", MappingAttrFlags.Set, null, ItemProperty.IsValid, ItemProperty.ParentIsValid, ItemProperty.IsUnlocked, ItemProperty.IsAccessible, ItemProperty.ParentIsUnlocked, ItemProperty.ParentIsAccessible, ItemProperty.ParentIsVisible)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_22()
        {
            // Numeric direct mapping implementation.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AirQual.RH_VentLo")));
        }

        // "AirQual.RH_LimLo" is read from Register. Its reverse mapping is MapRegister_102.
        [ParameterMapping("_USER.AirQual.RH_LimLo", MappingAttrFlags.Set, null, ItemProperty.IsValid, ItemProperty.ParentIsValid, ItemProperty.IsUnlocked, ItemProperty.IsAccessible, ItemProperty.ParentIsUnlocked, ItemProperty.ParentIsAccessible, ItemProperty.ParentIsVisible)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("AirQual.RH_LimLo", ItemProperty.Value)]
        public double MapParameter_23()
        {
            // Numeric direct mapping implementation.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AirQual.RH_LimLo")));
        }

        [ParameterMapping("_USER.AirQual.RH_VentHi", MappingAttrFlags.Set, null, ItemProperty.IsValid, ItemProperty.ParentIsValid, ItemProperty.IsUnlocked, ItemProperty.IsAccessible, ItemProperty.ParentIsUnlocked, ItemProperty.ParentIsAccessible, ItemProperty.ParentIsVisible)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("AirQual.RH_VentHi", ItemProperty.Value)]
        public double MapParameter_24()
        {
            // Numeric direct mapping implementation.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AirQual.RH_VentHi")));
        }

        // "AirQual.RH_TimeOut" to "_USER.AirQual.RH_TimeOut". The same literal appears in the
        // attribute and the body, and both must change together.
        [MappingRegisterDependency("AirQual.RH_TimeOut", ItemProperty.Value)]
        [ParameterMapping("_USER.AirQual.RH_TimeOut", MappingAttrFlags.Set, null, ItemProperty.IsValid, ItemProperty.ParentIsValid, ItemProperty.IsUnlocked, ItemProperty.IsAccessible, ItemProperty.ParentIsUnlocked, ItemProperty.ParentIsAccessible, ItemProperty.ParentIsVisible)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_25()
        {
            // Numeric direct mapping implementation.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AirQual.RH_TimeOut")));
        }

        // Maps "AirQual.CO2_VentHi". If the helper returns an int such as 1200, the implicit
        // conversion is exact and the method returns 1200.0.
        [ParameterMapping("_USER.AirQual.CO2_VentHi", MappingAttrFlags.Set, null, ItemProperty.IsValid, ItemProperty.ParentIsValid, ItemProperty.IsUnlocked, ItemProperty.IsAccessible, ItemProperty.ParentIsUnlocked, ItemProperty.ParentIsAccessible, ItemProperty.ParentIsVisible)]
        [MappingRegisterDependency("AirQual.CO2_VentHi", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_26()
        {
            // Numeric direct mapping implementation.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AirQual.CO2_VentHi")));
        }

        // "AirQual.CO2_LimHi" is read and passed to the helper. Its reverse mapping is
        // MapRegister_106.
        [ParameterMapping("_USER.AirQual.CO2_LimHi", MappingAttrFlags.Set, null, ItemProperty.IsValid, ItemProperty.ParentIsValid, ItemProperty.IsUnlocked, ItemProperty.IsAccessible, ItemProperty.ParentIsUnlocked, ItemProperty.ParentIsAccessible, ItemProperty.ParentIsVisible)]
        [MappingRegisterDependency("AirQual.CO2_LimHi", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_27()
        {
            // Numeric direct mapping implementation.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AirQual.CO2_LimHi")));
        }

        // Maps "AirQual.CO2_LimLo". The attributes on this method list the register dependency
        // first, then the helper, then the parameter mapping.
        [MappingRegisterDependency("AirQual.CO2_LimLo", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.AirQual.CO2_LimLo", MappingAttrFlags.Set, null, ItemProperty.IsValid, ItemProperty.ParentIsValid, ItemProperty.IsUnlocked, ItemProperty.IsAccessible, ItemProperty.ParentIsUnlocked, ItemProperty.ParentIsAccessible, ItemProperty.ParentIsVisible)]
        public double MapParameter_28()
        {
            // Numeric direct mapping implementation.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AirQual.CO2_LimLo")));
        }

        // "AirFlow.AirExchMode" to its "_USER." parameter. A bool result gives 1.0 or 0.0, and a
        // numeric result keeps its value.
        [ParameterMapping("_USER.AirFlow.AirExchMode", MappingAttrFlags.Set, null, ItemProperty.IsValid, ItemProperty.ParentIsValid, ItemProperty.IsUnlocked, ItemProperty.IsAccessible, ItemProperty.ParentIsUnlocked, ItemProperty.ParentIsAccessible, ItemProperty.ParentIsVisible)]
        [MappingRegisterDependency("AirFlow.AirExchMode", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_29()
        {
            // Numeric direct mapping implementation.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AirFlow.AirExchMode")));
        }

        // Maps "Compressor.CondTempMin". Its reverse counterpart is MapRegister_109, which writes
        // the same register key from "_USER.Compressor.CondTempMin".
        [ParameterMapping("_USER.Compressor.CondTempMin", MappingAttrFlags.Set, null, ItemProperty.IsValid, ItemProperty.ParentIsValid, ItemProperty.IsUnlocked, ItemProperty.IsAccessible, ItemProperty.ParentIsUnlocked, ItemProperty.ParentIsAccessible, ItemProperty.ParentIsVisible)]
        [MappingRegisterDependency("Compressor.CondTempMin", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_30()
        {
            // Numeric direct mapping implementation.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Compressor.CondTempMin")));
        }

        // "Compressor.CondTempMax" is read at call time. Because nothing is stored here, the
        // method can be called repeatedly without side effects inside this class.
        [ParameterMapping("_USER.Compressor.CondTempMax", MappingAttrFlags.Set, null, ItemProperty.IsValid, ItemProperty.ParentIsValid, ItemProperty.IsUnlocked, ItemProperty.IsAccessible, ItemProperty.ParentIsUnlocked, ItemProperty.ParentIsAccessible, ItemProperty.ParentIsVisible)]
        [MappingRegisterDependency("Compressor.CondTempMax", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_31()
        {
            // Numeric direct mapping implementation.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Compressor.CondTempMax")));
        }

        [MappingRegisterDependency("AirTemp.TempMinCpr", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.AirTemp.TempMinCpr", MappingAttrFlags.Set, null, ItemProperty.IsValid, ItemProperty.ParentIsValid, ItemProperty.IsUnlocked, ItemProperty.IsAccessible, ItemProperty.ParentIsUnlocked, ItemProperty.ParentIsAccessible, ItemProperty.ParentIsVisible)]
        public double MapParameter_32()
        {
            // Numeric direct mapping implementation.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AirTemp.TempMinCpr")));
        }

        // "AirFlow.WinterVent" to "_USER.AirFlow.WinterVent". The reverse mapping is
        // MapRegister_112.
        [ParameterMapping("_USER.AirFlow.WinterVent", MappingAttrFlags.Set, null, ItemProperty.IsValid, ItemProperty.ParentIsValid, ItemProperty.IsUnlocked, ItemProperty.IsAccessible, ItemProperty.ParentIsUnlocked, ItemProperty.ParentIsAccessible, ItemProperty.ParentIsVisible)]
        [MappingRegisterDependency("AirFlow.WinterVent", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_33()
        {
            // Numeric direct mapping implementation.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AirFlow.WinterVent")));
        }

        // Maps "AirFlow.WinterTemp". Any exception from the register lookup propagates, because
        // this method neither catches nor substitutes a default.
        [ParameterMapping("_USER.AirFlow.WinterTemp", MappingAttrFlags.Set, null, ItemProperty.IsValid, ItemProperty.ParentIsValid, ItemProperty.IsUnlocked, ItemProperty.IsAccessible, ItemProperty.ParentIsUnlocked, ItemProperty.ParentIsAccessible, ItemProperty.ParentIsVisible)]
        [MappingRegisterDependency("AirFlow.WinterTemp", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_34()
        {
            // Numeric direct mapping implementation.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AirFlow.WinterTemp")));
        }

        // "AirFlow.FiltAlmType" is read from Register. The helper dependency is declared first on
        // this method; the attribute set matches the others.
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.AirFlow.FiltAlmType", MappingAttrFlags.Set, null, ItemProperty.IsValid, ItemProperty.ParentIsValid, ItemProperty.IsUnlocked, ItemProperty.IsAccessible, ItemProperty.ParentIsUnlocked, ItemProperty.ParentIsAccessible, ItemProperty.ParentIsVisible)]
        [MappingRegisterDependency("AirFlow.FiltAlmType", ItemProperty.Value)]
        public double MapParameter_35()
        {
            // Numeric direct mapping implementation.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AirFlow.FiltAlmType")));
        }

        // Maps "AirTemp.TempMinSum". If the helper returns 18, the method returns 18.0; if it
        // returns the bool true, the method returns 1.0.
        [MappingRegisterDependency("AirTemp.TempMinSum", ItemProperty.Value)]
        [ParameterMapping("_USER.AirTemp.TempMinSum", MappingAttrFlags.Set, null, ItemProperty.IsValid, ItemProperty.ParentIsValid, ItemProperty.IsUnlocked, ItemProperty.IsAccessible, ItemProperty.ParentIsUnlocked, ItemProperty.ParentIsAccessible, ItemProperty.ParentIsVisible)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_36()
        {
            // Numeric direct mapping implementation.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AirTemp.TempMinSum")));
        }

        // "AirTemp.TempMinWin" to its "_USER." parameter. Its reverse counterpart is
        // MapRegister_116.
        [ParameterMapping("_USER.AirTemp.TempMinWin", MappingAttrFlags.Set, null, ItemProperty.IsValid, ItemProperty.ParentIsValid, ItemProperty.IsUnlocked, ItemProperty.IsAccessible, ItemProperty.ParentIsUnlocked, ItemProperty.ParentIsAccessible, ItemProperty.ParentIsVisible)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("AirTemp.TempMinWin", ItemProperty.Value)]
        public double MapParameter_37()
        {
            // Numeric direct mapping implementation.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AirTemp.TempMinWin")));
        }

        // Maps "AirTemp.TempMaxSum". The method has the same body as its neighbours except for the
        // key literal.
        [MappingRegisterDependency("AirTemp.TempMaxSum", ItemProperty.Value)]
        [ParameterMapping("_USER.AirTemp.TempMaxSum", MappingAttrFlags.Set, null, ItemProperty.IsValid, ItemProperty.ParentIsValid, ItemProperty.IsUnlocked, ItemProperty.IsAccessible, ItemProperty.ParentIsUnlocked, ItemProperty.ParentIsAccessible, ItemProperty.ParentIsVisible)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_38()
        {
            // Numeric direct mapping implementation.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AirTemp.TempMaxSum")));
        }

        [ParameterMapping("_USER.AirTemp.TempMaxWin", MappingAttrFlags.Set, null, ItemProperty.IsValid, ItemProperty.ParentIsValid, ItemProperty.IsUnlocked, ItemProperty.IsAccessible, ItemProperty.ParentIsUnlocked, ItemProperty.ParentIsAccessible, ItemProperty.ParentIsVisible)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("AirTemp.TempMaxWin", ItemProperty.Value)]
        public double MapParameter_39()
        {
            // Numeric direct mapping implementation.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AirTemp.TempMaxWin")));
        }

        // Maps "AirTemp.TempSummer". Its reverse mapping is MapRegister_119.
        [MappingRegisterDependency("AirTemp.TempSummer", ItemProperty.Value)]
        [ParameterMapping("_USER.AirTemp.TempSummer", MappingAttrFlags.Set, null, ItemProperty.IsValid, ItemProperty.ParentIsValid, ItemProperty.IsUnlocked, ItemProperty.IsAccessible, ItemProperty.ParentIsUnlocked, ItemProperty.ParentIsAccessible, ItemProperty.ParentIsVisible)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_40()
        {
            // Numeric direct mapping implementation.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AirTemp.TempSummer")));
        }

        // "Control.StateDisplay" to "_USER.Control.StateDisplay". If the helper yields an int
        // state code such as 4, the caller receives 4.0.
        [ParameterMapping("_USER.Control.StateDisplay", MappingAttrFlags.Set, null, ItemProperty.IsValid, ItemProperty.ParentIsValid, ItemProperty.IsUnlocked, ItemProperty.IsAccessible, ItemProperty.ParentIsUnlocked, ItemProperty.ParentIsAccessible, ItemProperty.ParentIsVisible)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Control.StateDisplay", ItemProperty.Value)]
        public double MapParameter_41()
        {
            // Numeric direct mapping implementation.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.StateDisplay")));
        }

        [ParameterMapping("_USER.AirBypass.IsOpen", MappingAttrFlags.Set, null, ItemProperty.IsValid, ItemProperty.ParentIsValid, ItemProperty.IsUnlocked, ItemProperty.IsAccessible, ItemProperty.ParentIsUnlocked, ItemProperty.ParentIsAccessible, ItemProperty.ParentIsVisible)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("AirBypass.IsOpen", ItemProperty.Value)]
        public double MapParameter_42()
        {
            // Numeric direct mapping implementation.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AirBypass.IsOpen")));
        }

        // "HotWater.AnodeState" is fetched and converted. Its reverse counterpart is
        // MapRegister_122.
        [ParameterMapping("_USER.HotWater.AnodeState", MappingAttrFlags.Set, null, ItemProperty.IsValid, ItemProperty.ParentIsValid, ItemProperty.IsUnlocked, ItemProperty.IsAccessible, ItemProperty.ParentIsUnlocked, ItemProperty.ParentIsAccessible, ItemProperty.ParentIsVisible)]
        [MappingRegisterDependency("HotWater.AnodeState", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_43()
        {
            // Numeric direct mapping implementation.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("HotWater.AnodeState")));
        }

        // Maps "Input.T1_Intake". This is the first of the "Input." registers, which all follow
        // the same read-helper-convert path.
        [MappingRegisterDependency("Input.T1_Intake", ItemProperty.Value)]
        [ParameterMapping("_USER.Input.T1_Intake", MappingAttrFlags.Set, null, ItemProperty.IsValid, ItemProperty.ParentIsValid, ItemProperty.IsUnlocked, ItemProperty.IsAccessible, ItemProperty.ParentIsUnlocked, ItemProperty.ParentIsAccessible, ItemProperty.ParentIsVisible)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_44()
        {
            // Numeric direct mapping implementation.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.T1_Intake")));
        }

        // "Input.T7_Inlet" to "_USER.Input.T7_Inlet". The same register also feeds
        // "_GRAPH.Input.T7_Inlet" through MapParameter_76, so the two parameters read one source.
        [MappingRegisterDependency("Input.T7_Inlet", ItemProperty.Value)]
        [ParameterMapping("_USER.Input.T7_Inlet", MappingAttrFlags.Set, null, ItemProperty.IsValid, ItemProperty.ParentIsValid, ItemProperty.IsUnlocked, ItemProperty.IsAccessible, ItemProperty.ParentIsUnlocked, ItemProperty.ParentIsAccessible, ItemProperty.ParentIsVisible)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_45()
        {
            // Numeric direct mapping implementation.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.T7_Inlet")));
        }

        // Maps "Input.T3_Exhaust". MapParameter_77 reads the same register for the "_GRAPH."
        // parameter, so both return the same value when called together.
        [MappingRegisterDependency("Input.T3_Exhaust", ItemProperty.Value)]
        [ParameterMapping("_USER.Input.T3_Exhaust", MappingAttrFlags.Set, null, ItemProperty.IsValid, ItemProperty.ParentIsValid, ItemProperty.IsUnlocked, ItemProperty.IsAccessible, ItemProperty.ParentIsUnlocked, ItemProperty.ParentIsAccessible, ItemProperty.ParentIsVisible)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_46()
        {
            // Numeric direct mapping implementation.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.T3_Exhaust")));
        }

        // "Input.T4_Outlet" to its "_USER." parameter. If the helper returns 12.25, the method
        // returns 12.25.
        [ParameterMapping("_USER.Input.T4_Outlet", MappingAttrFlags.Set, null, ItemProperty.IsValid, ItemProperty.ParentIsValid, ItemProperty.IsUnlocked, ItemProperty.IsAccessible, ItemProperty.ParentIsUnlocked, ItemProperty.ParentIsAccessible, ItemProperty.ParentIsVisible)]
        [MappingRegisterDependency("Input.T4_Outlet", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_47()
        {
            // Numeric direct mapping implementation.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.T4_Outlet")));
        }

        // Maps "Input.T5_Cond". Its reverse mapping is MapRegister_127.
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Input.T5_Cond", MappingAttrFlags.Set, null, ItemProperty.IsValid, ItemProperty.ParentIsValid, ItemProperty.IsUnlocked, ItemProperty.IsAccessible, ItemProperty.ParentIsUnlocked, ItemProperty.ParentIsAccessible, ItemProperty.ParentIsVisible)]
        [MappingRegisterDependency("Input.T5_Cond", ItemProperty.Value)]
        public double MapParameter_48()
        {
            // Numeric direct mapping implementation.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.T5_Cond")));
        }

        // "Input.T6_Evap" is read from Register. The ParameterMapping attribute sits last here,
        // and only the order differs from other methods.
        [MappingRegisterDependency("Input.T6_Evap", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Input.T6_Evap", MappingAttrFlags.Set, null, ItemProperty.IsValid, ItemProperty.ParentIsValid, ItemProperty.IsUnlocked, ItemProperty.IsAccessible, ItemProperty.ParentIsUnlocked, ItemProperty.ParentIsAccessible, ItemProperty.ParentIsVisible)]
        public double MapParameter_49()
        {
            // Numeric direct mapping implementation.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.T6_Evap")));
        }

        // Maps "Input.T8_Outdoor". MapParameter_75 reads the same register into
        // "_GRAPH.Input.T8_Outdoor", so a rename of this register key touches both methods.
        [ParameterMapping("_USER.Input.T8_Outdoor", MappingAttrFlags.Set, null, ItemProperty.IsValid, ItemProperty.ParentIsValid, ItemProperty.IsUnlocked, ItemProperty.IsAccessible, ItemProperty.ParentIsUnlocked, ItemProperty.ParentIsAccessible, ItemProperty.ParentIsVisible)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Input.T8_Outdoor", ItemProperty.Value)]
        public double MapParameter_50()
        {
            // Numeric direct mapping implementation.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.T8_Outdoor")));
        }

        // "Input.T9_Heater" to "_USER.Input.T9_Heater". It shares its source register with
        // MapParameter_78.
        [MappingRegisterDependency("Input.T9_Heater", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Input.T9_Heater", MappingAttrFlags.Set, null, ItemProperty.IsValid, ItemProperty.ParentIsValid, ItemProperty.IsUnlocked, ItemProperty.IsAccessible, ItemProperty.ParentIsUnlocked, ItemProperty.ParentIsAccessible, ItemProperty.ParentIsVisible)]
        public double MapParameter_51()
        {
            // Numeric direct mapping implementation.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.T9_Heater")));
        }

        // Maps "Input.T10_Extern". A float helper result of 2.5f converts exactly to 2.5, because
        // 2.5 is representable in binary.
        [ParameterMapping("_USER.Input.T10_Extern", MappingAttrFlags.Set, null, ItemProperty.IsValid, ItemProperty.ParentIsValid, ItemProperty.IsUnlocked, ItemProperty.IsAccessible, ItemProperty.ParentIsUnlocked, ItemProperty.ParentIsAccessible, ItemProperty.ParentIsVisible)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Input.T10_Extern", ItemProperty.Value)]
        public double MapParameter_52()
        {
            // Numeric direct mapping implementation.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.T10_Extern")));
        }

        // "Input.T11_Top" is fetched with Register.Get. Its reverse counterpart is
        // MapRegister_132.
        [ParameterMapping("_USER.Input.T11_Top", MappingAttrFlags.Set, null, ItemProperty.IsValid, ItemProperty.ParentIsValid, ItemProperty.IsUnlocked, ItemProperty.IsAccessible, ItemProperty.ParentIsUnlocked, ItemProperty.ParentIsAccessible, ItemProperty.ParentIsVisible)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Input.T11_Top", ItemProperty.Value)]
        public double MapParameter_53()
        {
            // Numeric direct mapping implementation.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.T11_Top")));
        }

        // Maps "Input.T12_Bottom". The "_USER." key equals the register key with the prefix added,
        // as in every "_USER." mapping.
        [ParameterMapping("_USER.Input.T12_Bottom", MappingAttrFlags.Set, null, ItemProperty.IsValid, ItemProperty.ParentIsValid, ItemProperty.IsUnlocked, ItemProperty.IsAccessible, ItemProperty.ParentIsUnlocked, ItemProperty.ParentIsAccessible, ItemProperty.ParentIsVisible)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Input.T12_Bottom", ItemProperty.Value)]
        public double MapParameter_54()
        {
            // Numeric direct mapping implementation.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.T12_Bottom")));
        }

        // "Input.T13_Return" to its parameter. Exceptions from the helper are not caught here.
        [MappingRegisterDependency("Input.T13_Return", ItemProperty.Value)]
        [ParameterMapping("_USER.Input.T13_Return", MappingAttrFlags.Set, null, ItemProperty.IsValid, ItemProperty.ParentIsValid, ItemProperty.IsUnlocked, ItemProperty.IsAccessible, ItemProperty.ParentIsUnlocked, ItemProperty.ParentIsAccessible, ItemProperty.ParentIsVisible)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_55()
        {
            // Numeric direct mapping implementation.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.T13_Return")));
        }

        // Maps "Input.T14_Supply". Its reverse mapping is MapRegister_135.
        [MappingRegisterDependency("Input.T14_Supply", ItemProperty.Value)]
        [ParameterMapping("_USER.Input.T14_Supply", MappingAttrFlags.Set, null, ItemProperty.IsValid, ItemProperty.ParentIsValid, ItemProperty.IsUnlocked, ItemProperty.IsAccessible, ItemProperty.ParentIsUnlocked, ItemProperty.ParentIsAccessible, ItemProperty.ParentIsVisible)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_56()
        {
            // Numeric direct mapping implementation.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.T14_Supply")));
        }

        // "Input.T18_Rotor" is read and converted. If the helper returns an int 0, the result is
        // 0.0, the same as a false bool would give.
        [ParameterMapping("_USER.Input.T18_Rotor", MappingAttrFlags.Set, null, ItemProperty.IsValid, ItemProperty.ParentIsValid, ItemProperty.IsUnlocked, ItemProperty.IsAccessible, ItemProperty.ParentIsUnlocked, ItemProperty.ParentIsAccessible, ItemProperty.ParentIsVisible)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Input.T18_Rotor", ItemProperty.Value)]
        public double MapParameter_57()
        {
            // Numeric direct mapping implementation.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.T18_Rotor")));
        }

        // Maps "AirQual.RH". The same register also feeds "_GRAPH.AirQual.RH" through
        // MapParameter_79.
        [MappingRegisterDependency("AirQual.RH", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.AirQual.RH", MappingAttrFlags.Set, null, ItemProperty.IsValid, ItemProperty.ParentIsValid, ItemProperty.IsUnlocked, ItemProperty.IsAccessible, ItemProperty.ParentIsUnlocked, ItemProperty.ParentIsAccessible, ItemProperty.ParentIsVisible)]
        public double MapParameter_58()
        {
            // Numeric direct mapping implementation.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AirQual.RH")));
        }

        // "AirQual.CO2" to "_USER.AirQual.CO2". Its reverse counterpart is MapRegister_138.
        [ParameterMapping("_USER.AirQual.CO2", MappingAttrFlags.Set, null, ItemProperty.IsValid, ItemProperty.ParentIsValid, ItemProperty.IsUnlocked, ItemProperty.IsAccessible, ItemProperty.ParentIsUnlocked, ItemProperty.ParentIsAccessible, ItemProperty.ParentIsVisible)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("AirQual.CO2", ItemProperty.Value)]
        public double MapParameter_59()
        {
            // Numeric direct mapping implementation.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AirQual.CO2")));
        }

        // Maps "AirFlow.InletAct". The value is read fresh on each call, so this class adds no
        // staleness.
        [ParameterMapping("_USER.AirFlow.InletAct", MappingAttrFlags.Set, null, ItemProperty.IsValid, ItemProperty.ParentIsValid, ItemProperty.IsUnlocked, ItemProperty.IsAccessible, ItemProperty.ParentIsUnlocked, ItemProperty.ParentIsAccessible, ItemProperty.ParentIsVisible)]
        [MappingRegisterDependency("AirFlow.InletAct", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_60()
        {
            // Numeric direct mapping implementation.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AirFlow.InletAct")));
        }

        // "AirFlow.ExhaustAct" is read and converted. The helper dependency attribute is listed
        // first here.
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.AirFlow.ExhaustAct", MappingAttrFlags.Set, null, ItemProperty.IsValid, ItemProperty.ParentIsValid, ItemProperty.IsUnlocked, ItemProperty.IsAccessible, ItemProperty.ParentIsUnlocked, ItemProperty.ParentIsAccessible, ItemProperty.ParentIsVisible)]
        [MappingRegisterDependency("AirFlow.ExhaustAct", ItemProperty.Value)]
        public double MapParameter_61()
        {
            // Numeric direct mapping implementation.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AirFlow.ExhaustAct")));
        }

        // Maps "Time.Year". An int helper result converts exactly to double, because every int
        // value fits within double's 53-bit mantissa.
        [MappingRegisterDependency("Time.Year", ItemProperty.Value)]
        [ParameterMapping("_USER.Time.Year", MappingAttrFlags.Set, null, ItemProperty.IsValid, ItemProperty.ParentIsValid, ItemProperty.IsUnlocked, ItemProperty.IsAccessible, ItemProperty.ParentIsUnlocked, ItemProperty.ParentIsAccessible, ItemProperty.ParentIsVisible)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_62()
        {
            // Numeric direct mapping implementation.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Time.Year")));
        }

        // "Time.Month" to "_USER.Time.Month". If the helper returns 7, the method returns 7.0.
        [ParameterMapping("_USER.Time.Month", MappingAttrFlags.Set, null, ItemProperty.IsValid, ItemProperty.ParentIsValid, ItemProperty.IsUnlocked, ItemProperty.IsAccessible, ItemProperty.ParentIsUnlocked, ItemProperty.ParentIsAccessible, ItemProperty.ParentIsVisible)]
        [MappingRegisterDependency("Time.Month", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_63()
        {
            // Numeric direct mapping implementation.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Time.Month")));
        }

        // Maps "Time.Day". Its reverse mapping is MapRegister_143.
        [ParameterMapping("_USER.Time.Day", MappingAttrFlags.Set, null, ItemProperty.IsValid, ItemProperty.ParentIsValid, ItemProperty.IsUnlocked, ItemProperty.IsAccessible, ItemProperty.ParentIsUnlocked, ItemProperty.ParentIsAccessible, ItemProperty.ParentIsVisible)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Time.Day", ItemProperty.Value)]
        public double MapParameter_64()
        {
            // Numeric direct mapping implementation.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Time.Day")));
        }

        // "Time.Hour" is fetched through Register.Get. No range check is made in this class, so
        // any value the helper returns is passed on.
        [ParameterMapping("_USER.Time.Hour", MappingAttrFlags.Set, null, ItemProperty.IsValid, ItemProperty.ParentIsValid, ItemProperty.IsUnlocked, ItemProperty.IsAccessible, ItemProperty.ParentIsUnlocked, ItemProperty.ParentIsAccessible, ItemProperty.ParentIsVisible)]
        [MappingRegisterDependency("Time.Hour", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_65()
        {
            // Numeric direct mapping implementation.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Time.Hour")));
        }

        // Maps "Time.Minute". Its reverse counterpart is MapRegister_145.
        [MappingRegisterDependency("Time.Minute", ItemProperty.Value)]
        [ParameterMapping("_USER.Time.Minute", MappingAttrFlags.Set, null, ItemProperty.IsValid, ItemProperty.ParentIsValid, ItemProperty.IsUnlocked, ItemProperty.IsAccessible, ItemProperty.ParentIsUnlocked, ItemProperty.ParentIsAccessible, ItemProperty.ParentIsVisible)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_66()
        {
            // Numeric direct mapping implementation.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Time.Minute")));
        }

        // "User.Language" to "_USER.User.Language". The result is numeric like every other mapping
        // here, and no string path is taken even though ToStr overloads exist.
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("User.Language", ItemProperty.Value)]
        [ParameterMapping("_USER.User.Language", MappingAttrFlags.Set, null, ItemProperty.IsValid, ItemProperty.ParentIsValid, ItemProperty.IsUnlocked, ItemProperty.IsAccessible, ItemProperty.ParentIsUnlocked, ItemProperty.ParentIsAccessible, ItemProperty.ParentIsVisible)]
        public double MapParameter_67()
        {
            // Numeric direct mapping implementation.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("User.Language")));
        }

        // Maps "Control.VentSet". If the helper returns 2, the method returns 2.0.
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Control.VentSet", ItemProperty.Value)]
        [ParameterMapping("_USER.Control.VentSet", MappingAttrFlags.Set, null, ItemProperty.IsValid, ItemProperty.ParentIsValid, ItemProperty.IsUnlocked, ItemProperty.IsAccessible, ItemProperty.ParentIsUnlocked, ItemProperty.ParentIsAccessible, ItemProperty.ParentIsVisible)]
        public double MapParameter_68()
        {
            // Numeric direct mapping implementation.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.VentSet")));
        }

        // "Control.TempSet" to "_USER.Control.TempSet". MapParameter_74 reads the same register
        // for "_GRAPH.Control.TempSet".
        [MappingRegisterDependency("Control.TempSet", ItemProperty.Value)]
        [ParameterMapping("_USER.Control.TempSet", MappingAttrFlags.Set, null, ItemProperty.IsValid, ItemProperty.ParentIsValid, ItemProperty.IsUnlocked, ItemProperty.IsAccessible, ItemProperty.ParentIsUnlocked, ItemProperty.ParentIsAccessible, ItemProperty.ParentIsVisible)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_69()
        {
            // Numeric direct mapping implementation.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.TempSet")));
        }

        // Maps "Output.CprCap". Its reverse mapping is MapRegister_149.
        [MappingRegisterDependency("Output.CprCap", ItemProperty.Value)]
        [ParameterMapping("_USER.Output.CprCap", MappingAttrFlags.Set, null, ItemProperty.IsValid, ItemProperty.ParentIsValid, ItemProperty.IsUnlocked, ItemProperty.IsAccessible, ItemProperty.ParentIsUnlocked, ItemProperty.ParentIsAccessible, ItemProperty.ParentIsVisible)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_70()
        {
            // Numeric direct mapping implementation.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Output.CprCap")));
        }

        // "Output.InletSpeed" is read and converted. The attribute order here starts with the
        // helper dependency.
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Output.InletSpeed", ItemProperty.Value)]
        [ParameterMapping("_USER.Output.InletSpeed", MappingAttrFlags.Set, null, ItemProperty.IsValid, ItemProperty.ParentIsValid, ItemProperty.IsUnlocked, ItemProperty.IsAccessible, ItemProperty.ParentIsUnlocked, ItemProperty.ParentIsAccessible, ItemProperty.ParentIsVisible)]
        public double MapParameter_71()
        {
            // Numeric direct mapping implementation.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Output.InletSpeed")));
        }

        // Maps "Output.ExhaustSpeed". This is the last "_USER." parameter mapping; the "_GRAPH."
        // ones follow.
        [ParameterMapping("_USER.Output.ExhaustSpeed", MappingAttrFlags.Set, null, ItemProperty.IsValid, ItemProperty.ParentIsValid, ItemProperty.IsUnlocked, ItemProperty.IsAccessible, ItemProperty.ParentIsUnlocked, ItemProperty.ParentIsAccessible, ItemProperty.ParentIsVisible)]
        [MappingRegisterDependency("Output.ExhaustSpeed", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_72()
        {
            // Numeric direct mapping implementation.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Output.ExhaustSpeed")));
        }

        // Maps the same register, "AirTemp.TempControl", as MapParameter_1, but targets
        // "_GRAPH.AirTemp.TempControl". Both methods read the same key at call time, so their
        // results match when no change happens between calls.
        [MappingRegisterDependency("AirTemp.TempControl", ItemProperty.Value)]
        [ParameterMapping("_GRAPH.AirTemp.TempControl", MappingAttrFlags.Set, null, ItemProperty.IsValid, ItemProperty.ParentIsValid, ItemProperty.IsUnlocked, ItemProperty.IsAccessible, ItemProperty.ParentIsUnlocked, ItemProperty.ParentIsAccessible, ItemProperty.ParentIsVisible)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_73()
        {
            // Numeric direct mapping implementation.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AirTemp.TempControl")));
        }

        // "Control.TempSet" to "_GRAPH.Control.TempSet". This shares its source and its full
        // attribute set with MapParameter_69; only the "_GRAPH." prefix in ParameterMapping
        // differs.
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Control.TempSet", ItemProperty.Value)]
        [ParameterMapping("_GRAPH.Control.TempSet", MappingAttrFlags.Set, null, ItemProperty.IsValid, ItemProperty.ParentIsValid, ItemProperty.IsUnlocked, ItemProperty.IsAccessible, ItemProperty.ParentIsUnlocked, ItemProperty.ParentIsAccessible, ItemProperty.ParentIsVisible)]
        public double MapParameter_74()
        {
            // Numeric direct mapping implementation.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.TempSet")));
        }

        // Maps "Input.T8_Outdoor" to the "_GRAPH." parameter. If the helper returns -3.5, both
        // this method and MapParameter_50 return -3.5.
        [ParameterMapping("_GRAPH.Input.T8_Outdoor", MappingAttrFlags.Set, null, ItemProperty.IsValid, ItemProperty.ParentIsValid, ItemProperty.IsUnlocked, ItemProperty.IsAccessible, ItemProperty.ParentIsUnlocked, ItemProperty.ParentIsAccessible, ItemProperty.ParentIsVisible)]
        [MappingRegisterDependency("Input.T8_Outdoor", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_75()
        {
            // Numeric direct mapping implementation.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.T8_Outdoor")));
        }

        // "Input.T7_Inlet" to "_GRAPH.Input.T7_Inlet". Its reverse mapping is MapRegister_155,
        // which writes the same register that MapRegister_124 writes.
        [ParameterMapping("_GRAPH.Input.T7_Inlet", MappingAttrFlags.Set, null, ItemProperty.IsValid, ItemProperty.ParentIsValid, ItemProperty.IsUnlocked, ItemProperty.IsAccessible, ItemProperty.ParentIsUnlocked, ItemProperty.ParentIsAccessible, ItemProperty.ParentIsVisible)]
        [MappingRegisterDependency("Input.T7_Inlet", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_76()
        {
            // Numeric direct mapping implementation.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.T7_Inlet")));
        }

        // Maps "Input.T3_Exhaust" for the "_GRAPH." parameter. The register dependency attribute
        // names the same key as in MapParameter_46.
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Input.T3_Exhaust", ItemProperty.Value)]
        [ParameterMapping("_GRAPH.Input.T3_Exhaust", MappingAttrFlags.Set, null, ItemProperty.IsValid, ItemProperty.ParentIsValid, ItemProperty.IsUnlocked, ItemProperty.IsAccessible, ItemProperty.ParentIsUnlocked, ItemProperty.ParentIsAccessible, ItemProperty.ParentIsVisible)]
        public double MapParameter_77()
        {
            // Numeric direct mapping implementation.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.T3_Exhaust")));
        }

        // "Input.T9_Heater" to "_GRAPH.Input.T9_Heater". It is paired with MapRegister_157 in the
        // reverse direction.
        [ParameterMapping("_GRAPH.Input.T9_Heater", MappingAttrFlags.Set, null, ItemProperty.IsValid, ItemProperty.ParentIsValid, ItemProperty.IsUnlocked, ItemProperty.IsAccessible, ItemProperty.ParentIsUnlocked, ItemProperty.ParentIsAccessible, ItemProperty.ParentIsVisible)]
        [MappingRegisterDependency("Input.T9_Heater", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_78()
        {
            // Numeric direct mapping implementation.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.T9_Heater")));
        }

        // Maps "AirQual.RH" to "_GRAPH.AirQual.RH". This is the last of the 79 parameter mappings;
        // the register mappings after it reverse each one in the same order.
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_GRAPH.AirQual.RH", MappingAttrFlags.Set, null, ItemProperty.IsValid, ItemProperty.ParentIsValid, ItemProperty.IsUnlocked, ItemProperty.IsAccessible, ItemProperty.ParentIsUnlocked, ItemProperty.ParentIsAccessible, ItemProperty.ParentIsVisible)]
        [MappingRegisterDependency("AirQual.RH", ItemProperty.Value)]
        public double MapParameter_79()
        {
            // Numeric direct mapping implementation.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AirQual.RH")));
        }
        // Maps "_USER.AirTemp.TempControl" back to register "AirTemp.TempControl". Parameter.Get
        // and Parameter.DisplayFormat use the same key, and C# evaluates the arguments left to
        // right, so the value is read before the format.
        [MappingParameterDependency("_USER.AirTemp.TempControl", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("AirTemp.TempControl", MappingAttrFlags.Set)]
        public double MapRegister_80()
        {
            // Numeric Direct mapping implementation.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirTemp.TempControl"), Parameter.DisplayFormat("_USER.AirTemp.TempControl")));
        }

        // "_USER.Control.ModeAct" to register "Control.ModeAct". MappingParameterDependency, both
        // Parameter calls and RegisterMapping's "Control.ModeAct" must all stay consistent,
        // because the compiler does not check string keys.
        [MappingParameterDependency("_USER.Control.ModeAct", ItemProperty.Value)]
        [RegisterMapping("Control.ModeAct", MappingAttrFlags.Set)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_81()
        {
            // Numeric Direct mapping implementation.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.ModeAct"), Parameter.DisplayFormat("_USER.Control.ModeAct")));
        }

        [RegisterMapping("Control.ModeSet", MappingAttrFlags.Set)]
        [MappingParameterDependency("_USER.Control.ModeSet", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_82()
        {
            // Numeric Direct mapping implementation.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.ModeSet"), Parameter.DisplayFormat("_USER.Control.ModeSet")));
        }

        // "_USER.Control.RunAct" to register "Control.RunAct". RegisterMapping carries only
        // MappingAttrFlags.Set, with no ItemProperty list, unlike ParameterMapping.
        [RegisterMapping("Control.RunAct", MappingAttrFlags.Set)]
        [MappingParameterDependency("_USER.Control.RunAct", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_83()
        {
            // Numeric Direct mapping implementation.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.RunAct"), Parameter.DisplayFormat("_USER.Control.RunAct")));
        }

        // Maps "_USER.Control.RunSet". If the helper returns 1, the method returns 1.0.
        [RegisterMapping("Control.RunSet", MappingAttrFlags.Set)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Control.RunSet", ItemProperty.Value)]
        public double MapRegister_84()
        {
            // Numeric Direct mapping implementation.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.RunSet"), Parameter.DisplayFormat("_USER.Control.RunSet")));
        }

        // "_USER.Program.Select" to "Program.Select". It reverses MapParameter_6.
        [MappingParameterDependency("_USER.Program.Select", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Program.Select", MappingAttrFlags.Set)]
        public double MapRegister_85()
        {
            // Numeric Direct mapping implementation.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.Select"), Parameter.DisplayFormat("_USER.Program.Select")));
        }

        // Maps "_USER.CentralHeat.HeatSelect" into register "CentralHeat.HeatSelect". Any
        // exception from the Parameter calls or the helper propagates, because there is no
        // try/catch.
        [RegisterMapping("CentralHeat.HeatSelect", MappingAttrFlags.Set)]
        [MappingParameterDependency("_USER.CentralHeat.HeatSelect", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_86()
        {
            // Numeric Direct mapping implementation.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.CentralHeat.HeatSelect"), Parameter.DisplayFormat("_USER.CentralHeat.HeatSelect")));
        }

        // "_USER.CentralHeat.SupplyMin" to "CentralHeat.SupplyMin". The register key is the
        // parameter key with "_USER." removed.
        [RegisterMapping("CentralHeat.SupplyMin", MappingAttrFlags.Set)]
        [MappingParameterDependency("_USER.CentralHeat.SupplyMin", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_87()
        {
            // Numeric Direct mapping implementation.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.CentralHeat.SupplyMin"), Parameter.DisplayFormat("_USER.CentralHeat.SupplyMin")));
        }

        // Maps "_USER.CentralHeat.SupplyMax". It reverses MapParameter_9.
        [RegisterMapping("CentralHeat.SupplyMax", MappingAttrFlags.Set)]
        [MappingParameterDependency("_USER.CentralHeat.SupplyMax", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_88()
        {
            // Numeric Direct mapping implementation.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.CentralHeat.SupplyMax"), Parameter.DisplayFormat("_USER.CentralHeat.SupplyMax")));
        }

        // "_USER.CentralHeat.CurveSelect" to "CentralHeat.CurveSelect". Two Parameter calls run on
        // each invocation, so the value and the format come from separate reads.
        [MappingParameterDependency("_USER.CentralHeat.CurveSelect", ItemProperty.Value)]
        [RegisterMapping("CentralHeat.CurveSelect", MappingAttrFlags.Set)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_89()
        {
            // Numeric Direct mapping implementation.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.CentralHeat.CurveSelect"), Parameter.DisplayFormat("_USER.CentralHeat.CurveSelect")));
        }

        // Maps "_USER.CentralHeat.SupplyOffset". If the helper returns -2.0, the method returns
        // -2.0 unchanged.
        [RegisterMapping("CentralHeat.SupplyOffset", MappingAttrFlags.Set)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.CentralHeat.SupplyOffset", ItemProperty.Value)]
        public double MapRegister_90()
        {
            // Numeric Direct mapping implementation.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.CentralHeat.SupplyOffset"), Parameter.DisplayFormat("_USER.CentralHeat.SupplyOffset")));
        }

        // "_USER.CentralHeat.DeltaSet" to "CentralHeat.DeltaSet". The helper is named in
        // MappingHelperMethodDependency as "MapRegisterValueNumericDirect", which differs from the
        // parameter-side helper name.
        [RegisterMapping("CentralHeat.DeltaSet", MappingAttrFlags.Set)]
        [MappingParameterDependency("_USER.CentralHeat.DeltaSet", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_91()
        {
            // Numeric Direct mapping implementation.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.CentralHeat.DeltaSet"), Parameter.DisplayFormat("_USER.CentralHeat.DeltaSet")));
        }

        // Maps "_USER.CentralHeat.Delay". It reverses MapParameter_13.
        [MappingParameterDependency("_USER.CentralHeat.Delay", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("CentralHeat.Delay", MappingAttrFlags.Set)]
        public double MapRegister_92()
        {
            // Numeric Direct mapping implementation.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.CentralHeat.Delay"), Parameter.DisplayFormat("_USER.CentralHeat.Delay")));
        }

        // "_USER.CentralHeat.CircPumpMode" to "CentralHeat.CircPumpMode". A float helper result
        // widens exactly to double.
        [RegisterMapping("CentralHeat.CircPumpMode", MappingAttrFlags.Set)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.CentralHeat.CircPumpMode", ItemProperty.Value)]
        public double MapRegister_93()
        {
            // Numeric Direct mapping implementation.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.CentralHeat.CircPumpMode"), Parameter.DisplayFormat("_USER.CentralHeat.CircPumpMode")));
        }

        // Maps "_USER.HotWater.TempSet_T11". If the helper returns 50, the method returns 50.0.
        [MappingParameterDependency("_USER.HotWater.TempSet_T11", ItemProperty.Value)]
        [RegisterMapping("HotWater.TempSet_T11", MappingAttrFlags.Set)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_94()
        {
            // Numeric Direct mapping implementation.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.HotWater.TempSet_T11"), Parameter.DisplayFormat("_USER.HotWater.TempSet_T11")));
        }

        // "_USER.HotWater.TempSet_T12" to "HotWater.TempSet_T12". It reverses MapParameter_16.
        [RegisterMapping("HotWater.TempSet_T12", MappingAttrFlags.Set)]
        [MappingParameterDependency("_USER.HotWater.TempSet_T12", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_95()
        {
            // Numeric Direct mapping implementation.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.HotWater.TempSet_T12"), Parameter.DisplayFormat("_USER.HotWater.TempSet_T12")));
        }

        // Maps "_USER.HotWater.TempCprMax" into its register. The display format is read from the
        // same "_USER." key as the value.
        [MappingParameterDependency("_USER.HotWater.TempCprMax", ItemProperty.Value)]
        [RegisterMapping("HotWater.TempCprMax", MappingAttrFlags.Set)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_96()
        {
            // Numeric Direct mapping implementation.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.HotWater.TempCprMax"), Parameter.DisplayFormat("_USER.HotWater.TempCprMax")));
        }

        // "_USER.HotWater.Priority" to "HotWater.Priority". The attribute order differs from the
        // neighbouring methods; the set of attributes is the same.
        [RegisterMapping("HotWater.Priority", MappingAttrFlags.Set)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.HotWater.Priority", ItemProperty.Value)]
        public double MapRegister_97()
        {
            // Numeric Direct mapping implementation.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.HotWater.Priority"), Parameter.DisplayFormat("_USER.HotWater.Priority")));
        }

        // Maps "_USER.AirHeat.SelectSet". It reverses MapParameter_19.
        [MappingParameterDependency("_USER.AirHeat.SelectSet", ItemProperty.Value)]
        [RegisterMapping("AirHeat.SelectSet", MappingAttrFlags.Set)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_98()
        {
            // Numeric Direct mapping implementation.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirHeat.SelectSet"), Parameter.DisplayFormat("_USER.AirHeat.SelectSet")));
        }

        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("AirTemp.CoolSet", MappingAttrFlags.Set)]
        [MappingParameterDependency("_USER.AirTemp.CoolSet", ItemProperty.Value)]
        public double MapRegister_99()
        {
            // Numeric Direct mapping implementation.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirTemp.CoolSet"), Parameter.DisplayFormat("_USER.AirTemp.CoolSet")));
        }

        // Maps "_USER.AirFlow.CoolVent". If the helper returns an int 60, the caller gets 60.0.
        [RegisterMapping("AirFlow.CoolVent", MappingAttrFlags.Set)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.AirFlow.CoolVent", ItemProperty.Value)]
        public double MapRegister_100()
        {
            // Numeric Direct mapping implementation.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirFlow.CoolVent"), Parameter.DisplayFormat("_USER.AirFlow.CoolVent")));
        }

        // "_USER.AirQual.RH_VentLo" to "AirQual.RH_VentLo". It reverses MapParameter_22.
        [MappingParameterDependency("_USER.AirQual.RH_VentLo", ItemProperty.Value)]
        [RegisterMapping("AirQual.RH_VentLo", MappingAttrFlags.Set)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_101()
        {
            // Numeric Direct mapping implementation.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirQual.RH_VentLo"), Parameter.DisplayFormat("_USER.AirQual.RH_VentLo")));
        }

        // Maps "_USER.AirQual.RH_LimLo". Each of the four key literals in this method must name
        // the same item.
        [MappingParameterDependency("_USER.AirQual.RH_LimLo", ItemProperty.Value)]
        [RegisterMapping("AirQual.RH_LimLo", MappingAttrFlags.Set)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_102()
        {
            // Numeric Direct mapping implementation.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirQual.RH_LimLo"), Parameter.DisplayFormat("_USER.AirQual.RH_LimLo")));
        }

        // "_USER.AirQual.RH_VentHi" to "AirQual.RH_VentHi". It reverses MapParameter_24.
        [RegisterMapping("AirQual.RH_VentHi", MappingAttrFlags.Set)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.AirQual.RH_VentHi", ItemProperty.Value)]
        public double MapRegister_103()
        {
            // Numeric Direct mapping implementation.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirQual.RH_VentHi"), Parameter.DisplayFormat("_USER.AirQual.RH_VentHi")));
        }

        // Maps "_USER.AirQual.RH_TimeOut". No range check is made here, so a negative result
        // passes through.
        [MappingParameterDependency("_USER.AirQual.RH_TimeOut", ItemProperty.Value)]
        [RegisterMapping("AirQual.RH_TimeOut", MappingAttrFlags.Set)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_104()
        {
            // Numeric Direct mapping implementation.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirQual.RH_TimeOut"), Parameter.DisplayFormat("_USER.AirQual.RH_TimeOut")));
        }

        // "_USER.AirQual.CO2_VentHi" to "AirQual.CO2_VentHi". It reverses MapParameter_26.
        [RegisterMapping("AirQual.CO2_VentHi", MappingAttrFlags.Set)]
        [MappingParameterDependency("_USER.AirQual.CO2_VentHi", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_105()
        {
            // Numeric Direct mapping implementation.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirQual.CO2_VentHi"), Parameter.DisplayFormat("_USER.AirQual.CO2_VentHi")));
        }

        // Maps "_USER.AirQual.CO2_LimHi". A long result above 2^53 loses precision in the double
        // conversion, for example 9007199254740993 becomes 9007199254740992.
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("AirQual.CO2_LimHi", MappingAttrFlags.Set)]
        [MappingParameterDependency("_USER.AirQual.CO2_LimHi", ItemProperty.Value)]
        public double MapRegister_106()
        {
            // Numeric Direct mapping implementation.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirQual.CO2_LimHi"), Parameter.DisplayFormat("_USER.AirQual.CO2_LimHi")));
        }

        // "_USER.AirQual.CO2_LimLo" to "AirQual.CO2_LimLo". It reverses MapParameter_28.
        [RegisterMapping("AirQual.CO2_LimLo", MappingAttrFlags.Set)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.AirQual.CO2_LimLo", ItemProperty.Value)]
        public double MapRegister_107()
        {
            // Numeric Direct mapping implementation.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirQual.CO2_LimLo"), Parameter.DisplayFormat("_USER.AirQual.CO2_LimLo")));
        }

        // Maps "_USER.AirFlow.AirExchMode". If the helper returns false, the result is 0.0.
        [RegisterMapping("AirFlow.AirExchMode", MappingAttrFlags.Set)]
        [MappingParameterDependency("_USER.AirFlow.AirExchMode", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_108()
        {
            // Numeric Direct mapping implementation.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirFlow.AirExchMode"), Parameter.DisplayFormat("_USER.AirFlow.AirExchMode")));
        }

        // "_USER.Compressor.CondTempMin" to "Compressor.CondTempMin". It reverses MapParameter_30.
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Compressor.CondTempMin", MappingAttrFlags.Set)]
        [MappingParameterDependency("_USER.Compressor.CondTempMin", ItemProperty.Value)]
        public double MapRegister_109()
        {
            // Numeric Direct mapping implementation.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Compressor.CondTempMin"), Parameter.DisplayFormat("_USER.Compressor.CondTempMin")));
        }

        // Maps "_USER.Compressor.CondTempMax". The value is read on each call, and this class
        // stores nothing between calls.
        [RegisterMapping("Compressor.CondTempMax", MappingAttrFlags.Set)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Compressor.CondTempMax", ItemProperty.Value)]
        public double MapRegister_110()
        {
            // Numeric Direct mapping implementation.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Compressor.CondTempMax"), Parameter.DisplayFormat("_USER.Compressor.CondTempMax")));
        }

        // "_USER.AirTemp.TempMinCpr" to "AirTemp.TempMinCpr". It reverses MapParameter_32.
        [MappingParameterDependency("_USER.AirTemp.TempMinCpr", ItemProperty.Value)]
        [RegisterMapping("AirTemp.TempMinCpr", MappingAttrFlags.Set)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_111()
        {
            // Numeric Direct mapping implementation.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirTemp.TempMinCpr"), Parameter.DisplayFormat("_USER.AirTemp.TempMinCpr")));
        }

        // Maps "_USER.AirFlow.WinterVent". Here the helper dependency comes first and
        // RegisterMapping last.
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.AirFlow.WinterVent", ItemProperty.Value)]
        [RegisterMapping("AirFlow.WinterVent", MappingAttrFlags.Set)]
        public double MapRegister_112()
        {
            // Numeric Direct mapping implementation.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirFlow.WinterVent"), Parameter.DisplayFormat("_USER.AirFlow.WinterVent")));
        }

        // "_USER.AirFlow.WinterTemp" to "AirFlow.WinterTemp". It reverses MapParameter_34.
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.AirFlow.WinterTemp", ItemProperty.Value)]
        [RegisterMapping("AirFlow.WinterTemp", MappingAttrFlags.Set)]
        public double MapRegister_113()
        {
            // Numeric Direct mapping implementation.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirFlow.WinterTemp"), Parameter.DisplayFormat("_USER.AirFlow.WinterTemp")));
        }

        // Maps "_USER.AirFlow.FiltAlmType". An int helper result such as 2 becomes 2.0.
        [RegisterMapping("AirFlow.FiltAlmType", MappingAttrFlags.Set)]
        [MappingParameterDependency("_USER.AirFlow.FiltAlmType", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_114()
        {
            // Numeric Direct mapping implementation.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirFlow.FiltAlmType"), Parameter.DisplayFormat("_USER.AirFlow.FiltAlmType")));
        }

        // "_USER.AirTemp.TempMinSum" to "AirTemp.TempMinSum". It reverses MapParameter_36.
        [MappingParameterDependency("_USER.AirTemp.TempMinSum", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("AirTemp.TempMinSum", MappingAttrFlags.Set)]
        public double MapRegister_115()
        {
            // Numeric Direct mapping implementation.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirTemp.TempMinSum"), Parameter.DisplayFormat("_USER.AirTemp.TempMinSum")));
        }

        // Maps "_USER.AirTemp.TempMinWin". Parameter.Get is called before Parameter.DisplayFormat,
        // following C# left-to-right argument evaluation.
        [RegisterMapping("AirTemp.TempMinWin", MappingAttrFlags.Set)]
        [MappingParameterDependency("_USER.AirTemp.TempMinWin", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_116()
        {
            // Numeric Direct mapping implementation.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirTemp.TempMinWin"), Parameter.DisplayFormat("_USER.AirTemp.TempMinWin")));
        }

        // "_USER.AirTemp.TempMaxSum" to "AirTemp.TempMaxSum". It reverses MapParameter_38.
        [RegisterMapping("AirTemp.TempMaxSum", MappingAttrFlags.Set)]
        [MappingParameterDependency("_USER.AirTemp.TempMaxSum", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_117()
        {
            // Numeric Direct mapping implementation.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirTemp.TempMaxSum"), Parameter.DisplayFormat("_USER.AirTemp.TempMaxSum")));
        }

        // Maps "_USER.AirTemp.TempMaxWin". Infinity from the helper is returned as is.
        [RegisterMapping("AirTemp.TempMaxWin", MappingAttrFlags.Set)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.AirTemp.TempMaxWin", ItemProperty.Value)]
        public double MapRegister_118()
        {
            // Numeric Direct mapping implementation.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirTemp.TempMaxWin"), Parameter.DisplayFormat("_USER.AirTemp.TempMaxWin")));
        }

        // "_USER.AirTemp.TempSummer" to "AirTemp.TempSummer". It reverses MapParameter_40.
        [RegisterMapping("AirTemp.TempSummer", MappingAttrFlags.Set)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.AirTemp.TempSummer", ItemProperty.Value)]
        public double MapRegister_119()
        {
            // Numeric Direct mapping implementation.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirTemp.TempSummer"), Parameter.DisplayFormat("_USER.AirTemp.TempSummer")));
        }

        // Maps "_USER.Control.StateDisplay". Register and parameter keys differ only by the
        // "_USER." prefix.
        [RegisterMapping("Control.StateDisplay", MappingAttrFlags.Set)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Control.StateDisplay", ItemProperty.Value)]
        public double MapRegister_120()
        {
            // Numeric Direct mapping implementation.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.StateDisplay"), Parameter.DisplayFormat("_USER.Control.StateDisplay")));
        }

        // "_USER.AirBypass.IsOpen" to "AirBypass.IsOpen". A bool result is encoded as 1.0 or 0.0,
        // the same encoding the parameter side uses.
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.AirBypass.IsOpen", ItemProperty.Value)]
        [RegisterMapping("AirBypass.IsOpen", MappingAttrFlags.Set)]
        public double MapRegister_121()
        {
            // Numeric Direct mapping implementation.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirBypass.IsOpen"), Parameter.DisplayFormat("_USER.AirBypass.IsOpen")));
        }

        // Maps "_USER.HotWater.AnodeState". It reverses MapParameter_43.
        [MappingParameterDependency("_USER.HotWater.AnodeState", ItemProperty.Value)]
        [RegisterMapping("HotWater.AnodeState", MappingAttrFlags.Set)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_122()
        {
            // Numeric Direct mapping implementation.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.HotWater.AnodeState"), Parameter.DisplayFormat("_USER.HotWater.AnodeState")));
        }

        // "_USER.Input.T1_Intake" to "Input.T1_Intake". This starts the "Input." register
        // mappings.
        [RegisterMapping("Input.T1_Intake", MappingAttrFlags.Set)]
        [MappingParameterDependency("_USER.Input.T1_Intake", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_123()
        {
            // Numeric Direct mapping implementation.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.T1_Intake"), Parameter.DisplayFormat("_USER.Input.T1_Intake")));
        }

        // Maps "_USER.Input.T7_Inlet" into "Input.T7_Inlet". MapRegister_155 also declares
        // RegisterMapping for "Input.T7_Inlet", reading from "_GRAPH.Input.T7_Inlet" instead.
        [MappingParameterDependency("_USER.Input.T7_Inlet", ItemProperty.Value)]
        [RegisterMapping("Input.T7_Inlet", MappingAttrFlags.Set)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_124()
        {
            // Numeric Direct mapping implementation.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.T7_Inlet"), Parameter.DisplayFormat("_USER.Input.T7_Inlet")));
        }

        // "_USER.Input.T3_Exhaust" to "Input.T3_Exhaust". The same register key appears on
        // MapRegister_156 with the "_GRAPH." source.
        [RegisterMapping("Input.T3_Exhaust", MappingAttrFlags.Set)]
        [MappingParameterDependency("_USER.Input.T3_Exhaust", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_125()
        {
            // Numeric Direct mapping implementation.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.T3_Exhaust"), Parameter.DisplayFormat("_USER.Input.T3_Exhaust")));
        }

        // Maps "_USER.Input.T4_Outlet". If the helper returns 15.75, the method returns 15.75.
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Input.T4_Outlet", MappingAttrFlags.Set)]
        [MappingParameterDependency("_USER.Input.T4_Outlet", ItemProperty.Value)]
        public double MapRegister_126()
        {
            // Numeric Direct mapping implementation.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.T4_Outlet"), Parameter.DisplayFormat("_USER.Input.T4_Outlet")));
        }

        // "_USER.Input.T5_Cond" to "Input.T5_Cond". It reverses MapParameter_48.
        [MappingParameterDependency("_USER.Input.T5_Cond", ItemProperty.Value)]
        [RegisterMapping("Input.T5_Cond", MappingAttrFlags.Set)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_127()
        {
            // Numeric Direct mapping implementation.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.T5_Cond"), Parameter.DisplayFormat("_USER.Input.T5_Cond")));
        }

        // Maps "_USER.Input.T6_Evap". It reverses MapParameter_49.
        [RegisterMapping("Input.T6_Evap", MappingAttrFlags.Set)]
        [MappingParameterDependency("_USER.Input.T6_Evap", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_128()
        {
            // Numeric Direct mapping implementation.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.T6_Evap"), Parameter.DisplayFormat("_USER.Input.T6_Evap")));
        }

        // "_USER.Input.T8_Outdoor" to "Input.T8_Outdoor". MapRegister_154 targets the same
        // register from the "_GRAPH." parameter.
        [RegisterMapping("Input.T8_Outdoor", MappingAttrFlags.Set)]
        [MappingParameterDependency("_USER.Input.T8_Outdoor", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_129()
        {
            // Numeric Direct mapping implementation.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.T8_Outdoor"), Parameter.DisplayFormat("_USER.Input.T8_Outdoor")));
        }

        // Maps "_USER.Input.T9_Heater" into "Input.T9_Heater". MapRegister_157 declares the same
        // target register.
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Input.T9_Heater", MappingAttrFlags.Set)]
        [MappingParameterDependency("_USER.Input.T9_Heater", ItemProperty.Value)]
        public double MapRegister_130()
        {
            // Numeric Direct mapping implementation.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.T9_Heater"), Parameter.DisplayFormat("_USER.Input.T9_Heater")));
        }

        // "_USER.Input.T10_Extern" to "Input.T10_Extern". It reverses MapParameter_52.
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Input.T10_Extern", ItemProperty.Value)]
        [RegisterMapping("Input.T10_Extern", MappingAttrFlags.Set)]
        public double MapRegister_131()
        {
            // Numeric Direct mapping implementation.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.T10_Extern"), Parameter.DisplayFormat("_USER.Input.T10_Extern")));
        }

        // Maps "_USER.Input.T11_Top". It reverses MapParameter_53.
        [RegisterMapping("Input.T11_Top", MappingAttrFlags.Set)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Input.T11_Top", ItemProperty.Value)]
        public double MapRegister_132()
        {
            // Numeric Direct mapping implementation.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.T11_Top"), Parameter.DisplayFormat("_USER.Input.T11_Top")));
        }

        // "_USER.Input.T12_Bottom" to "Input.T12_Bottom". It reverses MapParameter_54.
        [RegisterMapping("Input.T12_Bottom", MappingAttrFlags.Set)]
        [MappingParameterDependency("_USER.Input.T12_Bottom", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_133()
        {
            // Numeric Direct mapping implementation.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.T12_Bottom"), Parameter.DisplayFormat("_USER.Input.T12_Bottom")));
        }

        // Maps "_USER.Input.T13_Return". A helper result of 0 gives 0.0.
        [MappingParameterDependency("_USER.Input.T13_Return", ItemProperty.Value)]
        [RegisterMapping("Input.T13_Return", MappingAttrFlags.Set)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_134()
        {
            // Numeric Direct mapping implementation.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.T13_Return"), Parameter.DisplayFormat("_USER.Input.T13_Return")));
        }

        // "_USER.Input.T14_Supply" to "Input.T14_Supply". It reverses MapParameter_56.
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Input.T14_Supply", MappingAttrFlags.Set)]
        [MappingParameterDependency("_USER.Input.T14_Supply", ItemProperty.Value)]
        public double MapRegister_135()
        {
            // Numeric Direct mapping implementation.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.T14_Supply"), Parameter.DisplayFormat("_USER.Input.T14_Supply")));
        }

        // Maps "_USER.Input.T18_Rotor". It reverses MapParameter_57.
        [RegisterMapping("Input.T18_Rotor", MappingAttrFlags.Set)]
        [MappingParameterDependency("_USER.Input.T18_Rotor", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_136()
        {
            // Numeric Direct mapping implementation.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.T18_Rotor"), Parameter.DisplayFormat("_USER.Input.T18_Rotor")));
        }

        // "_USER.AirQual.RH" to "AirQual.RH". MapRegister_158 targets the same register from
        // "_GRAPH.AirQual.RH".
        [MappingParameterDependency("_USER.AirQual.RH", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("AirQual.RH", MappingAttrFlags.Set)]
        public double MapRegister_137()
        {
            // Numeric Direct mapping implementation.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirQual.RH"), Parameter.DisplayFormat("_USER.AirQual.RH")));
        }

        // Maps "_USER.AirQual.CO2". If the helper returns an int 800, the method returns 800.0.
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.AirQual.CO2", ItemProperty.Value)]
        [RegisterMapping("AirQual.CO2", MappingAttrFlags.Set)]
        public double MapRegister_138()
        {
            // Numeric Direct mapping implementation.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirQual.CO2"), Parameter.DisplayFormat("_USER.AirQual.CO2")));
        }

        // "_USER.AirFlow.InletAct" to "AirFlow.InletAct". It reverses MapParameter_60.
        [MappingParameterDependency("_USER.AirFlow.InletAct", ItemProperty.Value)]
        [RegisterMapping("AirFlow.InletAct", MappingAttrFlags.Set)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_139()
        {
            // Numeric Direct mapping implementation.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirFlow.InletAct"), Parameter.DisplayFormat("_USER.AirFlow.InletAct")));
        }

        // Maps "_USER.AirFlow.ExhaustAct". It reverses MapParameter_61.
        [MappingParameterDependency("_USER.AirFlow.ExhaustAct", ItemProperty.Value)]
        [RegisterMapping("AirFlow.ExhaustAct", MappingAttrFlags.Set)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_140()
        {
            // Numeric Direct mapping implementation.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirFlow.ExhaustAct"), Parameter.DisplayFormat("_USER.AirFlow.ExhaustAct")));
        }

        // "_USER.Time.Year" to "Time.Year". Every int converts to double exactly, so no rounding
        // happens on this path for int results.
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Time.Year", ItemProperty.Value)]
        [RegisterMapping("Time.Year", MappingAttrFlags.Set)]
        public double MapRegister_141()
        {
            // Numeric Direct mapping implementation.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Time.Year"), Parameter.DisplayFormat("_USER.Time.Year")));
        }

        // Maps "_USER.Time.Month". It reverses MapParameter_63.
        [RegisterMapping("Time.Month", MappingAttrFlags.Set)]
        [MappingParameterDependency("_USER.Time.Month", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_142()
        {
            // Numeric Direct mapping implementation.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Time.Month"), Parameter.DisplayFormat("_USER.Time.Month")));
        }

        // "_USER.Time.Day" to "Time.Day". It reverses MapParameter_64.
        [RegisterMapping("Time.Day", MappingAttrFlags.Set)]
        [MappingParameterDependency("_USER.Time.Day", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_143()
        {
            // Numeric Direct mapping implementation.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Time.Day"), Parameter.DisplayFormat("_USER.Time.Day")));
        }

        // Maps "_USER.Time.Hour". No range check is made in this class.
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Time.Hour", ItemProperty.Value)]
        [RegisterMapping("Time.Hour", MappingAttrFlags.Set)]
        public double MapRegister_144()
        {
            // Numeric Direct mapping implementation.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Time.Hour"), Parameter.DisplayFormat("_USER.Time.Hour")));
        }

        // "_USER.Time.Minute" to "Time.Minute". It reverses MapParameter_66.
        [MappingParameterDependency("_USER.Time.Minute", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Time.Minute", MappingAttrFlags.Set)]
        public double MapRegister_145()
        {
            // Numeric Direct mapping implementation.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Time.Minute"), Parameter.DisplayFormat("_USER.Time.Minute")));
        }

        // Maps "_USER.User.Language". The numeric helper and the double return apply here as well.
        [RegisterMapping("User.Language", MappingAttrFlags.Set)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.User.Language", ItemProperty.Value)]
        public double MapRegister_146()
        {
            // Numeric Direct mapping implementation.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.User.Language"), Parameter.DisplayFormat("_USER.User.Language")));
        }

        // "_USER.Control.VentSet" to "Control.VentSet". It reverses MapParameter_68.
        [RegisterMapping("Control.VentSet", MappingAttrFlags.Set)]
        [MappingParameterDependency("_USER.Control.VentSet", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_147()
        {
            // Numeric Direct mapping implementation.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.VentSet"), Parameter.DisplayFormat("_USER.Control.VentSet")));
        }

        // Maps "_USER.Control.TempSet" into "Control.TempSet". MapRegister_153 declares the same
        // target but reads "_GRAPH.Control.TempSet".
        [RegisterMapping("Control.TempSet", MappingAttrFlags.Set)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Control.TempSet", ItemProperty.Value)]
        public double MapRegister_148()
        {
            // Numeric Direct mapping implementation.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.TempSet"), Parameter.DisplayFormat("_USER.Control.TempSet")));
        }

        // "_USER.Output.CprCap" to "Output.CprCap". It reverses MapParameter_70.
        [RegisterMapping("Output.CprCap", MappingAttrFlags.Set)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Output.CprCap", ItemProperty.Value)]
        public double MapRegister_149()
        {
            // Numeric Direct mapping implementation.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Output.CprCap"), Parameter.DisplayFormat("_USER.Output.CprCap")));
        }

        // Maps "_USER.Output.InletSpeed". It reverses MapParameter_71.
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Output.InletSpeed", ItemProperty.Value)]
        [RegisterMapping("Output.InletSpeed", MappingAttrFlags.Set)]
        public double MapRegister_150()
        {
            // Numeric Direct mapping implementation.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Output.InletSpeed"), Parameter.DisplayFormat("_USER.Output.InletSpeed")));
        }

        // "_USER.Output.ExhaustSpeed" to "Output.ExhaustSpeed". This is the last "_USER." register
        // mapping.
        [RegisterMapping("Output.ExhaustSpeed", MappingAttrFlags.Set)]
        [MappingParameterDependency("_USER.Output.ExhaustSpeed", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_151()
        {
            // Numeric Direct mapping implementation.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Output.ExhaustSpeed"), Parameter.DisplayFormat("_USER.Output.ExhaustSpeed")));
        }

        // Maps "_GRAPH.AirTemp.TempControl" into "AirTemp.TempControl", the same register
        // MapRegister_80 fills from "_USER.". Both the value and the display format come from the
        // "_GRAPH." parameter.
        [RegisterMapping("AirTemp.TempControl", MappingAttrFlags.Set)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_GRAPH.AirTemp.TempControl", ItemProperty.Value)]
        public double MapRegister_152()
        {
            // Numeric Direct mapping implementation.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_GRAPH.AirTemp.TempControl"), Parameter.DisplayFormat("_GRAPH.AirTemp.TempControl")));
        }

        // "_GRAPH.Control.TempSet" to "Control.TempSet". This shares its RegisterMapping target
        // with MapRegister_148; only the source parameter differs.
        [RegisterMapping("Control.TempSet", MappingAttrFlags.Set)]
        [MappingParameterDependency("_GRAPH.Control.TempSet", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_153()
        {
            // Numeric Direct mapping implementation.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_GRAPH.Control.TempSet"), Parameter.DisplayFormat("_GRAPH.Control.TempSet")));
        }

        // Maps "_GRAPH.Input.T8_Outdoor" into "Input.T8_Outdoor". If the helper returns 4.0, this
        // method returns 4.0 regardless of the "_USER." parameter's value.
        [RegisterMapping("Input.T8_Outdoor", MappingAttrFlags.Set)]
        [MappingParameterDependency("_GRAPH.Input.T8_Outdoor", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_154()
        {
            // Numeric Direct mapping implementation.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_GRAPH.Input.T8_Outdoor"), Parameter.DisplayFormat("_GRAPH.Input.T8_Outdoor")));
        }

        // "_GRAPH.Input.T7_Inlet" to "Input.T7_Inlet". It reverses MapParameter_76.
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Input.T7_Inlet", MappingAttrFlags.Set)]
        [MappingParameterDependency("_GRAPH.Input.T7_Inlet", ItemProperty.Value)]
        public double MapRegister_155()
        {
            // Numeric Direct mapping implementation.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_GRAPH.Input.T7_Inlet"), Parameter.DisplayFormat("_GRAPH.Input.T7_Inlet")));
        }

        // Maps "_GRAPH.Input.T3_Exhaust". It reverses MapParameter_77 and shares its target
        // register with MapRegister_125.
        [RegisterMapping("Input.T3_Exhaust", MappingAttrFlags.Set)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_GRAPH.Input.T3_Exhaust", ItemProperty.Value)]
        public double MapRegister_156()
        {
            // Numeric Direct mapping implementation.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_GRAPH.Input.T3_Exhaust"), Parameter.DisplayFormat("_GRAPH.Input.T3_Exhaust")));
        }

        // "_GRAPH.Input.T9_Heater" to "Input.T9_Heater". It reverses MapParameter_78.
        [MappingParameterDependency("_GRAPH.Input.T9_Heater", ItemProperty.Value)]
        [RegisterMapping("Input.T9_Heater", MappingAttrFlags.Set)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_157()
        {
            // Numeric Direct mapping implementation.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_GRAPH.Input.T9_Heater"), Parameter.DisplayFormat("_GRAPH.Input.T9_Heater")));
        }

        // Maps "_GRAPH.AirQual.RH" into "AirQual.RH". This is the last of the 79 register
        // mappings, which pair one to one with the 79 parameter mappings.
        [RegisterMapping("AirQual.RH", MappingAttrFlags.Set)]
        [MappingParameterDependency("_GRAPH.AirQual.RH", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_158()
        {
            // Numeric Direct mapping implementation.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_GRAPH.AirQual.RH"), Parameter.DisplayFormat("_GRAPH.AirQual.RH")));
        }
    }
}
