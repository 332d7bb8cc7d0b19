/*
 * Maps device register values onto user-facing parameters for one partial piece of the
 * BEST_ZALMEFENLHV5E7ELeLocMappingLibrary class. Each method follows the same path. It reads one
 * register by name from Register, passes the raw value through a direct mapping helper, and
 * converts the helper's result to the method's return type. Attributes on each method tie it to
 * three things: a parameter key (the register name with a "_USER." prefix), the register it reads,
 * and the helper it calls. Those must stay in step when a method is added or renamed. The methods
 * keep no fields of their own and take no arguments, so nothing in this code depends on the order
 * of calls.
 */
using Ixnemex.Core;
using Ixnemex.Core.Mapping;
using Ixnemex.Mapping;
using Ixnemex.Mapping.Mapping;

namespace Ixnemex.ZALMEFEN.LHV5E7E
{
    /// <summary>LeLoc mapping for LHV5E7E.</summary>
    // (the identity is given once, in BEST_ZALMEFENLHV5E7ELeLocMappingLibrary.cs) [MappingLibraryIdentity("217b8068f57d16c4170df5f02ff10990465892d9", default(CodeGenTime), new[] { "BEST" })]
    public partial class BEST_ZALMEFENLHV5E7ELeLocMappingLibrary : ZALMEFENLHV5E7EMappingLibrary
    {
        #region Parameters

        /// <summary> R4 : OLC SE </summary>
        /// <returns> Mapped value for OLC SE </returns>
        [ParameterMapping("_USER.Manual.R4_OLC_SE", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new[] { ItemProperty.Name, ItemProperty.ParameterMappingTypeId, ItemProperty.ParameterId, ItemProperty.EnumTableId, ItemProperty.UnitTableId, ItemProperty.MinValue, ItemProperty.MaxValue })]
        [MappingRegisterDependency("Manual.R4_OLC_SE", new[] { ItemProperty.LowerWriteLimit })]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double MapManualR4OlcSe()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Manual.R4_OLC_SE")));
        }

        /// <summary> R5 : CTS </summary>
        /// <returns> Mapped value for CTS </returns>
        [ParameterMapping("_USER.Manual.R5_CTS", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new[] { ItemProperty.Name, ItemProperty.ParameterMappingTypeId, ItemProperty.ParameterId, ItemProperty.EnumTableId, ItemProperty.UnitTableId, ItemProperty.MinValue, ItemProperty.MaxValue })]
        [MappingRegisterDependency("Manual.R5_CTS", new[] { ItemProperty.LowerWriteLimit })]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double MapManualR5Cts()
        {
            // Same three-step chain on "Manual.R5_CTS". The helper named in
            // MappingHelperMethodDependency is the one called here; if the call is switched to
            // another helper, the attribute must name the new one too.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Manual.R5_CTS")));
        }

