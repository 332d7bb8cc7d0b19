using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Immutable;
using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.CM_RC_01.Mapping
{
    [MappingLibraryIdentity("76df9afb1190b057e824f5cac26f96095d4907fd", default(CodeGenTime), new String[]
    {
      "SOLDETIX",
      "BEST",
    })]
    public partial class SOLDETIX_BEST_Cmrc01LeLocMappingLibrary : global::Ixnemex.CM_RC_01.Mapping.Cmrc01MappingLibrary
    {
        // Nothing is stored in this body. The three interfaces are only forwarded to
        // Cmrc01MappingLibrary, and the Register member that every mapping method reads is not
        // assigned here.
        public SOLDETIX_BEST_Cmrc01LeLocMappingLibrary(
           Ixnemex.Mapping.Mapping.IProperty property,
           Ixnemex.Mapping.Mapping.IRegister register,
           Ixnemex.Mapping.Mapping.IParameter parameter) :
          base(property, register, parameter)
        {
        }

        private double ToDouble(bool value)
        {
            return value ? 1.0 : 0.0;
        }

        // Identity overload. The value comes back unchanged, NaN and infinities included, so a
        // numeric register reaches its parameter without rounding or scaling in this class.
        private double ToDouble(double value)
        {
            return value;
        }

        private string ToStr(bool value)
        {
            return value ? "1" : "0";
        }

        // Identity overload for text. Whatever string it receives, null included, is returned as
        // is, with no trimming and no default.
        private string ToStr(string value)
        {
            return value;
        }

        // Supplies only the VALUE property of SOLDETIX.ComprSerial. The register named in
        // MappingRegisterDependency must be the same string the body passes to Register, here
        // CompInfo.Serial; otherwise the declared dependency and the actual read point at
        // different registers.
        [ParameterMapping(
           "SOLDETIX.ComprSerial",
           MappingAttrFlags.Default,
           null,
           ItemProperty.VALUE)]
        [MappingRegisterDependency(
          "CompInfo.Serial",
          ItemProperty.READ_ACCEPTED)]
        public String MapParameter_1()
        {
            // GetAsString is used instead of Get because this parameter is returned as a String.
            // ToStr(string) then hands the text back unchanged.
            return ToStr( Register.GetAsString("CompInfo.Serial"));
        }

        // ModuleSerial reads VerInfoHW.Dev_Serial, a different register from the CompInfo.Serial
        // used by ComprSerial, so the two serial parameters can hold different values.
        [ParameterMapping(
           "SOLDETIX.ModuleSerial",
           MappingAttrFlags.Default,
           null,
           ItemProperty.VALUE)]
        [MappingRegisterDependency(
          "VerInfoHW.Dev_Serial",
          ItemProperty.READ_ACCEPTED)]
        public String MapParameter_2()
        {
            // Same text path as MapParameter_1: the string reading passes through ToStr(string)
            // untouched.
            return ToStr(Register.GetAsString("VerInfoHW.Dev_Serial"));
        }

        [ParameterMapping(
           "SOLDETIX.CondTemp",
           MappingAttrFlags.Default,
           null,
           ItemProperty.VALUE)]
        [MappingRegisterDependency(
          "CompStatus.SatTempDis",
          ItemProperty.READ_ACCEPTED)]
        public double MapParameter_3()
        {
            // CondTemp reads CompStatus.SatTempDis, while EvapTemp below reads
            // CompStatus.SatTempSuc. The two register strings differ only in their last three
            // letters, so a slip in either one swaps the parameters.
            return ToDouble( Register.Get("CompStatus.SatTempDis"));
        }

        [ParameterMapping(
           "SOLDETIX.EvapTemp",
           MappingAttrFlags.Default,
           null,
           ItemProperty.VALUE)]
        [MappingRegisterDependency(
          "CompStatus.SatTempSuc",
          ItemProperty.READ_ACCEPTED)]
        public double MapParameter_4()
        {
            return ToDouble(Register.Get("CompStatus.SatTempSuc"));
        }

        [ParameterMapping(
           "SOLDETIX.OilDiscGasTemp",
           MappingAttrFlags.Default,
           null,
           ItemProperty.VALUE)]
        [MappingRegisterDependency(
          "CompStatus.Tdis",
          ItemProperty.READ_ACCEPTED)]
        public double MapParameter_5()
        {
            return ToDouble(Register.Get("CompStatus.Tdis"));
        }

        // Capacity reads Status.CapacityAvg, and CapacitySet, next, reads Control.Setpoint.
        // Together with the five parameters above them, these are the names mapped a second time
        // at the end of the class.
        [ParameterMapping(
           "SOLDETIX.Capacity",
           MappingAttrFlags.Default,
           null,
           ItemProperty.VALUE)]
        [MappingRegisterDependency(
          "Status.CapacityAvg",
          ItemProperty.READ_ACCEPTED)]
        public double MapParameter_6()
        {
            return ToDouble(Register.Get("Status.CapacityAvg"));
        }

        [ParameterMapping(
           "SOLDETIX.CapacitySet",
           MappingAttrFlags.Default,
           null,
           ItemProperty.VALUE)]
        [MappingRegisterDependency(
          "Control.Setpoint",
          ItemProperty.READ_ACCEPTED)]
        public double MapParameter_7()
        {
            return ToDouble(Register.Get("Control.Setpoint"));
        }

        // The two pressures come from the Input group (Input.Pdis here, Input.Psuc next), not from
        // CompStatus like the temperatures above.
        [ParameterMapping(
           "SOLDETIX.DischargePressure",
           MappingAttrFlags.Default,
           null,
           ItemProperty.VALUE)]
        [MappingRegisterDependency(
          "Input.Pdis",
          ItemProperty.READ_ACCEPTED)]
        public double MapParameter_8()
        {
            return ToDouble(Register.Get("Input.Pdis"));
        }

        [ParameterMapping(
           "SOLDETIX.SuctionPressure",
           MappingAttrFlags.Default,
           null,
           ItemProperty.VALUE)]
        [MappingRegisterDependency(
          "Input.Psuc",
          ItemProperty.READ_ACCEPTED)]
        public double MapParameter_9()
        {
            return ToDouble(Register.Get("Input.Psuc"));
        }

        // The run time, operate time and start count readings from the Log group are returned as
        // double like every other numeric mapping. No integer conversion or unit scaling happens
        // in this class.
        [ParameterMapping(
           "SOLDETIX.ComprRunTime",
           MappingAttrFlags.Default,
           null,
           ItemProperty.VALUE)]
        [MappingRegisterDependency(
          "Log.RunTime",
          ItemProperty.READ_ACCEPTED)]
        public double MapParameter_10()
        {
            return ToDouble(Register.Get("Log.RunTime"));
        }

        [ParameterMapping(
           "SOLDETIX.ModuleOperateTime",
           MappingAttrFlags.Default,
           null,
           ItemProperty.VALUE)]
        [MappingRegisterDependency(
          "Log.OperateTime",
          ItemProperty.READ_ACCEPTED)]
        public double MapParameter_11()
        {
            return ToDouble(Register.Get("Log.OperateTime"));
        }

        [ParameterMapping(
           "SOLDETIX.ComprStartCounts",
           MappingAttrFlags.Default,
           null,
           ItemProperty.VALUE)]
        [MappingRegisterDependency(
          "Log.StartCount",
          ItemProperty.READ_ACCEPTED)]
        public double MapParameter_12()
        {
            return ToDouble(Register.Get("Log.StartCount"));
        }

        // ModulePowerUps reads System.ResetCount. The parameter and register names share no word,
        // so searching by either name alone will not find the other.
        [ParameterMapping(
           "SOLDETIX.ModulePowerUps",
           MappingAttrFlags.Default,
           null,
           ItemProperty.VALUE)]
        [MappingRegisterDependency(
          "System.ResetCount",
          ItemProperty.READ_ACCEPTED)]
        public double MapParameter_13()
        {
            return ToDouble(Register.Get("System.ResetCount"));
        }

        [ParameterMapping(
           "SOLDETIX.HeadFan",
           MappingAttrFlags.Default,
           null,
           ItemProperty.VALUE)]
        [MappingRegisterDependency(
          "Output.HeadFan",
          ItemProperty.READ_ACCEPTED)]
        public double MapParameter_14()
        {
            return ToDouble(Register.Get("Output.HeadFan"));
        }

        // The parameter name string is what the mapping exposes, spelled as it stands here.
        // Editing it renames the parameter, while the register string, LiquidInject.OpenDegree,
        // stays separate.
        [ParameterMapping(
           "SOLDETIX.RefigerantInjection",
           MappingAttrFlags.Default,
           null,
           ItemProperty.VALUE)]
        [MappingRegisterDependency(
          "LiquidInject.OpenDegree",
          ItemProperty.READ_ACCEPTED)]
        public double MapParameter_15()
        {
            return ToDouble(Register.Get("LiquidInject.OpenDegree"));
        }

        // Oillevel reads Input.OilLevel. The parameter string and the register string differ in
        // case, and each is used exactly as written.
        [ParameterMapping(
           "SOLDETIX.Oillevel",
           MappingAttrFlags.Default,
           null,
           ItemProperty.VALUE)]
        [MappingRegisterDependency(
          "Input.OilLevel",
          ItemProperty.READ_ACCEPTED)]
        public double MapParameter_16()
        {
            return ToDouble(Register.Get("Input.OilLevel"));
        }

        [ParameterMapping(
           "SOLDETIX.OilInjectionValve",
           MappingAttrFlags.Default,
           null,
           ItemProperty.VALUE)]
        [MappingRegisterDependency(
          "Output.OilInject",
          ItemProperty.READ_ACCEPTED)]
        public double MapParameter_17()
        {
            return ToDouble(Register.Get("Output.OilInject"));
        }

        // CycleCount reads OilInject.CycleCntLife, a register in the OilInject group, while the
        // valve mapping above reads Output.OilInject.
        [ParameterMapping(
           "SOLDETIX.CycleCount",
           MappingAttrFlags.Default,
           null,
           ItemProperty.VALUE)]
        [MappingRegisterDependency(
          "OilInject.CycleCntLife",
          ItemProperty.READ_ACCEPTED)]
        public double MapParameter_18()
        {
            return ToDouble(Register.Get("OilInject.CycleCntLife"));
        }

        // The Envelope methods follow the string order of their names (X1, X10, X2 … X9, then Y1,
        // Y10, Y2 … Y9), so a method's number does not track the point index. For k from 2 to 9,
        // point Xk is in MapParameter_(19+k); for example, X2 is MapParameter_21, while X10 sits
        // at MapParameter_20. Parameter names join with an underscore, Envelope_X1, and register
        // names with a dot, Envelope.X1.
        [ParameterMapping(
           "SOLDETIX.Envelope_X1",
           MappingAttrFlags.Default,
           null,
           ItemProperty.VALUE)]
        [MappingRegisterDependency(
          "Envelope.X1",
          ItemProperty.READ_ACCEPTED)]
        public double MapParameter_19()
        {
            return ToDouble(Register.Get("Envelope.X1"));
        }

        // X10 mapping, placed second in the X series by string order.
        [ParameterMapping(
           "SOLDETIX.Envelope_X10",
           MappingAttrFlags.Default,
           null,
           ItemProperty.VALUE)]
        [MappingRegisterDependency(
          "Envelope.X10",
          ItemProperty.READ_ACCEPTED)]
        public double MapParameter_20()
        {
            return ToDouble(Register.Get("Envelope.X10"));
        }

        [ParameterMapping(
           "SOLDETIX.Envelope_X2",
           MappingAttrFlags.Default,
           null,
           ItemProperty.VALUE)]
        [MappingRegisterDependency(
          "Envelope.X2",
          ItemProperty.READ_ACCEPTED)]
        public double MapParameter_21()
        {
            // X2 mapping, third in the X series: 19 + 2 gives method number 21.
            return ToDouble(Register.Get("Envelope.X2"));
        }

        [ParameterMapping(
           "SOLDETIX.Envelope_X3",
           MappingAttrFlags.Default,
           null,
           ItemProperty.VALUE)]
        [MappingRegisterDependency(
          "Envelope.X3",
          ItemProperty.READ_ACCEPTED)]
        public double MapParameter_22()
        {
            return ToDouble(Register.Get("Envelope.X3"));
        }

        [ParameterMapping(
           "SOLDETIX.Envelope_X4",
           MappingAttrFlags.Default,
           null,
           ItemProperty.VALUE)]
        [MappingRegisterDependency(
          "Envelope.X4",
          ItemProperty.READ_ACCEPTED)]
        public double MapParameter_23()
        {
            return ToDouble(Register.Get("Envelope.X4"));
        }

        [ParameterMapping(
           "SOLDETIX.Envelope_X5",
           MappingAttrFlags.Default,
           null,
           ItemProperty.VALUE)]
        [MappingRegisterDependency(
          "Envelope.X5",
          ItemProperty.READ_ACCEPTED)]
        public double MapParameter_24()
        {
            return ToDouble(Register.Get("Envelope.X5"));
        }

        [ParameterMapping(
           "SOLDETIX.Envelope_X6",
           MappingAttrFlags.Default,
           null,
           ItemProperty.VALUE)]
        [MappingRegisterDependency(
          "Envelope.X6",
          ItemProperty.READ_ACCEPTED)]
        public double MapParameter_25()
        {
            return ToDouble(Register.Get("Envelope.X6"));
        }

        [ParameterMapping(
           "SOLDETIX.Envelope_X7",
           MappingAttrFlags.Default,
           null,
           ItemProperty.VALUE)]
        [MappingRegisterDependency(
          "Envelope.X7",
          ItemProperty.READ_ACCEPTED)]
        public double MapParameter_26()
        {
            return ToDouble(Register.Get("Envelope.X7"));
        }

        [ParameterMapping(
           "SOLDETIX.Envelope_X8",
           MappingAttrFlags.Default,
           null,
           ItemProperty.VALUE)]
        [MappingRegisterDependency(
          "Envelope.X8",
          ItemProperty.READ_ACCEPTED)]
        public double MapParameter_27()
        {
            return ToDouble(Register.Get("Envelope.X8"));
        }

        [ParameterMapping(
           "SOLDETIX.Envelope_X9",
           MappingAttrFlags.Default,
           null,
           ItemProperty.VALUE)]
        [MappingRegisterDependency(
          "Envelope.X9",
          ItemProperty.READ_ACCEPTED)]
        public double MapParameter_28()
        {
            return ToDouble(Register.Get("Envelope.X9"));
        }

        // The Y series repeats the same order one step later. Y1 is MapParameter_29, Y10 is
        // MapParameter_30, and Yk for k from 2 to 9 is MapParameter_(29+k); for example, Y5 is
        // MapParameter_34.
        [ParameterMapping(
           "SOLDETIX.Envelope_Y1",
           MappingAttrFlags.Default,
           null,
           ItemProperty.VALUE)]
        [MappingRegisterDependency(
          "Envelope.Y1",
          ItemProperty.READ_ACCEPTED)]
        public double MapParameter_29()
        {
            return ToDouble(Register.Get("Envelope.Y1"));
        }

        // Y10 mapping, placed second in the Y series by string order.
        [ParameterMapping(
           "SOLDETIX.Envelope_Y10",
           MappingAttrFlags.Default,
           null,
           ItemProperty.VALUE)]
        [MappingRegisterDependency(
          "Envelope.Y10",
          ItemProperty.READ_ACCEPTED)]
        public double MapParameter_30()
        {
            return ToDouble(Register.Get("Envelope.Y10"));
        }

        [ParameterMapping(
           "SOLDETIX.Envelope_Y2",
           MappingAttrFlags.Default,
           null,
           ItemProperty.VALUE)]
        [MappingRegisterDependency(
          "Envelope.Y2",
          ItemProperty.READ_ACCEPTED)]
        public double MapParameter_31()
        {
            return ToDouble(Register.Get("Envelope.Y2"));
        }

        [ParameterMapping(
           "SOLDETIX.Envelope_Y3",
           MappingAttrFlags.Default,
           null,
           ItemProperty.VALUE)]
        [MappingRegisterDependency(
          "Envelope.Y3",
          ItemProperty.READ_ACCEPTED)]
        public double MapParameter_32()
        {
            return ToDouble(Register.Get("Envelope.Y3"));
        }

        [ParameterMapping(
           "SOLDETIX.Envelope_Y4",
           MappingAttrFlags.Default,
           null,
           ItemProperty.VALUE)]
        [MappingRegisterDependency(
          "Envelope.Y4",
          ItemProperty.READ_ACCEPTED)]
        public double MapParameter_33()
        {
            return ToDouble(Register.Get("Envelope.Y4"));
        }

        [ParameterMapping(
           "SOLDETIX.Envelope_Y5",
           MappingAttrFlags.Default,
           null,
           ItemProperty.VALUE)]
        [MappingRegisterDependency(
          "Envelope.Y5",
          ItemProperty.READ_ACCEPTED)]
        public double MapParameter_34()
        {
            return ToDouble(Register.Get("Envelope.Y5"));
        }

        [ParameterMapping(
           "SOLDETIX.Envelope_Y6",
           MappingAttrFlags.Default,
           null,
           ItemProperty.VALUE)]
        [MappingRegisterDependency(
          "Envelope.Y6",
          ItemProperty.READ_ACCEPTED)]
        public double MapParameter_35()
        {
            return ToDouble(Register.Get("Envelope.Y6"));
        }

        [ParameterMapping(
           "SOLDETIX.Envelope_Y7",
           MappingAttrFlags.Default,
           null,
           ItemProperty.VALUE)]
        [MappingRegisterDependency(
          "Envelope.Y7",
          ItemProperty.READ_ACCEPTED)]
        public double MapParameter_36()
        {
            return ToDouble(Register.Get("Envelope.Y7"));
        }

        [ParameterMapping(
           "SOLDETIX.Envelope_Y8",
           MappingAttrFlags.Default,
           null,
           ItemProperty.VALUE)]
        [MappingRegisterDependency(
          "Envelope.Y8",
          ItemProperty.READ_ACCEPTED)]
        public double MapParameter_37()
        {
            return ToDouble(Register.Get("Envelope.Y8"));
        }

        [ParameterMapping(
           "SOLDETIX.Envelope_Y9",
           MappingAttrFlags.Default,
           null,
           ItemProperty.VALUE)]
        [MappingRegisterDependency(
          "Envelope.Y9",
          ItemProperty.READ_ACCEPTED)]
        public double MapParameter_38()
        {
            // Last VALUE-only mapping. The Envelope, pressure, log, output and oil parameters get
            // no second entry, so the write-accepted, limit, default, representation and unit
            // properties are not supplied for them here.
            return ToDouble(Register.Get("Envelope.Y9"));
        }

        // The second block, MapParameter_39 to MapParameter_45, maps parameter names already used
        // above. It uses MappingAttrFlags.Value and the WRITE_ACCEPTED, MAX, MIN, DEF, REP and
        // UNIT properties. None of these overlaps the VALUE property from the first block, so each
        // name has one entry per property set. Only the seven parameters from SOLDETIX.ComprSerial to
        // SOLDETIX.CapacitySet have a second entry.
        [ParameterMapping(
           "SOLDETIX.ComprSerial",
           MappingAttrFlags.Value,
           null,
           ItemProperty.WRITE_ACCEPTED,
           ItemProperty.MAX,
           ItemProperty.MIN,
           ItemProperty.DEF,
           ItemProperty.REP,
           ItemProperty.UNIT)]
        [MappingHelperMethodDependency("MapParameterValueTextDirect")]
        [MappingRegisterDependency(
           "CompInfo.Serial",
           ItemProperty.READ_ACCEPTED)]
        public String MapParameter_39()
        {
            // The text reading goes through MapParameterValueTextDirect, the same helper named in
            // MappingHelperMethodDependency above. If the body calls one helper and the attribute
            // names another, the declared dependency no longer describes the call. The helper's
            // result type decides which ToStr overload runs.
            return ToStr(MapParameterValueTextDirect(Register.GetAsString("CompInfo.Serial")));
        }

        [ParameterMapping(
           "SOLDETIX.ModuleSerial",
           MappingAttrFlags.Value,
           null,
           ItemProperty.WRITE_ACCEPTED,
           ItemProperty.MAX,
           ItemProperty.MIN,
           ItemProperty.DEF,
           ItemProperty.REP,
           ItemProperty.UNIT)]
        [MappingHelperMethodDependency("MapParameterValueTextDirect")]
        [MappingRegisterDependency(
           "VerInfoHW.Dev_Serial",
           ItemProperty.READ_ACCEPTED)]
        public String MapParameter_40()
        {
            // Same text path as MapParameter_39, over the VerInfoHW.Dev_Serial register that
            // MapParameter_2 reads, so both entries for ModuleSerial track one register.
            return ToStr(MapParameterValueTextDirect(Register.GetAsString("VerInfoHW.Dev_Serial")));
        }

        [ParameterMapping(
           "SOLDETIX.CondTemp",
           MappingAttrFlags.Value,
           null,
           ItemProperty.WRITE_ACCEPTED,
           ItemProperty.MAX,
           ItemProperty.MIN,
           ItemProperty.DEF,
           ItemProperty.REP,
           ItemProperty.UNIT)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency(
           "CompStatus.SatTempDis",
           ItemProperty.READ_ACCEPTED)]
        public double MapParameter_41()
        {
            // Because this method returns double, the numeric helper
            // MapParameterValueNumericDirect is used in place of the text one. The register and
            // its READ_ACCEPTED dependency match MapParameter_3, so both CondTemp entries read
            // CompStatus.SatTempDis.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("CompStatus.SatTempDis")));
        }

        [ParameterMapping(
           "SOLDETIX.EvapTemp",
           MappingAttrFlags.Value,
           null,
           ItemProperty.WRITE_ACCEPTED,
           ItemProperty.MAX,
           ItemProperty.MIN,
           ItemProperty.DEF,
           ItemProperty.REP,
           ItemProperty.UNIT)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency(
           "CompStatus.SatTempSuc",
           ItemProperty.READ_ACCEPTED)]
        public double MapParameter_42()
        {
            // Second EvapTemp entry, reading CompStatus.SatTempSuc as MapParameter_4 does. Only
            // the helper call and the property set differ.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("CompStatus.SatTempSuc")));
        }

        [ParameterMapping(
           "SOLDETIX.OilDiscGasTemp",
           MappingAttrFlags.Value,
           null,
           ItemProperty.WRITE_ACCEPTED,
           ItemProperty.MAX,
           ItemProperty.MIN,
           ItemProperty.DEF,
           ItemProperty.REP,
           ItemProperty.UNIT)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency(
           "CompStatus.Tdis",
           ItemProperty.READ_ACCEPTED)]
        public double MapParameter_43()
        {
            // Second OilDiscGasTemp entry, over CompStatus.Tdis. The register string here and in
            // MapParameter_5 must change together to keep both entries on one register.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("CompStatus.Tdis")));
        }

        [ParameterMapping(
           "SOLDETIX.Capacity",
           MappingAttrFlags.Value,
           null,
           ItemProperty.WRITE_ACCEPTED,
           ItemProperty.MAX,
           ItemProperty.MIN,
           ItemProperty.DEF,
           ItemProperty.REP,
           ItemProperty.UNIT)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency(
           "Status.CapacityAvg",
           ItemProperty.READ_ACCEPTED)]
        public double MapParameter_44()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Status.CapacityAvg")));
        }

        [ParameterMapping(
           "SOLDETIX.CapacitySet",
           MappingAttrFlags.Value,
           null,
           ItemProperty.WRITE_ACCEPTED,
           ItemProperty.MAX,
           ItemProperty.MIN,
           ItemProperty.DEF,
           ItemProperty.REP,
           ItemProperty.UNIT)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency(
           "Control.Setpoint",
           ItemProperty.READ_ACCEPTED)]
        public double MapParameter_45()
        {
            // Second CapacitySet entry, over Control.Setpoint like MapParameter_7. It is the last
            // of the seven helper-based mappings.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.Setpoint")));
        }

    }
}
