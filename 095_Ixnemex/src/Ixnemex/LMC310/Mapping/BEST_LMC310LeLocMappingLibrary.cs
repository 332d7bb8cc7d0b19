/*
 * Converts values between device register names and parameter names prefixed _USER, _GRAPH or
 * _MOBILE, in both directions. Each MapParameter_N method reads one register through the inherited
 * Register accessor, passes it to a base-class direct-mapping helper and returns a double or
 * string. Each MapRegister_N method does the reverse: it reads one parameter through Parameter
 * (and, for numbers, that parameter's display format) and returns the register value. From
 * MapParameter_2 on, parameter method N and register method N+80 cover the same name pair. No
 * mapping method here calls another, so none of them needs another to run first.
 */
using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.LMC310.Mapping {
  /// <summary>
  /// The identity attribute holds a fixed key string, an enum value cast from zero and one tag,
  /// "BEST"; nothing in the class body reads any of them.
  /// </summary>
  [MappingLibraryIdentity("d4bd8d46e0609b6ba04260f62dd3005303e1a39d", (CodeGenTime)0, new[] { "BEST" })]
  public class BEST_LMC310LeLocMappingLibrary : LMC310MappingLibrary {
    // The constructor only forwards the three services to LMC310MappingLibrary and declares no
    // fields, so the Register and Parameter members used in every mapping below are inherited.
    public BEST_LMC310LeLocMappingLibrary(IProperty property, IRegister register, IParameter parameter) : base(property, register, parameter) {
    }

    #region Methods

    // Turns a comparison result into the numeric form that the parameter mappings return: true
    // gives 1 and false gives 0. MapParameter_1 uses it to publish a register test as 1.0 or 0.0.
    private double ToDouble(bool value) {
      if (value) {
        return 1;
      }
      return 0;
    }

    private double ToDouble(double value) {
      return value;
    }

    // String counterpart of the bool conversion: true becomes "1" and false becomes "0".
    private string ToStr(bool value) {
      if (value) {
        return "1";
      }
      return "0";
    }

    private string ToStr(string value) {
      return value;
    }

    #endregion

    #region Parameter Mappings

    // This mapping differs from every other parameter mapping here: it uses flag value 0, property
    // 11, and a register dependency on property 3 rather than 1. Its target name,
    // _USER.Misc.UpdProgress, is also declared by MapParameter_73, which reads the
    // Misc.UpdProgress register instead, and nothing in this class chooses between the two.
    [ParameterMapping("_USER.Misc.UpdProgress", (MappingAttrFlags)0, null, new[] { (ItemProperty)11 })]
    [MappingRegisterDependency("Misc.HMI350TUpd", new[] { (ItemProperty)3 })]
    public double MapParameter_1() {
      return ToDouble(Register.GetActual("Misc.HMI350TUpd") == 1);
    }

    // First of four _GRAPH input mappings, covering T1, T7, T3 and T4. Each reads the same
    // register as the matching _USER mapping below, so one register value feeds two parameters.
    [ParameterMapping("_GRAPH.Input.T1_Intake", (MappingAttrFlags)1, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
    [MappingRegisterDependency("Input.T1_Intake", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapParameter_2() {
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.T1_Intake")));
    }

    // The dependency attribute, the ParameterMapping name and the Register.Get argument must name
    // the same register. If they differ, the declared dependency no longer describes what the body
    // reads.
    [ParameterMapping("_GRAPH.Input.T7_Inlet", (MappingAttrFlags)1, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
    [MappingRegisterDependency("Input.T7_Inlet", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapParameter_3() {
      // Same register as MapParameter_7. Both parameters show Input.T7_Inlet, and MapRegister_83
      // maps this _GRAPH name back.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.T7_Inlet")));
    }

    [ParameterMapping("_GRAPH.Input.T3_Exhaust", (MappingAttrFlags)1, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
    [MappingRegisterDependency("Input.T3_Exhaust", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapParameter_4() {
      // Reads Input.T3_Exhaust for the _GRAPH view; MapParameter_8 reads the same register for
      // _USER, and MapRegister_84 is the matching reverse mapping.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.T3_Exhaust")));
    }

    [ParameterMapping("_GRAPH.Input.T4_Outlet", (MappingAttrFlags)1, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
    [MappingRegisterDependency("Input.T4_Outlet", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapParameter_5() {
      // Last _GRAPH input. Input.T4_Outlet is also read by MapParameter_9, and MapRegister_85
      // writes it back from this parameter.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.T4_Outlet")));
    }

    // Start of the _USER input block. Its flags and property list match the _GRAPH entries above;
    // only the target name prefix differs.
    [ParameterMapping("_USER.Input.T1_Intake", (MappingAttrFlags)1, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
    [MappingRegisterDependency("Input.T1_Intake", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapParameter_6() {
      // Second reader of Input.T1_Intake, after MapParameter_2. Both parameters get the same
      // helper result for the same register value, and MapRegister_86 maps this one back.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.T1_Intake")));
    }

    [ParameterMapping("_USER.Input.T7_Inlet", (MappingAttrFlags)1, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
    [MappingRegisterDependency("Input.T7_Inlet", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapParameter_7() {
      // Second reader of Input.T7_Inlet, after MapParameter_3; MapRegister_87 is the matching
      // method in the other direction.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.T7_Inlet")));
    }

    [ParameterMapping("_USER.Input.T3_Exhaust", (MappingAttrFlags)1, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
    [MappingRegisterDependency("Input.T3_Exhaust", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapParameter_8() {
      // Second reader of Input.T3_Exhaust, after MapParameter_4; paired with MapRegister_88.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.T3_Exhaust")));
    }

    [ParameterMapping("_USER.Input.T4_Outlet", (MappingAttrFlags)1, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
    [MappingRegisterDependency("Input.T4_Outlet", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapParameter_9() {
      // Second reader of Input.T4_Outlet, after MapParameter_5; paired with MapRegister_89.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.T4_Outlet")));
    }

    // Input.T8_Outdoor is published twice, here for _USER and in MapParameter_11 for _MOBILE, with
    // identical bodies apart from the target name.
    [ParameterMapping("_USER.Input.T8_Outdoor", (MappingAttrFlags)1, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
    [MappingRegisterDependency("Input.T8_Outdoor", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapParameter_10() {
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.T8_Outdoor")));
    }

    [ParameterMapping("_MOBILE.Input.T8_Outdoor", (MappingAttrFlags)1, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
    [MappingRegisterDependency("Input.T8_Outdoor", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapParameter_11() {
      // _MOBILE copy of the outdoor reading. MapRegister_91 also writes Input.T8_Outdoor, so this
      // register has two register-side mappings.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.T8_Outdoor")));
    }

    [ParameterMapping("_USER.Input.T9_Heater", (MappingAttrFlags)1, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
    [MappingRegisterDependency("Input.T9_Heater", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapParameter_12() {
      // Only parameter fed by Input.T9_Heater; MapRegister_92 is the matching reverse mapping.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.T9_Heater")));
    }

    [ParameterMapping("_USER.Input.T10_Extern", (MappingAttrFlags)1, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
    [MappingRegisterDependency("Input.T10_Extern", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapParameter_13() {
      // Only parameter fed by Input.T10_Extern; paired with MapRegister_93.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.T10_Extern")));
    }

    // Pressure and flow readings follow, each with a single _USER parameter and one matching
    // register mapping.
    [ParameterMapping("_USER.Pressure.InletPres", (MappingAttrFlags)1, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
    [MappingRegisterDependency("Pressure.InletPres", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapParameter_14() {
      // Reads Pressure.InletPres through the numeric direct helper; MapRegister_94 is the opposite
      // direction.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Pressure.InletPres")));
    }

    [ParameterMapping("_USER.Pressure.ExhaustPres", (MappingAttrFlags)1, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
    [MappingRegisterDependency("Pressure.ExhaustPres", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapParameter_15() {
      // Reads Pressure.ExhaustPres the same way; paired with MapRegister_95.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Pressure.ExhaustPres")));
    }

    // The DPT2 group of four registers starts here, each mapped one-to-one to a _USER parameter.
    [ParameterMapping("_USER.DPT2.Pressure1", (MappingAttrFlags)1, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
    [MappingRegisterDependency("DPT2.Pressure1", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapParameter_16() {
      // DPT2.Pressure1 to _USER.DPT2.Pressure1; MapRegister_96 goes the other way.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("DPT2.Pressure1")));
    }

    [ParameterMapping("_USER.DPT2.Pressure2", (MappingAttrFlags)1, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
    [MappingRegisterDependency("DPT2.Pressure2", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapParameter_17() {
      // DPT2.Pressure2 to its _USER parameter; paired with MapRegister_97.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("DPT2.Pressure2")));
    }

    [ParameterMapping("_USER.DPT2.AirFlow1", (MappingAttrFlags)1, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
    [MappingRegisterDependency("DPT2.AirFlow1", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapParameter_18() {
      // DPT2.AirFlow1 to its _USER parameter; paired with MapRegister_98.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("DPT2.AirFlow1")));
    }

    [ParameterMapping("_USER.DPT2.AirFlow2", (MappingAttrFlags)1, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
    [MappingRegisterDependency("DPT2.AirFlow2", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapParameter_19() {
      // DPT2.AirFlow2 to its _USER parameter; paired with MapRegister_99.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("DPT2.AirFlow2")));
    }

    [ParameterMapping("_USER.Pressure.InletFlow", (MappingAttrFlags)1, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
    [MappingRegisterDependency("Pressure.InletFlow", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapParameter_20() {
      // Pressure.InletFlow comes from the Pressure group, not from DPT2; MapRegister_100 is its
      // counterpart.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Pressure.InletFlow")));
    }

    [ParameterMapping("_USER.Pressure.ExhaustFlow", (MappingAttrFlags)1, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
    [MappingRegisterDependency("Pressure.ExhaustFlow", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapParameter_21() {
      // Pressure.ExhaustFlow to its _USER parameter; paired with MapRegister_101.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Pressure.ExhaustFlow")));
    }

    // The Control block starts here. Several of its registers are exposed under more than one
    // prefix, so one register value can feed two or three parameters.
    [ParameterMapping("_USER.Control.ModeAct", (MappingAttrFlags)1, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
    [MappingRegisterDependency("Control.ModeAct", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapParameter_22() {
      // Control.ModeAct has a single _USER parameter; MapRegister_102 is the matching method.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.ModeAct")));
    }

    [ParameterMapping("_USER.Control.ModeSet", (MappingAttrFlags)1, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
    [MappingRegisterDependency("Control.ModeSet", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapParameter_23() {
      // First of two readers of Control.ModeSet. MapParameter_24 returns the same helper result
      // under the _MOBILE name.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.ModeSet")));
    }

    [ParameterMapping("_MOBILE.Control.ModeSet", (MappingAttrFlags)1, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
    [MappingRegisterDependency("Control.ModeSet", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapParameter_24() {
      // _MOBILE copy of ModeSet. MapRegister_103 and MapRegister_104 both write Control.ModeSet,
      // from the _USER and _MOBILE parameters respectively.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.ModeSet")));
    }

    [ParameterMapping("_USER.Control.RunSet", (MappingAttrFlags)1, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
    [MappingRegisterDependency("Control.RunSet", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapParameter_25() {
      // First of two readers of Control.RunSet; the _MOBILE copy is MapParameter_26.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.RunSet")));
    }

    [ParameterMapping("_MOBILE.Control.RunSet", (MappingAttrFlags)1, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
    [MappingRegisterDependency("Control.RunSet", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapParameter_26() {
      // _MOBILE copy of RunSet. As with ModeSet, two register mappings, MapRegister_105 and
      // MapRegister_106, target the same register.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.RunSet")));
    }

    [ParameterMapping("_USER.Control.RunAct", (MappingAttrFlags)1, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
    [MappingRegisterDependency("Control.RunAct", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapParameter_27() {
      // Control.RunAct is exposed only under _USER; paired with MapRegister_107.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.RunAct")));
    }

    [ParameterMapping("_USER.Control.VentSet", (MappingAttrFlags)1, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
    [MappingRegisterDependency("Control.VentSet", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapParameter_28() {
      // First of two readers of Control.VentSet; the _MOBILE copy is MapParameter_29.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.VentSet")));
    }

    [ParameterMapping("_MOBILE.Control.VentSet", (MappingAttrFlags)1, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
    [MappingRegisterDependency("Control.VentSet", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapParameter_29() {
      // _MOBILE copy of VentSet. MapRegister_108 and MapRegister_109 both write Control.VentSet.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.VentSet")));
    }

    // Control.TempSet has the most views here: _USER, _GRAPH and _MOBILE, in MapParameter_30 to
    // MapParameter_32.
    [ParameterMapping("_USER.Control.TempSet", (MappingAttrFlags)1, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
    [MappingRegisterDependency("Control.TempSet", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapParameter_30() {
      // _USER view of Control.TempSet; MapRegister_110 is its counterpart.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.TempSet")));
    }

    [ParameterMapping("_GRAPH.Control.TempSet", (MappingAttrFlags)1, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
    [MappingRegisterDependency("Control.TempSet", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapParameter_31() {
      // _GRAPH view of the same register. Register.Get is called separately in each of the three
      // methods rather than shared.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.TempSet")));
    }

    [ParameterMapping("_MOBILE.Control.TempSet", (MappingAttrFlags)1, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
    [MappingRegisterDependency("Control.TempSet", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapParameter_32() {
      // _MOBILE view. Three register mappings, MapRegister_110 to MapRegister_112, each write
      // Control.TempSet from a different parameter.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.TempSet")));
    }

    [ParameterMapping("_USER.Program.Select", (MappingAttrFlags)1, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
    [MappingRegisterDependency("Program.Select", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapParameter_33() {
      // Program.Select to its _USER parameter; paired with MapRegister_113.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.Select")));
    }

    [ParameterMapping("_USER.Input.UserFunc", (MappingAttrFlags)1, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
    [MappingRegisterDependency("Input.UserFunc", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapParameter_34() {
      // Input.UserFunc to its _USER parameter; paired with MapRegister_114.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.UserFunc")));
    }

    [ParameterMapping("_USER.Input.UserFunc_2", (MappingAttrFlags)1, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
    [MappingRegisterDependency("Input.UserFunc_2", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapParameter_35() {
      // Input.UserFunc_2 is a separate register with its own parameter; MapRegister_115 is its
      // counterpart.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.UserFunc_2")));
    }

    [ParameterMapping("_USER.AirTemp.TempControl", (MappingAttrFlags)1, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
    [MappingRegisterDependency("AirTemp.TempControl", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapParameter_36() {
      // First of two readers of AirTemp.TempControl; the _MOBILE copy is MapParameter_37.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("AirTemp.TempControl")));
    }

    [ParameterMapping("_MOBILE.AirTemp.TempControl", (MappingAttrFlags)1, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
    [MappingRegisterDependency("AirTemp.TempControl", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapParameter_37() {
      // _MOBILE copy of TempControl. MapRegister_116 and MapRegister_117 both write
      // AirTemp.TempControl.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("AirTemp.TempControl")));
    }

    [ParameterMapping("_USER.AirTemp.CoolSet", (MappingAttrFlags)1, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
    [MappingRegisterDependency("AirTemp.CoolSet", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapParameter_38() {
      // AirTemp.CoolSet has a single _USER parameter; paired with MapRegister_118.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("AirTemp.CoolSet")));
    }

    // The next four AirTemp registers, TempMinSum, TempMinWin, TempMaxSum and TempMaxWin, each map
    // one-to-one with identical attribute sets.
    [ParameterMapping("_USER.AirTemp.TempMinSum", (MappingAttrFlags)1, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
    [MappingRegisterDependency("AirTemp.TempMinSum", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapParameter_39() {
      // AirTemp.TempMinSum to its _USER parameter; paired with MapRegister_119.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("AirTemp.TempMinSum")));
    }

    [ParameterMapping("_USER.AirTemp.TempMinWin", (MappingAttrFlags)1, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
    [MappingRegisterDependency("AirTemp.TempMinWin", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapParameter_40() {
      // AirTemp.TempMinWin to its _USER parameter; paired with MapRegister_120.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("AirTemp.TempMinWin")));
    }

    [ParameterMapping("_USER.AirTemp.TempMaxSum", (MappingAttrFlags)1, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
    [MappingRegisterDependency("AirTemp.TempMaxSum", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapParameter_41() {
      // AirTemp.TempMaxSum to its _USER parameter; paired with MapRegister_121.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("AirTemp.TempMaxSum")));
    }

    [ParameterMapping("_USER.AirTemp.TempMaxWin", (MappingAttrFlags)1, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
    [MappingRegisterDependency("AirTemp.TempMaxWin", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapParameter_42() {
      // AirTemp.TempMaxWin to its _USER parameter; paired with MapRegister_122.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("AirTemp.TempMaxWin")));
    }

    // The AirQual group follows: limit and vent values first, then the two readings RH and CO2.
    [ParameterMapping("_USER.AirQual.RH_VentLo", (MappingAttrFlags)1, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
    [MappingRegisterDependency("AirQual.RH_VentLo", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapParameter_43() {
      // AirQual.RH_VentLo to its _USER parameter; paired with MapRegister_123.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("AirQual.RH_VentLo")));
    }

    [ParameterMapping("_USER.AirQual.RH_LimLo", (MappingAttrFlags)1, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
    [MappingRegisterDependency("AirQual.RH_LimLo", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapParameter_44() {
      // AirQual.RH_LimLo to its _USER parameter; paired with MapRegister_124.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("AirQual.RH_LimLo")));
    }

    [ParameterMapping("_USER.AirQual.RH_VentHi", (MappingAttrFlags)1, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
    [MappingRegisterDependency("AirQual.RH_VentHi", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapParameter_45() {
      // AirQual.RH_VentHi to its _USER parameter; paired with MapRegister_125.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("AirQual.RH_VentHi")));
    }

    [ParameterMapping("_USER.AirQual.CO2_VentHi", (MappingAttrFlags)1, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
    [MappingRegisterDependency("AirQual.CO2_VentHi", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapParameter_46() {
      // AirQual.CO2_VentHi to its _USER parameter; paired with MapRegister_126.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("AirQual.CO2_VentHi")));
    }

    [ParameterMapping("_USER.AirQual.CO2_LimHi", (MappingAttrFlags)1, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
    [MappingRegisterDependency("AirQual.CO2_LimHi", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapParameter_47() {
      // AirQual.CO2_LimHi to its _USER parameter; paired with MapRegister_127.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("AirQual.CO2_LimHi")));
    }

    [ParameterMapping("_USER.AirQual.CO2_LimLo", (MappingAttrFlags)1, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
    [MappingRegisterDependency("AirQual.CO2_LimLo", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapParameter_48() {
      // AirQual.CO2_LimLo to its _USER parameter; paired with MapRegister_128.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("AirQual.CO2_LimLo")));
    }

    [ParameterMapping("_USER.AirQual.RH", (MappingAttrFlags)1, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
    [MappingRegisterDependency("AirQual.RH", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapParameter_49() {
      // AirQual.RH reading to its _USER parameter; paired with MapRegister_129.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("AirQual.RH")));
    }

    [ParameterMapping("_USER.AirQual.CO2", (MappingAttrFlags)1, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
    [MappingRegisterDependency("AirQual.CO2", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapParameter_50() {
      // AirQual.CO2 reading to its _USER parameter; paired with MapRegister_130.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("AirQual.CO2")));
    }

    [ParameterMapping("_USER.AirFlow.AirExchMode", (MappingAttrFlags)1, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
    [MappingRegisterDependency("AirFlow.AirExchMode", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapParameter_51() {
      // AirFlow.AirExchMode to its _USER parameter; paired with MapRegister_131.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("AirFlow.AirExchMode")));
    }

    [ParameterMapping("_USER.AirFlow.WinterVent", (MappingAttrFlags)1, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
    [MappingRegisterDependency("AirFlow.WinterVent", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapParameter_52() {
      // AirFlow.WinterVent to its _USER parameter; paired with MapRegister_132.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("AirFlow.WinterVent")));
    }

    [ParameterMapping("_USER.AirFlow.WinterTemp", (MappingAttrFlags)1, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
    [MappingRegisterDependency("AirFlow.WinterTemp", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapParameter_53() {
      // AirFlow.WinterTemp to its _USER parameter; paired with MapRegister_133.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("AirFlow.WinterTemp")));
    }

    [ParameterMapping("_USER.AirFlow.ExhaustAct", (MappingAttrFlags)1, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
    [MappingRegisterDependency("AirFlow.ExhaustAct", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapParameter_54() {
      // First of two readers of AirFlow.ExhaustAct; the _MOBILE copy is MapParameter_55.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("AirFlow.ExhaustAct")));
    }

    [ParameterMapping("_MOBILE.AirFlow.ExhaustAct", (MappingAttrFlags)1, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
    [MappingRegisterDependency("AirFlow.ExhaustAct", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapParameter_55() {
      // _MOBILE copy of ExhaustAct. MapRegister_134 and MapRegister_135 both write
      // AirFlow.ExhaustAct.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("AirFlow.ExhaustAct")));
    }

    // The Output group of four registers starts here, each with a single _USER parameter.
    [ParameterMapping("_USER.Output.InletSpeed", (MappingAttrFlags)1, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
    [MappingRegisterDependency("Output.InletSpeed", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapParameter_56() {
      // Output.InletSpeed to its _USER parameter; paired with MapRegister_136.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Output.InletSpeed")));
    }

    [ParameterMapping("_USER.Output.ExhaustSpeed", (MappingAttrFlags)1, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
    [MappingRegisterDependency("Output.ExhaustSpeed", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapParameter_57() {
      // Output.ExhaustSpeed to its _USER parameter; paired with MapRegister_137.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Output.ExhaustSpeed")));
    }

    [ParameterMapping("_USER.Output.AirFlap", (MappingAttrFlags)1, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
    [MappingRegisterDependency("Output.AirFlap", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapParameter_58() {
      // Output.AirFlap to its _USER parameter; paired with MapRegister_138.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Output.AirFlap")));
    }

    [ParameterMapping("_USER.Output.SmokeFlap", (MappingAttrFlags)1, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
    [MappingRegisterDependency("Output.SmokeFlap", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapParameter_59() {
      // Output.SmokeFlap to its _USER parameter; paired with MapRegister_139.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Output.SmokeFlap")));
    }

    [ParameterMapping("_USER.AirBypass.IsOpen", (MappingAttrFlags)1, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
    [MappingRegisterDependency("AirBypass.IsOpen", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapParameter_60() {
      return ToDouble(MapParameterValueNumericDirect(Register.Get("AirBypass.IsOpen")));
    }

    [ParameterMapping("_USER.AirBypass.CapAct", (MappingAttrFlags)1, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
    [MappingRegisterDependency("AirBypass.CapAct", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapParameter_61() {
      // AirBypass.CapAct to its _USER parameter; paired with MapRegister_141.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("AirBypass.CapAct")));
    }

    [ParameterMapping("_USER.AirPreHeat.Cap", (MappingAttrFlags)1, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
    [MappingRegisterDependency("AirPreHeat.Cap", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapParameter_62() {
      // AirPreHeat.Cap to its _USER parameter; paired with MapRegister_142.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("AirPreHeat.Cap")));
    }

    [ParameterMapping("_USER.AirHeat.CapAct", (MappingAttrFlags)1, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
    [MappingRegisterDependency("AirHeat.CapAct", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapParameter_63() {
      // AirHeat.CapAct to its _USER parameter; paired with MapRegister_143.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("AirHeat.CapAct")));
    }

    [ParameterMapping("_USER.AirFlow.InletAct", (MappingAttrFlags)1, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
    [MappingRegisterDependency("AirFlow.InletAct", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapParameter_64() {
      // AirFlow.InletAct sits after the heater entries but belongs to the AirFlow registers;
      // paired with MapRegister_144.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("AirFlow.InletAct")));
    }

    // The five Time registers map one field each, year down to minute; no combined date value is
    // built here.
    [ParameterMapping("_USER.Time.Year", (MappingAttrFlags)1, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
    [MappingRegisterDependency("Time.Year", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapParameter_65() {
      // Time.Year to its _USER parameter; paired with MapRegister_145.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Time.Year")));
    }

    [ParameterMapping("_USER.Time.Month", (MappingAttrFlags)1, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
    [MappingRegisterDependency("Time.Month", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapParameter_66() {
      // Time.Month to its _USER parameter; paired with MapRegister_146.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Time.Month")));
    }

    [ParameterMapping("_USER.Time.Day", (MappingAttrFlags)1, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
    [MappingRegisterDependency("Time.Day", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapParameter_67() {
      // Time.Day to its _USER parameter; paired with MapRegister_147.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Time.Day")));
    }

    [ParameterMapping("_USER.Time.Hour", (MappingAttrFlags)1, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
    [MappingRegisterDependency("Time.Hour", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapParameter_68() {
      // Time.Hour to its _USER parameter; paired with MapRegister_148.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Time.Hour")));
    }

    [ParameterMapping("_USER.Time.Minute", (MappingAttrFlags)1, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
    [MappingRegisterDependency("Time.Minute", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapParameter_69() {
      // Time.Minute to its _USER parameter; paired with MapRegister_149.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Time.Minute")));
    }

    // The first of three text mappings. These return string and depend on
    // MapParameterValueTextDirect rather than the numeric helper.
    [ParameterMapping("_USER.Info.Serial", (MappingAttrFlags)1, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
    [MappingRegisterDependency("Info.Serial", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapParameterValueTextDirect")]
    public string MapParameter_70() {
      // Text path: Register.GetAsString, then MapParameterValueTextDirect, then the identity
      // ToStr. MapRegister_150 is its counterpart.
      return ToStr(MapParameterValueTextDirect(Register.GetAsString("Info.Serial")));
    }

    [ParameterMapping("_USER.Info.AppVersion", (MappingAttrFlags)1, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
    [MappingRegisterDependency("Info.AppVersion", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapParameterValueTextDirect")]
    public string MapParameter_71() {
      // Info.AppVersion read as text; paired with MapRegister_151.
      return ToStr(MapParameterValueTextDirect(Register.GetAsString("Info.AppVersion")));
    }

    [ParameterMapping("_USER.Misc.HMI350SWVer", (MappingAttrFlags)1, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
    [MappingRegisterDependency("Misc.HMI350SWVer", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapParameterValueTextDirect")]
    public string MapParameter_72() {
      // Misc.HMI350SWVer read as text; the last string mapping on the parameter side, paired with
      // MapRegister_152.
      return ToStr(MapParameterValueTextDirect(Register.GetAsString("Misc.HMI350SWVer")));
    }

    // Second declaration of _USER.Misc.UpdProgress, this time with flag 1 and the standard
    // property list. It reads Misc.UpdProgress directly, whereas MapParameter_1 derives the same
    // name from Misc.HMI350TUpd.
    [ParameterMapping("_USER.Misc.UpdProgress", (MappingAttrFlags)1, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
    [MappingRegisterDependency("Misc.UpdProgress", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapParameter_73() {
      // Numeric direct read of Misc.UpdProgress; MapRegister_153 writes that register from the
      // same parameter name.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Misc.UpdProgress")));
    }

    [ParameterMapping("_USER.Misc.HMI350TUpd", (MappingAttrFlags)1, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
    [MappingRegisterDependency("Misc.HMI350TUpd", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapParameter_74() {
      // Misc.HMI350TUpd is also read by MapParameter_1, but here through Get and the direct
      // helper, not GetActual and a comparison. Paired with MapRegister_154.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Misc.HMI350TUpd")));
    }

    [ParameterMapping("_USER.Application.SysTime", (MappingAttrFlags)1, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
    [MappingRegisterDependency("Application.SysTime", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapParameter_75() {
      // Application.SysTime to its _USER parameter; paired with MapRegister_155.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Application.SysTime")));
    }

    [ParameterMapping("_USER.Application.RunTime", (MappingAttrFlags)1, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
    [MappingRegisterDependency("Application.RunTime", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapParameter_76() {
      // Application.RunTime to its _USER parameter; paired with MapRegister_156.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Application.RunTime")));
    }

    // The Modbus block of five registers starts here. Each maps one-to-one like the groups above.
    [ParameterMapping("_USER.Modbus.Address", (MappingAttrFlags)1, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
    [MappingRegisterDependency("Modbus.Address", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapParameter_77() {
      // Modbus.Address to its _USER parameter; paired with MapRegister_157.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Modbus.Address")));
    }

    [ParameterMapping("_USER.Modbus.ReceiveCnt", (MappingAttrFlags)1, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
    [MappingRegisterDependency("Modbus.ReceiveCnt", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapParameter_78() {
      // Modbus.ReceiveCnt to its _USER parameter; paired with MapRegister_158.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Modbus.ReceiveCnt")));
    }

    [ParameterMapping("_USER.Modbus.TransmitCnt", (MappingAttrFlags)1, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
    [MappingRegisterDependency("Modbus.TransmitCnt", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapParameter_79() {
      // Modbus.TransmitCnt to its _USER parameter; paired with MapRegister_159.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Modbus.TransmitCnt")));
    }

    [ParameterMapping("_USER.Modbus.ErrorCnt", (MappingAttrFlags)1, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
    [MappingRegisterDependency("Modbus.ErrorCnt", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapParameter_80() {
      // Modbus.ErrorCnt to its _USER parameter; paired with MapRegister_160.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Modbus.ErrorCnt")));
    }

    [ParameterMapping("_USER.Modbus.Exception", (MappingAttrFlags)1, null, new[] { (ItemProperty)2, (ItemProperty)3, (ItemProperty)4, (ItemProperty)5, (ItemProperty)6, (ItemProperty)7, (ItemProperty)9 })]
    [MappingRegisterDependency("Modbus.Exception", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    public double MapParameter_81() {
      // Last parameter mapping. Modbus.Exception is paired with MapRegister_161, the last register
      // mapping.
      return ToDouble(MapParameterValueNumericDirect(Register.Get("Modbus.Exception")));
    }
    #endregion

    #region Register Mappings

    // Register mappings run the other way. Each names a register as its target, depends on exactly
    // one parameter, and calls Parameter twice with the same name: once for the value and once for
    // its display format.
    [RegisterMapping("Input.T1_Intake", (MappingAttrFlags)1)]
    [MappingParameterDependency("_GRAPH.Input.T1_Intake", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double MapRegister_82() {
      // MapRegisterValueNumericDirect receives both the _GRAPH parameter value and its display
      // format, so a renamed parameter must change in both calls and in the dependency attribute.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_GRAPH.Input.T1_Intake"), Parameter.DisplayFormat("_GRAPH.Input.T1_Intake")));
    }

    [RegisterMapping("Input.T7_Inlet", (MappingAttrFlags)1)]
    [MappingParameterDependency("_GRAPH.Input.T7_Inlet", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double MapRegister_83() {
      // Writes Input.T7_Inlet from the _GRAPH parameter; MapRegister_87 writes the same register
      // from the _USER one.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_GRAPH.Input.T7_Inlet"), Parameter.DisplayFormat("_GRAPH.Input.T7_Inlet")));
    }

    [RegisterMapping("Input.T3_Exhaust", (MappingAttrFlags)1)]
    [MappingParameterDependency("_GRAPH.Input.T3_Exhaust", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double MapRegister_84() {
      // Writes Input.T3_Exhaust from _GRAPH; MapRegister_88 is the _USER writer of the same
      // register.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_GRAPH.Input.T3_Exhaust"), Parameter.DisplayFormat("_GRAPH.Input.T3_Exhaust")));
    }

    [RegisterMapping("Input.T4_Outlet", (MappingAttrFlags)1)]
    [MappingParameterDependency("_GRAPH.Input.T4_Outlet", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double MapRegister_85() {
      // Writes Input.T4_Outlet from _GRAPH; MapRegister_89 is the _USER writer.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_GRAPH.Input.T4_Outlet"), Parameter.DisplayFormat("_GRAPH.Input.T4_Outlet")));
    }

    // Second mapping whose target is Input.T1_Intake. It reads the _USER parameter where
    // MapRegister_82 read the _GRAPH one, and nothing in this class decides between them.
    [RegisterMapping("Input.T1_Intake", (MappingAttrFlags)1)]
    [MappingParameterDependency("_USER.Input.T1_Intake", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double MapRegister_86() {
      // Value and display format both come from _USER.Input.T1_Intake, mirroring MapParameter_6.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.T1_Intake"), Parameter.DisplayFormat("_USER.Input.T1_Intake")));
    }

    [RegisterMapping("Input.T7_Inlet", (MappingAttrFlags)1)]
    [MappingParameterDependency("_USER.Input.T7_Inlet", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double MapRegister_87() {
      // Writes Input.T7_Inlet from _USER.Input.T7_Inlet, mirroring MapParameter_7.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.T7_Inlet"), Parameter.DisplayFormat("_USER.Input.T7_Inlet")));
    }

    [RegisterMapping("Input.T3_Exhaust", (MappingAttrFlags)1)]
    [MappingParameterDependency("_USER.Input.T3_Exhaust", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double MapRegister_88() {
      // Writes Input.T3_Exhaust from _USER.Input.T3_Exhaust, mirroring MapParameter_8.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.T3_Exhaust"), Parameter.DisplayFormat("_USER.Input.T3_Exhaust")));
    }

    [RegisterMapping("Input.T4_Outlet", (MappingAttrFlags)1)]
    [MappingParameterDependency("_USER.Input.T4_Outlet", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double MapRegister_89() {
      // Writes Input.T4_Outlet from _USER.Input.T4_Outlet, mirroring MapParameter_9.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.T4_Outlet"), Parameter.DisplayFormat("_USER.Input.T4_Outlet")));
    }

    [RegisterMapping("Input.T8_Outdoor", (MappingAttrFlags)1)]
    [MappingParameterDependency("_USER.Input.T8_Outdoor", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double MapRegister_90() {
      // First of two writers of Input.T8_Outdoor; this one reads the _USER parameter.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.T8_Outdoor"), Parameter.DisplayFormat("_USER.Input.T8_Outdoor")));
    }

    [RegisterMapping("Input.T8_Outdoor", (MappingAttrFlags)1)]
    [MappingParameterDependency("_MOBILE.Input.T8_Outdoor", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double MapRegister_91() {
      // Second writer of Input.T8_Outdoor. The display format is read from the _MOBILE name as
      // well, so each prefix's own format goes to the helper.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_MOBILE.Input.T8_Outdoor"), Parameter.DisplayFormat("_MOBILE.Input.T8_Outdoor")));
    }

    [RegisterMapping("Input.T9_Heater", (MappingAttrFlags)1)]
    [MappingParameterDependency("_USER.Input.T9_Heater", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double MapRegister_92() {
      // Writes Input.T9_Heater from its only parameter, mirroring MapParameter_12.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.T9_Heater"), Parameter.DisplayFormat("_USER.Input.T9_Heater")));
    }

    [RegisterMapping("Input.T10_Extern", (MappingAttrFlags)1)]
    [MappingParameterDependency("_USER.Input.T10_Extern", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double MapRegister_93() {
      // Writes Input.T10_Extern, mirroring MapParameter_13.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.T10_Extern"), Parameter.DisplayFormat("_USER.Input.T10_Extern")));
    }

    [RegisterMapping("Pressure.InletPres", (MappingAttrFlags)1)]
    [MappingParameterDependency("_USER.Pressure.InletPres", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double MapRegister_94() {
      // Writes Pressure.InletPres from its _USER parameter and format; the counterpart of
      // MapParameter_14.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Pressure.InletPres"), Parameter.DisplayFormat("_USER.Pressure.InletPres")));
    }

    [RegisterMapping("Pressure.ExhaustPres", (MappingAttrFlags)1)]
    [MappingParameterDependency("_USER.Pressure.ExhaustPres", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double MapRegister_95() {
      // Writes Pressure.ExhaustPres; the counterpart of MapParameter_15.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Pressure.ExhaustPres"), Parameter.DisplayFormat("_USER.Pressure.ExhaustPres")));
    }

    [RegisterMapping("DPT2.Pressure1", (MappingAttrFlags)1)]
    [MappingParameterDependency("_USER.DPT2.Pressure1", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double MapRegister_96() {
      // Writes DPT2.Pressure1; the counterpart of MapParameter_16.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DPT2.Pressure1"), Parameter.DisplayFormat("_USER.DPT2.Pressure1")));
    }

    [RegisterMapping("DPT2.Pressure2", (MappingAttrFlags)1)]
    [MappingParameterDependency("_USER.DPT2.Pressure2", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double MapRegister_97() {
      // Writes DPT2.Pressure2; the counterpart of MapParameter_17.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DPT2.Pressure2"), Parameter.DisplayFormat("_USER.DPT2.Pressure2")));
    }

    [RegisterMapping("DPT2.AirFlow1", (MappingAttrFlags)1)]
    [MappingParameterDependency("_USER.DPT2.AirFlow1", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double MapRegister_98() {
      // Writes DPT2.AirFlow1; the counterpart of MapParameter_18.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DPT2.AirFlow1"), Parameter.DisplayFormat("_USER.DPT2.AirFlow1")));
    }

    [RegisterMapping("DPT2.AirFlow2", (MappingAttrFlags)1)]
    [MappingParameterDependency("_USER.DPT2.AirFlow2", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double MapRegister_99() {
      // Writes DPT2.AirFlow2; the counterpart of MapParameter_19.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DPT2.AirFlow2"), Parameter.DisplayFormat("_USER.DPT2.AirFlow2")));
    }

    [RegisterMapping("Pressure.InletFlow", (MappingAttrFlags)1)]
    [MappingParameterDependency("_USER.Pressure.InletFlow", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double MapRegister_100() {
      // Writes Pressure.InletFlow; the counterpart of MapParameter_20.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Pressure.InletFlow"), Parameter.DisplayFormat("_USER.Pressure.InletFlow")));
    }

    [RegisterMapping("Pressure.ExhaustFlow", (MappingAttrFlags)1)]
    [MappingParameterDependency("_USER.Pressure.ExhaustFlow", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double MapRegister_101() {
      // Writes Pressure.ExhaustFlow; the counterpart of MapParameter_21.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Pressure.ExhaustFlow"), Parameter.DisplayFormat("_USER.Pressure.ExhaustFlow")));
    }

    [RegisterMapping("Control.ModeAct", (MappingAttrFlags)1)]
    [MappingParameterDependency("_USER.Control.ModeAct", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double MapRegister_102() {
      // Writes Control.ModeAct from its single _USER parameter; the counterpart of
      // MapParameter_22.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.ModeAct"), Parameter.DisplayFormat("_USER.Control.ModeAct")));
    }

    // Control.ModeSet has two writers, this _USER one and MapRegister_104 for _MOBILE.
    [RegisterMapping("Control.ModeSet", (MappingAttrFlags)1)]
    [MappingParameterDependency("_USER.Control.ModeSet", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double MapRegister_103() {
      // Value and format come from _USER.Control.ModeSet; the counterpart of MapParameter_23.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.ModeSet"), Parameter.DisplayFormat("_USER.Control.ModeSet")));
    }

    [RegisterMapping("Control.ModeSet", (MappingAttrFlags)1)]
    [MappingParameterDependency("_MOBILE.Control.ModeSet", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double MapRegister_104() {
      // _MOBILE writer of Control.ModeSet, with its own display format; the counterpart of
      // MapParameter_24.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_MOBILE.Control.ModeSet"), Parameter.DisplayFormat("_MOBILE.Control.ModeSet")));
    }

    [RegisterMapping("Control.RunSet", (MappingAttrFlags)1)]
    [MappingParameterDependency("_USER.Control.RunSet", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double MapRegister_105() {
      // _USER writer of Control.RunSet; MapRegister_106 targets the same register.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.RunSet"), Parameter.DisplayFormat("_USER.Control.RunSet")));
    }

    [RegisterMapping("Control.RunSet", (MappingAttrFlags)1)]
    [MappingParameterDependency("_MOBILE.Control.RunSet", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double MapRegister_106() {
      // _MOBILE writer of Control.RunSet; the counterpart of MapParameter_26.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_MOBILE.Control.RunSet"), Parameter.DisplayFormat("_MOBILE.Control.RunSet")));
    }

    [RegisterMapping("Control.RunAct", (MappingAttrFlags)1)]
    [MappingParameterDependency("_USER.Control.RunAct", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double MapRegister_107() {
      // Writes Control.RunAct from its only parameter; the counterpart of MapParameter_27.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.RunAct"), Parameter.DisplayFormat("_USER.Control.RunAct")));
    }

    [RegisterMapping("Control.VentSet", (MappingAttrFlags)1)]
    [MappingParameterDependency("_USER.Control.VentSet", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double MapRegister_108() {
      // _USER writer of Control.VentSet; MapRegister_109 targets the same register.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.VentSet"), Parameter.DisplayFormat("_USER.Control.VentSet")));
    }

    [RegisterMapping("Control.VentSet", (MappingAttrFlags)1)]
    [MappingParameterDependency("_MOBILE.Control.VentSet", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double MapRegister_109() {
      // _MOBILE writer of Control.VentSet; the counterpart of MapParameter_29.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_MOBILE.Control.VentSet"), Parameter.DisplayFormat("_MOBILE.Control.VentSet")));
    }

    // Control.TempSet has three writers in a row, reading the _USER, _GRAPH and _MOBILE parameters
    // in turn.
    [RegisterMapping("Control.TempSet", (MappingAttrFlags)1)]
    [MappingParameterDependency("_USER.Control.TempSet", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double MapRegister_110() {
      // Reads _USER.Control.TempSet and its format; the counterpart of MapParameter_30.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.TempSet"), Parameter.DisplayFormat("_USER.Control.TempSet")));
    }

    [RegisterMapping("Control.TempSet", (MappingAttrFlags)1)]
    [MappingParameterDependency("_GRAPH.Control.TempSet", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double MapRegister_111() {
      // Reads _GRAPH.Control.TempSet and its format; the counterpart of MapParameter_31.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_GRAPH.Control.TempSet"), Parameter.DisplayFormat("_GRAPH.Control.TempSet")));
    }

    [RegisterMapping("Control.TempSet", (MappingAttrFlags)1)]
    [MappingParameterDependency("_MOBILE.Control.TempSet", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double MapRegister_112() {
      // Reads _MOBILE.Control.TempSet and its format; the counterpart of MapParameter_32.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_MOBILE.Control.TempSet"), Parameter.DisplayFormat("_MOBILE.Control.TempSet")));
    }

    [RegisterMapping("Program.Select", (MappingAttrFlags)1)]
    [MappingParameterDependency("_USER.Program.Select", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double MapRegister_113() {
      // Writes Program.Select; the counterpart of MapParameter_33.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.Select"), Parameter.DisplayFormat("_USER.Program.Select")));
    }

    [RegisterMapping("Input.UserFunc", (MappingAttrFlags)1)]
    [MappingParameterDependency("_USER.Input.UserFunc", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double MapRegister_114() {
      // Writes Input.UserFunc; the counterpart of MapParameter_34.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.UserFunc"), Parameter.DisplayFormat("_USER.Input.UserFunc")));
    }

    [RegisterMapping("Input.UserFunc_2", (MappingAttrFlags)1)]
    [MappingParameterDependency("_USER.Input.UserFunc_2", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double MapRegister_115() {
      // Writes Input.UserFunc_2, a separate register from Input.UserFunc; the counterpart of
      // MapParameter_35.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.UserFunc_2"), Parameter.DisplayFormat("_USER.Input.UserFunc_2")));
    }

    [RegisterMapping("AirTemp.TempControl", (MappingAttrFlags)1)]
    [MappingParameterDependency("_USER.AirTemp.TempControl", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double MapRegister_116() {
      // _USER writer of AirTemp.TempControl; MapRegister_117 targets the same register from
      // _MOBILE.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirTemp.TempControl"), Parameter.DisplayFormat("_USER.AirTemp.TempControl")));
    }

    [RegisterMapping("AirTemp.TempControl", (MappingAttrFlags)1)]
    [MappingParameterDependency("_MOBILE.AirTemp.TempControl", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double MapRegister_117() {
      // _MOBILE writer of AirTemp.TempControl; the counterpart of MapParameter_37.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_MOBILE.AirTemp.TempControl"), Parameter.DisplayFormat("_MOBILE.AirTemp.TempControl")));
    }

    [RegisterMapping("AirTemp.CoolSet", (MappingAttrFlags)1)]
    [MappingParameterDependency("_USER.AirTemp.CoolSet", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double MapRegister_118() {
      // Writes AirTemp.CoolSet; the counterpart of MapParameter_38.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirTemp.CoolSet"), Parameter.DisplayFormat("_USER.AirTemp.CoolSet")));
    }

    [RegisterMapping("AirTemp.TempMinSum", (MappingAttrFlags)1)]
    [MappingParameterDependency("_USER.AirTemp.TempMinSum", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double MapRegister_119() {
      // Writes AirTemp.TempMinSum; the counterpart of MapParameter_39.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirTemp.TempMinSum"), Parameter.DisplayFormat("_USER.AirTemp.TempMinSum")));
    }

    [RegisterMapping("AirTemp.TempMinWin", (MappingAttrFlags)1)]
    [MappingParameterDependency("_USER.AirTemp.TempMinWin", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double MapRegister_120() {
      // Writes AirTemp.TempMinWin; the counterpart of MapParameter_40.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirTemp.TempMinWin"), Parameter.DisplayFormat("_USER.AirTemp.TempMinWin")));
    }

    [RegisterMapping("AirTemp.TempMaxSum", (MappingAttrFlags)1)]
    [MappingParameterDependency("_USER.AirTemp.TempMaxSum", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double MapRegister_121() {
      // Writes AirTemp.TempMaxSum; the counterpart of MapParameter_41.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirTemp.TempMaxSum"), Parameter.DisplayFormat("_USER.AirTemp.TempMaxSum")));
    }

    [RegisterMapping("AirTemp.TempMaxWin", (MappingAttrFlags)1)]
    [MappingParameterDependency("_USER.AirTemp.TempMaxWin", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double MapRegister_122() {
      // Writes AirTemp.TempMaxWin; the counterpart of MapParameter_42.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirTemp.TempMaxWin"), Parameter.DisplayFormat("_USER.AirTemp.TempMaxWin")));
    }

    [RegisterMapping("AirQual.RH_VentLo", (MappingAttrFlags)1)]
    [MappingParameterDependency("_USER.AirQual.RH_VentLo", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double MapRegister_123() {
      // Writes AirQual.RH_VentLo; the counterpart of MapParameter_43.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirQual.RH_VentLo"), Parameter.DisplayFormat("_USER.AirQual.RH_VentLo")));
    }

    [RegisterMapping("AirQual.RH_LimLo", (MappingAttrFlags)1)]
    [MappingParameterDependency("_USER.AirQual.RH_LimLo", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double MapRegister_124() {
      // Writes AirQual.RH_LimLo; the counterpart of MapParameter_44.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirQual.RH_LimLo"), Parameter.DisplayFormat("_USER.AirQual.RH_LimLo")));
    }

    [RegisterMapping("AirQual.RH_VentHi", (MappingAttrFlags)1)]
    [MappingParameterDependency("_USER.AirQual.RH_VentHi", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double MapRegister_125() {
      // Writes AirQual.RH_VentHi; the counterpart of MapParameter_45.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirQual.RH_VentHi"), Parameter.DisplayFormat("_USER.AirQual.RH_VentHi")));
    }

    [RegisterMapping("AirQual.CO2_VentHi", (MappingAttrFlags)1)]
    [MappingParameterDependency("_USER.AirQual.CO2_VentHi", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double MapRegister_126() {
      // Writes AirQual.CO2_VentHi; the counterpart of MapParameter_46.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirQual.CO2_VentHi"), Parameter.DisplayFormat("_USER.AirQual.CO2_VentHi")));
    }

    [RegisterMapping("AirQual.CO2_LimHi", (MappingAttrFlags)1)]
    [MappingParameterDependency("_USER.AirQual.CO2_LimHi", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double MapRegister_127() {
      // Writes AirQual.CO2_LimHi; the counterpart of MapParameter_47.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirQual.CO2_LimHi"), Parameter.DisplayFormat("_USER.AirQual.CO2_LimHi")));
    }

    [RegisterMapping("AirQual.CO2_LimLo", (MappingAttrFlags)1)]
    [MappingParameterDependency("_USER.AirQual.CO2_LimLo", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double MapRegister_128() {
      // Writes AirQual.CO2_LimLo; the counterpart of MapParameter_48.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirQual.CO2_LimLo"), Parameter.DisplayFormat("_USER.AirQual.CO2_LimLo")));
    }

    [RegisterMapping("AirQual.RH", (MappingAttrFlags)1)]
    [MappingParameterDependency("_USER.AirQual.RH", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double MapRegister_129() {
      // Writes AirQual.RH from its _USER parameter; the counterpart of MapParameter_49.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirQual.RH"), Parameter.DisplayFormat("_USER.AirQual.RH")));
    }

    [RegisterMapping("AirQual.CO2", (MappingAttrFlags)1)]
    [MappingParameterDependency("_USER.AirQual.CO2", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double MapRegister_130() {
      // Writes AirQual.CO2 from its _USER parameter; the counterpart of MapParameter_50.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirQual.CO2"), Parameter.DisplayFormat("_USER.AirQual.CO2")));
    }

    [RegisterMapping("AirFlow.AirExchMode", (MappingAttrFlags)1)]
    [MappingParameterDependency("_USER.AirFlow.AirExchMode", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double MapRegister_131() {
      // Writes AirFlow.AirExchMode; the counterpart of MapParameter_51.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirFlow.AirExchMode"), Parameter.DisplayFormat("_USER.AirFlow.AirExchMode")));
    }

    [RegisterMapping("AirFlow.WinterVent", (MappingAttrFlags)1)]
    [MappingParameterDependency("_USER.AirFlow.WinterVent", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double MapRegister_132() {
      // Writes AirFlow.WinterVent; the counterpart of MapParameter_52.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirFlow.WinterVent"), Parameter.DisplayFormat("_USER.AirFlow.WinterVent")));
    }

    [RegisterMapping("AirFlow.WinterTemp", (MappingAttrFlags)1)]
    [MappingParameterDependency("_USER.AirFlow.WinterTemp", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double MapRegister_133() {
      // Writes AirFlow.WinterTemp; the counterpart of MapParameter_53.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirFlow.WinterTemp"), Parameter.DisplayFormat("_USER.AirFlow.WinterTemp")));
    }

    [RegisterMapping("AirFlow.ExhaustAct", (MappingAttrFlags)1)]
    [MappingParameterDependency("_USER.AirFlow.ExhaustAct", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double MapRegister_134() {
      // _USER writer of AirFlow.ExhaustAct; MapRegister_135 targets the same register.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirFlow.ExhaustAct"), Parameter.DisplayFormat("_USER.AirFlow.ExhaustAct")));
    }

    [RegisterMapping("AirFlow.ExhaustAct", (MappingAttrFlags)1)]
    [MappingParameterDependency("_MOBILE.AirFlow.ExhaustAct", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double MapRegister_135() {
      // _MOBILE writer of AirFlow.ExhaustAct; the counterpart of MapParameter_55.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_MOBILE.AirFlow.ExhaustAct"), Parameter.DisplayFormat("_MOBILE.AirFlow.ExhaustAct")));
    }

    [RegisterMapping("Output.InletSpeed", (MappingAttrFlags)1)]
    [MappingParameterDependency("_USER.Output.InletSpeed", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double MapRegister_136() {
      // Writes Output.InletSpeed; the counterpart of MapParameter_56.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Output.InletSpeed"), Parameter.DisplayFormat("_USER.Output.InletSpeed")));
    }

    [RegisterMapping("Output.ExhaustSpeed", (MappingAttrFlags)1)]
    [MappingParameterDependency("_USER.Output.ExhaustSpeed", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double MapRegister_137() {
      // Writes Output.ExhaustSpeed; the counterpart of MapParameter_57.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Output.ExhaustSpeed"), Parameter.DisplayFormat("_USER.Output.ExhaustSpeed")));
    }

    [RegisterMapping("Output.AirFlap", (MappingAttrFlags)1)]
    [MappingParameterDependency("_USER.Output.AirFlap", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double MapRegister_138() {
      // Writes Output.AirFlap; the counterpart of MapParameter_58.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Output.AirFlap"), Parameter.DisplayFormat("_USER.Output.AirFlap")));
    }

    [RegisterMapping("Output.SmokeFlap", (MappingAttrFlags)1)]
    [MappingParameterDependency("_USER.Output.SmokeFlap", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double MapRegister_139() {
      // Writes Output.SmokeFlap; the counterpart of MapParameter_59.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Output.SmokeFlap"), Parameter.DisplayFormat("_USER.Output.SmokeFlap")));
    }

    [RegisterMapping("AirBypass.IsOpen", (MappingAttrFlags)1)]
    [MappingParameterDependency("_USER.AirBypass.IsOpen", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double MapRegister_140() {
      // AirBypass.IsOpen takes the same numeric path, value plus display format, as every other
      // numeric register here.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirBypass.IsOpen"), Parameter.DisplayFormat("_USER.AirBypass.IsOpen")));
    }

    [RegisterMapping("AirBypass.CapAct", (MappingAttrFlags)1)]
    [MappingParameterDependency("_USER.AirBypass.CapAct", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double MapRegister_141() {
      // Writes AirBypass.CapAct; the counterpart of MapParameter_61.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirBypass.CapAct"), Parameter.DisplayFormat("_USER.AirBypass.CapAct")));
    }

    [RegisterMapping("AirPreHeat.Cap", (MappingAttrFlags)1)]
    [MappingParameterDependency("_USER.AirPreHeat.Cap", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double MapRegister_142() {
      // Writes AirPreHeat.Cap; the counterpart of MapParameter_62.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirPreHeat.Cap"), Parameter.DisplayFormat("_USER.AirPreHeat.Cap")));
    }

    [RegisterMapping("AirHeat.CapAct", (MappingAttrFlags)1)]
    [MappingParameterDependency("_USER.AirHeat.CapAct", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double MapRegister_143() {
      // Writes AirHeat.CapAct; the counterpart of MapParameter_63.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirHeat.CapAct"), Parameter.DisplayFormat("_USER.AirHeat.CapAct")));
    }

    [RegisterMapping("AirFlow.InletAct", (MappingAttrFlags)1)]
    [MappingParameterDependency("_USER.AirFlow.InletAct", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double MapRegister_144() {
      // Writes AirFlow.InletAct; the counterpart of MapParameter_64.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirFlow.InletAct"), Parameter.DisplayFormat("_USER.AirFlow.InletAct")));
    }

    [RegisterMapping("Time.Year", (MappingAttrFlags)1)]
    [MappingParameterDependency("_USER.Time.Year", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double MapRegister_145() {
      // Writes Time.Year from its parameter and format; the counterpart of MapParameter_65.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Time.Year"), Parameter.DisplayFormat("_USER.Time.Year")));
    }

    [RegisterMapping("Time.Month", (MappingAttrFlags)1)]
    [MappingParameterDependency("_USER.Time.Month", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double MapRegister_146() {
      // Writes Time.Month; the counterpart of MapParameter_66.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Time.Month"), Parameter.DisplayFormat("_USER.Time.Month")));
    }

    [RegisterMapping("Time.Day", (MappingAttrFlags)1)]
    [MappingParameterDependency("_USER.Time.Day", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double MapRegister_147() {
      // Writes Time.Day; the counterpart of MapParameter_67.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Time.Day"), Parameter.DisplayFormat("_USER.Time.Day")));
    }

    [RegisterMapping("Time.Hour", (MappingAttrFlags)1)]
    [MappingParameterDependency("_USER.Time.Hour", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double MapRegister_148() {
      // Writes Time.Hour; the counterpart of MapParameter_68.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Time.Hour"), Parameter.DisplayFormat("_USER.Time.Hour")));
    }

    [RegisterMapping("Time.Minute", (MappingAttrFlags)1)]
    [MappingParameterDependency("_USER.Time.Minute", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double MapRegister_149() {
      // Writes Time.Minute; the counterpart of MapParameter_69.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Time.Minute"), Parameter.DisplayFormat("_USER.Time.Minute")));
    }

    // Text register mappings depend on MapRegisterValueTextDirect and return string. There are
    // three of them, matching the three text parameter mappings.
    [RegisterMapping("Info.Serial", (MappingAttrFlags)1)]
    [MappingParameterDependency("_USER.Info.Serial", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
    public string MapRegister_150() {
      // Reads the parameter with GetAsString and passes no display format, unlike the numeric
      // mappings. ToStr then returns the helper result unchanged.
      return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.Info.Serial")));
    }

    [RegisterMapping("Info.AppVersion", (MappingAttrFlags)1)]
    [MappingParameterDependency("_USER.Info.AppVersion", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
    public string MapRegister_151() {
      // Writes Info.AppVersion as text; the counterpart of MapParameter_71.
      return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.Info.AppVersion")));
    }

    [RegisterMapping("Misc.HMI350SWVer", (MappingAttrFlags)1)]
    [MappingParameterDependency("_USER.Misc.HMI350SWVer", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
    public string MapRegister_152() {
      // Writes Misc.HMI350SWVer as text; the last string mapping, matching MapParameter_72.
      return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.Misc.HMI350SWVer")));
    }

    // Writes Misc.UpdProgress from _USER.Misc.UpdProgress. That parameter name has two
    // parameter-side declarations, MapParameter_1 and MapParameter_73, but only this one
    // register-side mapping.
    [RegisterMapping("Misc.UpdProgress", (MappingAttrFlags)1)]
    [MappingParameterDependency("_USER.Misc.UpdProgress", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double MapRegister_153() {
      // Numeric direct write using the parameter value and its display format.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Misc.UpdProgress"), Parameter.DisplayFormat("_USER.Misc.UpdProgress")));
    }

    [RegisterMapping("Misc.HMI350TUpd", (MappingAttrFlags)1)]
    [MappingParameterDependency("_USER.Misc.HMI350TUpd", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double MapRegister_154() {
      // Writes Misc.HMI350TUpd from its own _USER parameter. This is the register MapParameter_1
      // compares with 1.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Misc.HMI350TUpd"), Parameter.DisplayFormat("_USER.Misc.HMI350TUpd")));
    }

    [RegisterMapping("Application.SysTime", (MappingAttrFlags)1)]
    [MappingParameterDependency("_USER.Application.SysTime", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double MapRegister_155() {
      // Writes Application.SysTime; the counterpart of MapParameter_75.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Application.SysTime"), Parameter.DisplayFormat("_USER.Application.SysTime")));
    }

    [RegisterMapping("Application.RunTime", (MappingAttrFlags)1)]
    [MappingParameterDependency("_USER.Application.RunTime", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double MapRegister_156() {
      // Writes Application.RunTime; the counterpart of MapParameter_76.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Application.RunTime"), Parameter.DisplayFormat("_USER.Application.RunTime")));
    }

    [RegisterMapping("Modbus.Address", (MappingAttrFlags)1)]
    [MappingParameterDependency("_USER.Modbus.Address", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double MapRegister_157() {
      // Writes Modbus.Address; the counterpart of MapParameter_77.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Modbus.Address"), Parameter.DisplayFormat("_USER.Modbus.Address")));
    }

    [RegisterMapping("Modbus.ReceiveCnt", (MappingAttrFlags)1)]
    [MappingParameterDependency("_USER.Modbus.ReceiveCnt", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double MapRegister_158() {
      // Writes Modbus.ReceiveCnt; the counterpart of MapParameter_78.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Modbus.ReceiveCnt"), Parameter.DisplayFormat("_USER.Modbus.ReceiveCnt")));
    }

    [RegisterMapping("Modbus.TransmitCnt", (MappingAttrFlags)1)]
    [MappingParameterDependency("_USER.Modbus.TransmitCnt", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double MapRegister_159() {
      // Writes Modbus.TransmitCnt; the counterpart of MapParameter_79.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Modbus.TransmitCnt"), Parameter.DisplayFormat("_USER.Modbus.TransmitCnt")));
    }

    [RegisterMapping("Modbus.ErrorCnt", (MappingAttrFlags)1)]
    [MappingParameterDependency("_USER.Modbus.ErrorCnt", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double MapRegister_160() {
      // Writes Modbus.ErrorCnt; the counterpart of MapParameter_80.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Modbus.ErrorCnt"), Parameter.DisplayFormat("_USER.Modbus.ErrorCnt")));
    }

    [RegisterMapping("Modbus.Exception", (MappingAttrFlags)1)]
    [MappingParameterDependency("_USER.Modbus.Exception", new[] { (ItemProperty)1 })]
    [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
    public double MapRegister_161() {
      // Last register mapping: it writes Modbus.Exception from its _USER parameter and format,
      // closing the pairing with MapParameter_81.
      return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Modbus.Exception"), Parameter.DisplayFormat("_USER.Modbus.Exception")));
    }
    #endregion
  }
}