        /// <summary> R6 : CIC </summary>
        /// <returns> Mapped value for CIC </returns>
        [ParameterMapping("_USER.Manual.R6_CIC", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new[] { ItemProperty.Name, ItemProperty.ParameterMappingTypeId, ItemProperty.ParameterId, ItemProperty.EnumTableId, ItemProperty.UnitTableId, ItemProperty.MinValue, ItemProperty.MaxValue })]
        [MappingRegisterDependency("Manual.R6_CIC", new[] { ItemProperty.LowerWriteLimit })]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double MapManualR6Cic()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Manual.R6_CIC")));
        }

        /// <summary> R7 : Fan1 </summary>
        /// <returns> Mapped value for Fan1 </returns>
        [ParameterMapping("_USER.Manual.R7_Fan1", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new[] { ItemProperty.Name, ItemProperty.ParameterMappingTypeId, ItemProperty.ParameterId, ItemProperty.EnumTableId, ItemProperty.UnitTableId, ItemProperty.MinValue, ItemProperty.MaxValue })]
        [MappingRegisterDependency("Manual.R7_Fan1", new[] { ItemProperty.LowerWriteLimit })]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double MapManualR7Fan1()
        {
            // Maps the "Manual.R7_Fan1" register. Fan2 below reads a separate register of its own;
            // neither method calls the other, so their results are independent.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Manual.R7_Fan1")));
        }

        /// <summary> R8 : Fan2 </summary>
        /// <returns> Mapped value for Fan2 </returns>
        [ParameterMapping("_USER.Manual.R8_Fan2", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new[] { ItemProperty.Name, ItemProperty.ParameterMappingTypeId, ItemProperty.ParameterId, ItemProperty.EnumTableId, ItemProperty.UnitTableId, ItemProperty.MinValue, ItemProperty.MaxValue })]
        [MappingRegisterDependency("Manual.R8_Fan2", new[] { ItemProperty.LowerWriteLimit })]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double MapManualR8Fan2()
        {
            // Reads "Manual.R8_Fan2" through the same helper and conversion. Only the register
            // string differs from MapManualR7Fan1, so a copied method must have that string
            // updated in the attribute, the parameter key and the call alike.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Manual.R8_Fan2")));
        }

        /// <summary> R9 : KrRst </summary>
        /// <returns> Mapped value for KrRst </returns>
        [ParameterMapping("_USER.Manual.R9_KrRst", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new[] { ItemProperty.Name, ItemProperty.ParameterMappingTypeId, ItemProperty.ParameterId, ItemProperty.EnumTableId, ItemProperty.UnitTableId, ItemProperty.MinValue, ItemProperty.MaxValue })]
        [MappingRegisterDependency("Manual.R9_KrRst", new[] { ItemProperty.LowerWriteLimit })]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double MapManualR9KrRst()
        {
            // Maps "Manual.R9_KrRst"; like the other Manual entries it declares LowerWriteLimit as
            // the register property it depends on, in addition to reading the register's value.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Manual.R9_KrRst")));
        }

        /// <summary> Function mode </summary>
        /// <returns> Mapped value for Pre-run mode </returns>
        [ParameterMapping("_USER.FanExtra.PreRunEn", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new[] { ItemProperty.Name, ItemProperty.ParameterMappingTypeId, ItemProperty.ParameterId, ItemProperty.EnumTableId, ItemProperty.UnitTableId, ItemProperty.MinValue, ItemProperty.MaxValue })]
        [MappingRegisterDependency("FanExtra.PreRunEn", new[] { ItemProperty.LowerWriteLimit })]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double MapFanExtraPreRunEnabled()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("FanExtra.PreRunEn")));
        }

        /// <summary> Active application functionality </summary>
        /// <returns> Mapped value for Pre-run mode active FEG </returns>
        [ParameterMapping("_USER.FanExtra.PreRunActive", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new[] { ItemProperty.Name, ItemProperty.ParameterMappingTypeId, ItemProperty.ParameterId, ItemProperty.EnumTableId, ItemProperty.UnitTableId, ItemProperty.MinValue, ItemProperty.MaxValue })]
        [MappingRegisterDependency("FanExtra.PreRunActive", new[] { ItemProperty.LowerWriteLimit })]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double MapFanExtraPreRunActive()
        {
            // Maps "FanExtra.PreRunActive". The ParameterMapping property list here, as on each
            // method in this region, names Name, ParameterMappingTypeId, ParameterId, EnumTableId,
            // UnitTableId, MinValue and MaxValue.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("FanExtra.PreRunActive")));
        }

        /// <summary> Pre-run mode setpoint </summary>
        /// <returns> Mapped value for Pre-run mode setpoint FEG </returns>
        [ParameterMapping("_USER.FanExtra.Setpoint", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new[] { ItemProperty.Name, ItemProperty.ParameterMappingTypeId, ItemProperty.ParameterId, ItemProperty.EnumTableId, ItemProperty.UnitTableId, ItemProperty.MinValue, ItemProperty.MaxValue })]
        [MappingRegisterDependency("FanExtra.Setpoint", new[] { ItemProperty.LowerWriteLimit })]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double MapFanExtraSetpoint()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("FanExtra.Setpoint")));
        }

        /// <summary> Pre-run mode ambient threshold </summary>
        /// <returns> Mapped value for Ambient threshold FEG </returns>
        [ParameterMapping("_USER.FanExtra.AmbTemp", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new[] { ItemProperty.Name, ItemProperty.ParameterMappingTypeId, ItemProperty.ParameterId, ItemProperty.EnumTableId, ItemProperty.UnitTableId, ItemProperty.MinValue, ItemProperty.MaxValue })]
        [MappingRegisterDependency("FanExtra.AmbTemp", new[] { ItemProperty.LowerWriteLimit })]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double MapFanExtraAmbientTemp()
        {
            // Maps "FanExtra.AmbTemp". MinValue and MaxValue appear in the ParameterMapping
            // property list, but this body does no range check of its own, so any range
            // enforcement lies outside it.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("FanExtra.AmbTemp")));
        }

        /// <summary> Time of pre-run mode  </summary>
        /// <returns> Mapped value for Pre-run mode duration FEG </returns>
        [ParameterMapping("_USER.FanExtra.PreRunSec", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new[] { ItemProperty.Name, ItemProperty.ParameterMappingTypeId, ItemProperty.ParameterId, ItemProperty.EnumTableId, ItemProperty.UnitTableId, ItemProperty.MinValue, ItemProperty.MaxValue })]
        [MappingRegisterDependency("FanExtra.PreRunSec", new[] { ItemProperty.LowerWriteLimit })]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double MapFanExtraPreRunSeconds()
        {
            // Reads "FanExtra.PreRunSec". The method name spells out Seconds while the register
            // and parameter keys keep the short form, so search by the string, not by the method
            // name, when tracing this parameter.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("FanExtra.PreRunSec")));
        }

        /// <summary> Speed of pre-run mode </summary>
        /// <returns> Mapped value for Pre-run mode speed FEG </returns>
        [ParameterMapping("_USER.FanExtra.PreRunSpeed", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new[] { ItemProperty.Name, ItemProperty.ParameterMappingTypeId, ItemProperty.ParameterId, ItemProperty.EnumTableId, ItemProperty.UnitTableId, ItemProperty.MinValue, ItemProperty.MaxValue })]
        [MappingRegisterDependency("FanExtra.PreRunSpeed", new[] { ItemProperty.LowerWriteLimit })]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double MapFanExtraPreRunSpeed()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("FanExtra.PreRunSpeed")));
        }

        /// <summary> Pump down mode </summary>
        /// <returns> Mapped value for Pump down mode FEG </returns>
        [ParameterMapping("_USER.PumpDown.Enabled", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new[] { ItemProperty.Name, ItemProperty.ParameterMappingTypeId, ItemProperty.ParameterId, ItemProperty.EnumTableId, ItemProperty.UnitTableId, ItemProperty.MinValue, ItemProperty.MaxValue })]
        [MappingRegisterDependency("PumpDown.Enabled", new[] { ItemProperty.LowerWriteLimit })]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double MapPumpDownEnabled()
        {
            // Reads "PumpDown.Enabled". The value is handled as a number, not a bool: the method
            // returns a double, so an enabled flag comes back as the helper's numeric result.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("PumpDown.Enabled")));
        }

        /// <summary> Compressor stop pressure </summary>
        /// <returns> Mapped value for Compressor stop pressure FEG </returns>
        [ParameterMapping("_USER.PumpDown.CprStopPress", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new[] { ItemProperty.Name, ItemProperty.ParameterMappingTypeId, ItemProperty.ParameterId, ItemProperty.EnumTableId, ItemProperty.UnitTableId, ItemProperty.MinValue, ItemProperty.MaxValue })]
        [MappingRegisterDependency("PumpDown.CprStopPress", new[] { ItemProperty.LowerWriteLimit })]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double MapPumpDownCprStopPressure()
        {
            // Maps "PumpDown.CprStopPress" to a double. The method name differs from the key only
            // in C# spelling; the register key and the "_USER." parameter key keep CprStopPress
            // exactly.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("PumpDown.CprStopPress")));
        }

        /// <summary> Maximum deviation </summary>
        /// <returns> Mapped value for Maximum deviation FEG </returns>
        [ParameterMapping("_USER.PumpDown.MaxDeviation", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new[] { ItemProperty.Name, ItemProperty.ParameterMappingTypeId, ItemProperty.ParameterId, ItemProperty.EnumTableId, ItemProperty.UnitTableId, ItemProperty.MinValue, ItemProperty.MaxValue })]
        [MappingRegisterDependency("PumpDown.MaxDeviation", new[] { ItemProperty.LowerWriteLimit })]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double MapPumpDownMaxDeviation()
        {
            // Reads "PumpDown.MaxDeviation" in the same way as the other PumpDown entries. None of
            // them reads a second register, so the PumpDown methods do not depend on each other's
            // values.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("PumpDown.MaxDeviation")));
        }

        /// <summary> External off alarm </summary>
        /// <returns> Mapped value for External off alarm FEG </returns>
        [ParameterMapping("_USER.Misc.ExtOffAlarm", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new[] { ItemProperty.Name, ItemProperty.ParameterMappingTypeId, ItemProperty.ParameterId, ItemProperty.EnumTableId, ItemProperty.UnitTableId, ItemProperty.MinValue, ItemProperty.MaxValue })]
        [MappingRegisterDependency("Misc.ExtOffAlarm", new[] { ItemProperty.LowerWriteLimit })]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double MapMiscExtOffAlarm()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Misc.ExtOffAlarm")));
        }

        /// <summary> Software version LOM </summary>
        /// <returns> Mapped value for Software version LOM FEG </returns>
        [ParameterMapping("_USER.Misc.LOM320SWVer", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new[] { ItemProperty.Name, ItemProperty.ParameterMappingTypeId, ItemProperty.ParameterId, ItemProperty.EnumTableId, ItemProperty.UnitTableId, ItemProperty.MinValue, ItemProperty.MaxValue })]
        [MappingRegisterDependency("Misc.LOM320SWVer", new[] { ItemProperty.LowerWriteLimit })]
        [MappingHelperMethodDependency(nameof(MapParameterValueTextDirect))]
        public string MapMiscLom320SoftwareVersion()
        {
            // This is a text mapping. It reads the register with GetAsString instead of Get,
            // passes it to MapParameterValueTextDirect and converts with ToStr, returning a
            // string. The helper dependency attribute names the text helper to match. Switching
            // this method to numeric would mean changing five things together: the read call, the
            // helper, the conversion, the attribute and the return type.
            return ToStr(MapParameterValueTextDirect(Register.GetAsString("Misc.LOM320SWVer")));
        }

        /// <summary> Software version LUP </summary>
        /// <returns> Mapped value for Software version LUP FEG </returns>
        [ParameterMapping("_USER.Misc.LUP200SWVer", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new[] { ItemProperty.Name, ItemProperty.ParameterMappingTypeId, ItemProperty.ParameterId, ItemProperty.EnumTableId, ItemProperty.UnitTableId, ItemProperty.MinValue, ItemProperty.MaxValue })]
        [MappingRegisterDependency("Misc.LUP200SWVer", new[] { ItemProperty.LowerWriteLimit })]
        [MappingHelperMethodDependency(nameof(MapParameterValueTextDirect))]
        public string MapMiscLup200SoftwareVersion()
        {
            // Mirrors the LOM320 mapping for "Misc.LUP200SWVer": a text read, the text helper,
            // then ToStr. Every method in this region pairs Get with the numeric helper and
            // GetAsString with the text helper; keep that pairing.
            return ToStr(MapParameterValueTextDirect(Register.GetAsString("Misc.LUP200SWVer")));
        }

        /// <summary> Modbus node ID </summary>
        /// <returns> Mapped value for Modbus node ID FEG </returns>
        [ParameterMapping("_USER.Misc.ModbusNode", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new[] { ItemProperty.Name, ItemProperty.ParameterMappingTypeId, ItemProperty.ParameterId, ItemProperty.EnumTableId, ItemProperty.UnitTableId, ItemProperty.MinValue, ItemProperty.MaxValue })]
        [MappingRegisterDependency("Misc.ModbusNode", new[] { ItemProperty.LowerWriteLimit })]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double MapMiscModbusNode()
        {
            // Reads "Misc.ModbusNode", back on the numeric path. The node ID is returned as a
            // double, so a caller that needs an integer has to convert it.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Misc.ModbusNode")));
        }

        /// <summary> Time counting </summary>
        /// <returns> Mapped value for Time counting FEG </returns>
        [ParameterMapping("_USER.Misc.SumTimeMode", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new[] { ItemProperty.Name, ItemProperty.ParameterMappingTypeId, ItemProperty.ParameterId, ItemProperty.EnumTableId, ItemProperty.UnitTableId, ItemProperty.MinValue, ItemProperty.MaxValue })]
        [MappingRegisterDependency("Misc.SumTimeMode", new[] { ItemProperty.LowerWriteLimit })]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double MapMiscSumTimeMode()
        {
            // Maps "Misc.SumTimeMode" as a number. The method itself does no enum lookup, even
            // though EnumTableId is among the properties its ParameterMapping attribute lists.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Misc.SumTimeMode")));
        }

        /// <summary> Function on DI1 </summary>
        /// <returns> Mapped value for Function on DI1 FEG </returns>
        [ParameterMapping("_USER.Opt3.DI1", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new[] { ItemProperty.Name, ItemProperty.ParameterMappingTypeId, ItemProperty.ParameterId, ItemProperty.EnumTableId, ItemProperty.UnitTableId, ItemProperty.MinValue, ItemProperty.MaxValue })]
        [MappingRegisterDependency("Opt3.DI1", new[] { ItemProperty.LowerWriteLimit })]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double MapOpt3Di1()
        {
            // First of the Opt3 entries, which read "Opt3.DI1" through "Opt3.DI6" and then
            // "Opt3.RE1", with one method per register. Each method takes its suffix from its
            // register name, so this one maps only "Opt3.DI1".
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Opt3.DI1")));
        }

        /// <summary> Function on DI2 </summary>
        /// <returns> Mapped value for Function on DI2 FEG </returns>
        [ParameterMapping("_USER.Opt3.DI2", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new[] { ItemProperty.Name, ItemProperty.ParameterMappingTypeId, ItemProperty.ParameterId, ItemProperty.EnumTableId, ItemProperty.UnitTableId, ItemProperty.MinValue, ItemProperty.MaxValue })]
        [MappingRegisterDependency("Opt3.DI2", new[] { ItemProperty.LowerWriteLimit })]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double MapOpt3Di2()
        {
            // Reads "Opt3.DI2". Each Opt3 method names its register in two places, the dependency
            // attribute and the Register.Get call, and in a third form with the "_USER." prefix in
            // ParameterMapping.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Opt3.DI2")));
        }

        /// <summary> Function on DI3 </summary>
        /// <returns> Mapped value for Function on DI3 FEG </returns>
        [ParameterMapping("_USER.Opt3.DI3", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new[] { ItemProperty.Name, ItemProperty.ParameterMappingTypeId, ItemProperty.ParameterId, ItemProperty.EnumTableId, ItemProperty.UnitTableId, ItemProperty.MinValue, ItemProperty.MaxValue })]
        [MappingRegisterDependency("Opt3.DI3", new[] { ItemProperty.LowerWriteLimit })]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double MapOpt3Di3()
        {
            // Maps "Opt3.DI3"; it has the same shape as its neighbours and differs only in the
            // register string.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Opt3.DI3")));
        }

        /// <summary> Function on DI4 </summary>
        /// <returns> Mapped value for Function on DI4 FEG </returns>
        [ParameterMapping("_USER.Opt3.DI4", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new[] { ItemProperty.Name, ItemProperty.ParameterMappingTypeId, ItemProperty.ParameterId, ItemProperty.EnumTableId, ItemProperty.UnitTableId, ItemProperty.MinValue, ItemProperty.MaxValue })]
        [MappingRegisterDependency("Opt3.DI4", new[] { ItemProperty.LowerWriteLimit })]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double MapOpt3Di4()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Opt3.DI4")));
        }

        /// <summary> Function on DI5 </summary>
        /// <returns> Mapped value for Function on DI5 FEG </returns>
        [ParameterMapping("_USER.Opt3.DI5", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new[] { ItemProperty.Name, ItemProperty.ParameterMappingTypeId, ItemProperty.ParameterId, ItemProperty.EnumTableId, ItemProperty.UnitTableId, ItemProperty.MinValue, ItemProperty.MaxValue })]
        [MappingRegisterDependency("Opt3.DI5", new[] { ItemProperty.LowerWriteLimit })]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double MapOpt3Di5()
        {
            // Maps "Opt3.DI5". Another entry of this kind needs a new register string in all three
            // places and a new method name; the numeric helper and the LowerWriteLimit dependency
            // stay the same.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Opt3.DI5")));
        }

        /// <summary> Function on DI6 </summary>
        /// <returns> Mapped value for Function on DI6 FEG </returns>
        [ParameterMapping("_USER.Opt3.DI6", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new[] { ItemProperty.Name, ItemProperty.ParameterMappingTypeId, ItemProperty.ParameterId, ItemProperty.EnumTableId, ItemProperty.UnitTableId, ItemProperty.MinValue, ItemProperty.MaxValue })]
        [MappingRegisterDependency("Opt3.DI6", new[] { ItemProperty.LowerWriteLimit })]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double MapOpt3Di6()
        {
            // Reads "Opt3.DI6", the last of the DI entries before the RE1 mapping.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Opt3.DI6")));
        }

        /// <summary> Function on RE1 </summary>
        /// <returns> Mapped value for Function on RE1 FEG </returns>
        [ParameterMapping("_USER.Opt3.RE1", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new[] { ItemProperty.Name, ItemProperty.ParameterMappingTypeId, ItemProperty.ParameterId, ItemProperty.EnumTableId, ItemProperty.UnitTableId, ItemProperty.MinValue, ItemProperty.MaxValue })]
        [MappingRegisterDependency("Opt3.RE1", new[] { ItemProperty.LowerWriteLimit })]
        [MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
        public double MapOpt3Re1()
        {
            // Maps "Opt3.RE1" through the same numeric chain and closes the Parameters region.
            // Like every method here it takes no arguments, so its result depends only on what
            // Register holds for that name when it is called.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Opt3.RE1")));
        }
        #endregion
    }

}
