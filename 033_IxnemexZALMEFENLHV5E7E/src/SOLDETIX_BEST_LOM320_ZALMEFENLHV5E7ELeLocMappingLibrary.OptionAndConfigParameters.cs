/*
 * Exposes 28 device registers as user parameters on one part of a partial mapping library class.
 * Each public method reads one register by its dotted name and passes the raw value through a
 * direct mapping helper. It then converts the result to a double, or to a String for the two
 * version registers. Three attributes on each method record the register it depends on (tied to
 * ItemProperty.Visible), the "_USER." parameter path it fills with the listed item properties, and
 * the helper it calls. No fields are declared here, so the methods share only Register and the
 * helpers and do not depend on one another.
 */
using Ixnemex.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Common.Extensions;
using Ixnemex.Mapping.Models;
using Ixnemex.Core.Mapping;
using Ixnemex.Datalog;
using Ixnemex.ZALMEFEN.LHV5E7E;

using System;
using System.Linq;


namespace Ixnemex.ZALMEFEN.LHV5E7E
{
    public partial class SOLDETIX_BEST_LOM320_ZALMEFENLHV5E7ELeLocMappingLibrary : ZALMEFENLHV5E7EMappingLibrary
    {
        /// <summary>
        /// Every method below follows this shape. The register string appears in
        /// MappingRegisterDependency, again after "_USER." in ParameterMapping, and once more in
        /// the body, and the helper named in MappingHelperMethodDependency is the one the body
        /// calls. Keep all four in step when renaming or copying a mapping, because the attributes
        /// are plain strings and nothing here checks them against the body.
        /// </summary>
        [MappingRegisterDependency("FanExtra.PreRunSpeed", ItemProperty.Visible)]
        [ParameterMapping(@"_USER.FanExtra.PreRunSpeed", MappingAttrFlags.Mapped, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Enabled })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapFanExtraPreRunSpeed(
        )
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get(@"FanExtra.PreRunSpeed")));
        }

        /// <summary>
        /// The name reads like an on/off flag, but the result is a double from the numeric helper,
        /// with no comparison or boolean conversion here. Callers receive the mapped numeric value
        /// of PumpDown.Enabled.
        /// </summary>
        [MappingRegisterDependency("PumpDown.Enabled", ItemProperty.Visible)]
        [ParameterMapping(@"_USER.PumpDown.Enabled", MappingAttrFlags.Mapped, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Enabled })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapPumpDownEnabled(
        )
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get(@"PumpDown.Enabled")));
        }

        /// <summary>
        /// The three PumpDown mappings read separate registers and are independent; none of them
        /// checks Enabled before returning its value.
        /// </summary>
        [MappingRegisterDependency("PumpDown.CprStopPress", ItemProperty.Visible)]
        [ParameterMapping(@"_USER.PumpDown.CprStopPress", MappingAttrFlags.Mapped, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Enabled })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapPumpDownCprStopPress(
        )
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get(@"PumpDown.CprStopPress")));
        }

        /// <summary>
        /// Same numeric path as the stop pressure mapping above; only the register string differs,
        /// and the same seven item properties are requested.
        /// </summary>
        [MappingRegisterDependency("PumpDown.MaxDeviation", ItemProperty.Visible)]
        [ParameterMapping(@"_USER.PumpDown.MaxDeviation", MappingAttrFlags.Mapped, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Enabled })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapPumpDownMaxDeviation(
        )
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get(@"PumpDown.MaxDeviation")));
        }

        /// <summary>
        /// The value is passed on as a plain number, with no interpretation of particular values in
        /// this method.
        /// </summary>
        [MappingRegisterDependency("Misc.ExtOffAlarm", ItemProperty.Visible)]
        [ParameterMapping(@"_USER.Misc.ExtOffAlarm", MappingAttrFlags.Mapped, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Enabled })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapMiscExtOffAlarm(
        )
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get(@"Misc.ExtOffAlarm")));
        }

        [MappingRegisterDependency("Misc.LOM320SWVer", ItemProperty.Visible)]
        [ParameterMapping(@"_USER.Misc.LOM320SWVer", MappingAttrFlags.Mapped, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Enabled })]
        [MappingHelperMethodDependency("MapParameterValueTextDirect")]
        public String MapMiscLom320SwVersion(
        )
        {
            // Making this mapping numeric would mean changing all three calls, the helper
            // attribute and the String return type together.
            return ToStr(MapParameterValueTextDirect(Register.GetAsString(@"Misc.LOM320SWVer")));
        }

        /// <summary>
        /// Mirrors the LOM320 version mapping but reads Misc.LUP200SWVer. Its ParameterMapping
        /// lists the same seven item properties as the numeric mappings.
        /// </summary>
        [MappingRegisterDependency("Misc.LUP200SWVer", ItemProperty.Visible)]
        [ParameterMapping(@"_USER.Misc.LUP200SWVer", MappingAttrFlags.Mapped, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Enabled })]
        [MappingHelperMethodDependency("MapParameterValueTextDirect")]
        public String MapMiscLup200SwVersion(
        )
        {
            return ToStr(MapParameterValueTextDirect(Register.GetAsString(@"Misc.LUP200SWVer")));
        }

        [MappingRegisterDependency("Misc.ModbusNode", ItemProperty.Visible)]
        [ParameterMapping(@"_USER.Misc.ModbusNode", MappingAttrFlags.Mapped, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Enabled })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapMiscModbusNode(
        )
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get(@"Misc.ModbusNode")));
        }

        /// <summary>
        /// Numeric mapping of Misc.SumTimeMode; it reads only its own register and uses no other
        /// Misc mapping.
        /// </summary>
        [MappingRegisterDependency("Misc.SumTimeMode", ItemProperty.Visible)]
        [ParameterMapping(@"_USER.Misc.SumTimeMode", MappingAttrFlags.Mapped, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Enabled })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapMiscSumTimeMode(
        )
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get(@"Misc.SumTimeMode")));
        }

        /// <summary>
        /// DI1 through DI6 are six mappings that differ only in the register string. Adding another
        /// means copying one and changing the name in both attribute strings and in the
        /// Register.Get call.
        /// </summary>
        [MappingRegisterDependency("Opt3.DI1", ItemProperty.Visible)]
        [ParameterMapping(@"_USER.Opt3.DI1", MappingAttrFlags.Mapped, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Enabled })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapOpt3Di1(
        )
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get(@"Opt3.DI1")));
        }

        [MappingRegisterDependency("Opt3.DI2", ItemProperty.Visible)]
        [ParameterMapping(@"_USER.Opt3.DI2", MappingAttrFlags.Mapped, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Enabled })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapOpt3Di2(
        )
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get(@"Opt3.DI2")));
        }

        [MappingRegisterDependency("Opt3.DI3", ItemProperty.Visible)]
        [ParameterMapping(@"_USER.Opt3.DI3", MappingAttrFlags.Mapped, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Enabled })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapOpt3Di3(
        )
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get(@"Opt3.DI3")));
        }

        [MappingRegisterDependency("Opt3.DI4", ItemProperty.Visible)]
        [ParameterMapping(@"_USER.Opt3.DI4", MappingAttrFlags.Mapped, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Enabled })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapOpt3Di4(
        )
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get(@"Opt3.DI4")));
        }

        [MappingRegisterDependency("Opt3.DI5", ItemProperty.Visible)]
        [ParameterMapping(@"_USER.Opt3.DI5", MappingAttrFlags.Mapped, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Enabled })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapOpt3Di5(
        )
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get(@"Opt3.DI5")));
        }

        [MappingRegisterDependency("Opt3.DI6", ItemProperty.Visible)]
        [ParameterMapping(@"_USER.Opt3.DI6", MappingAttrFlags.Mapped, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Enabled })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapOpt3Di6(
        )
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get(@"Opt3.DI6")));
        }

        /// <summary>
        /// RE1 through RE4 follow the same copied pattern as the DI mappings: four methods where
        /// only the Opt3.RE register name changes. Their ParameterMapping paths stay "_USER." plus
        /// that name.
        /// </summary>
        [MappingRegisterDependency("Opt3.RE1", ItemProperty.Visible)]
        [ParameterMapping(@"_USER.Opt3.RE1", MappingAttrFlags.Mapped, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Enabled })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapOpt3Re1(
        )
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get(@"Opt3.RE1")));
        }

        [MappingRegisterDependency("Opt3.RE2", ItemProperty.Visible)]
        [ParameterMapping(@"_USER.Opt3.RE2", MappingAttrFlags.Mapped, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Enabled })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapOpt3Re2(
        )
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get(@"Opt3.RE2")));
        }

        [MappingRegisterDependency("Opt3.RE3", ItemProperty.Visible)]
        [ParameterMapping(@"_USER.Opt3.RE3", MappingAttrFlags.Mapped, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Enabled })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapOpt3Re3(
        )
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get(@"Opt3.RE3")));
        }

        [MappingRegisterDependency("Opt3.RE4", ItemProperty.Visible)]
        [ParameterMapping(@"_USER.Opt3.RE4", MappingAttrFlags.Mapped, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Enabled })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapOpt3Re4(
        )
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get(@"Opt3.RE4")));
        }

        /// <summary>
        /// Fan1Speed and Fan2Speed are separate registers read independently. No relation between
        /// the two speeds is enforced here, and FanExtra.PreRunSpeed above is likewise unrelated in
        /// this code.
        /// </summary>
        [MappingRegisterDependency("Output.Fan1Speed", ItemProperty.Visible)]
        [ParameterMapping(@"_USER.Output.Fan1Speed", MappingAttrFlags.Mapped, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Enabled })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapOutputFan1Speed(
        )
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get(@"Output.Fan1Speed")));
        }

        [MappingRegisterDependency("Output.Fan2Speed", ItemProperty.Visible)]
        [ParameterMapping(@"_USER.Output.Fan2Speed", MappingAttrFlags.Mapped, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Enabled })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapOutputFan2Speed(
        )
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get(@"Output.Fan2Speed")));
        }

        /// <summary>
        /// Only AO2 and AO3 are mapped in this part, each as a straight numeric read. No clamping
        /// happens in the method; Min and Max appear only as item properties listed in
        /// ParameterMapping.
        /// </summary>
        [MappingRegisterDependency("AnaOut.AO2", ItemProperty.Visible)]
        [ParameterMapping(@"_USER.AnaOut.AO2", MappingAttrFlags.Mapped, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Enabled })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapAnaOutAo2(
        )
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get(@"AnaOut.AO2")));
        }

        [MappingRegisterDependency("AnaOut.AO3", ItemProperty.Visible)]
        [ParameterMapping(@"_USER.AnaOut.AO3", MappingAttrFlags.Mapped, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Enabled })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapAnaOutAo3(
        )
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get(@"AnaOut.AO3")));
        }

        /// <summary>
        /// The method returns the mapped Param.IO_Config value as one double, without splitting or
        /// decoding it.
        /// </summary>
        [MappingRegisterDependency("Param.IO_Config", ItemProperty.Visible)]
        [ParameterMapping(@"_USER.Param.IO_Config", MappingAttrFlags.Mapped, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Enabled })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParamIoConfig(
        )
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get(@"Param.IO_Config")));
        }

        /// <summary>
        /// Numeric mapping of Param.ZALMEFENCode. The method name changes the case of the register
        /// name, so the register string, not the method name, links it to _USER.Param.ZALMEFENCode.
        /// </summary>
        [MappingRegisterDependency("Param.ZALMEFENCode", ItemProperty.Visible)]
        [ParameterMapping(@"_USER.Param.ZALMEFENCode", MappingAttrFlags.Mapped, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Enabled })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParamZalmefenCode(
        )
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get(@"Param.ZALMEFENCode")));
        }

        /// <summary>
        /// The Compres mappings read U_Min_1, U_Max_2 and FC_StMax independently. Nothing here
        /// compares U_Min_1 with U_Max_2, and their numeric suffixes differ, so this code does not
        /// treat them as a pair.
        /// </summary>
        [MappingRegisterDependency("Compres.U_Min_1", ItemProperty.Visible)]
        [ParameterMapping(@"_USER.Compres.U_Min_1", MappingAttrFlags.Mapped, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Enabled })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapCompresUMin1(
        )
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get(@"Compres.U_Min_1")));
        }

        /// <summary>
        /// The suffix in Compres.U_Max_2 is kept verbatim in all three strings; the method name
        /// MapCompresUMax2 only drops the underscores.
        /// </summary>
        [MappingRegisterDependency("Compres.U_Max_2", ItemProperty.Visible)]
        [ParameterMapping(@"_USER.Compres.U_Max_2", MappingAttrFlags.Mapped, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Enabled })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapCompresUMax2(
        )
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get(@"Compres.U_Max_2")));
        }

        [MappingRegisterDependency("Compres.FC_StMax", ItemProperty.Visible)]
        [ParameterMapping(@"_USER.Compres.FC_StMax", MappingAttrFlags.Mapped, null, new ItemProperty[] { ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Enabled })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapCompresFcStMax(
        )
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get(@"Compres.FC_StMax")));
        }
    }
}
