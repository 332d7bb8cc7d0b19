/*
 * Two-way mapping between device registers and named parameters. Each MapParameter_n reads one
 * register through Register, passes it through a base-class helper and returns text or a number.
 * Each MapRegister_m reads one parameter through Parameter and maps it back. The register methods
 * follow the parameter methods one for one and in the same order, so MapParameter_n pairs with
 * MapRegister_(n+77). Parameters come in two naming schemes over the same registers ("_USER." plus
 * the register name, or the register name with its dot turned into an underscore), so some
 * registers feed two parameters and are written back by two register methods.
 */
using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.RalraFen.Mapping
{
    /// <summary>
    /// The identity attribute keys this library by a hex string and two tags; nothing in the class
    /// reads them. Every mapping method below is marked MappingAttrFlags.Generated and declares its
    /// dependencies through attributes rather than code, so the attributes and the method body must
    /// name the same register, parameter and helper to stay consistent.
    /// </summary>
    [MappingLibraryIdentity("247eadaf342e9189c24b2650d9cffeab94e0ceb2", CodeGenTime.C, new[] { "BEST", "StarView" })]
    public class BEST_StarView_RalraFenLeLocMappingLibrary : RalraFenMappingLibrary
    {
        // The class keeps no state of its own. The three sources go straight to the base
        // constructor, and the Register and Parameter members read by every mapping method are not
        // declared here, so they come from the base class.
        public BEST_StarView_RalraFenLeLocMappingLibrary(IProperty property, IRegister register, IParameter parameter) : base(property, register, parameter)
        {
        }

        private double ToDouble(bool value)
        {
            return value ? 1.0 : 0.0;
        }

        // Pass-through overload for helpers that already return double. A value such as 12.5 comes
        // back as 12.5, and NaN or an infinity passes through untouched, because nothing here
        // clamps or rounds.
        private double ToDouble(double value)
        {
            return value;
        }

        private string ToStr(bool value)
        {
            return value ? "1" : "0";
        }

        // Pass-through for string results. A null or empty string is returned as it came, with no
        // default put in its place, so whatever the text helper yields for a blank register
        // reaches the caller.
        private string ToStr(string value)
        {
            return value;
        }

        // The ParameterMapping attribute names the parameter, passes null as its third argument
        // and lists seven item properties: minimum, maximum, default value, unit, resolution,
        // description and display format. Value is not in that list. The register dependency lists
        // only Value, which matches the single register read in the body.
        [ParameterMapping("_USER.Calibration.ConID", MappingAttrFlags.Generated, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.DisplayFormat })]
        [MappingHelperMethodDependency("MapParameterValueTextDirect")]
        [MappingRegisterDependency("Calibration.ConID", new[] { ItemProperty.Value })]
        public string MapParameter_1()
        {
            // Text path: GetAsString reads the register as text, MapParameterValueTextDirect maps
            // it, and ToStr(string) hands the result back unchanged. Calibration.ConID also feeds
            // Calibration_ConID in MapParameter_46, so both parameters show the same register.
            // This one is written back by MapRegister_78.
            return ToStr(MapParameterValueTextDirect(Register.GetAsString("Calibration.ConID")));
        }

        [ParameterMapping("_USER.Calibration.CtrID", MappingAttrFlags.Generated, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.DisplayFormat })]
        [MappingHelperMethodDependency("MapParameterValueTextDirect")]
        [MappingRegisterDependency("Calibration.CtrID", new[] { ItemProperty.Value })]
        public string MapParameter_2()
        {
            // Calibration.CtrID feeds only this _USER parameter and has no underscore-named twin,
            // so MapRegister_79 is the only method that maps a value back to this register.
            return ToStr(MapParameterValueTextDirect(Register.GetAsString("Calibration.CtrID")));
        }

        [ParameterMapping("_USER.Calibration.ModelCode", MappingAttrFlags.Generated, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.DisplayFormat })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Calibration.ModelCode", new[] { ItemProperty.Value })]
        public double MapParameter_3()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Calibration.ModelCode")));
        }

        [ParameterMapping("_USER.Calibration.SW_ver_rev", MappingAttrFlags.Generated, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.DisplayFormat })]
        [MappingHelperMethodDependency("MapParameterValueTextDirect")]
        [MappingRegisterDependency("Calibration.SW_ver_rev", new[] { ItemProperty.Value })]
        public string MapParameter_4()
        {
            // Calibration.SW_ver_rev is read as text here and again for Calibration_SW_ver_rev in
            // MapParameter_34. It is a different register from Calibration.SW_rev, which
            // MapParameter_35 reads as a number.
            return ToStr(MapParameterValueTextDirect(Register.GetAsString("Calibration.SW_ver_rev")));
        }

        [ParameterMapping("_USER.Control.HevapPct", MappingAttrFlags.Generated, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.DisplayFormat })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Control.HevapPct", new[] { ItemProperty.Value })]
        public double MapParameter_5()
        {
            // Control.HevapPct also feeds Control_HevapPct in MapParameter_56. A change to how
            // this register is read should be made in both methods, or the two parameters will
            // show different values for one register.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.HevapPct")));
        }

        [ParameterMapping("_USER.Control.Mcond", MappingAttrFlags.Generated, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.DisplayFormat })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Control.Mcond", new[] { ItemProperty.Value })]
        public double MapParameter_6()
        {
            // Control.Mcond has only this _USER parameter. The underscore scheme from
            // MapParameter_31 onward does not map it, so MapRegister_83 is its only way back.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.Mcond")));
        }

        [ParameterMapping("_USER.Control.Mevap", MappingAttrFlags.Generated, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.DisplayFormat })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Control.Mevap", new[] { ItemProperty.Value })]
        public double MapParameter_7()
        {
            // Control.Mevap, like Control.Mcond above, appears only under the _USER prefix. Its
            // reverse mapping is MapRegister_84.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.Mevap")));
        }

        [ParameterMapping("_USER.Control.PhDirM", MappingAttrFlags.Generated, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.DisplayFormat })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Control.PhDirM", new[] { ItemProperty.Value })]
        public double MapParameter_8()
        {
            // Control.PhDirM is a separate register from Input.PhDir, which MapParameter_17 and
            // MapParameter_33 read. Only this method maps it.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.PhDirM")));
        }

        [ParameterMapping("_USER.FC.Fact", MappingAttrFlags.Generated, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.DisplayFormat })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("FC.Fact", new[] { ItemProperty.Value })]
        public double MapParameter_9()
        {
            // FC.Fact is one of the registers read twice. This _USER parameter and FC_Fact in
            // MapParameter_72 both come from it, and MapRegister_86 and MapRegister_149 both map
            // back to it.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("FC.Fact")));
        }

        [ParameterMapping("_USER.FC.Mode", MappingAttrFlags.Generated, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.DisplayFormat })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("FC.Mode", new[] { ItemProperty.Value })]
        public double MapParameter_10()
        {
            // FC.Mode feeds only this _USER parameter. The numeric helper's result is returned as
            // a double, so a whole-number mode value such as 2 is returned as 2.0.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("FC.Mode")));
        }

        [ParameterMapping("_USER.FC.Tfc", MappingAttrFlags.Generated, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.DisplayFormat })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("FC.Tfc", new[] { ItemProperty.Value })]
        public double MapParameter_11()
        {
            // FC.Tfc is also read for FC_Tfc in MapParameter_73. Its reverse mappings are
            // MapRegister_88 and MapRegister_150, which both target the same register name.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("FC.Tfc")));
        }

        [ParameterMapping("_USER.Input.Fpower", MappingAttrFlags.Generated, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.DisplayFormat })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Input.Fpower", new[] { ItemProperty.Value })]
        public double MapParameter_12()
        {
            // Input.Fpower feeds this parameter and Input_Fpower in MapParameter_36. Both go
            // through the same numeric helper, so they differ only in the parameter name they
            // report under.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Fpower")));
        }

        [ParameterMapping("_USER.Input.I1", MappingAttrFlags.Generated, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.DisplayFormat })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Input.I1", new[] { ItemProperty.Value })]
        public double MapParameter_13()
        {
            // Input.I1, Input.I2 and Input.I3 each feed one _USER parameter and one underscore
            // parameter: I1 pairs this method with MapParameter_47.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.I1")));
        }

        [ParameterMapping("_USER.Input.I2", MappingAttrFlags.Generated, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.DisplayFormat })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Input.I2", new[] { ItemProperty.Value })]
        public double MapParameter_14()
        {
            // Input.I2 is also read in MapParameter_49. The reverse mappings MapRegister_91 and
            // MapRegister_126 both target Input.I2.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.I2")));
        }

        [ParameterMapping("_USER.Input.I3", MappingAttrFlags.Generated, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.DisplayFormat })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Input.I3", new[] { ItemProperty.Value })]
        public double MapParameter_15()
        {
            // Input.I3 is also read in MapParameter_51. The reverse mappings MapRegister_92 and
            // MapRegister_128 both target Input.I3.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.I3")));
        }

        [ParameterMapping("_USER.Input.Pdis", MappingAttrFlags.Generated, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.DisplayFormat })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Input.Pdis", new[] { ItemProperty.Value })]
        public double MapParameter_16()
        {
            // Input.Pdis also feeds Input_Pdis in MapParameter_76. It is distinct from
            // Input.PdisR5, which MapParameter_70 reads.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Pdis")));
        }

        [ParameterMapping("_USER.Input.PhDir", MappingAttrFlags.Generated, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.DisplayFormat })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Input.PhDir", new[] { ItemProperty.Value })]
        public double MapParameter_17()
        {
            // Input.PhDir is read here for the _USER parameter and again in MapParameter_33 for
            // Input_PhDir. Both register-side partners, MapRegister_94 and MapRegister_110, write
            // to Input.PhDir.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.PhDir")));
        }

        [ParameterMapping("_USER.Input.Psuc", MappingAttrFlags.Generated, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.DisplayFormat })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Input.Psuc", new[] { ItemProperty.Value })]
        public double MapParameter_18()
        {
            // Input.Psuc also feeds Input_Psuc in MapParameter_66. It is a different register from
            // Input.PsucR5 read in MapParameter_58.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Psuc")));
        }

        [ParameterMapping("_USER.Input.Tamb", MappingAttrFlags.Generated, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.DisplayFormat })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Input.Tamb", new[] { ItemProperty.Value })]
        public double MapParameter_19()
        {
            // Example of the two naming schemes: register Input.Tamb gives "_USER.Input.Tamb" here
            // and "Input_Tamb" in MapParameter_75. MapRegister_96 and MapRegister_152 map the two
            // parameters back to Input.Tamb.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Tamb")));
        }

        [ParameterMapping("_USER.Input.Tevap", MappingAttrFlags.Generated, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.DisplayFormat })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Input.Tevap", new[] { ItemProperty.Value })]
        public double MapParameter_20()
        {
            // Input.Tevap is also read in MapParameter_55 for Input_Tevap, so one register value
            // appears under two parameter names.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Tevap")));
        }

        [ParameterMapping("_USER.Input.Tsuc", MappingAttrFlags.Generated, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.DisplayFormat })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Input.Tsuc", new[] { ItemProperty.Value })]
        public double MapParameter_21()
        {
            // Input.Tsuc is also read in MapParameter_68. It is distinct from Input.TsuccR5 and
            // Input.TsuceR5, which MapParameter_60 and MapParameter_61 read.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Tsuc")));
        }

        [ParameterMapping("_USER.Input.Tusda1", MappingAttrFlags.Generated, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.DisplayFormat })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Input.Tusda1", new[] { ItemProperty.Value })]
        public double MapParameter_22()
        {
            // Input.Tusda1 and Input.Tusda2 appear only under the _USER prefix, each with one
            // reverse mapping: MapRegister_99 and MapRegister_100.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Tusda1")));
        }

        [ParameterMapping("_USER.Input.Tusda2", MappingAttrFlags.Generated, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.DisplayFormat })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Input.Tusda2", new[] { ItemProperty.Value })]
        public double MapParameter_23()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Tusda2")));
        }

        [ParameterMapping("_USER.Input.U1_2", MappingAttrFlags.Generated, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.DisplayFormat })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Input.U1_2", new[] { ItemProperty.Value })]
        public double MapParameter_24()
        {
            // Input.U1_2 also feeds Input_U1_2 in MapParameter_38. The underscore inside the
            // register name stays as it is in both parameter names, because only the dot after
            // "Input" is replaced.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.U1_2")));
        }

        [ParameterMapping("_USER.Input.U1_3", MappingAttrFlags.Generated, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.DisplayFormat })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Input.U1_3", new[] { ItemProperty.Value })]
        public double MapParameter_25()
        {
            // Input.U1_3 is also read in MapParameter_43, and both partners MapRegister_102 and
            // MapRegister_120 target Input.U1_3.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.U1_3")));
        }

        [ParameterMapping("_USER.Input.U2_3", MappingAttrFlags.Generated, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.DisplayFormat })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Input.U2_3", new[] { ItemProperty.Value })]
        public double MapParameter_26()
        {
            // Input.U2_3 is also read in MapParameter_41, and MapRegister_103 and MapRegister_118
            // both target Input.U2_3.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.U2_3")));
        }

        [ParameterMapping("_USER.Input.U_Bat", MappingAttrFlags.Generated, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.DisplayFormat })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Input.U_Bat", new[] { ItemProperty.Value })]
        public double MapParameter_27()
        {
            // Input.U_Bat has only this _USER parameter. Its one reverse mapping is
            // MapRegister_104.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.U_Bat")));
        }

        [ParameterMapping("_USER.Log.LogInt", MappingAttrFlags.Generated, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.DisplayFormat })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Log.LogInt", new[] { ItemProperty.Value })]
        public double MapParameter_28()
        {
            // Log.LogInt is read through the numeric helper and returned as a double, so an
            // integer register value comes back with no fractional part. MapRegister_105 maps it
            // back.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Log.LogInt")));
        }

        [ParameterMapping("_USER.P3000.SWVER", MappingAttrFlags.Generated, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.DisplayFormat })]
        [MappingHelperMethodDependency("MapParameterValueTextDirect")]
        [MappingRegisterDependency("P3000.SWVER", new[] { ItemProperty.Value })]
        public string MapParameter_29()
        {
            // P3000.SWVER is one of the text registers. It is read with GetAsString rather than
            // Get, and its reverse MapRegister_106 uses the text register helper with no display
            // format.
            return ToStr(MapParameterValueTextDirect(Register.GetAsString("P3000.SWVER")));
        }

        [ParameterMapping("_USER.User.UnSetup", MappingAttrFlags.Generated, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.DisplayFormat })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("User.UnSetup", new[] { ItemProperty.Value })]
        public double MapParameter_30()
        {
            // User.UnSetup closes the _USER group (MapParameter_1 to MapParameter_30). Its reverse
            // is MapRegister_107, the last of the _USER register mappings.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("User.UnSetup")));
        }

        // From here to MapParameter_77 the parameter names drop the "_USER." prefix and replace
        // the register's first dot with an underscore: register System.Timer100 becomes parameter
        // System_Timer100. These 47 methods pair with MapRegister_108 to MapRegister_154.
        [ParameterMapping("System_Timer100", MappingAttrFlags.Generated, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.DisplayFormat })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("System.Timer100", new[] { ItemProperty.Value })]
        public double MapParameter_31()
        {
            // System.Timer100 is read only here and goes through the same numeric helper as every
            // other numeric register. Any scaling happens inside that helper, not in this class.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("System.Timer100")));
        }

        [ParameterMapping("Control_Tset", MappingAttrFlags.Generated, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.DisplayFormat })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Control.Tset", new[] { ItemProperty.Value })]
        public double MapParameter_32()
        {
            // Control.Tset exists only in the underscore scheme. No _USER parameter reads it, so
            // MapRegister_109 is its only reverse mapping.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.Tset")));
        }

        [ParameterMapping("Input_PhDir", MappingAttrFlags.Generated, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.DisplayFormat })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Input.PhDir", new[] { ItemProperty.Value })]
        public double MapParameter_33()
        {
            // This is the second parameter over Input.PhDir. MapParameter_17 reads the same
            // register through the same helper, so the two return equal values unless the register
            // changes between the calls.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.PhDir")));
        }

        [ParameterMapping("Calibration_SW_ver_rev", MappingAttrFlags.Generated, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.DisplayFormat })]
        [MappingHelperMethodDependency("MapParameterValueTextDirect")]
        [MappingRegisterDependency("Calibration.SW_ver_rev", new[] { ItemProperty.Value })]
        public string MapParameter_34()
        {
            // Second text parameter over Calibration.SW_ver_rev, alongside MapParameter_4. A
            // register name change must be applied in the attribute and the GetAsString call of
            // both methods.
            return ToStr(MapParameterValueTextDirect(Register.GetAsString("Calibration.SW_ver_rev")));
        }

        [ParameterMapping("Calibration_SW_rev", MappingAttrFlags.Generated, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.DisplayFormat })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Calibration.SW_rev", new[] { ItemProperty.Value })]
        public double MapParameter_35()
        {
            // Calibration.SW_rev is read as a number, unlike the similarly named
            // Calibration.SW_ver_rev, which MapParameter_4 and MapParameter_34 read as text. Its
            // reverse is MapRegister_112.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Calibration.SW_rev")));
        }

        [ParameterMapping("Input_Fpower", MappingAttrFlags.Generated, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.DisplayFormat })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Input.Fpower", new[] { ItemProperty.Value })]
        public double MapParameter_36()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Fpower")));
        }

        [ParameterMapping("Power_RunTim", MappingAttrFlags.Generated, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.DisplayFormat })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Power.RunTim", new[] { ItemProperty.Value })]
        public double MapParameter_37()
        {
            // Power.RunTim appears only in this scheme. Its value reaches the caller as a double
            // through the numeric helper, and MapRegister_114 maps it back.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Power.RunTim")));
        }

        [ParameterMapping("Input_U1_2", MappingAttrFlags.Generated, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.DisplayFormat })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Input.U1_2", new[] { ItemProperty.Value })]
        public double MapParameter_38()
        {
            // Underscore twin of MapParameter_24 over Input.U1_2. MapRegister_115 is its reverse
            // and targets the same register as MapRegister_101.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.U1_2")));
        }

        [ParameterMapping("RalraFen_Limiter", MappingAttrFlags.Generated, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.DisplayFormat })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("RalraFen.Limiter", new[] { ItemProperty.Value })]
        public double MapParameter_39()
        {
            // RalraFen.Limiter maps only to this parameter. MapRegister_116 maps the parameter
            // back to the same register name.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("RalraFen.Limiter")));
        }

        [ParameterMapping("User_AlSt", MappingAttrFlags.Generated, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.DisplayFormat })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("User.AlSt", new[] { ItemProperty.Value })]
        public double MapParameter_40()
        {
            // User.AlSt exists only in this scheme and is read as a number. Its reverse is
            // MapRegister_117.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("User.AlSt")));
        }

        [ParameterMapping("Input_U2_3", MappingAttrFlags.Generated, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.DisplayFormat })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Input.U2_3", new[] { ItemProperty.Value })]
        public double MapParameter_41()
        {
            // Underscore twin of MapParameter_26 over Input.U2_3. Its reverse mapping,
            // MapRegister_118, shares its target register with MapRegister_103.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.U2_3")));
        }

        [ParameterMapping("Input_Tint", MappingAttrFlags.Generated, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.DisplayFormat })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Input.Tint", new[] { ItemProperty.Value })]
        public double MapParameter_42()
        {
            // Input.Tint is read only here. Its reverse mapping is MapRegister_119.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Tint")));
        }

        [ParameterMapping("Input_U1_3", MappingAttrFlags.Generated, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.DisplayFormat })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Input.U1_3", new[] { ItemProperty.Value })]
        public double MapParameter_43()
        {
            // Underscore twin of MapParameter_25 over Input.U1_3, written back by MapRegister_120.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.U1_3")));
        }

        [ParameterMapping("RalraFen_Limiter_val", MappingAttrFlags.Generated, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.DisplayFormat })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("RalraFen.Limiter_val", new[] { ItemProperty.Value })]
        public double MapParameter_44()
        {
            // RalraFen.Limiter_val is a register separate from RalraFen.Limiter in
            // MapParameter_39. Each has its own parameter.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("RalraFen.Limiter_val")));
        }

        [ParameterMapping("Alarm_Count", MappingAttrFlags.Generated, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.DisplayFormat })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Alarm.Count", new[] { ItemProperty.Value })]
        public double MapParameter_45()
        {
            // Alarm.Count is read only here. The numeric helper's result comes back as a double,
            // so a count of 3 is returned as 3.0. MapRegister_122 is its reverse.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Count")));
        }

        [ParameterMapping("Calibration_ConID", MappingAttrFlags.Generated, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.DisplayFormat })]
        [MappingHelperMethodDependency("MapParameterValueTextDirect")]
        [MappingRegisterDependency("Calibration.ConID", new[] { ItemProperty.Value })]
        public string MapParameter_46()
        {
            // Underscore twin of MapParameter_1. Both read Calibration.ConID as text through
            // GetAsString, so this parameter and _USER.Calibration.ConID show the same string.
            return ToStr(MapParameterValueTextDirect(Register.GetAsString("Calibration.ConID")));
        }

        [ParameterMapping("Input_I1", MappingAttrFlags.Generated, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.DisplayFormat })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Input.I1", new[] { ItemProperty.Value })]
        public double MapParameter_47()
        {
            // Underscore twin of MapParameter_13 over Input.I1. Its reverse is MapRegister_124.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.I1")));
        }

        [ParameterMapping("Output_StatusText", MappingAttrFlags.Generated, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.DisplayFormat })]
        [MappingHelperMethodDependency("MapParameterValueTextDirect")]
        [MappingRegisterDependency("Output.StatusText", new[] { ItemProperty.Value })]
        public string MapParameter_48()
        {
            // Output.StatusText is a text register found only in this scheme. It goes through
            // GetAsString and the text helper, and ToStr returns the result unchanged, empty or
            // null included.
            return ToStr(MapParameterValueTextDirect(Register.GetAsString("Output.StatusText")));
        }

        [ParameterMapping("Input_I2", MappingAttrFlags.Generated, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.DisplayFormat })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Input.I2", new[] { ItemProperty.Value })]
        public double MapParameter_49()
        {
            // Underscore twin of MapParameter_14 over Input.I2, written back by MapRegister_126.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.I2")));
        }

        [ParameterMapping("PowerCalc_O_Itot", MappingAttrFlags.Generated, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.DisplayFormat })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("PowerCalc.O_Itot", new[] { ItemProperty.Value })]
        public double MapParameter_50()
        {
            // PowerCalc.O_Itot is read only here through the numeric helper. Its reverse mapping
            // is MapRegister_127.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("PowerCalc.O_Itot")));
        }

        [ParameterMapping("Input_I3", MappingAttrFlags.Generated, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.DisplayFormat })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Input.I3", new[] { ItemProperty.Value })]
        public double MapParameter_51()
        {
            // Underscore twin of MapParameter_15 over Input.I3, written back by MapRegister_128.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.I3")));
        }

        [ParameterMapping("Input_Tcargo1", MappingAttrFlags.Generated, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.DisplayFormat })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Input.Tcargo1", new[] { ItemProperty.Value })]
        public double MapParameter_52()
        {
            // Input.Tcargo1 and Input.Tcargo2 are separate registers, each with one parameter and
            // one reverse mapping: MapRegister_129 and MapRegister_130.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Tcargo1")));
        }

        [ParameterMapping("Input_Tcargo2", MappingAttrFlags.Generated, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.DisplayFormat })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Input.Tcargo2", new[] { ItemProperty.Value })]
        public double MapParameter_53()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Tcargo2")));
        }

        [ParameterMapping("Input_Tret", MappingAttrFlags.Generated, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.DisplayFormat })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Input.Tret", new[] { ItemProperty.Value })]
        public double MapParameter_54()
        {
            // Input.Tret appears only here. Its reverse is MapRegister_131.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Tret")));
        }

        [ParameterMapping("Input_Tevap", MappingAttrFlags.Generated, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.DisplayFormat })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Input.Tevap", new[] { ItemProperty.Value })]
        public double MapParameter_55()
        {
            // Underscore twin of MapParameter_20 over Input.Tevap. Its reverse, MapRegister_132,
            // targets the same register as MapRegister_97.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Tevap")));
        }

        [ParameterMapping("Control_HevapPct", MappingAttrFlags.Generated, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.DisplayFormat })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Control.HevapPct", new[] { ItemProperty.Value })]
        public double MapParameter_56()
        {
            // Underscore twin of MapParameter_5 over Control.HevapPct. The numeric helper is
            // applied the same way in both methods, so both parameters report one value.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.HevapPct")));
        }

        [ParameterMapping("Input_Tsup", MappingAttrFlags.Generated, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.DisplayFormat })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Input.Tsup", new[] { ItemProperty.Value })]
        public double MapParameter_57()
        {
            // Input.Tsup is read only here. Its reverse mapping is MapRegister_134.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Tsup")));
        }

        [ParameterMapping("Input_PsucR5", MappingAttrFlags.Generated, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.DisplayFormat })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Input.PsucR5", new[] { ItemProperty.Value })]
        public double MapParameter_58()
        {
            // Input.PsucR5 is a separate register from Input.Psuc, which MapParameter_18 and
            // MapParameter_66 read. Only this method maps it, and MapRegister_135 maps it back.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.PsucR5")));
        }

        [ParameterMapping("Control_TOR5", MappingAttrFlags.Generated, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.DisplayFormat })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Control.TOR5", new[] { ItemProperty.Value })]
        public double MapParameter_59()
        {
            // Control.TOR5 is one of the registers carrying the R5 suffix, all of which exist only
            // in the underscore scheme. Its reverse is MapRegister_136.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.TOR5")));
        }

        [ParameterMapping("Input_TsuccR5", MappingAttrFlags.Generated, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.DisplayFormat })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Input.TsuccR5", new[] { ItemProperty.Value })]
        public double MapParameter_60()
        {
            // Input.TsuccR5 and the next method's Input.TsuceR5 differ by one letter and are
            // distinct registers. Each has its own parameter and its own reverse mapping:
            // MapRegister_137 and MapRegister_138.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.TsuccR5")));
        }

        [ParameterMapping("Input_TsuceR5", MappingAttrFlags.Generated, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.DisplayFormat })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Input.TsuceR5", new[] { ItemProperty.Value })]
        public double MapParameter_61()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.TsuceR5")));
        }

        [ParameterMapping("Control_VexpR5Pct", MappingAttrFlags.Generated, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.DisplayFormat })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Control.VexpR5Pct", new[] { ItemProperty.Value })]
        public double MapParameter_62()
        {
            // Control.VexpR5Pct and Control.Vexp1Pct (MapParameter_65) are distinct registers,
            // read the same way through the numeric helper.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.VexpR5Pct")));
        }

        [ParameterMapping("Control_VbpR5Pct", MappingAttrFlags.Generated, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.DisplayFormat })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Control.VbpR5Pct", new[] { ItemProperty.Value })]
        public double MapParameter_63()
        {
            // Control.VbpR5Pct is read only here. Its reverse mapping is MapRegister_140.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.VbpR5Pct")));
        }

        [ParameterMapping("Control_McprR5Act", MappingAttrFlags.Generated, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.DisplayFormat })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Control.McprR5Act", new[] { ItemProperty.Value })]
        public double MapParameter_64()
        {
            // Control.McprR5Act is read only here. Its reverse mapping is MapRegister_141.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.McprR5Act")));
        }

        [ParameterMapping("Control_Vexp1Pct", MappingAttrFlags.Generated, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.DisplayFormat })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Control.Vexp1Pct", new[] { ItemProperty.Value })]
        public double MapParameter_65()
        {
            // Control.Vexp1Pct is read only here. Its reverse mapping is MapRegister_142.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.Vexp1Pct")));
        }

        [ParameterMapping("Input_Psuc", MappingAttrFlags.Generated, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.DisplayFormat })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Input.Psuc", new[] { ItemProperty.Value })]
        public double MapParameter_66()
        {
            // Underscore twin of MapParameter_18 over Input.Psuc, written back by MapRegister_143.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Psuc")));
        }

        [ParameterMapping("RalraFen_T0", MappingAttrFlags.Generated, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.DisplayFormat })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("RalraFen.T0", new[] { ItemProperty.Value })]
        public double MapParameter_67()
        {
            // RalraFen.T0 is read only here. Its reverse mapping is MapRegister_144.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("RalraFen.T0")));
        }

        [ParameterMapping("Input_Tsuc", MappingAttrFlags.Generated, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.DisplayFormat })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Input.Tsuc", new[] { ItemProperty.Value })]
        public double MapParameter_68()
        {
            // Underscore twin of MapParameter_21 over Input.Tsuc. Its reverse, MapRegister_145,
            // shares its target register with MapRegister_98.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Tsuc")));
        }

        [ParameterMapping("Input_TdisR5", MappingAttrFlags.Generated, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.DisplayFormat })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Input.TdisR5", new[] { ItemProperty.Value })]
        public double MapParameter_69()
        {
            // Input.TdisR5 is read only here. Its reverse mapping is MapRegister_146.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.TdisR5")));
        }

        [ParameterMapping("Input_PdisR5", MappingAttrFlags.Generated, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.DisplayFormat })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Input.PdisR5", new[] { ItemProperty.Value })]
        public double MapParameter_70()
        {
            // Input.PdisR5 is distinct from Input.Pdis. Its reverse mapping is MapRegister_147.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.PdisR5")));
        }

        [ParameterMapping("Control_TCR5", MappingAttrFlags.Generated, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.DisplayFormat })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Control.TCR5", new[] { ItemProperty.Value })]
        public double MapParameter_71()
        {
            // Control.TCR5 is read only here. Its reverse mapping is MapRegister_148.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.TCR5")));
        }

        [ParameterMapping("FC_Fact", MappingAttrFlags.Generated, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.DisplayFormat })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("FC.Fact", new[] { ItemProperty.Value })]
        public double MapParameter_72()
        {
            // Underscore twin of MapParameter_9 over FC.Fact. Its reverse mapping is
            // MapRegister_149.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("FC.Fact")));
        }

        [ParameterMapping("FC_Tfc", MappingAttrFlags.Generated, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.DisplayFormat })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("FC.Tfc", new[] { ItemProperty.Value })]
        public double MapParameter_73()
        {
            // Underscore twin of MapParameter_11 over FC.Tfc. Its reverse mapping is
            // MapRegister_150.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("FC.Tfc")));
        }

        [ParameterMapping("Control_VecoPct", MappingAttrFlags.Generated, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.DisplayFormat })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Control.VecoPct", new[] { ItemProperty.Value })]
        public double MapParameter_74()
        {
            // Control.VecoPct is read only here. Its reverse mapping is MapRegister_151.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.VecoPct")));
        }

        [ParameterMapping("Input_Tamb", MappingAttrFlags.Generated, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.DisplayFormat })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Input.Tamb", new[] { ItemProperty.Value })]
        public double MapParameter_75()
        {
            // Underscore twin of MapParameter_19 over Input.Tamb. Its reverse mapping is
            // MapRegister_152.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Tamb")));
        }

        [ParameterMapping("Input_Pdis", MappingAttrFlags.Generated, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.DisplayFormat })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Input.Pdis", new[] { ItemProperty.Value })]
        public double MapParameter_76()
        {
            // Underscore twin of MapParameter_16 over Input.Pdis. Its reverse mapping is
            // MapRegister_153.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Pdis")));
        }

        [ParameterMapping("RalraFen_Tc", MappingAttrFlags.Generated, null, new[] { ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Resolution, ItemProperty.Description, ItemProperty.DisplayFormat })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("RalraFen.Tc", new[] { ItemProperty.Value })]
        public double MapParameter_77()
        {
            // RalraFen.Tc closes the parameter mappings. Its reverse, MapRegister_154, is the last
            // method in the class.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("RalraFen.Tc")));
        }

        // The register direction starts here. RegisterMapping names the target register and lists
        // no item properties, and MappingParameterDependency names the one parameter whose Value
        // the body reads. MapRegister_78 to MapRegister_107 read the _USER parameters in the same
        // order as MapParameter_1 to MapParameter_30.
        [RegisterMapping("Calibration.ConID", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        [MappingParameterDependency("_USER.Calibration.ConID", new[] { ItemProperty.Value })]
        public string MapRegister_78()
        {
            // Text register path: Parameter.GetAsString reads the parameter as text,
            // MapRegisterValueTextDirect maps it, and ToStr returns it unchanged. Unlike the
            // numeric path, no display format is passed. MapRegister_123 also targets
            // Calibration.ConID, from Calibration_ConID.
            return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.Calibration.ConID")));
        }

        [RegisterMapping("Calibration.CtrID", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        [MappingParameterDependency("_USER.Calibration.CtrID", new[] { ItemProperty.Value })]
        public string MapRegister_79()
        {
            // Reverse of MapParameter_2. It is the only method that produces a value for
            // Calibration.CtrID.
            return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.Calibration.CtrID")));
        }

        [RegisterMapping("Calibration.ModelCode", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Calibration.ModelCode", new[] { ItemProperty.Value })]
        public double MapRegister_80()
        {
            // Numeric register path: the parameter's value and its display format are both read
            // and passed to MapRegisterValueNumericDirect, which the parameter-direction helper
            // does not receive. Both reads must name the same parameter, here
            // "_USER.Calibration.ModelCode", or the value and format would come from different
            // parameters.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Calibration.ModelCode"), Parameter.DisplayFormat("_USER.Calibration.ModelCode")));
        }

        [RegisterMapping("Calibration.SW_ver_rev", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        [MappingParameterDependency("_USER.Calibration.SW_ver_rev", new[] { ItemProperty.Value })]
        public string MapRegister_81()
        {
            // Reverse of MapParameter_4. MapRegister_111 also produces Calibration.SW_ver_rev,
            // from Calibration_SW_ver_rev, so this register has two text sources.
            return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.Calibration.SW_ver_rev")));
        }

        [RegisterMapping("Control.HevapPct", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Control.HevapPct", new[] { ItemProperty.Value })]
        public double MapRegister_82()
        {
            // Reverse of MapParameter_5. MapRegister_133 also targets Control.HevapPct, from the
            // underscore-named parameter, each passing its own parameter's display format.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.HevapPct"), Parameter.DisplayFormat("_USER.Control.HevapPct")));
        }

        [RegisterMapping("Control.Mcond", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Control.Mcond", new[] { ItemProperty.Value })]
        public double MapRegister_83()
        {
            // Reverse of MapParameter_6, the only register mapping for Control.Mcond. Value and
            // display format both come from "_USER.Control.Mcond".
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.Mcond"), Parameter.DisplayFormat("_USER.Control.Mcond")));
        }

        [RegisterMapping("Control.Mevap", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Control.Mevap", new[] { ItemProperty.Value })]
        public double MapRegister_84()
        {
            // Reverse of MapParameter_7, the only register mapping for Control.Mevap.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.Mevap"), Parameter.DisplayFormat("_USER.Control.Mevap")));
        }

        [RegisterMapping("Control.PhDirM", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Control.PhDirM", new[] { ItemProperty.Value })]
        public double MapRegister_85()
        {
            // Reverse of MapParameter_8. It writes Control.PhDirM, not Input.PhDir, which
            // MapRegister_94 and MapRegister_110 target.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.PhDirM"), Parameter.DisplayFormat("_USER.Control.PhDirM")));
        }

        [RegisterMapping("FC.Fact", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.FC.Fact", new[] { ItemProperty.Value })]
        public double MapRegister_86()
        {
            // Reverse of MapParameter_9. FC.Fact is also produced by MapRegister_149 from FC_Fact,
            // so two parameters, possibly with different display formats, map to this register.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FC.Fact"), Parameter.DisplayFormat("_USER.FC.Fact")));
        }

        [RegisterMapping("FC.Mode", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.FC.Mode", new[] { ItemProperty.Value })]
        public double MapRegister_87()
        {
            // Reverse of MapParameter_10, the only register mapping for FC.Mode.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FC.Mode"), Parameter.DisplayFormat("_USER.FC.Mode")));
        }

        [RegisterMapping("FC.Tfc", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.FC.Tfc", new[] { ItemProperty.Value })]
        public double MapRegister_88()
        {
            // Reverse of MapParameter_11. FC.Tfc is also produced by MapRegister_150.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FC.Tfc"), Parameter.DisplayFormat("_USER.FC.Tfc")));
        }

        [RegisterMapping("Input.Fpower", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Input.Fpower", new[] { ItemProperty.Value })]
        public double MapRegister_89()
        {
            // Reverse of MapParameter_12. Input.Fpower is also produced by MapRegister_113 from
            // Input_Fpower.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.Fpower"), Parameter.DisplayFormat("_USER.Input.Fpower")));
        }

        [RegisterMapping("Input.I1", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Input.I1", new[] { ItemProperty.Value })]
        public double MapRegister_90()
        {
            // Reverse of MapParameter_13. The same register is targeted by MapRegister_124 from
            // Input_I1.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.I1"), Parameter.DisplayFormat("_USER.Input.I1")));
        }

        [RegisterMapping("Input.I2", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Input.I2", new[] { ItemProperty.Value })]
        public double MapRegister_91()
        {
            // Reverse of MapParameter_14. The same register is targeted by MapRegister_126 from
            // Input_I2.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.I2"), Parameter.DisplayFormat("_USER.Input.I2")));
        }

        [RegisterMapping("Input.I3", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Input.I3", new[] { ItemProperty.Value })]
        public double MapRegister_92()
        {
            // Reverse of MapParameter_15. The same register is targeted by MapRegister_128 from
            // Input_I3.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.I3"), Parameter.DisplayFormat("_USER.Input.I3")));
        }

        [RegisterMapping("Input.Pdis", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Input.Pdis", new[] { ItemProperty.Value })]
        public double MapRegister_93()
        {
            // Reverse of MapParameter_16. Input.Pdis is also produced by MapRegister_153.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.Pdis"), Parameter.DisplayFormat("_USER.Input.Pdis")));
        }

        [RegisterMapping("Input.PhDir", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Input.PhDir", new[] { ItemProperty.Value })]
        public double MapRegister_94()
        {
            // Reverse of MapParameter_17. Input.PhDir is also produced by MapRegister_110 from
            // Input_PhDir.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.PhDir"), Parameter.DisplayFormat("_USER.Input.PhDir")));
        }

        [RegisterMapping("Input.Psuc", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Input.Psuc", new[] { ItemProperty.Value })]
        public double MapRegister_95()
        {
            // Reverse of MapParameter_18. Input.Psuc is also produced by MapRegister_143.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.Psuc"), Parameter.DisplayFormat("_USER.Input.Psuc")));
        }

        [RegisterMapping("Input.Tamb", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Input.Tamb", new[] { ItemProperty.Value })]
        public double MapRegister_96()
        {
            // Example of one register with two writers: this method maps "_USER.Input.Tamb" and
            // its display format to Input.Tamb, and MapRegister_152 maps "Input_Tamb" and its own
            // format to the same register.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.Tamb"), Parameter.DisplayFormat("_USER.Input.Tamb")));
        }

        [RegisterMapping("Input.Tevap", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Input.Tevap", new[] { ItemProperty.Value })]
        public double MapRegister_97()
        {
            // Reverse of MapParameter_20. Input.Tevap is also produced by MapRegister_132.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.Tevap"), Parameter.DisplayFormat("_USER.Input.Tevap")));
        }

        [RegisterMapping("Input.Tsuc", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Input.Tsuc", new[] { ItemProperty.Value })]
        public double MapRegister_98()
        {
            // Reverse of MapParameter_21. Input.Tsuc is also produced by MapRegister_145.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.Tsuc"), Parameter.DisplayFormat("_USER.Input.Tsuc")));
        }

        [RegisterMapping("Input.Tusda1", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Input.Tusda1", new[] { ItemProperty.Value })]
        public double MapRegister_99()
        {
            // Reverse of MapParameter_22, the only register mapping for Input.Tusda1.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.Tusda1"), Parameter.DisplayFormat("_USER.Input.Tusda1")));
        }

        [RegisterMapping("Input.Tusda2", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Input.Tusda2", new[] { ItemProperty.Value })]
        public double MapRegister_100()
        {
            // Reverse of MapParameter_23, the only register mapping for Input.Tusda2.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.Tusda2"), Parameter.DisplayFormat("_USER.Input.Tusda2")));
        }

        [RegisterMapping("Input.U1_2", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Input.U1_2", new[] { ItemProperty.Value })]
        public double MapRegister_101()
        {
            // Reverse of MapParameter_24. Input.U1_2 is also produced by MapRegister_115.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.U1_2"), Parameter.DisplayFormat("_USER.Input.U1_2")));
        }

        [RegisterMapping("Input.U1_3", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Input.U1_3", new[] { ItemProperty.Value })]
        public double MapRegister_102()
        {
            // Reverse of MapParameter_25. Input.U1_3 is also produced by MapRegister_120.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.U1_3"), Parameter.DisplayFormat("_USER.Input.U1_3")));
        }

        [RegisterMapping("Input.U2_3", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Input.U2_3", new[] { ItemProperty.Value })]
        public double MapRegister_103()
        {
            // Reverse of MapParameter_26. Input.U2_3 is also produced by MapRegister_118.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.U2_3"), Parameter.DisplayFormat("_USER.Input.U2_3")));
        }

        [RegisterMapping("Input.U_Bat", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Input.U_Bat", new[] { ItemProperty.Value })]
        public double MapRegister_104()
        {
            // Reverse of MapParameter_27, the only register mapping for Input.U_Bat.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.U_Bat"), Parameter.DisplayFormat("_USER.Input.U_Bat")));
        }

        [RegisterMapping("Log.LogInt", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Log.LogInt", new[] { ItemProperty.Value })]
        public double MapRegister_105()
        {
            // Reverse of MapParameter_28, the only register mapping for Log.LogInt.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Log.LogInt"), Parameter.DisplayFormat("_USER.Log.LogInt")));
        }

        [RegisterMapping("P3000.SWVER", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        [MappingParameterDependency("_USER.P3000.SWVER", new[] { ItemProperty.Value })]
        public string MapRegister_106()
        {
            // Reverse of MapParameter_29. It uses the text helper, so the parameter's display
            // format is not read.
            return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.P3000.SWVER")));
        }

        [RegisterMapping("User.UnSetup", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.User.UnSetup", new[] { ItemProperty.Value })]
        public double MapRegister_107()
        {
            // Reverse of MapParameter_30 and the last of the _USER register mappings.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.User.UnSetup"), Parameter.DisplayFormat("_USER.User.UnSetup")));
        }

        // From here to MapRegister_154 the source parameters use the underscore names, in the same
        // order as MapParameter_31 to MapParameter_77. The parameter named in each dependency
        // attribute must be the one read in the body, since the attribute is what the framework
        // sees.
        [RegisterMapping("System.Timer100", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("System_Timer100", new[] { ItemProperty.Value })]
        public double MapRegister_108()
        {
            // Reverse of MapParameter_31. Both the value and the display format are read from
            // "System_Timer100".
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("System_Timer100"), Parameter.DisplayFormat("System_Timer100")));
        }

        [RegisterMapping("Control.Tset", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("Control_Tset", new[] { ItemProperty.Value })]
        public double MapRegister_109()
        {
            // Reverse of MapParameter_32, the only register mapping for Control.Tset.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Control_Tset"), Parameter.DisplayFormat("Control_Tset")));
        }

        [RegisterMapping("Input.PhDir", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("Input_PhDir", new[] { ItemProperty.Value })]
        public double MapRegister_110()
        {
            // Second writer of Input.PhDir, after MapRegister_94. It reads "Input_PhDir" and that
            // parameter's display format.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Input_PhDir"), Parameter.DisplayFormat("Input_PhDir")));
        }

        [RegisterMapping("Calibration.SW_ver_rev", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        [MappingParameterDependency("Calibration_SW_ver_rev", new[] { ItemProperty.Value })]
        public string MapRegister_111()
        {
            // Second text writer of Calibration.SW_ver_rev, after MapRegister_81. No display
            // format is involved on the text path.
            return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("Calibration_SW_ver_rev")));
        }

        [RegisterMapping("Calibration.SW_rev", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("Calibration_SW_rev", new[] { ItemProperty.Value })]
        public double MapRegister_112()
        {
            // Reverse of MapParameter_35. Calibration.SW_rev is numeric, so its display format is
            // passed along, unlike the text Calibration.SW_ver_rev.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Calibration_SW_rev"), Parameter.DisplayFormat("Calibration_SW_rev")));
        }

        [RegisterMapping("Input.Fpower", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("Input_Fpower", new[] { ItemProperty.Value })]
        public double MapRegister_113()
        {
            // Second writer of Input.Fpower, after MapRegister_89.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Input_Fpower"), Parameter.DisplayFormat("Input_Fpower")));
        }

        [RegisterMapping("Power.RunTim", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("Power_RunTim", new[] { ItemProperty.Value })]
        public double MapRegister_114()
        {
            // Reverse of MapParameter_37, the only register mapping for Power.RunTim.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Power_RunTim"), Parameter.DisplayFormat("Power_RunTim")));
        }

        [RegisterMapping("Input.U1_2", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("Input_U1_2", new[] { ItemProperty.Value })]
        public double MapRegister_115()
        {
            // Second writer of Input.U1_2, after MapRegister_101.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Input_U1_2"), Parameter.DisplayFormat("Input_U1_2")));
        }

        [RegisterMapping("RalraFen.Limiter", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("RalraFen_Limiter", new[] { ItemProperty.Value })]
        public double MapRegister_116()
        {
            // Reverse of MapParameter_39, the only register mapping for RalraFen.Limiter.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("RalraFen_Limiter"), Parameter.DisplayFormat("RalraFen_Limiter")));
        }

        [RegisterMapping("User.AlSt", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("User_AlSt", new[] { ItemProperty.Value })]
        public double MapRegister_117()
        {
            // Reverse of MapParameter_40, the only register mapping for User.AlSt.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("User_AlSt"), Parameter.DisplayFormat("User_AlSt")));
        }

        [RegisterMapping("Input.U2_3", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("Input_U2_3", new[] { ItemProperty.Value })]
        public double MapRegister_118()
        {
            // Second writer of Input.U2_3, after MapRegister_103.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Input_U2_3"), Parameter.DisplayFormat("Input_U2_3")));
        }

        [RegisterMapping("Input.Tint", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("Input_Tint", new[] { ItemProperty.Value })]
        public double MapRegister_119()
        {
            // Reverse of MapParameter_42, the only register mapping for Input.Tint.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Input_Tint"), Parameter.DisplayFormat("Input_Tint")));
        }

        [RegisterMapping("Input.U1_3", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("Input_U1_3", new[] { ItemProperty.Value })]
        public double MapRegister_120()
        {
            // Second writer of Input.U1_3, after MapRegister_102.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Input_U1_3"), Parameter.DisplayFormat("Input_U1_3")));
        }

        [RegisterMapping("RalraFen.Limiter_val", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("RalraFen_Limiter_val", new[] { ItemProperty.Value })]
        public double MapRegister_121()
        {
            // Reverse of MapParameter_44. It writes RalraFen.Limiter_val, not RalraFen.Limiter,
            // which MapRegister_116 targets.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("RalraFen_Limiter_val"), Parameter.DisplayFormat("RalraFen_Limiter_val")));
        }

        [RegisterMapping("Alarm.Count", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("Alarm_Count", new[] { ItemProperty.Value })]
        public double MapRegister_122()
        {
            // Reverse of MapParameter_45, the only register mapping for Alarm.Count.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Alarm_Count"), Parameter.DisplayFormat("Alarm_Count")));
        }

        [RegisterMapping("Calibration.ConID", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        [MappingParameterDependency("Calibration_ConID", new[] { ItemProperty.Value })]
        public string MapRegister_123()
        {
            // Second text writer of Calibration.ConID, after MapRegister_78.
            return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("Calibration_ConID")));
        }

        [RegisterMapping("Input.I1", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("Input_I1", new[] { ItemProperty.Value })]
        public double MapRegister_124()
        {
            // Second writer of Input.I1, after MapRegister_90.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Input_I1"), Parameter.DisplayFormat("Input_I1")));
        }

        [RegisterMapping("Output.StatusText", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        [MappingParameterDependency("Output_StatusText", new[] { ItemProperty.Value })]
        public string MapRegister_125()
        {
            // Reverse of MapParameter_48. Output.StatusText goes through the text helper, and
            // ToStr returns the result unchanged.
            return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("Output_StatusText")));
        }

        [RegisterMapping("Input.I2", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("Input_I2", new[] { ItemProperty.Value })]
        public double MapRegister_126()
        {
            // Second writer of Input.I2, after MapRegister_91.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Input_I2"), Parameter.DisplayFormat("Input_I2")));
        }

        [RegisterMapping("PowerCalc.O_Itot", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("PowerCalc_O_Itot", new[] { ItemProperty.Value })]
        public double MapRegister_127()
        {
            // Reverse of MapParameter_50, the only register mapping for PowerCalc.O_Itot.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("PowerCalc_O_Itot"), Parameter.DisplayFormat("PowerCalc_O_Itot")));
        }

        [RegisterMapping("Input.I3", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("Input_I3", new[] { ItemProperty.Value })]
        public double MapRegister_128()
        {
            // Second writer of Input.I3, after MapRegister_92.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Input_I3"), Parameter.DisplayFormat("Input_I3")));
        }

        [RegisterMapping("Input.Tcargo1", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("Input_Tcargo1", new[] { ItemProperty.Value })]
        public double MapRegister_129()
        {
            // Reverse of MapParameter_52, the only register mapping for Input.Tcargo1.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Input_Tcargo1"), Parameter.DisplayFormat("Input_Tcargo1")));
        }

        [RegisterMapping("Input.Tcargo2", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("Input_Tcargo2", new[] { ItemProperty.Value })]
        public double MapRegister_130()
        {
            // Reverse of MapParameter_53, the only register mapping for Input.Tcargo2.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Input_Tcargo2"), Parameter.DisplayFormat("Input_Tcargo2")));
        }

        [RegisterMapping("Input.Tret", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("Input_Tret", new[] { ItemProperty.Value })]
        public double MapRegister_131()
        {
            // Reverse of MapParameter_54, the only register mapping for Input.Tret.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Input_Tret"), Parameter.DisplayFormat("Input_Tret")));
        }

        [RegisterMapping("Input.Tevap", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("Input_Tevap", new[] { ItemProperty.Value })]
        public double MapRegister_132()
        {
            // Second writer of Input.Tevap, after MapRegister_97.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Input_Tevap"), Parameter.DisplayFormat("Input_Tevap")));
        }

        [RegisterMapping("Control.HevapPct", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("Control_HevapPct", new[] { ItemProperty.Value })]
        public double MapRegister_133()
        {
            // Second writer of Control.HevapPct, after MapRegister_82.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Control_HevapPct"), Parameter.DisplayFormat("Control_HevapPct")));
        }

        [RegisterMapping("Input.Tsup", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("Input_Tsup", new[] { ItemProperty.Value })]
        public double MapRegister_134()
        {
            // Reverse of MapParameter_57, the only register mapping for Input.Tsup.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Input_Tsup"), Parameter.DisplayFormat("Input_Tsup")));
        }

        [RegisterMapping("Input.PsucR5", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("Input_PsucR5", new[] { ItemProperty.Value })]
        public double MapRegister_135()
        {
            // Reverse of MapParameter_58. It writes Input.PsucR5, not Input.Psuc.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Input_PsucR5"), Parameter.DisplayFormat("Input_PsucR5")));
        }

        [RegisterMapping("Control.TOR5", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("Control_TOR5", new[] { ItemProperty.Value })]
        public double MapRegister_136()
        {
            // Reverse of MapParameter_59, the only register mapping for Control.TOR5.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Control_TOR5"), Parameter.DisplayFormat("Control_TOR5")));
        }

        [RegisterMapping("Input.TsuccR5", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("Input_TsuccR5", new[] { ItemProperty.Value })]
        public double MapRegister_137()
        {
            // Reverse of MapParameter_60. It writes Input.TsuccR5, which differs from the next
            // method's Input.TsuceR5 by one letter.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Input_TsuccR5"), Parameter.DisplayFormat("Input_TsuccR5")));
        }

        [RegisterMapping("Input.TsuceR5", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("Input_TsuceR5", new[] { ItemProperty.Value })]
        public double MapRegister_138()
        {
            // Reverse of MapParameter_61, the only register mapping for Input.TsuceR5.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Input_TsuceR5"), Parameter.DisplayFormat("Input_TsuceR5")));
        }

        [RegisterMapping("Control.VexpR5Pct", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("Control_VexpR5Pct", new[] { ItemProperty.Value })]
        public double MapRegister_139()
        {
            // Reverse of MapParameter_62, the only register mapping for Control.VexpR5Pct.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Control_VexpR5Pct"), Parameter.DisplayFormat("Control_VexpR5Pct")));
        }

        [RegisterMapping("Control.VbpR5Pct", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("Control_VbpR5Pct", new[] { ItemProperty.Value })]
        public double MapRegister_140()
        {
            // Reverse of MapParameter_63, the only register mapping for Control.VbpR5Pct.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Control_VbpR5Pct"), Parameter.DisplayFormat("Control_VbpR5Pct")));
        }

        [RegisterMapping("Control.McprR5Act", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("Control_McprR5Act", new[] { ItemProperty.Value })]
        public double MapRegister_141()
        {
            // Reverse of MapParameter_64, the only register mapping for Control.McprR5Act.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Control_McprR5Act"), Parameter.DisplayFormat("Control_McprR5Act")));
        }

        [RegisterMapping("Control.Vexp1Pct", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("Control_Vexp1Pct", new[] { ItemProperty.Value })]
        public double MapRegister_142()
        {
            // Reverse of MapParameter_65, the only register mapping for Control.Vexp1Pct.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Control_Vexp1Pct"), Parameter.DisplayFormat("Control_Vexp1Pct")));
        }

        [RegisterMapping("Input.Psuc", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("Input_Psuc", new[] { ItemProperty.Value })]
        public double MapRegister_143()
        {
            // Second writer of Input.Psuc, after MapRegister_95.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Input_Psuc"), Parameter.DisplayFormat("Input_Psuc")));
        }

        [RegisterMapping("RalraFen.T0", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("RalraFen_T0", new[] { ItemProperty.Value })]
        public double MapRegister_144()
        {
            // Reverse of MapParameter_67, the only register mapping for RalraFen.T0.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("RalraFen_T0"), Parameter.DisplayFormat("RalraFen_T0")));
        }

        [RegisterMapping("Input.Tsuc", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("Input_Tsuc", new[] { ItemProperty.Value })]
        public double MapRegister_145()
        {
            // Second writer of Input.Tsuc, after MapRegister_98.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Input_Tsuc"), Parameter.DisplayFormat("Input_Tsuc")));
        }

        [RegisterMapping("Input.TdisR5", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("Input_TdisR5", new[] { ItemProperty.Value })]
        public double MapRegister_146()
        {
            // Reverse of MapParameter_69, the only register mapping for Input.TdisR5.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Input_TdisR5"), Parameter.DisplayFormat("Input_TdisR5")));
        }

        [RegisterMapping("Input.PdisR5", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("Input_PdisR5", new[] { ItemProperty.Value })]
        public double MapRegister_147()
        {
            // Reverse of MapParameter_70. It writes Input.PdisR5, not Input.Pdis.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Input_PdisR5"), Parameter.DisplayFormat("Input_PdisR5")));
        }

        [RegisterMapping("Control.TCR5", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("Control_TCR5", new[] { ItemProperty.Value })]
        public double MapRegister_148()
        {
            // Reverse of MapParameter_71, the only register mapping for Control.TCR5.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Control_TCR5"), Parameter.DisplayFormat("Control_TCR5")));
        }

        [RegisterMapping("FC.Fact", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("FC_Fact", new[] { ItemProperty.Value })]
        public double MapRegister_149()
        {
            // Second writer of FC.Fact, after MapRegister_86.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("FC_Fact"), Parameter.DisplayFormat("FC_Fact")));
        }

        [RegisterMapping("FC.Tfc", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("FC_Tfc", new[] { ItemProperty.Value })]
        public double MapRegister_150()
        {
            // Second writer of FC.Tfc, after MapRegister_88.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("FC_Tfc"), Parameter.DisplayFormat("FC_Tfc")));
        }

        [RegisterMapping("Control.VecoPct", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("Control_VecoPct", new[] { ItemProperty.Value })]
        public double MapRegister_151()
        {
            // Reverse of MapParameter_74, the only register mapping for Control.VecoPct.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Control_VecoPct"), Parameter.DisplayFormat("Control_VecoPct")));
        }

        [RegisterMapping("Input.Tamb", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("Input_Tamb", new[] { ItemProperty.Value })]
        public double MapRegister_152()
        {
            // Second writer of Input.Tamb, after MapRegister_96.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Input_Tamb"), Parameter.DisplayFormat("Input_Tamb")));
        }

        [RegisterMapping("Input.Pdis", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("Input_Pdis", new[] { ItemProperty.Value })]
        public double MapRegister_153()
        {
            // Second writer of Input.Pdis, after MapRegister_93.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Input_Pdis"), Parameter.DisplayFormat("Input_Pdis")));
        }

        [RegisterMapping("RalraFen.Tc", MappingAttrFlags.Generated)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("RalraFen_Tc", new[] { ItemProperty.Value })]
        public double MapRegister_154()
        {
            // Reverse of MapParameter_77 and the last pair in the class: the parameter at position
            // n (77) pairs with the register mapping at n+77 (154).
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("RalraFen_Tc"), Parameter.DisplayFormat("RalraFen_Tc")));
        }
    }
}
