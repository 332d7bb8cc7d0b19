/*
 * Maps 47 items in both directions between register names, which contain a dot, and parameter
 * names, which put an underscore in place of that dot. Each MapParameter method reads one register
 * through the inherited Register member, passes it through a numeric or text helper of the base
 * class, and returns the parameter value. The matching MapRegister method, numbered 47 higher,
 * reads the parameter back through Parameter and converts it for the register. Numeric items use
 * Get and also hand the parameter's DisplayFormat to the helper on the way back. The three text
 * items use GetAsString and pass no format. The attributes on each method name the item it
 * produces and declare the item properties and helper it depends on.
 */
using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.RalraFen.Mapping
{
    /// <summary>
    /// The identity attribute pairs this library with a fixed key string, a generation mode and a
    /// name. The class holds no fields, so no mapping method here relies on an earlier call to
    /// another one in this class. Every value is read fresh from the inherited Register or
    /// Parameter member each time a method runs.
    /// </summary>
    [MappingLibraryIdentity("247eadaf342e9189c24b2650d9cffeab94e0ceb2", CodeGenTime.Tool, "StarView")]
    public class StarView_RalraFenLeLocMappingLibrary : RalraFenMappingLibrary
    {
        /// <summary>
        /// All three collaborators go straight to the base constructor. The mapping methods below
        /// then read through the inherited Register and Parameter members, and property is not read
        /// anywhere in this class.
        /// </summary>
        public StarView_RalraFenLeLocMappingLibrary(IProperty property, IRegister register, IParameter parameter)
            : base(property, register, parameter)
        {
        }

        private double ToDouble(bool value)
        {
            // Booleans are encoded numerically, so true becomes 1.0 and false becomes 0.0.
            return value ? 1.0 : 0.0;
        }

        /// <summary>
        /// The identity overload is chosen when the helper already yields a double.
        /// </summary>
        private double ToDouble(double value)
        {
            // No rounding, clamping or scaling happens here, so NaN, infinities and negative
            // values come back exactly as the helper produced them.
            return value;
        }

        private string ToStr(bool value)
        {
            return value ? "1" : "0";
        }

        /// <summary>
        /// This pass-through overload is the one the three text mappings resolve to in each
        /// direction.
        /// </summary>
        private string ToStr(string value)
        {
            // A null or empty string is returned as it is; this wrapper does no trimming or
            // defaulting.
            return value;
        }

        /// <summary>
        /// Builds parameter System_Timer100 from register System.Timer100. The register's Value is
        /// the only declared input, and the seven listed properties are those the mapping attribute
        /// names for the parameter. MapRegister_48 is the reverse.
        /// </summary>
        [ParameterMappingAttribute(@"System_Timer100", MappingAttrFlags.Generated, null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.DisplayFormat, ItemProperty.Access })]
        [MappingRegisterDependency(@"System.Timer100", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(@"MapParameterValueNumericDirect")]
        public double MapParameter_1() { return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get(@"System.Timer100"))); }

        [ParameterMappingAttribute(@"Control_Tset", MappingAttrFlags.Generated, null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.DisplayFormat, ItemProperty.Access })]
        [MappingRegisterDependency(@"Control.Tset", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(@"MapParameterValueNumericDirect")]
        public double MapParameter_2() { return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get(@"Control.Tset"))); }

        /// <summary>
        /// This is the numeric path from Input.PhDir to Input_PhDir. Any conversion is done inside
        /// the base helper, not in this class. MapRegister_50 is the counterpart.
        /// </summary>
        [ParameterMappingAttribute(@"Input_PhDir", MappingAttrFlags.Generated, null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.DisplayFormat, ItemProperty.Access })]
        [MappingRegisterDependency(@"Input.PhDir", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(@"MapParameterValueNumericDirect")]
        public double MapParameter_3() { return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get(@"Input.PhDir"))); }

        /// <summary>
        /// This is the first of the three text mappings. Calibration.SW_ver_rev is fetched with
        /// GetAsString rather than Get and goes through MapParameterValueTextDirect, so the
        /// parameter stays a string. Only the dot changes in the name; the underscores inside
        /// SW_ver_rev stay. MapRegister_51 is the reverse.
        /// </summary>
        [ParameterMappingAttribute(@"Calibration_SW_ver_rev", MappingAttrFlags.Generated, null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.DisplayFormat, ItemProperty.Access })]
        [MappingRegisterDependency(@"Calibration.SW_ver_rev", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(@"MapParameterValueTextDirect")]
        public string MapParameter_4() { return this.ToStr(this.MapParameterValueTextDirect(this.Register.GetAsString(@"Calibration.SW_ver_rev"))); }

        /// <summary>
        /// Calibration.SW_rev sits in the same group as the text item SW_ver_rev but is mapped
        /// numerically through Get, so it arrives as a double. MapRegister_52 is the reverse.
        /// </summary>
        [ParameterMappingAttribute(@"Calibration_SW_rev", MappingAttrFlags.Generated, null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.DisplayFormat, ItemProperty.Access })]
        [MappingRegisterDependency(@"Calibration.SW_rev", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(@"MapParameterValueNumericDirect")]
        public double MapParameter_5() { return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get(@"Calibration.SW_rev"))); }

        /// <summary>
        /// Input.Fpower feeds parameter Input_Fpower through the numeric helper, and MapRegister_53
        /// is the reverse. The register string here and in the dependency attribute must stay
        /// identical.
        /// </summary>
        [ParameterMappingAttribute(@"Input_Fpower", MappingAttrFlags.Generated, null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.DisplayFormat, ItemProperty.Access })]
        [MappingRegisterDependency(@"Input.Fpower", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(@"MapParameterValueNumericDirect")]
        public double MapParameter_6() { return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get(@"Input.Fpower"))); }

        /// <summary>
        /// Power.RunTim maps numerically to Power_RunTim. Its reverse, MapRegister_54, reads that
        /// same parameter name back.
        /// </summary>
        [ParameterMappingAttribute(@"Power_RunTim", MappingAttrFlags.Generated, null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.DisplayFormat, ItemProperty.Access })]
        [MappingRegisterDependency(@"Power.RunTim", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(@"MapParameterValueNumericDirect")]
        public double MapParameter_7() { return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get(@"Power.RunTim"))); }

        /// <summary>
        /// For Input.U1_2 only the dot becomes an underscore, which gives Input_U1_2; the
        /// underscore already in the name is kept. This uses the numeric path, and MapRegister_55
        /// is the reverse.
        /// </summary>
        [ParameterMappingAttribute(@"Input_U1_2", MappingAttrFlags.Generated, null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.DisplayFormat, ItemProperty.Access })]
        [MappingRegisterDependency(@"Input.U1_2", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(@"MapParameterValueNumericDirect")]
        public double MapParameter_8() { return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get(@"Input.U1_2"))); }

        /// <summary>
        /// RalraFen.Limiter and RalraFen.Limiter_val are separate registers with separate
        /// parameter names. The underscore in Limiter_val is part of the name and does not come
        /// from the dot replacement.
        /// </summary>
        [ParameterMappingAttribute(@"RalraFen_Limiter", MappingAttrFlags.Generated, null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.DisplayFormat, ItemProperty.Access })]
        [MappingRegisterDependency(@"RalraFen.Limiter", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(@"MapParameterValueNumericDirect")]
        public double MapParameter_9() { return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get(@"RalraFen.Limiter"))); }

        /// <summary>
        /// User.AlSt maps to User_AlSt through Register.Get and the numeric helper. MapRegister_57
        /// is the reverse.
        /// </summary>
        [ParameterMappingAttribute(@"User_AlSt", MappingAttrFlags.Generated, null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.DisplayFormat, ItemProperty.Access })]
        [MappingRegisterDependency(@"User.AlSt", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(@"MapParameterValueNumericDirect")]
        public double MapParameter_10() { return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get(@"User.AlSt"))); }

        /// <summary>
        /// Input.U2_3 becomes Input_U2_3 in the same way as U1_2, keeping its own underscore. This
        /// uses the numeric path, and MapRegister_58 is the reverse.
        /// </summary>
        [ParameterMappingAttribute(@"Input_U2_3", MappingAttrFlags.Generated, null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.DisplayFormat, ItemProperty.Access })]
        [MappingRegisterDependency(@"Input.U2_3", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(@"MapParameterValueNumericDirect")]
        public double MapParameter_11() { return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get(@"Input.U2_3"))); }

        /// <summary>
        /// Input.Tint maps numerically to Input_Tint, and MapRegister_59 is the reverse. The value
        /// is read from the register on every call, with no caching in this class.
        /// </summary>
        [ParameterMappingAttribute(@"Input_Tint", MappingAttrFlags.Generated, null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.DisplayFormat, ItemProperty.Access })]
        [MappingRegisterDependency(@"Input.Tint", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(@"MapParameterValueNumericDirect")]
        public double MapParameter_12() { return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get(@"Input.Tint"))); }

        /// <summary>
        /// Input.U1_3 maps to Input_U1_3 numerically. Each of the three Input.U items reads only
        /// its own register. MapRegister_60 is the reverse.
        /// </summary>
        [ParameterMappingAttribute(@"Input_U1_3", MappingAttrFlags.Generated, null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.DisplayFormat, ItemProperty.Access })]
        [MappingRegisterDependency(@"Input.U1_3", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(@"MapParameterValueNumericDirect")]
        public double MapParameter_13() { return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get(@"Input.U1_3"))); }

        /// <summary>
        /// This is the second of the two limiter items. It reads only RalraFen.Limiter_val, never
        /// RalraFen.Limiter. MapRegister_61 is the reverse.
        /// </summary>
        [ParameterMappingAttribute(@"RalraFen_Limiter_val", MappingAttrFlags.Generated, null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.DisplayFormat, ItemProperty.Access })]
        [MappingRegisterDependency(@"RalraFen.Limiter_val", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(@"MapParameterValueNumericDirect")]
        public double MapParameter_14() { return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get(@"RalraFen.Limiter_val"))); }

        /// <summary>
        /// Alarm.Count reaches Alarm_Count as a double because that is the wrapper's return type,
        /// so a register count of 3 comes back as 3.0. MapRegister_62 is the reverse.
        /// </summary>
        [ParameterMappingAttribute(@"Alarm_Count", MappingAttrFlags.Generated, null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.DisplayFormat, ItemProperty.Access })]
        [MappingRegisterDependency(@"Alarm.Count", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(@"MapParameterValueNumericDirect")]
        public double MapParameter_15() { return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get(@"Alarm.Count"))); }

        /// <summary>
        /// This is a text mapping. Calibration.ConID is fetched as a string and handed to
        /// MapParameterValueTextDirect. Nothing in this class parses it, so a value like "007"
        /// keeps its leading zeros here. MapRegister_63 is the reverse.
        /// </summary>
        [ParameterMappingAttribute(@"Calibration_ConID", MappingAttrFlags.Generated, null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.DisplayFormat, ItemProperty.Access })]
        [MappingRegisterDependency(@"Calibration.ConID", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(@"MapParameterValueTextDirect")]
        public string MapParameter_16() { return this.ToStr(this.MapParameterValueTextDirect(this.Register.GetAsString(@"Calibration.ConID"))); }

        /// <summary>
        /// Input.I1 maps to Input_I1 through the numeric helper. It is the first of three Input.I
        /// items, each mapped separately, and MapRegister_64 is the reverse.
        /// </summary>
        [ParameterMappingAttribute(@"Input_I1", MappingAttrFlags.Generated, null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.DisplayFormat, ItemProperty.Access })]
        [MappingRegisterDependency(@"Input.I1", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(@"MapParameterValueNumericDirect")]
        public double MapParameter_17() { return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get(@"Input.I1"))); }

        /// <summary>
        /// This is the third text mapping. Output.StatusText is read with GetAsString and returned
        /// through ToStr(string), so whatever the text helper gives back, null included, is passed
        /// on unchanged. MapRegister_65 is the reverse.
        /// </summary>
        [ParameterMappingAttribute(@"Output_StatusText", MappingAttrFlags.Generated, null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.DisplayFormat, ItemProperty.Access })]
        [MappingRegisterDependency(@"Output.StatusText", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(@"MapParameterValueTextDirect")]
        public string MapParameter_18() { return this.ToStr(this.MapParameterValueTextDirect(this.Register.GetAsString(@"Output.StatusText"))); }

        /// <summary>
        /// Input.I2 maps to Input_I2 through the numeric helper. MapRegister_66 is the reverse.
        /// </summary>
        [ParameterMappingAttribute(@"Input_I2", MappingAttrFlags.Generated, null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.DisplayFormat, ItemProperty.Access })]
        [MappingRegisterDependency(@"Input.I2", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(@"MapParameterValueNumericDirect")]
        public double MapParameter_19() { return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get(@"Input.I2"))); }

        /// <summary>
        /// PowerCalc.O_Itot becomes PowerCalc_O_Itot. Only the first underscore stands for the dot;
        /// the one after O is part of the name. This uses the numeric path, and MapRegister_67 is
        /// the reverse.
        /// </summary>
        [ParameterMappingAttribute(@"PowerCalc_O_Itot", MappingAttrFlags.Generated, null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.DisplayFormat, ItemProperty.Access })]
        [MappingRegisterDependency(@"PowerCalc.O_Itot", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(@"MapParameterValueNumericDirect")]
        public double MapParameter_20() { return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get(@"PowerCalc.O_Itot"))); }

        /// <summary>
        /// Input.I3 maps to Input_I3 numerically. MapRegister_68 is the reverse.
        /// </summary>
        [ParameterMappingAttribute(@"Input_I3", MappingAttrFlags.Generated, null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.DisplayFormat, ItemProperty.Access })]
        [MappingRegisterDependency(@"Input.I3", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(@"MapParameterValueNumericDirect")]
        public double MapParameter_21() { return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get(@"Input.I3"))); }

        /// <summary>
        /// Input.Tcargo1 maps to Input_Tcargo1 through the numeric helper. MapRegister_69 is the
        /// reverse.
        /// </summary>
        [ParameterMappingAttribute(@"Input_Tcargo1", MappingAttrFlags.Generated, null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.DisplayFormat, ItemProperty.Access })]
        [MappingRegisterDependency(@"Input.Tcargo1", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(@"MapParameterValueNumericDirect")]
        public double MapParameter_22() { return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get(@"Input.Tcargo1"))); }

        /// <summary>
        /// Input.Tcargo2 is mapped on its own register read, separately from Tcargo1.
        /// MapRegister_70 is the reverse.
        /// </summary>
        [ParameterMappingAttribute(@"Input_Tcargo2", MappingAttrFlags.Generated, null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.DisplayFormat, ItemProperty.Access })]
        [MappingRegisterDependency(@"Input.Tcargo2", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(@"MapParameterValueNumericDirect")]
        public double MapParameter_23() { return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get(@"Input.Tcargo2"))); }

        /// <summary>
        /// Input.Tret maps to Input_Tret through the numeric helper. MapRegister_71 is the reverse.
        /// </summary>
        [ParameterMappingAttribute(@"Input_Tret", MappingAttrFlags.Generated, null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.DisplayFormat, ItemProperty.Access })]
        [MappingRegisterDependency(@"Input.Tret", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(@"MapParameterValueNumericDirect")]
        public double MapParameter_24() { return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get(@"Input.Tret"))); }

        /// <summary>
        /// Input.Tevap maps to Input_Tevap numerically. MapRegister_72 is the reverse.
        /// </summary>
        [ParameterMappingAttribute(@"Input_Tevap", MappingAttrFlags.Generated, null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.DisplayFormat, ItemProperty.Access })]
        [MappingRegisterDependency(@"Input.Tevap", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(@"MapParameterValueNumericDirect")]
        public double MapParameter_25() { return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get(@"Input.Tevap"))); }

        /// <summary>
        /// Control.HevapPct is copied through the numeric helper with no scaling in this class, so
        /// a register value of 42 stays 42 unless the helper changes it. MapRegister_73 is the
        /// reverse.
        /// </summary>
        [ParameterMappingAttribute(@"Control_HevapPct", MappingAttrFlags.Generated, null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.DisplayFormat, ItemProperty.Access })]
        [MappingRegisterDependency(@"Control.HevapPct", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(@"MapParameterValueNumericDirect")]
        public double MapParameter_26() { return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get(@"Control.HevapPct"))); }

        /// <summary>
        /// Input.Tsup maps to Input_Tsup numerically. MapRegister_74 is the reverse.
        /// </summary>
        [ParameterMappingAttribute(@"Input_Tsup", MappingAttrFlags.Generated, null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.DisplayFormat, ItemProperty.Access })]
        [MappingRegisterDependency(@"Input.Tsup", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(@"MapParameterValueNumericDirect")]
        public double MapParameter_27() { return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get(@"Input.Tsup"))); }

        /// <summary>
        /// Input.PsucR5 is mapped on its own, separately from Input.Psuc in MapParameter_36.
        /// MapRegister_75 is the reverse.
        /// </summary>
        [ParameterMappingAttribute(@"Input_PsucR5", MappingAttrFlags.Generated, null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.DisplayFormat, ItemProperty.Access })]
        [MappingRegisterDependency(@"Input.PsucR5", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(@"MapParameterValueNumericDirect")]
        public double MapParameter_28() { return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get(@"Input.PsucR5"))); }

        /// <summary>
        /// Control.TOR5 maps to Control_TOR5 through the numeric helper. MapRegister_76 is the
        /// reverse.
        /// </summary>
        [ParameterMappingAttribute(@"Control_TOR5", MappingAttrFlags.Generated, null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.DisplayFormat, ItemProperty.Access })]
        [MappingRegisterDependency(@"Control.TOR5", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(@"MapParameterValueNumericDirect")]
        public double MapParameter_29() { return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get(@"Control.TOR5"))); }

        /// <summary>
        /// Input.TsuccR5 and Input.TsuceR5 differ by one letter but are distinct registers with
        /// distinct parameters. This one pairs with MapRegister_77.
        /// </summary>
        [ParameterMappingAttribute(@"Input_TsuccR5", MappingAttrFlags.Generated, null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.DisplayFormat, ItemProperty.Access })]
        [MappingRegisterDependency(@"Input.TsuccR5", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(@"MapParameterValueNumericDirect")]
        public double MapParameter_30() { return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get(@"Input.TsuccR5"))); }

        /// <summary>
        /// Input.TsuceR5 maps to Input_TsuceR5 numerically. MapRegister_78 is the reverse.
        /// </summary>
        [ParameterMappingAttribute(@"Input_TsuceR5", MappingAttrFlags.Generated, null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.DisplayFormat, ItemProperty.Access })]
        [MappingRegisterDependency(@"Input.TsuceR5", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(@"MapParameterValueNumericDirect")]
        public double MapParameter_31() { return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get(@"Input.TsuceR5"))); }

        /// <summary>
        /// Control.VexpR5Pct maps to Control_VexpR5Pct through the numeric helper. MapRegister_79
        /// is the reverse.
        /// </summary>
        [ParameterMappingAttribute(@"Control_VexpR5Pct", MappingAttrFlags.Generated, null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.DisplayFormat, ItemProperty.Access })]
        [MappingRegisterDependency(@"Control.VexpR5Pct", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(@"MapParameterValueNumericDirect")]
        public double MapParameter_32() { return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get(@"Control.VexpR5Pct"))); }

        /// <summary>
        /// Control.VbpR5Pct maps to Control_VbpR5Pct numerically. MapRegister_80 is the reverse.
        /// </summary>
        [ParameterMappingAttribute(@"Control_VbpR5Pct", MappingAttrFlags.Generated, null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.DisplayFormat, ItemProperty.Access })]
        [MappingRegisterDependency(@"Control.VbpR5Pct", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(@"MapParameterValueNumericDirect")]
        public double MapParameter_33() { return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get(@"Control.VbpR5Pct"))); }

        /// <summary>
        /// Control.McprR5Act maps to Control_McprR5Act numerically. MapRegister_81 is the reverse.
        /// </summary>
        [ParameterMappingAttribute(@"Control_McprR5Act", MappingAttrFlags.Generated, null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.DisplayFormat, ItemProperty.Access })]
        [MappingRegisterDependency(@"Control.McprR5Act", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(@"MapParameterValueNumericDirect")]
        public double MapParameter_34() { return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get(@"Control.McprR5Act"))); }

        /// <summary>
        /// Control.Vexp1Pct is a register of its own, separate from Control.VexpR5Pct. This uses
        /// the numeric path, and MapRegister_82 is the reverse.
        /// </summary>
        [ParameterMappingAttribute(@"Control_Vexp1Pct", MappingAttrFlags.Generated, null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.DisplayFormat, ItemProperty.Access })]
        [MappingRegisterDependency(@"Control.Vexp1Pct", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(@"MapParameterValueNumericDirect")]
        public double MapParameter_35() { return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get(@"Control.Vexp1Pct"))); }

        /// <summary>
        /// Input.Psuc maps to Input_Psuc numerically. MapRegister_83 is the reverse.
        /// </summary>
        [ParameterMappingAttribute(@"Input_Psuc", MappingAttrFlags.Generated, null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.DisplayFormat, ItemProperty.Access })]
        [MappingRegisterDependency(@"Input.Psuc", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(@"MapParameterValueNumericDirect")]
        public double MapParameter_36() { return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get(@"Input.Psuc"))); }

        /// <summary>
        /// RalraFen.T0 maps to RalraFen_T0 through the numeric helper. MapRegister_84 is the
        /// reverse.
        /// </summary>
        [ParameterMappingAttribute(@"RalraFen_T0", MappingAttrFlags.Generated, null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.DisplayFormat, ItemProperty.Access })]
        [MappingRegisterDependency(@"RalraFen.T0", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(@"MapParameterValueNumericDirect")]
        public double MapParameter_37() { return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get(@"RalraFen.T0"))); }

        /// <summary>
        /// Input.Tsuc maps to Input_Tsuc numerically. MapRegister_85 is the reverse.
        /// </summary>
        [ParameterMappingAttribute(@"Input_Tsuc", MappingAttrFlags.Generated, null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.DisplayFormat, ItemProperty.Access })]
        [MappingRegisterDependency(@"Input.Tsuc", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(@"MapParameterValueNumericDirect")]
        public double MapParameter_38() { return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get(@"Input.Tsuc"))); }

        /// <summary>
        /// Input.TdisR5 maps to Input_TdisR5 numerically. MapRegister_86 is the reverse.
        /// </summary>
        [ParameterMappingAttribute(@"Input_TdisR5", MappingAttrFlags.Generated, null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.DisplayFormat, ItemProperty.Access })]
        [MappingRegisterDependency(@"Input.TdisR5", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(@"MapParameterValueNumericDirect")]
        public double MapParameter_39() { return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get(@"Input.TdisR5"))); }

        /// <summary>
        /// Input.PdisR5 is mapped separately from Input.Pdis in MapParameter_46. MapRegister_87 is
        /// the reverse.
        /// </summary>
        [ParameterMappingAttribute(@"Input_PdisR5", MappingAttrFlags.Generated, null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.DisplayFormat, ItemProperty.Access })]
        [MappingRegisterDependency(@"Input.PdisR5", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(@"MapParameterValueNumericDirect")]
        public double MapParameter_40() { return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get(@"Input.PdisR5"))); }

        /// <summary>
        /// Control.TCR5 maps to Control_TCR5 through the numeric helper. MapRegister_88 is the
        /// reverse.
        /// </summary>
        [ParameterMappingAttribute(@"Control_TCR5", MappingAttrFlags.Generated, null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.DisplayFormat, ItemProperty.Access })]
        [MappingRegisterDependency(@"Control.TCR5", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(@"MapParameterValueNumericDirect")]
        public double MapParameter_41() { return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get(@"Control.TCR5"))); }

        /// <summary>
        /// FC.Fact maps to FC_Fact numerically. MapRegister_89 is the reverse.
        /// </summary>
        [ParameterMappingAttribute(@"FC_Fact", MappingAttrFlags.Generated, null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.DisplayFormat, ItemProperty.Access })]
        [MappingRegisterDependency(@"FC.Fact", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(@"MapParameterValueNumericDirect")]
        public double MapParameter_42() { return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get(@"FC.Fact"))); }

        /// <summary>
        /// FC.Tfc maps to FC_Tfc numerically. MapRegister_90 is the reverse.
        /// </summary>
        [ParameterMappingAttribute(@"FC_Tfc", MappingAttrFlags.Generated, null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.DisplayFormat, ItemProperty.Access })]
        [MappingRegisterDependency(@"FC.Tfc", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(@"MapParameterValueNumericDirect")]
        public double MapParameter_43() { return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get(@"FC.Tfc"))); }

        /// <summary>
        /// Control.VecoPct maps to Control_VecoPct through the numeric helper. MapRegister_91 is
        /// the reverse.
        /// </summary>
        [ParameterMappingAttribute(@"Control_VecoPct", MappingAttrFlags.Generated, null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.DisplayFormat, ItemProperty.Access })]
        [MappingRegisterDependency(@"Control.VecoPct", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(@"MapParameterValueNumericDirect")]
        public double MapParameter_44() { return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get(@"Control.VecoPct"))); }

        /// <summary>
        /// Input.Tamb maps to Input_Tamb numerically. MapRegister_92 is the reverse.
        /// </summary>
        [ParameterMappingAttribute(@"Input_Tamb", MappingAttrFlags.Generated, null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.DisplayFormat, ItemProperty.Access })]
        [MappingRegisterDependency(@"Input.Tamb", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(@"MapParameterValueNumericDirect")]
        public double MapParameter_45() { return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get(@"Input.Tamb"))); }

        /// <summary>
        /// Input.Pdis maps to Input_Pdis numerically. MapRegister_93 is the reverse.
        /// </summary>
        [ParameterMappingAttribute(@"Input_Pdis", MappingAttrFlags.Generated, null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.DisplayFormat, ItemProperty.Access })]
        [MappingRegisterDependency(@"Input.Pdis", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(@"MapParameterValueNumericDirect")]
        public double MapParameter_46() { return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get(@"Input.Pdis"))); }

        /// <summary>
        /// This is the last parameter mapping: RalraFen.Tc to RalraFen_Tc on the numeric path. Its
        /// reverse, MapRegister_94, is the final method in the class.
        /// </summary>
        [ParameterMappingAttribute(@"RalraFen_Tc", MappingAttrFlags.Generated, null, new ItemProperty[] { ItemProperty.Text, ItemProperty.Unit, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.DisplayFormat, ItemProperty.Access })]
        [MappingRegisterDependency(@"RalraFen.Tc", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(@"MapParameterValueNumericDirect")]
        public double MapParameter_47() { return this.ToDouble(this.MapParameterValueNumericDirect(this.Register.Get(@"RalraFen.Tc"))); }


        /// <summary>
        /// This is the reverse of MapParameter_1. It reads parameter System_Timer100 and also its
        /// DisplayFormat, and both go to MapRegisterValueNumericDirect. The helper therefore sees
        /// the parameter's format as well as its number when it builds the register value.
        /// </summary>
        [RegisterMappingAttribute(@"System.Timer100", MappingAttrFlags.Generated)]
        [MappingParameterDependency(@"System_Timer100", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(@"MapRegisterValueNumericDirect")]
        public double MapRegister_48() { return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get(@"System_Timer100"), this.Parameter.DisplayFormat(@"System_Timer100"))); }

        /// <summary>
        /// Control_Tset goes back to Control.Tset. The parameter name appears three times, in the
        /// dependency attribute, in Get and in DisplayFormat. Renaming it means changing all three
        /// strings, as well as the paired MapParameter_2.
        /// </summary>
        [RegisterMappingAttribute(@"Control.Tset", MappingAttrFlags.Generated)]
        [MappingParameterDependency(@"Control_Tset", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(@"MapRegisterValueNumericDirect")]
        public double MapRegister_49() { return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get(@"Control_Tset"), this.Parameter.DisplayFormat(@"Control_Tset"))); }

        /// <summary>
        /// Input_PhDir goes back to register Input.PhDir together with its display format. It pairs
        /// with MapParameter_3.
        /// </summary>
        [RegisterMappingAttribute(@"Input.PhDir", MappingAttrFlags.Generated)]
        [MappingParameterDependency(@"Input_PhDir", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(@"MapRegisterValueNumericDirect")]
        public double MapRegister_50() { return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get(@"Input_PhDir"), this.Parameter.DisplayFormat(@"Input_PhDir"))); }

        /// <summary>
        /// This is the text reverse of MapParameter_4. GetAsString feeds
        /// MapRegisterValueTextDirect, and unlike the numeric register mappings no display format
        /// is passed.
        /// </summary>
        [RegisterMappingAttribute(@"Calibration.SW_ver_rev", MappingAttrFlags.Generated)]
        [MappingParameterDependency(@"Calibration_SW_ver_rev", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(@"MapRegisterValueTextDirect")]
        public string MapRegister_51() { return this.ToStr(this.MapRegisterValueTextDirect(this.Parameter.GetAsString(@"Calibration_SW_ver_rev"))); }

        /// <summary>
        /// Calibration_SW_rev goes back to Calibration.SW_rev on the numeric path with its display
        /// format, even though its neighbour SW_ver_rev uses the text path.
        /// </summary>
        [RegisterMappingAttribute(@"Calibration.SW_rev", MappingAttrFlags.Generated)]
        [MappingParameterDependency(@"Calibration_SW_rev", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(@"MapRegisterValueNumericDirect")]
        public double MapRegister_52() { return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get(@"Calibration_SW_rev"), this.Parameter.DisplayFormat(@"Calibration_SW_rev"))); }

        /// <summary>
        /// Input_Fpower goes back to Input.Fpower. The value and the display format are both read
        /// from the parameter store on every call.
        /// </summary>
        [RegisterMappingAttribute(@"Input.Fpower", MappingAttrFlags.Generated)]
        [MappingParameterDependency(@"Input_Fpower", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(@"MapRegisterValueNumericDirect")]
        public double MapRegister_53() { return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get(@"Input_Fpower"), this.Parameter.DisplayFormat(@"Input_Fpower"))); }

        /// <summary>
        /// Power_RunTim goes back to Power.RunTim through the numeric register helper. It pairs
        /// with MapParameter_7.
        /// </summary>
        [RegisterMappingAttribute(@"Power.RunTim", MappingAttrFlags.Generated)]
        [MappingParameterDependency(@"Power_RunTim", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(@"MapRegisterValueNumericDirect")]
        public double MapRegister_54() { return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get(@"Power_RunTim"), this.Parameter.DisplayFormat(@"Power_RunTim"))); }

        /// <summary>
        /// Input_U1_2 goes back to Input.U1_2. The register name is written out in full, not
        /// derived, so the result is Input.U1_2 and not Input.U1.2.
        /// </summary>
        [RegisterMappingAttribute(@"Input.U1_2", MappingAttrFlags.Generated)]
        [MappingParameterDependency(@"Input_U1_2", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(@"MapRegisterValueNumericDirect")]
        public double MapRegister_55() { return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get(@"Input_U1_2"), this.Parameter.DisplayFormat(@"Input_U1_2"))); }

        /// <summary>
        /// RalraFen_Limiter goes back to RalraFen.Limiter. It never reads RalraFen_Limiter_val,
        /// which MapRegister_61 handles.
        /// </summary>
        [RegisterMappingAttribute(@"RalraFen.Limiter", MappingAttrFlags.Generated)]
        [MappingParameterDependency(@"RalraFen_Limiter", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(@"MapRegisterValueNumericDirect")]
        public double MapRegister_56() { return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get(@"RalraFen_Limiter"), this.Parameter.DisplayFormat(@"RalraFen_Limiter"))); }

        /// <summary>
        /// User_AlSt goes back to User.AlSt with its display format. It pairs with MapParameter_10.
        /// </summary>
        [RegisterMappingAttribute(@"User.AlSt", MappingAttrFlags.Generated)]
        [MappingParameterDependency(@"User_AlSt", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(@"MapRegisterValueNumericDirect")]
        public double MapRegister_57() { return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get(@"User_AlSt"), this.Parameter.DisplayFormat(@"User_AlSt"))); }

        /// <summary>
        /// Input_U2_3 goes back to Input.U2_3. As with U1_2, the register name is spelled out in
        /// full, so the underscore between 2 and 3 survives.
        /// </summary>
        [RegisterMappingAttribute(@"Input.U2_3", MappingAttrFlags.Generated)]
        [MappingParameterDependency(@"Input_U2_3", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(@"MapRegisterValueNumericDirect")]
        public double MapRegister_58() { return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get(@"Input_U2_3"), this.Parameter.DisplayFormat(@"Input_U2_3"))); }

        [RegisterMappingAttribute(@"Input.Tint", MappingAttrFlags.Generated)]
        [MappingParameterDependency(@"Input_Tint", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(@"MapRegisterValueNumericDirect")]
        public double MapRegister_59() { return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get(@"Input_Tint"), this.Parameter.DisplayFormat(@"Input_Tint"))); }

        /// <summary>
        /// Input_U1_3 goes back to Input.U1_3 with its display format. It pairs with
        /// MapParameter_13.
        /// </summary>
        [RegisterMappingAttribute(@"Input.U1_3", MappingAttrFlags.Generated)]
        [MappingParameterDependency(@"Input_U1_3", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(@"MapRegisterValueNumericDirect")]
        public double MapRegister_60() { return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get(@"Input_U1_3"), this.Parameter.DisplayFormat(@"Input_U1_3"))); }

        /// <summary>
        /// RalraFen_Limiter_val goes back to RalraFen.Limiter_val, and the trailing _val stays in
        /// the register name.
        /// </summary>
        [RegisterMappingAttribute(@"RalraFen.Limiter_val", MappingAttrFlags.Generated)]
        [MappingParameterDependency(@"RalraFen_Limiter_val", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(@"MapRegisterValueNumericDirect")]
        public double MapRegister_61() { return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get(@"RalraFen_Limiter_val"), this.Parameter.DisplayFormat(@"RalraFen_Limiter_val"))); }

        /// <summary>
        /// Alarm_Count goes back to Alarm.Count. The result is typed as a double, and this method
        /// itself does no rounding.
        /// </summary>
        [RegisterMappingAttribute(@"Alarm.Count", MappingAttrFlags.Generated)]
        [MappingParameterDependency(@"Alarm_Count", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(@"MapRegisterValueNumericDirect")]
        public double MapRegister_62() { return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get(@"Alarm_Count"), this.Parameter.DisplayFormat(@"Alarm_Count"))); }

        /// <summary>
        /// This is the text reverse of MapParameter_16. Calibration_ConID is read as a string, and
        /// ToStr(string) returns the text helper's result unchanged.
        /// </summary>
        [RegisterMappingAttribute(@"Calibration.ConID", MappingAttrFlags.Generated)]
        [MappingParameterDependency(@"Calibration_ConID", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(@"MapRegisterValueTextDirect")]
        public string MapRegister_63() { return this.ToStr(this.MapRegisterValueTextDirect(this.Parameter.GetAsString(@"Calibration_ConID"))); }

        /// <summary>
        /// Input_I1 goes back to Input.I1 on the numeric path. It pairs with MapParameter_17.
        /// </summary>
        [RegisterMappingAttribute(@"Input.I1", MappingAttrFlags.Generated)]
        [MappingParameterDependency(@"Input_I1", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(@"MapRegisterValueNumericDirect")]
        public double MapRegister_64() { return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get(@"Input_I1"), this.Parameter.DisplayFormat(@"Input_I1"))); }

        /// <summary>
        /// This is the text reverse of MapParameter_18 for Output.StatusText. Like the other two
        /// text register mappings, it takes no display format.
        /// </summary>
        [RegisterMappingAttribute(@"Output.StatusText", MappingAttrFlags.Generated)]
        [MappingParameterDependency(@"Output_StatusText", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(@"MapRegisterValueTextDirect")]
        public string MapRegister_65() { return this.ToStr(this.MapRegisterValueTextDirect(this.Parameter.GetAsString(@"Output_StatusText"))); }

        /// <summary>
        /// Input_I2 goes back to Input.I2 on the numeric path with its display format.
        /// </summary>
        [RegisterMappingAttribute(@"Input.I2", MappingAttrFlags.Generated)]
        [MappingParameterDependency(@"Input_I2", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(@"MapRegisterValueNumericDirect")]
        public double MapRegister_66() { return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get(@"Input_I2"), this.Parameter.DisplayFormat(@"Input_I2"))); }

        /// <summary>
        /// PowerCalc_O_Itot goes back to PowerCalc.O_Itot. Only the underscore after PowerCalc
        /// corresponds to the dot.
        /// </summary>
        [RegisterMappingAttribute(@"PowerCalc.O_Itot", MappingAttrFlags.Generated)]
        [MappingParameterDependency(@"PowerCalc_O_Itot", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(@"MapRegisterValueNumericDirect")]
        public double MapRegister_67() { return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get(@"PowerCalc_O_Itot"), this.Parameter.DisplayFormat(@"PowerCalc_O_Itot"))); }

        /// <summary>
        /// Input_I3 goes back to Input.I3 on the numeric path. It pairs with MapParameter_21.
        /// </summary>
        [RegisterMappingAttribute(@"Input.I3", MappingAttrFlags.Generated)]
        [MappingParameterDependency(@"Input_I3", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(@"MapRegisterValueNumericDirect")]
        public double MapRegister_68() { return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get(@"Input_I3"), this.Parameter.DisplayFormat(@"Input_I3"))); }

        /// <summary>
        /// Input_Tcargo1 goes back to Input.Tcargo1 with its display format.
        /// </summary>
        [RegisterMappingAttribute(@"Input.Tcargo1", MappingAttrFlags.Generated)]
        [MappingParameterDependency(@"Input_Tcargo1", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(@"MapRegisterValueNumericDirect")]
        public double MapRegister_69() { return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get(@"Input_Tcargo1"), this.Parameter.DisplayFormat(@"Input_Tcargo1"))); }

        /// <summary>
        /// Input_Tcargo2 goes back to Input.Tcargo2 with its display format, independently of
        /// Tcargo1.
        /// </summary>
        [RegisterMappingAttribute(@"Input.Tcargo2", MappingAttrFlags.Generated)]
        [MappingParameterDependency(@"Input_Tcargo2", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(@"MapRegisterValueNumericDirect")]
        public double MapRegister_70() { return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get(@"Input_Tcargo2"), this.Parameter.DisplayFormat(@"Input_Tcargo2"))); }

        /// <summary>
        /// Input_Tret goes back to Input.Tret through the numeric register helper.
        /// </summary>
        [RegisterMappingAttribute(@"Input.Tret", MappingAttrFlags.Generated)]
        [MappingParameterDependency(@"Input_Tret", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(@"MapRegisterValueNumericDirect")]
        public double MapRegister_71() { return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get(@"Input_Tret"), this.Parameter.DisplayFormat(@"Input_Tret"))); }

        /// <summary>
        /// Input_Tevap goes back to Input.Tevap through the numeric register helper.
        /// </summary>
        [RegisterMappingAttribute(@"Input.Tevap", MappingAttrFlags.Generated)]
        [MappingParameterDependency(@"Input_Tevap", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(@"MapRegisterValueNumericDirect")]
        public double MapRegister_72() { return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get(@"Input_Tevap"), this.Parameter.DisplayFormat(@"Input_Tevap"))); }

        /// <summary>
        /// Control_HevapPct goes back to Control.HevapPct. Its display format is handed to the
        /// helper together with the value.
        /// </summary>
        [RegisterMappingAttribute(@"Control.HevapPct", MappingAttrFlags.Generated)]
        [MappingParameterDependency(@"Control_HevapPct", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(@"MapRegisterValueNumericDirect")]
        public double MapRegister_73() { return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get(@"Control_HevapPct"), this.Parameter.DisplayFormat(@"Control_HevapPct"))); }

        /// <summary>
        /// Input_Tsup goes back to Input.Tsup. It pairs with MapParameter_27.
        /// </summary>
        [RegisterMappingAttribute(@"Input.Tsup", MappingAttrFlags.Generated)]
        [MappingParameterDependency(@"Input_Tsup", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(@"MapRegisterValueNumericDirect")]
        public double MapRegister_74() { return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get(@"Input_Tsup"), this.Parameter.DisplayFormat(@"Input_Tsup"))); }

        /// <summary>
        /// Input_PsucR5 goes back to Input.PsucR5, independently of Input_Psuc in MapRegister_83.
        /// </summary>
        [RegisterMappingAttribute(@"Input.PsucR5", MappingAttrFlags.Generated)]
        [MappingParameterDependency(@"Input_PsucR5", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(@"MapRegisterValueNumericDirect")]
        public double MapRegister_75() { return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get(@"Input_PsucR5"), this.Parameter.DisplayFormat(@"Input_PsucR5"))); }

        /// <summary>
        /// Control_TOR5 goes back to Control.TOR5 through the numeric register helper.
        /// </summary>
        [RegisterMappingAttribute(@"Control.TOR5", MappingAttrFlags.Generated)]
        [MappingParameterDependency(@"Control_TOR5", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(@"MapRegisterValueNumericDirect")]
        public double MapRegister_76() { return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get(@"Control_TOR5"), this.Parameter.DisplayFormat(@"Control_TOR5"))); }

        /// <summary>
        /// Input_TsuccR5 goes back to Input.TsuccR5. The double c is what separates it from TsuceR5
        /// in MapRegister_78.
        /// </summary>
        [RegisterMappingAttribute(@"Input.TsuccR5", MappingAttrFlags.Generated)]
        [MappingParameterDependency(@"Input_TsuccR5", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(@"MapRegisterValueNumericDirect")]
        public double MapRegister_77() { return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get(@"Input_TsuccR5"), this.Parameter.DisplayFormat(@"Input_TsuccR5"))); }

        /// <summary>
        /// Input_TsuceR5 goes back to Input.TsuceR5 with its display format.
        /// </summary>
        [RegisterMappingAttribute(@"Input.TsuceR5", MappingAttrFlags.Generated)]
        [MappingParameterDependency(@"Input_TsuceR5", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(@"MapRegisterValueNumericDirect")]
        public double MapRegister_78() { return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get(@"Input_TsuceR5"), this.Parameter.DisplayFormat(@"Input_TsuceR5"))); }

        /// <summary>
        /// Control_VexpR5Pct goes back to Control.VexpR5Pct through the numeric register helper.
        /// </summary>
        [RegisterMappingAttribute(@"Control.VexpR5Pct", MappingAttrFlags.Generated)]
        [MappingParameterDependency(@"Control_VexpR5Pct", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(@"MapRegisterValueNumericDirect")]
        public double MapRegister_79() { return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get(@"Control_VexpR5Pct"), this.Parameter.DisplayFormat(@"Control_VexpR5Pct"))); }

        /// <summary>
        /// Control_VbpR5Pct goes back to Control.VbpR5Pct with its display format.
        /// </summary>
        [RegisterMappingAttribute(@"Control.VbpR5Pct", MappingAttrFlags.Generated)]
        [MappingParameterDependency(@"Control_VbpR5Pct", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(@"MapRegisterValueNumericDirect")]
        public double MapRegister_80() { return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get(@"Control_VbpR5Pct"), this.Parameter.DisplayFormat(@"Control_VbpR5Pct"))); }

        /// <summary>
        /// Control_McprR5Act goes back to Control.McprR5Act. It pairs with MapParameter_34.
        /// </summary>
        [RegisterMappingAttribute(@"Control.McprR5Act", MappingAttrFlags.Generated)]
        [MappingParameterDependency(@"Control_McprR5Act", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(@"MapRegisterValueNumericDirect")]
        public double MapRegister_81() { return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get(@"Control_McprR5Act"), this.Parameter.DisplayFormat(@"Control_McprR5Act"))); }

        /// <summary>
        /// Control_Vexp1Pct goes back to Control.Vexp1Pct, separately from the VexpR5Pct item.
        /// </summary>
        [RegisterMappingAttribute(@"Control.Vexp1Pct", MappingAttrFlags.Generated)]
        [MappingParameterDependency(@"Control_Vexp1Pct", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(@"MapRegisterValueNumericDirect")]
        public double MapRegister_82() { return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get(@"Control_Vexp1Pct"), this.Parameter.DisplayFormat(@"Control_Vexp1Pct"))); }

        /// <summary>
        /// Input_Psuc goes back to Input.Psuc through the numeric register helper.
        /// </summary>
        [RegisterMappingAttribute(@"Input.Psuc", MappingAttrFlags.Generated)]
        [MappingParameterDependency(@"Input_Psuc", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(@"MapRegisterValueNumericDirect")]
        public double MapRegister_83() { return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get(@"Input_Psuc"), this.Parameter.DisplayFormat(@"Input_Psuc"))); }

        /// <summary>
        /// RalraFen_T0 goes back to RalraFen.T0 with its display format.
        /// </summary>
        [RegisterMappingAttribute(@"RalraFen.T0", MappingAttrFlags.Generated)]
        [MappingParameterDependency(@"RalraFen_T0", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(@"MapRegisterValueNumericDirect")]
        public double MapRegister_84() { return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get(@"RalraFen_T0"), this.Parameter.DisplayFormat(@"RalraFen_T0"))); }

        /// <summary>
        /// Input_Tsuc goes back to Input.Tsuc. It pairs with MapParameter_38.
        /// </summary>
        [RegisterMappingAttribute(@"Input.Tsuc", MappingAttrFlags.Generated)]
        [MappingParameterDependency(@"Input_Tsuc", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(@"MapRegisterValueNumericDirect")]
        public double MapRegister_85() { return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get(@"Input_Tsuc"), this.Parameter.DisplayFormat(@"Input_Tsuc"))); }

        /// <summary>
        /// Input_TdisR5 goes back to Input.TdisR5 through the numeric register helper.
        /// </summary>
        [RegisterMappingAttribute(@"Input.TdisR5", MappingAttrFlags.Generated)]
        [MappingParameterDependency(@"Input_TdisR5", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(@"MapRegisterValueNumericDirect")]
        public double MapRegister_86() { return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get(@"Input_TdisR5"), this.Parameter.DisplayFormat(@"Input_TdisR5"))); }

        /// <summary>
        /// Input_PdisR5 goes back to Input.PdisR5, independently of Input_Pdis in MapRegister_93.
        /// </summary>
        [RegisterMappingAttribute(@"Input.PdisR5", MappingAttrFlags.Generated)]
        [MappingParameterDependency(@"Input_PdisR5", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(@"MapRegisterValueNumericDirect")]
        public double MapRegister_87() { return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get(@"Input_PdisR5"), this.Parameter.DisplayFormat(@"Input_PdisR5"))); }

        /// <summary>
        /// Control_TCR5 goes back to Control.TCR5 with its display format.
        /// </summary>
        [RegisterMappingAttribute(@"Control.TCR5", MappingAttrFlags.Generated)]
        [MappingParameterDependency(@"Control_TCR5", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(@"MapRegisterValueNumericDirect")]
        public double MapRegister_88() { return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get(@"Control_TCR5"), this.Parameter.DisplayFormat(@"Control_TCR5"))); }

        /// <summary>
        /// FC_Fact goes back to FC.Fact through the numeric register helper.
        /// </summary>
        [RegisterMappingAttribute(@"FC.Fact", MappingAttrFlags.Generated)]
        [MappingParameterDependency(@"FC_Fact", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(@"MapRegisterValueNumericDirect")]
        public double MapRegister_89() { return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get(@"FC_Fact"), this.Parameter.DisplayFormat(@"FC_Fact"))); }

        /// <summary>
        /// FC_Tfc goes back to FC.Tfc. It pairs with MapParameter_43.
        /// </summary>
        [RegisterMappingAttribute(@"FC.Tfc", MappingAttrFlags.Generated)]
        [MappingParameterDependency(@"FC_Tfc", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(@"MapRegisterValueNumericDirect")]
        public double MapRegister_90() { return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get(@"FC_Tfc"), this.Parameter.DisplayFormat(@"FC_Tfc"))); }

        /// <summary>
        /// Control_VecoPct goes back to Control.VecoPct with its display format.
        /// </summary>
        [RegisterMappingAttribute(@"Control.VecoPct", MappingAttrFlags.Generated)]
        [MappingParameterDependency(@"Control_VecoPct", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(@"MapRegisterValueNumericDirect")]
        public double MapRegister_91() { return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get(@"Control_VecoPct"), this.Parameter.DisplayFormat(@"Control_VecoPct"))); }

        /// <summary>
        /// Input_Tamb goes back to Input.Tamb through the numeric register helper.
        /// </summary>
        [RegisterMappingAttribute(@"Input.Tamb", MappingAttrFlags.Generated)]
        [MappingParameterDependency(@"Input_Tamb", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(@"MapRegisterValueNumericDirect")]
        public double MapRegister_92() { return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get(@"Input_Tamb"), this.Parameter.DisplayFormat(@"Input_Tamb"))); }

        /// <summary>
        /// Input_Pdis goes back to Input.Pdis. It pairs with MapParameter_46.
        /// </summary>
        [RegisterMappingAttribute(@"Input.Pdis", MappingAttrFlags.Generated)]
        [MappingParameterDependency(@"Input_Pdis", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(@"MapRegisterValueNumericDirect")]
        public double MapRegister_93() { return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get(@"Input_Pdis"), this.Parameter.DisplayFormat(@"Input_Pdis"))); }

        /// <summary>
        /// This is the last register mapping: RalraFen_Tc back to RalraFen.Tc with its display
        /// format. It closes the 47 pairs that begin with MapParameter_1 and MapRegister_48.
        /// </summary>
        [RegisterMappingAttribute(@"RalraFen.Tc", MappingAttrFlags.Generated)]
        [MappingParameterDependency(@"RalraFen_Tc", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency(@"MapRegisterValueNumericDirect")]
        public double MapRegister_94() { return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get(@"RalraFen_Tc"), this.Parameter.DisplayFormat(@"RalraFen_Tc"))); }

    }
}
