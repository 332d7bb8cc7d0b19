using System;
// using Ixnemex.Leloc.Util;

namespace Ixnemex.LMC310.Mapping
{
    /// <summary>
    /// This mapping library is used to map the control application for the HMI350TW.
    /// </summary>
    [Ixnemex.Mapping.Mapping.MappingLibraryIdentity(("d4bd8d46e0609b6ba04260f62dd3005303e1a39d"), Ixnemex.Mapping.Mapping.CodeGenTime.Unknown, ("HMI350TW"))]
    public class HMI350TW_LMC310LeLocMappingLibrary: Ixnemex.LMC310.Mapping.LMC310MappingLibrary
    {
        /// <summary>
        /// Turns a flag into the numeric form the mapping methods return: true becomes 1 and false
        /// becomes 0. MapParameter_1 relies on this, because its body is a comparison and so yields
        /// a bool rather than a number.
        /// </summary>
        private double ToDouble(bool value)
        {
            // Any double-returning mapping whose body yields a bool gets its value only from here,
            // so the result is exactly 1.0 or 0.0 and never anything in between.
            return value ? 1 : 0;
        }
        
        private double ToDouble(double value)
        {
            // The value is returned untouched, with no rounding, clamping or range check. Whatever
            // the helper produced, including NaN or an infinity, reaches the caller as is.
            return value;
        }
        
        private string ToStr(bool value)
        {
            // The two strings are fixed literals, so the result is never null or empty and never
            // depends on culture settings.
            return value ? "1" : "0";
        }
        
        /// <summary>
        /// Identity overload for text results, so string-returning mappings share the ToStr(...)
        /// wrapper shape. The same reference comes back, so a null argument is returned as null and
        /// an empty string stays empty.
        /// </summary>
        private string ToStr(string value)
        {
            // No trimming, padding or encoding change happens here. Any shaping of the text is
            // left to the text helper that feeds this method.
            return value;
        }

        #region Constructors

        /// <summary>
        /// Constructs the mapping library.
        /// </summary>
        /// <param name="property">The property provider.</param>
        /// <param name="register">The register provider.</param>
        /// <param name="parameter">The parameter provider.</param>
        public HMI350TW_LMC310LeLocMappingLibrary(Ixnemex.Mapping.Mapping.IProperty property, Ixnemex.Mapping.Mapping.IRegister register, Ixnemex.Mapping.Mapping.IParameter parameter):
            base(property, register, parameter)
        {
        }

        #endregion

        #region Register -> Parameter mappings

        /// <summary>
        /// Misc.HMI350TUpd -> _USER.Misc.UpdProgress
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Misc.UpdProgress", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, Ixnemex.Core.Mapping.ItemProperty.Visible)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Misc.HMI350TUpd", Ixnemex.Core.Mapping.ItemProperty.ActualValue)]
        public double MapParameter_1()
        {
            return ToDouble(Register.GetActual("Misc.HMI350TUpd") == 1);
        }

        /// <summary>
        /// Input.T1_Intake -> _GRAPH.Input.T1_Intake
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_GRAPH.Input.T1_Intake", Ixnemex.Mapping.Models.MappingAttrFlags.Direct, null, Ixnemex.Core.Mapping.ItemProperty.TextValue, Ixnemex.Core.Mapping.ItemProperty.ActualValue, Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Enabled, Ixnemex.Core.Mapping.ItemProperty.ErrorState)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Input.T1_Intake", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_2()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.T1_Intake")));
        }
        
        /// <summary>
        /// Input.T7_Inlet -> _GRAPH.Input.T7_Inlet
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_GRAPH.Input.T7_Inlet", Ixnemex.Mapping.Models.MappingAttrFlags.Direct, null, Ixnemex.Core.Mapping.ItemProperty.TextValue, Ixnemex.Core.Mapping.ItemProperty.ActualValue, Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Enabled, Ixnemex.Core.Mapping.ItemProperty.ErrorState)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Input.T7_Inlet", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_3()
        {
            // Same direct path as MapParameter_2, applied to the inlet register for its _GRAPH
            // entry. The register name is repeated here as a plain string in both the call and the
            // dependency attribute. If one is edited, the compiler will not keep the other in
            // step.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.T7_Inlet")));
        }
        
        /// <summary>
        /// Input.T3_Exhaust -> _GRAPH.Input.T3_Exhaust
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_GRAPH.Input.T3_Exhaust", Ixnemex.Mapping.Models.MappingAttrFlags.Direct, null, Ixnemex.Core.Mapping.ItemProperty.TextValue, Ixnemex.Core.Mapping.ItemProperty.ActualValue, Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Enabled, Ixnemex.Core.Mapping.ItemProperty.ErrorState)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Input.T3_Exhaust", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_4()
        {
            // Feeds the _GRAPH exhaust entry from its register through the numeric direct helper.
            // The helper's output is returned unchanged, so any scaling or formatting applied to
            // the value is decided there and not in this class.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.T3_Exhaust")));
        }

        /// <summary>
        /// Input.T4_Outlet -> _GRAPH.Input.T4_Outlet
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_GRAPH.Input.T4_Outlet", Ixnemex.Mapping.Models.MappingAttrFlags.Direct, null, Ixnemex.Core.Mapping.ItemProperty.TextValue, Ixnemex.Core.Mapping.ItemProperty.ActualValue, Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Enabled, Ixnemex.Core.Mapping.ItemProperty.ErrorState)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Input.T4_Outlet", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_5()
        {
            // Direct numeric mapping of the outlet register to its _GRAPH entry. It is the last of
            // four _GRAPH input mappings (MapParameter_2 to _5), and each has a _USER twin among
            // MapParameter_6 to _9 that reads the same register.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.T4_Outlet")));
        }

        /// <summary>
        /// Input.T1_Intake -> _USER.Input.T1_Intake
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Input.T1_Intake", Ixnemex.Mapping.Models.MappingAttrFlags.Direct, null, Ixnemex.Core.Mapping.ItemProperty.TextValue, Ixnemex.Core.Mapping.ItemProperty.ActualValue, Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Enabled, Ixnemex.Core.Mapping.ItemProperty.ErrorState)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Input.T1_Intake", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_6()
        {
            // Second consumer of the intake register after MapParameter_2, this time for the _USER
            // entry. Both bodies are identical apart from the target named in the attribute, so
            // both parameters get the same number from one register read each.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.T1_Intake")));
        }
        
        /// <summary>
        /// Input.T7_Inlet -> _USER.Input.T7_Inlet
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Input.T7_Inlet", Ixnemex.Mapping.Models.MappingAttrFlags.Direct, null, Ixnemex.Core.Mapping.ItemProperty.TextValue, Ixnemex.Core.Mapping.ItemProperty.ActualValue, Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Enabled, Ixnemex.Core.Mapping.ItemProperty.ErrorState)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Input.T7_Inlet", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_7()
        {
            // Direct mapping from the inlet register to the _USER entry. It mirrors
            // MapParameter_3, and MapRegister_87 carries the _USER value back the other way.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.T7_Inlet")));
        }
        
        /// <summary>
        /// Input.T3_Exhaust -> _USER.Input.T3_Exhaust
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Input.T3_Exhaust", Ixnemex.Mapping.Models.MappingAttrFlags.Direct, null, Ixnemex.Core.Mapping.ItemProperty.TextValue, Ixnemex.Core.Mapping.ItemProperty.ActualValue, Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Enabled, Ixnemex.Core.Mapping.ItemProperty.ErrorState)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Input.T3_Exhaust", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_8()
        {
            // Maps the exhaust register to the _USER entry through the numeric direct helper.
            // MapRegister_88 is the reverse of this mapping, and MapRegister_84 writes the same
            // register from the _GRAPH side.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.T3_Exhaust")));
        }
                
        /// <summary>
        /// Input.T4_Outlet -> _USER.Input.T4_Outlet
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Input.T4_Outlet", Ixnemex.Mapping.Models.MappingAttrFlags.Direct, null, Ixnemex.Core.Mapping.ItemProperty.TextValue, Ixnemex.Core.Mapping.ItemProperty.ActualValue, Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Enabled, Ixnemex.Core.Mapping.ItemProperty.ErrorState)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Input.T4_Outlet", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_9()
        {
            // Direct mapping of the outlet register to the _USER entry. It is the twin of
            // MapParameter_5, and both re-read the register on each call instead of sharing a
            // cached value.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.T4_Outlet")));
        }
        
        /// <summary>
        /// Input.T8_Outdoor -> _USER.Input.T8_Outdoor
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Input.T8_Outdoor", Ixnemex.Mapping.Models.MappingAttrFlags.Direct, null, Ixnemex.Core.Mapping.ItemProperty.TextValue, Ixnemex.Core.Mapping.ItemProperty.ActualValue, Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Enabled, Ixnemex.Core.Mapping.ItemProperty.ErrorState)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Input.T8_Outdoor", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_10()
        {
            // Feeds the outdoor register into the _USER entry. The same register also feeds the
            // _MOBILE entry in MapParameter_11, and each target has its own reverse mapping
            // (MapRegister_90 and _91).
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.T8_Outdoor")));
        }
        
        /// <summary>
        /// Input.T8_Outdoor -> _MOBILE.Input.T8_Outdoor
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_MOBILE.Input.T8_Outdoor", Ixnemex.Mapping.Models.MappingAttrFlags.Direct, null, Ixnemex.Core.Mapping.ItemProperty.TextValue, Ixnemex.Core.Mapping.ItemProperty.ActualValue, Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Enabled, Ixnemex.Core.Mapping.ItemProperty.ErrorState)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Input.T8_Outdoor", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_11()
        {
            // Mobile-side copy of the outdoor reading. The body matches MapParameter_10 exactly,
            // so the _USER and _MOBILE parameters differ only in the name the framework attaches
            // from the attribute.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.T8_Outdoor")));
        }
        
        /// <summary>
        /// Input.T9_Heater -> _USER.Input.T9_Heater
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Input.T9_Heater", Ixnemex.Mapping.Models.MappingAttrFlags.Direct, null, Ixnemex.Core.Mapping.ItemProperty.TextValue, Ixnemex.Core.Mapping.ItemProperty.ActualValue, Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Enabled, Ixnemex.Core.Mapping.ItemProperty.ErrorState)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Input.T9_Heater", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_12()
        {
            // Single-target direct mapping: the heater register feeds only the _USER entry, and
            // MapRegister_92 is its sole reverse. The numeric helper receives the full register
            // item, not just a bare number.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.T9_Heater")));
        }
        
        /// <summary>
        /// Input.T10_Extern -> _USER.Input.T10_Extern
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Input.T10_Extern", Ixnemex.Mapping.Models.MappingAttrFlags.Direct, null, Ixnemex.Core.Mapping.ItemProperty.TextValue, Ixnemex.Core.Mapping.ItemProperty.ActualValue, Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Enabled, Ixnemex.Core.Mapping.ItemProperty.ErrorState)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Input.T10_Extern", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_13()
        {
            // Maps the external-input register to the _USER entry. The dependency attribute
            // declares NumericValue as the register property read, while the mapping attribute
            // lists the parameter properties this call populates.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.T10_Extern")));
        }
        
        /// <summary>
        /// Pressure.InletPres -> _USER.Pressure.InletPres
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Pressure.InletPres", Ixnemex.Mapping.Models.MappingAttrFlags.Direct, null, Ixnemex.Core.Mapping.ItemProperty.TextValue, Ixnemex.Core.Mapping.ItemProperty.ActualValue, Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Enabled, Ixnemex.Core.Mapping.ItemProperty.ErrorState)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Pressure.InletPres", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_14()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Pressure.InletPres")));
        }
       
        /// <summary>
        /// Pressure.ExhaustPres -> _USER.Pressure.ExhaustPres
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Pressure.ExhaustPres", Ixnemex.Mapping.Models.MappingAttrFlags.Direct, null, Ixnemex.Core.Mapping.ItemProperty.TextValue, Ixnemex.Core.Mapping.ItemProperty.ActualValue, Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Enabled, Ixnemex.Core.Mapping.ItemProperty.ErrorState)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Pressure.ExhaustPres", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_15()
        {
            // Exhaust pressure counterpart of MapParameter_14, with the same shape and helper. The
            // two pressures are mapped independently and never combined here.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Pressure.ExhaustPres")));
        }
        
        /// <summary>
        /// DPT2.Pressure1 -> _USER.DPT2.Pressure1
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.DPT2.Pressure1", Ixnemex.Mapping.Models.MappingAttrFlags.Direct, null, Ixnemex.Core.Mapping.ItemProperty.TextValue, Ixnemex.Core.Mapping.ItemProperty.ActualValue, Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Enabled, Ixnemex.Core.Mapping.ItemProperty.ErrorState)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("DPT2.Pressure1", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_16()
        {
            // First of four mappings from the DPT2 group (MapParameter_16 to _19), each copying
            // one register into a same-named _USER parameter through the numeric direct helper.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("DPT2.Pressure1")));
        }
        
        /// <summary>
        /// DPT2.Pressure2 -> _USER.DPT2.Pressure2
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.DPT2.Pressure2", Ixnemex.Mapping.Models.MappingAttrFlags.Direct, null, Ixnemex.Core.Mapping.ItemProperty.TextValue, Ixnemex.Core.Mapping.ItemProperty.ActualValue, Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Enabled, Ixnemex.Core.Mapping.ItemProperty.ErrorState)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("DPT2.Pressure2", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_17()
        {
            // Second DPT2 pressure mapping. As with its neighbours, no arithmetic happens in this
            // class, so a difference between two pressures would have to be computed elsewhere.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("DPT2.Pressure2")));
        }
        
        /// <summary>
        /// DPT2.AirFlow1 -> _USER.DPT2.AirFlow1
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.DPT2.AirFlow1", Ixnemex.Mapping.Models.MappingAttrFlags.Direct, null, Ixnemex.Core.Mapping.ItemProperty.TextValue, Ixnemex.Core.Mapping.ItemProperty.ActualValue, Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Enabled, Ixnemex.Core.Mapping.ItemProperty.ErrorState)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("DPT2.AirFlow1", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_18()
        {
            // Maps the first DPT2 air-flow register to the _USER entry. MapRegister_98 is the
            // matching reverse mapping.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("DPT2.AirFlow1")));
        }

        /// <summary>
        /// DPT2.AirFlow2 -> _USER.DPT2.AirFlow2
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.DPT2.AirFlow2", Ixnemex.Mapping.Models.MappingAttrFlags.Direct, null, Ixnemex.Core.Mapping.ItemProperty.TextValue, Ixnemex.Core.Mapping.ItemProperty.ActualValue, Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Enabled, Ixnemex.Core.Mapping.ItemProperty.ErrorState)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("DPT2.AirFlow2", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_19()
        {
            // Last of the four DPT2 mappings. It reads the second air-flow register and returns
            // the helper's number unchanged.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("DPT2.AirFlow2")));
        }
                
        /// <summary>
        /// Pressure.InletFlow -> _USER.Pressure.InletFlow
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Pressure.InletFlow", Ixnemex.Mapping.Models.MappingAttrFlags.Direct, null, Ixnemex.Core.Mapping.ItemProperty.TextValue, Ixnemex.Core.Mapping.ItemProperty.ActualValue, Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Enabled, Ixnemex.Core.Mapping.ItemProperty.ErrorState)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Pressure.InletFlow", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_20()
        {
            // Direct mapping of the inlet flow register in the Pressure group to its _USER entry.
            // Despite the group name, it is read and passed through exactly like the pressure
            // values.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Pressure.InletFlow")));
        }
        
        /// <summary>
        /// Pressure.ExhaustFlow -> _USER.Pressure.ExhaustFlow
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Pressure.ExhaustFlow", Ixnemex.Mapping.Models.MappingAttrFlags.Direct, null, Ixnemex.Core.Mapping.ItemProperty.TextValue, Ixnemex.Core.Mapping.ItemProperty.ActualValue, Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Enabled, Ixnemex.Core.Mapping.ItemProperty.ErrorState)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Pressure.ExhaustFlow", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_21()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Pressure.ExhaustFlow")));
        }
        
        /// <summary>
        /// Control.ModeAct -> _USER.Control.ModeAct
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Control.ModeAct", Ixnemex.Mapping.Models.MappingAttrFlags.Direct, null, Ixnemex.Core.Mapping.ItemProperty.TextValue, Ixnemex.Core.Mapping.ItemProperty.ActualValue, Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Enabled, Ixnemex.Core.Mapping.ItemProperty.ErrorState)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Control.ModeAct", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_22()
        {
            // Copies the actual-mode register to the _USER entry. There is no _MOBILE copy of this
            // one, unlike the set-mode register handled in MapParameter_23 and _24.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.ModeAct")));
        }
        
        /// <summary>
        /// Control.ModeSet -> _USER.Control.ModeSet
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Control.ModeSet", Ixnemex.Mapping.Models.MappingAttrFlags.Direct, null, Ixnemex.Core.Mapping.ItemProperty.TextValue, Ixnemex.Core.Mapping.ItemProperty.ActualValue, Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Enabled, Ixnemex.Core.Mapping.ItemProperty.ErrorState)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Control.ModeSet", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_23()
        {
            // Feeds the set-mode register into the _USER entry. The same register also feeds
            // _MOBILE through MapParameter_24, and either parameter can write it back through
            // MapRegister_103 or _104.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.ModeSet")));
        }
        
        /// <summary>
        /// Control.ModeSet -> _MOBILE.Control.ModeSet
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_MOBILE.Control.ModeSet", Ixnemex.Mapping.Models.MappingAttrFlags.Direct, null, Ixnemex.Core.Mapping.ItemProperty.TextValue, Ixnemex.Core.Mapping.ItemProperty.ActualValue, Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Enabled, Ixnemex.Core.Mapping.ItemProperty.ErrorState)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Control.ModeSet", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_24()
        {
            // Mobile copy of the set-mode value. The body is identical to MapParameter_23, so both
            // parameters show the same number as long as the register does not change between the
            // two reads.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.ModeSet")));
        }
        
        /// <summary>
        /// Control.RunSet -> _USER.Control.RunSet
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Control.RunSet", Ixnemex.Mapping.Models.MappingAttrFlags.Direct, null, Ixnemex.Core.Mapping.ItemProperty.TextValue, Ixnemex.Core.Mapping.ItemProperty.ActualValue, Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Enabled, Ixnemex.Core.Mapping.ItemProperty.ErrorState)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Control.RunSet", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_25()
        {
            // Maps the run-set register to the _USER entry through the numeric direct helper.
            // MapParameter_26 feeds the _MOBILE entry from the same register.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.RunSet")));
        }
        
        /// <summary>
        /// Control.RunSet -> _MOBILE.Control.RunSet
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_MOBILE.Control.RunSet", Ixnemex.Mapping.Models.MappingAttrFlags.Direct, null, Ixnemex.Core.Mapping.ItemProperty.TextValue, Ixnemex.Core.Mapping.ItemProperty.ActualValue, Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Enabled, Ixnemex.Core.Mapping.ItemProperty.ErrorState)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Control.RunSet", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_26()
        {
            // Mobile twin of MapParameter_25. Both re-read the register, and MapRegister_105 and
            // MapRegister_106 both target that same register on the way back.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.RunSet")));
        }
        
        /// <summary>
        /// Control.RunAct -> _USER.Control.RunAct
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Control.RunAct", Ixnemex.Mapping.Models.MappingAttrFlags.Direct, null, Ixnemex.Core.Mapping.ItemProperty.TextValue, Ixnemex.Core.Mapping.ItemProperty.ActualValue, Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Enabled, Ixnemex.Core.Mapping.ItemProperty.ErrorState)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Control.RunAct", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_27()
        {
            // Single-target mapping of the run-actual register to the _USER entry. It has no
            // _MOBILE copy and one reverse mapping, MapRegister_107.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.RunAct")));
        }

        /// <summary>
        /// Control.VentSet -> _USER.Control.VentSet
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Control.VentSet", Ixnemex.Mapping.Models.MappingAttrFlags.Direct, null, Ixnemex.Core.Mapping.ItemProperty.TextValue, Ixnemex.Core.Mapping.ItemProperty.ActualValue, Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Enabled, Ixnemex.Core.Mapping.ItemProperty.ErrorState)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Control.VentSet", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_28()
        {
            // Copies the vent-set register to the _USER entry. The register is also mirrored to
            // _MOBILE by MapParameter_29.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.VentSet")));
        }
        
        /// <summary>
        /// Control.VentSet -> _MOBILE.Control.VentSet
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_MOBILE.Control.VentSet", Ixnemex.Mapping.Models.MappingAttrFlags.Direct, null, Ixnemex.Core.Mapping.ItemProperty.TextValue, Ixnemex.Core.Mapping.ItemProperty.ActualValue, Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Enabled, Ixnemex.Core.Mapping.ItemProperty.ErrorState)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Control.VentSet", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_29()
        {
            // Mobile copy of the vent-set value, with the same helper and pass-through as
            // MapParameter_28.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.VentSet")));
        }

        /// <summary>
        /// Control.TempSet -> _USER.Control.TempSet
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Control.TempSet", Ixnemex.Mapping.Models.MappingAttrFlags.Direct, null, Ixnemex.Core.Mapping.ItemProperty.TextValue, Ixnemex.Core.Mapping.ItemProperty.ActualValue, Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Enabled, Ixnemex.Core.Mapping.ItemProperty.ErrorState)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Control.TempSet", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_30()
        {
            // First of three consumers of the temperature-set register: this one feeds _USER,
            // MapParameter_31 feeds _GRAPH and MapParameter_32 feeds _MOBILE, and all three bodies
            // are identical.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.TempSet")));
        }
        
        /// <summary>
        /// Control.TempSet -> _GRAPH.Control.TempSet
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_GRAPH.Control.TempSet", Ixnemex.Mapping.Models.MappingAttrFlags.Direct, null, Ixnemex.Core.Mapping.ItemProperty.TextValue, Ixnemex.Core.Mapping.ItemProperty.ActualValue, Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Enabled, Ixnemex.Core.Mapping.ItemProperty.ErrorState)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Control.TempSet", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_31()
        {
            // _GRAPH copy of the temperature-set register. Because each of the three mappings
            // calls Register.Get separately, a register change between calls could leave the
            // copies briefly different.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.TempSet")));
        }
       
        /// <summary>
        /// Control.TempSet -> _MOBILE.Control.TempSet
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_MOBILE.Control.TempSet", Ixnemex.Mapping.Models.MappingAttrFlags.Direct, null, Ixnemex.Core.Mapping.ItemProperty.TextValue, Ixnemex.Core.Mapping.ItemProperty.ActualValue, Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Enabled, Ixnemex.Core.Mapping.ItemProperty.ErrorState)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Control.TempSet", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_32()
        {
            // _MOBILE copy of the temperature-set register. All three targets have reverse
            // mappings (MapRegister_110 to _112) that write back to this same register.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.TempSet")));
        }
                       
        /// <summary>
        /// Program.Select -> _USER.Program.Select
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Program.Select", Ixnemex.Mapping.Models.MappingAttrFlags.Direct, null, Ixnemex.Core.Mapping.ItemProperty.TextValue, Ixnemex.Core.Mapping.ItemProperty.ActualValue, Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Enabled, Ixnemex.Core.Mapping.ItemProperty.ErrorState)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Program.Select", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_33()
        {
            // Maps the program-select register to its _USER entry. The number is passed on as a
            // double even if the register holds whole-number choices, and any rounding is left to
            // the helper.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Program.Select")));
        }
        
        /// <summary>
        /// Input.UserFunc -> _USER.Input.UserFunc
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Input.UserFunc", Ixnemex.Mapping.Models.MappingAttrFlags.Direct, null, Ixnemex.Core.Mapping.ItemProperty.TextValue, Ixnemex.Core.Mapping.ItemProperty.ActualValue, Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Enabled, Ixnemex.Core.Mapping.ItemProperty.ErrorState)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Input.UserFunc", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_34()
        {
            // Direct mapping of the first user-function register to its _USER entry.
            // MapRegister_114 is its reverse.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.UserFunc")));
        }
        
        /// <summary>
        /// Input.UserFunc_2 -> _USER.Input.UserFunc_2
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Input.UserFunc_2", Ixnemex.Mapping.Models.MappingAttrFlags.Direct, null, Ixnemex.Core.Mapping.ItemProperty.TextValue, Ixnemex.Core.Mapping.ItemProperty.ActualValue, Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Enabled, Ixnemex.Core.Mapping.ItemProperty.ErrorState)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Input.UserFunc_2", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_35()
        {
            // Second user-function register, mapped with the same helper and wrapper as
            // MapParameter_34.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.UserFunc_2")));
        }
        
        /// <summary>
        /// AirTemp.TempControl -> _USER.AirTemp.TempControl
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.AirTemp.TempControl", Ixnemex.Mapping.Models.MappingAttrFlags.Direct, null, Ixnemex.Core.Mapping.ItemProperty.TextValue, Ixnemex.Core.Mapping.ItemProperty.ActualValue, Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Enabled, Ixnemex.Core.Mapping.ItemProperty.ErrorState)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("AirTemp.TempControl", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_36()
        {
            // Feeds the temperature-control register into the _USER entry. MapParameter_37 makes a
            // _MOBILE copy from the same register.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AirTemp.TempControl")));
        }
        
        /// <summary>
        /// AirTemp.TempControl -> _MOBILE.AirTemp.TempControl
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_MOBILE.AirTemp.TempControl", Ixnemex.Mapping.Models.MappingAttrFlags.Direct, null, Ixnemex.Core.Mapping.ItemProperty.TextValue, Ixnemex.Core.Mapping.ItemProperty.ActualValue, Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Enabled, Ixnemex.Core.Mapping.ItemProperty.ErrorState)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("AirTemp.TempControl", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_37()
        {
            // Mobile twin of MapParameter_36. Both register-side mappings for this pair
            // (MapRegister_116 and _117) write to the same register.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AirTemp.TempControl")));
        }
        
        /// <summary>
        /// AirTemp.CoolSet -> _USER.AirTemp.CoolSet
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.AirTemp.CoolSet", Ixnemex.Mapping.Models.MappingAttrFlags.Direct, null, Ixnemex.Core.Mapping.ItemProperty.TextValue, Ixnemex.Core.Mapping.ItemProperty.ActualValue, Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Enabled, Ixnemex.Core.Mapping.ItemProperty.ErrorState)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("AirTemp.CoolSet", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_38()
        {
            // Direct mapping of the cool-set register to its _USER entry, with no other targets.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AirTemp.CoolSet")));
        }
        
        /// <summary>
        /// AirTemp.TempMinSum -> _USER.AirTemp.TempMinSum
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.AirTemp.TempMinSum", Ixnemex.Mapping.Models.MappingAttrFlags.Direct, null, Ixnemex.Core.Mapping.ItemProperty.TextValue, Ixnemex.Core.Mapping.ItemProperty.ActualValue, Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Enabled, Ixnemex.Core.Mapping.ItemProperty.ErrorState)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("AirTemp.TempMinSum", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_39()
        {
            // First of four AirTemp limit mappings (MapParameter_39 to _42). Each copies one
            // register straight into the same-named _USER parameter, and none checks that a
            // minimum stays below its maximum.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AirTemp.TempMinSum")));
        }
        
        /// <summary>
        /// AirTemp.TempMinWin -> _USER.AirTemp.TempMinWin
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.AirTemp.TempMinWin", Ixnemex.Mapping.Models.MappingAttrFlags.Direct, null, Ixnemex.Core.Mapping.ItemProperty.TextValue, Ixnemex.Core.Mapping.ItemProperty.ActualValue, Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Enabled, Ixnemex.Core.Mapping.ItemProperty.ErrorState)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("AirTemp.TempMinWin", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_40()
        {
            // Minimum limit paired with MapParameter_39 under the other suffix. It is read and
            // passed through the numeric helper on its own.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AirTemp.TempMinWin")));
        }
        
        /// <summary>
        /// AirTemp.TempMaxSum -> _USER.AirTemp.TempMaxSum
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.AirTemp.TempMaxSum", Ixnemex.Mapping.Models.MappingAttrFlags.Direct, null, Ixnemex.Core.Mapping.ItemProperty.TextValue, Ixnemex.Core.Mapping.ItemProperty.ActualValue, Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Enabled, Ixnemex.Core.Mapping.ItemProperty.ErrorState)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("AirTemp.TempMaxSum", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_41()
        {
            // Maximum limit under the first suffix. Its value is independent of MapParameter_39,
            // so the ordering between the two is not enforced in this class.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AirTemp.TempMaxSum")));
        }
        
        /// <summary>
        /// AirTemp.TempMaxWin -> _USER.AirTemp.TempMaxWin
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.AirTemp.TempMaxWin", Ixnemex.Mapping.Models.MappingAttrFlags.Direct, null, Ixnemex.Core.Mapping.ItemProperty.TextValue, Ixnemex.Core.Mapping.ItemProperty.ActualValue, Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Enabled, Ixnemex.Core.Mapping.ItemProperty.ErrorState)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("AirTemp.TempMaxWin", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_42()
        {
            // Last of the four AirTemp limits, mapped directly like the others. MapRegister_122 is
            // its reverse.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AirTemp.TempMaxWin")));
        }
        
        /// <summary>
        /// AirQual.RH_VentLo -> _USER.AirQual.RH_VentLo
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.AirQual.RH_VentLo", Ixnemex.Mapping.Models.MappingAttrFlags.Direct, null, Ixnemex.Core.Mapping.ItemProperty.TextValue, Ixnemex.Core.Mapping.ItemProperty.ActualValue, Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Enabled, Ixnemex.Core.Mapping.ItemProperty.ErrorState)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("AirQual.RH_VentLo", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_43()
        {
            // First of the AirQual threshold mappings. The RH_VentLo register feeds the _USER
            // entry through the numeric direct helper.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AirQual.RH_VentLo")));
        }
        
        /// <summary>
        /// AirQual.RH_LimLo -> _USER.AirQual.RH_LimLo
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.AirQual.RH_LimLo", Ixnemex.Mapping.Models.MappingAttrFlags.Direct, null, Ixnemex.Core.Mapping.ItemProperty.TextValue, Ixnemex.Core.Mapping.ItemProperty.ActualValue, Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Enabled, Ixnemex.Core.Mapping.ItemProperty.ErrorState)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("AirQual.RH_LimLo", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_44()
        {
            // Maps the RH_LimLo register directly. Threshold pairs such as VentLo and LimLo are
            // mapped separately with no cross-check between them.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AirQual.RH_LimLo")));
        }
        
        /// <summary>
        /// AirQual.RH_VentHi -> _USER.AirQual.RH_VentHi
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.AirQual.RH_VentHi", Ixnemex.Mapping.Models.MappingAttrFlags.Direct, null, Ixnemex.Core.Mapping.ItemProperty.TextValue, Ixnemex.Core.Mapping.ItemProperty.ActualValue, Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Enabled, Ixnemex.Core.Mapping.ItemProperty.ErrorState)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("AirQual.RH_VentHi", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_45()
        {
            // Direct mapping of the RH_VentHi register to its _USER entry, with MapRegister_125 as
            // the reverse.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AirQual.RH_VentHi")));
        }
        
        /// <summary>
        /// AirQual.CO2_VentHi -> _USER.AirQual.CO2_VentHi
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.AirQual.CO2_VentHi", Ixnemex.Mapping.Models.MappingAttrFlags.Direct, null, Ixnemex.Core.Mapping.ItemProperty.TextValue, Ixnemex.Core.Mapping.ItemProperty.ActualValue, Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Enabled, Ixnemex.Core.Mapping.ItemProperty.ErrorState)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("AirQual.CO2_VentHi", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_46()
        {
            // Maps the CO2_VentHi register through the same helper path as the RH thresholds.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AirQual.CO2_VentHi")));
        }
        
        /// <summary>
        /// AirQual.CO2_LimHi -> _USER.AirQual.CO2_LimHi
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.AirQual.CO2_LimHi", Ixnemex.Mapping.Models.MappingAttrFlags.Direct, null, Ixnemex.Core.Mapping.ItemProperty.TextValue, Ixnemex.Core.Mapping.ItemProperty.ActualValue, Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Enabled, Ixnemex.Core.Mapping.ItemProperty.ErrorState)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("AirQual.CO2_LimHi", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_47()
        {
            // Direct mapping of the CO2_LimHi register. Like the other thresholds, it returns
            // whatever number the helper yields.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AirQual.CO2_LimHi")));
        }
       
        /// <summary>
        /// AirQual.CO2_LimLo -> _USER.AirQual.CO2_LimLo
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.AirQual.CO2_LimLo", Ixnemex.Mapping.Models.MappingAttrFlags.Direct, null, Ixnemex.Core.Mapping.ItemProperty.TextValue, Ixnemex.Core.Mapping.ItemProperty.ActualValue, Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Enabled, Ixnemex.Core.Mapping.ItemProperty.ErrorState)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("AirQual.CO2_LimLo", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_48()
        {
            // Maps the CO2_LimLo register to its _USER entry, completing the CO2 threshold set
            // with MapParameter_46 and _47.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AirQual.CO2_LimLo")));
        }
        
        /// <summary>
        /// AirQual.RH -> _USER.AirQual.RH
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.AirQual.RH", Ixnemex.Mapping.Models.MappingAttrFlags.Direct, null, Ixnemex.Core.Mapping.ItemProperty.TextValue, Ixnemex.Core.Mapping.ItemProperty.ActualValue, Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Enabled, Ixnemex.Core.Mapping.ItemProperty.ErrorState)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("AirQual.RH", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_49()
        {
            // Maps the live RH register to its _USER entry. It goes through the same direct helper
            // as the RH thresholds above, and nothing here compares the reading against them.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AirQual.RH")));
        }
        
        /// <summary>
        /// AirQual.CO2 -> _USER.AirQual.CO2
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.AirQual.CO2", Ixnemex.Mapping.Models.MappingAttrFlags.Direct, null, Ixnemex.Core.Mapping.ItemProperty.TextValue, Ixnemex.Core.Mapping.ItemProperty.ActualValue, Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Enabled, Ixnemex.Core.Mapping.ItemProperty.ErrorState)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("AirQual.CO2", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_50()
        {
            // Maps the live CO2 register directly. Any comparison with the CO2 limits from
            // MapParameter_46 to _48 happens outside this class.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AirQual.CO2")));
        }
       
        /// <summary>
        /// AirFlow.AirExchMode -> _USER.AirFlow.AirExchMode
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.AirFlow.AirExchMode", Ixnemex.Mapping.Models.MappingAttrFlags.Direct, null, Ixnemex.Core.Mapping.ItemProperty.TextValue, Ixnemex.Core.Mapping.ItemProperty.ActualValue, Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Enabled, Ixnemex.Core.Mapping.ItemProperty.ErrorState)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("AirFlow.AirExchMode", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_51()
        {
            // Maps the air-exchange mode register to its _USER entry. Mode codes pass through as
            // plain doubles, and the parameter's attributes decide how they are shown.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AirFlow.AirExchMode")));
        }
        
        /// <summary>
        /// AirFlow.WinterVent -> _USER.AirFlow.WinterVent
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.AirFlow.WinterVent", Ixnemex.Mapping.Models.MappingAttrFlags.Direct, null, Ixnemex.Core.Mapping.ItemProperty.TextValue, Ixnemex.Core.Mapping.ItemProperty.ActualValue, Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Enabled, Ixnemex.Core.Mapping.ItemProperty.ErrorState)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("AirFlow.WinterVent", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_52()
        {
            // Direct mapping of the WinterVent register in the AirFlow group, with MapRegister_132
            // as the reverse.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AirFlow.WinterVent")));
        }
        
        /// <summary>
        /// AirFlow.WinterTemp -> _USER.AirFlow.WinterTemp
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.AirFlow.WinterTemp", Ixnemex.Mapping.Models.MappingAttrFlags.Direct, null, Ixnemex.Core.Mapping.ItemProperty.TextValue, Ixnemex.Core.Mapping.ItemProperty.ActualValue, Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Enabled, Ixnemex.Core.Mapping.ItemProperty.ErrorState)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("AirFlow.WinterTemp", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_53()
        {
            // Direct mapping of the WinterTemp register, following the same helper path as
            // MapParameter_52.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AirFlow.WinterTemp")));
        }
        
        /// <summary>
        /// AirFlow.ExhaustAct -> _USER.AirFlow.ExhaustAct
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.AirFlow.ExhaustAct", Ixnemex.Mapping.Models.MappingAttrFlags.Direct, null, Ixnemex.Core.Mapping.ItemProperty.TextValue, Ixnemex.Core.Mapping.ItemProperty.ActualValue, Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Enabled, Ixnemex.Core.Mapping.ItemProperty.ErrorState)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("AirFlow.ExhaustAct", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_54()
        {
            // Maps the exhaust-actual register to the _USER entry. MapParameter_55 copies the same
            // register to _MOBILE.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AirFlow.ExhaustAct")));
        }

        /// <summary>
        /// AirFlow.ExhaustAct -> _MOBILE.AirFlow.ExhaustAct
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_MOBILE.AirFlow.ExhaustAct", Ixnemex.Mapping.Models.MappingAttrFlags.Direct, null, Ixnemex.Core.Mapping.ItemProperty.TextValue, Ixnemex.Core.Mapping.ItemProperty.ActualValue, Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Enabled, Ixnemex.Core.Mapping.ItemProperty.ErrorState)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("AirFlow.ExhaustAct", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_55()
        {
            // Mobile twin of MapParameter_54. MapRegister_134 and MapRegister_135 both write back
            // to the one register the two read.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AirFlow.ExhaustAct")));
        }
       
        /// <summary>
        /// Output.InletSpeed -> _USER.Output.InletSpeed
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Output.InletSpeed", Ixnemex.Mapping.Models.MappingAttrFlags.Direct, null, Ixnemex.Core.Mapping.ItemProperty.TextValue, Ixnemex.Core.Mapping.ItemProperty.ActualValue, Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Enabled, Ixnemex.Core.Mapping.ItemProperty.ErrorState)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Output.InletSpeed", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_56()
        {
            // First of the Output mappings (MapParameter_56 to _59). The inlet speed register is
            // copied to its _USER entry unchanged.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Output.InletSpeed")));
        }
        
        /// <summary>
        /// Output.ExhaustSpeed -> _USER.Output.ExhaustSpeed
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Output.ExhaustSpeed", Ixnemex.Mapping.Models.MappingAttrFlags.Direct, null, Ixnemex.Core.Mapping.ItemProperty.TextValue, Ixnemex.Core.Mapping.ItemProperty.ActualValue, Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Enabled, Ixnemex.Core.Mapping.ItemProperty.ErrorState)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Output.ExhaustSpeed", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_57()
        {
            // Exhaust speed counterpart of MapParameter_56. The two speeds are independent reads,
            // so any balance between them is not computed here.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Output.ExhaustSpeed")));
        }
        
        /// <summary>
        /// Output.AirFlap -> _USER.Output.AirFlap
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Output.AirFlap", Ixnemex.Mapping.Models.MappingAttrFlags.Direct, null, Ixnemex.Core.Mapping.ItemProperty.TextValue, Ixnemex.Core.Mapping.ItemProperty.ActualValue, Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Enabled, Ixnemex.Core.Mapping.ItemProperty.ErrorState)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Output.AirFlap", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_58()
        {
            // Maps the air flap output register directly to its _USER entry.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Output.AirFlap")));
        }
        
        /// <summary>
        /// Output.SmokeFlap -> _USER.Output.SmokeFlap
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Output.SmokeFlap", Ixnemex.Mapping.Models.MappingAttrFlags.Direct, null, Ixnemex.Core.Mapping.ItemProperty.TextValue, Ixnemex.Core.Mapping.ItemProperty.ActualValue, Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Enabled, Ixnemex.Core.Mapping.ItemProperty.ErrorState)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Output.SmokeFlap", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_59()
        {
            // Maps the smoke flap output register directly. It shares the helper path with the
            // other outputs and has MapRegister_139 as its reverse.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Output.SmokeFlap")));
        }
        
        /// <summary>
        /// AirBypass.IsOpen -> _USER.AirBypass.IsOpen
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.AirBypass.IsOpen", Ixnemex.Mapping.Models.MappingAttrFlags.Direct, null, Ixnemex.Core.Mapping.ItemProperty.TextValue, Ixnemex.Core.Mapping.ItemProperty.ActualValue, Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Enabled, Ixnemex.Core.Mapping.ItemProperty.ErrorState)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("AirBypass.IsOpen", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_60()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AirBypass.IsOpen")));
        }
       
        /// <summary>
        /// AirBypass.CapAct -> _USER.AirBypass.CapAct
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.AirBypass.CapAct", Ixnemex.Mapping.Models.MappingAttrFlags.Direct, null, Ixnemex.Core.Mapping.ItemProperty.TextValue, Ixnemex.Core.Mapping.ItemProperty.ActualValue, Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Enabled, Ixnemex.Core.Mapping.ItemProperty.ErrorState)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("AirBypass.CapAct", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_61()
        {
            // Direct mapping of the bypass capacity register, with MapRegister_141 as the reverse.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AirBypass.CapAct")));
        }
        
        /// <summary>
        /// AirPreHeat.Cap -> _USER.AirPreHeat.Cap
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.AirPreHeat.Cap", Ixnemex.Mapping.Models.MappingAttrFlags.Direct, null, Ixnemex.Core.Mapping.ItemProperty.TextValue, Ixnemex.Core.Mapping.ItemProperty.ActualValue, Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Enabled, Ixnemex.Core.Mapping.ItemProperty.ErrorState)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("AirPreHeat.Cap", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_62()
        {
            // Maps the preheat capacity register to its _USER entry through the numeric direct
            // helper.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AirPreHeat.Cap")));
        }
       
        /// <summary>
        /// AirHeat.CapAct -> _USER.AirHeat.CapAct
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.AirHeat.CapAct", Ixnemex.Mapping.Models.MappingAttrFlags.Direct, null, Ixnemex.Core.Mapping.ItemProperty.TextValue, Ixnemex.Core.Mapping.ItemProperty.ActualValue, Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Enabled, Ixnemex.Core.Mapping.ItemProperty.ErrorState)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("AirHeat.CapAct", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_63()
        {
            // Maps the heater capacity register directly. Its name is close to AirPreHeat.Cap in
            // MapParameter_62, but the two are separate registers and separate parameters.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AirHeat.CapAct")));
        }
        
        /// <summary>
        /// AirFlow.InletAct -> _USER.AirFlow.InletAct
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.AirFlow.InletAct", Ixnemex.Mapping.Models.MappingAttrFlags.Direct, null, Ixnemex.Core.Mapping.ItemProperty.TextValue, Ixnemex.Core.Mapping.ItemProperty.ActualValue, Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Enabled, Ixnemex.Core.Mapping.ItemProperty.ErrorState)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("AirFlow.InletAct", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_64()
        {
            // Maps the inlet-actual register in the AirFlow group. It pairs naturally with the
            // ExhaustAct mappings, but it has no _MOBILE copy.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AirFlow.InletAct")));
        }
	      
        /// <summary>
        /// Time.Year -> _USER.Time.Year
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Time.Year", Ixnemex.Mapping.Models.MappingAttrFlags.Direct, null, Ixnemex.Core.Mapping.ItemProperty.TextValue, Ixnemex.Core.Mapping.ItemProperty.ActualValue, Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Enabled, Ixnemex.Core.Mapping.ItemProperty.ErrorState)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Time.Year", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_65()
        {
            // First of five clock-field mappings (MapParameter_65 to _69). Each field is read and
            // mapped separately, so the fields are not read together as one time snapshot and can
            // straddle a rollover.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Time.Year")));
        }
        
        /// <summary>
        /// Time.Month -> _USER.Time.Month
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Time.Month", Ixnemex.Mapping.Models.MappingAttrFlags.Direct, null, Ixnemex.Core.Mapping.ItemProperty.TextValue, Ixnemex.Core.Mapping.ItemProperty.ActualValue, Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Enabled, Ixnemex.Core.Mapping.ItemProperty.ErrorState)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Time.Month", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_66()
        {
            // Month field mapped directly. It is not checked against the range 1 to 12 here.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Time.Month")));
        }
        
        /// <summary>
        /// Time.Day -> _USER.Time.Day
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Time.Day", Ixnemex.Mapping.Models.MappingAttrFlags.Direct, null, Ixnemex.Core.Mapping.ItemProperty.TextValue, Ixnemex.Core.Mapping.ItemProperty.ActualValue, Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Enabled, Ixnemex.Core.Mapping.ItemProperty.ErrorState)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Time.Day", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_67()
        {
            // Day field mapped directly. It is not checked against the month from MapParameter_66.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Time.Day")));
        }
        
        /// <summary>
        /// Time.Hour -> _USER.Time.Hour
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Time.Hour", Ixnemex.Mapping.Models.MappingAttrFlags.Direct, null, Ixnemex.Core.Mapping.ItemProperty.TextValue, Ixnemex.Core.Mapping.ItemProperty.ActualValue, Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Enabled, Ixnemex.Core.Mapping.ItemProperty.ErrorState)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Time.Hour", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_68()
        {
            // Hour field, following the same register, helper and pass-through path as the other
            // clock fields.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Time.Hour")));
        }
        
        /// <summary>
        /// Time.Minute -> _USER.Time.Minute
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Time.Minute", Ixnemex.Mapping.Models.MappingAttrFlags.Direct, null, Ixnemex.Core.Mapping.ItemProperty.TextValue, Ixnemex.Core.Mapping.ItemProperty.ActualValue, Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Enabled, Ixnemex.Core.Mapping.ItemProperty.ErrorState)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Time.Minute", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_69()
        {
            // Minute field, the last clock mapping. Seconds are not mapped in this class.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Time.Minute")));
        }
        
        /// <summary>
        /// Info.Serial -> _USER.Info.Serial
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Info.Serial", Ixnemex.Mapping.Models.MappingAttrFlags.Direct, null, Ixnemex.Core.Mapping.ItemProperty.TextValue, Ixnemex.Core.Mapping.ItemProperty.ActualValue, Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Enabled, Ixnemex.Core.Mapping.ItemProperty.ErrorState)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Info.Serial", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueTextDirect")]
        public string MapParameter_70()
        {
            // Text path: GetAsString reads the register as a string, MapParameterValueTextDirect
            // handles it, and ToStr(string) returns the result unchanged, null included. Unlike
            // the numeric mappings, this method returns a string.
            return ToStr(MapParameterValueTextDirect(Register.GetAsString("Info.Serial")));
        }
 
        /// <summary>
        /// Info.AppVersion -> _USER.Info.AppVersion
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Info.AppVersion", Ixnemex.Mapping.Models.MappingAttrFlags.Direct, null, Ixnemex.Core.Mapping.ItemProperty.TextValue, Ixnemex.Core.Mapping.ItemProperty.ActualValue, Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Enabled, Ixnemex.Core.Mapping.ItemProperty.ErrorState)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Info.AppVersion", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueTextDirect")]
        public string MapParameter_71()
        {
            // Second text mapping, with the same GetAsString, text helper and ToStr chain as
            // MapParameter_70. MapRegister_151 is its reverse.
            return ToStr(MapParameterValueTextDirect(Register.GetAsString("Info.AppVersion")));
        }
        
        /// <summary>
        /// Misc.HMI350SWVer -> _USER.Misc.HMI350SWVer
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Misc.HMI350SWVer", Ixnemex.Mapping.Models.MappingAttrFlags.Direct, null, Ixnemex.Core.Mapping.ItemProperty.TextValue, Ixnemex.Core.Mapping.ItemProperty.ActualValue, Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Enabled, Ixnemex.Core.Mapping.ItemProperty.ErrorState)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Misc.HMI350SWVer", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueTextDirect")]
        public string MapParameter_72()
        {
            // Third text mapping, for a software-version register. As with the other text
            // mappings, no parsing or comparison of the version string happens here.
            return ToStr(MapParameterValueTextDirect(Register.GetAsString("Misc.HMI350SWVer")));
        }
		
        /// <summary>
        /// Misc.UpdProgress -> _USER.Misc.UpdProgress
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Misc.UpdProgress", Ixnemex.Mapping.Models.MappingAttrFlags.Direct, null, Ixnemex.Core.Mapping.ItemProperty.TextValue, Ixnemex.Core.Mapping.ItemProperty.ActualValue, Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Enabled, Ixnemex.Core.Mapping.ItemProperty.ErrorState)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Misc.UpdProgress", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_73()
        {
            // Supplies the value properties of the _USER update-progress parameter from the
            // progress register. MapParameter_1 sets only that parameter's Visible property, and
            // it reads a different register to do so.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Misc.UpdProgress")));
        }
        
        /// <summary>
        /// Misc.HMI350TUpd -> _USER.Misc.HMI350TUpd
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Misc.HMI350TUpd", Ixnemex.Mapping.Models.MappingAttrFlags.Direct, null, Ixnemex.Core.Mapping.ItemProperty.TextValue, Ixnemex.Core.Mapping.ItemProperty.ActualValue, Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Enabled, Ixnemex.Core.Mapping.ItemProperty.ErrorState)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Misc.HMI350TUpd", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_74()
        {
            // Maps the update-flag register directly to its own _USER entry. MapParameter_1 reads
            // the same register's actual value to decide the visibility of the progress parameter.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Misc.HMI350TUpd")));
        }
        
        /// <summary>
        /// Application.SysTime -> _USER.Application.SysTime
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Application.SysTime", Ixnemex.Mapping.Models.MappingAttrFlags.Direct, null, Ixnemex.Core.Mapping.ItemProperty.TextValue, Ixnemex.Core.Mapping.ItemProperty.ActualValue, Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Enabled, Ixnemex.Core.Mapping.ItemProperty.ErrorState)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Application.SysTime", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_75()
        {
            // Maps the system-time register as a single number. Its units and epoch are left to
            // the helper and the parameter definition.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Application.SysTime")));
        }
        
        /// <summary>
        /// Application.RunTime -> _USER.Application.RunTime
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Application.RunTime", Ixnemex.Mapping.Models.MappingAttrFlags.Direct, null, Ixnemex.Core.Mapping.ItemProperty.TextValue, Ixnemex.Core.Mapping.ItemProperty.ActualValue, Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Enabled, Ixnemex.Core.Mapping.ItemProperty.ErrorState)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Application.RunTime", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_76()
        {
            // Maps the run-time register as a double, so large counter values are still carried
            // without overflow, though very large ones lose precision.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Application.RunTime")));
        }
        
        /// <summary>
        /// Modbus.Address -> _USER.Modbus.Address
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Modbus.Address", Ixnemex.Mapping.Models.MappingAttrFlags.Direct, null, Ixnemex.Core.Mapping.ItemProperty.TextValue, Ixnemex.Core.Mapping.ItemProperty.ActualValue, Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Enabled, Ixnemex.Core.Mapping.ItemProperty.ErrorState)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Modbus.Address", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_77()
        {
            // First of the Modbus group (MapParameter_77 to _81). The address register is copied
            // to its _USER entry with no range check.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Modbus.Address")));
        }
        
        /// <summary>
        /// Modbus.ReceiveCnt -> _USER.Modbus.ReceiveCnt
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Modbus.ReceiveCnt", Ixnemex.Mapping.Models.MappingAttrFlags.Direct, null, Ixnemex.Core.Mapping.ItemProperty.TextValue, Ixnemex.Core.Mapping.ItemProperty.ActualValue, Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Enabled, Ixnemex.Core.Mapping.ItemProperty.ErrorState)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Modbus.ReceiveCnt", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_78()
        {
            // Maps the receive counter directly. If the counter wraps in the device, the wrapped
            // value is passed through unchanged.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Modbus.ReceiveCnt")));
        }
        
        /// <summary>
        /// Modbus.TransmitCnt -> _USER.Modbus.TransmitCnt
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Modbus.TransmitCnt", Ixnemex.Mapping.Models.MappingAttrFlags.Direct, null, Ixnemex.Core.Mapping.ItemProperty.TextValue, Ixnemex.Core.Mapping.ItemProperty.ActualValue, Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Enabled, Ixnemex.Core.Mapping.ItemProperty.ErrorState)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Modbus.TransmitCnt", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_79()
        {
            // Maps the transmit counter, the sending-side twin of MapParameter_78.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Modbus.TransmitCnt")));
        }
        
        /// <summary>
        /// Modbus.ErrorCnt -> _USER.Modbus.ErrorCnt
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Modbus.ErrorCnt", Ixnemex.Mapping.Models.MappingAttrFlags.Direct, null, Ixnemex.Core.Mapping.ItemProperty.TextValue, Ixnemex.Core.Mapping.ItemProperty.ActualValue, Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Enabled, Ixnemex.Core.Mapping.ItemProperty.ErrorState)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Modbus.ErrorCnt", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_80()
        {
            // Maps the error counter directly, with MapRegister_160 as the reverse.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Modbus.ErrorCnt")));
        }
        
        /// <summary>
        /// Modbus.Exception -> _USER.Modbus.Exception
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Modbus.Exception", Ixnemex.Mapping.Models.MappingAttrFlags.Direct, null, Ixnemex.Core.Mapping.ItemProperty.TextValue, Ixnemex.Core.Mapping.ItemProperty.ActualValue, Ixnemex.Core.Mapping.ItemProperty.Minimum, Ixnemex.Core.Mapping.ItemProperty.Maximum, Ixnemex.Core.Mapping.ItemProperty.Unit, Ixnemex.Core.Mapping.ItemProperty.Enabled, Ixnemex.Core.Mapping.ItemProperty.ErrorState)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Modbus.Exception", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_81()
        {
            // Maps the last Modbus exception register. The code is passed through as a number and
            // is not interpreted here.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Modbus.Exception")));
        }
        #endregion
  
        #region Parameter -> Register mappings

        /// <summary>
        /// _GRAPH.Input.T1_Intake -> Input.T1_Intake
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Input.T1_Intake", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_GRAPH.Input.T1_Intake", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_82()
        {
            // Register-side path: Parameter.Get reads the _GRAPH intake parameter and
            // Parameter.DisplayFormat reads its format, both keyed by the same string, and
            // MapRegisterValueNumericDirect combines the two. If the two strings drift apart,
            // value and format come from different parameters.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_GRAPH.Input.T1_Intake"), Parameter.DisplayFormat("_GRAPH.Input.T1_Intake")));
        }
        
        /// <summary>
        /// _GRAPH.Input.T7_Inlet -> Input.T7_Inlet
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Input.T7_Inlet", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_GRAPH.Input.T7_Inlet", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_83()
        {
            // Writes the inlet register from its _GRAPH parameter. MapRegister_87 targets the same
            // register from the _USER parameter, and each method reads only its own source.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_GRAPH.Input.T7_Inlet"), Parameter.DisplayFormat("_GRAPH.Input.T7_Inlet")));
        }
        
        /// <summary>
        /// _GRAPH.Input.T3_Exhaust -> Input.T3_Exhaust
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Input.T3_Exhaust", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_GRAPH.Input.T3_Exhaust", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_84()
        {
            // _GRAPH exhaust parameter back to its register, passing the display format with the
            // value in the same way as MapRegister_82.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_GRAPH.Input.T3_Exhaust"), Parameter.DisplayFormat("_GRAPH.Input.T3_Exhaust")));
        }
        
        /// <summary>
        /// _GRAPH.Input.T4_Outlet -> Input.T4_Outlet
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Input.T4_Outlet", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_GRAPH.Input.T4_Outlet", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_85()
        {
            // _GRAPH outlet parameter back to its register. The dependency attribute names the
            // parameter string again, so all three occurrences must change together.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_GRAPH.Input.T4_Outlet"), Parameter.DisplayFormat("_GRAPH.Input.T4_Outlet")));
        }
        
        /// <summary>
        /// _USER.Input.T1_Intake -> Input.T1_Intake
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Input.T1_Intake", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Input.T1_Intake", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_86()
        {
            // _USER intake parameter back to the register that MapRegister_82 also targets. Which
            // of the two results is applied is up to the caller that uses these attributes.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.T1_Intake"), Parameter.DisplayFormat("_USER.Input.T1_Intake")));
        }
        
        /// <summary>
        /// _USER.Input.T7_Inlet -> Input.T7_Inlet
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Input.T7_Inlet", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Input.T7_Inlet", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_87()
        {
            // _USER inlet parameter back to its register, as the reverse of MapParameter_7.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.T7_Inlet"), Parameter.DisplayFormat("_USER.Input.T7_Inlet")));
        }
        
        /// <summary>
        /// _USER.Input.T3_Exhaust -> Input.T3_Exhaust
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Input.T3_Exhaust", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Input.T3_Exhaust", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_88()
        {
            // _USER exhaust parameter back to its register. The helper receives the value and the
            // format string as separate arguments.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.T3_Exhaust"), Parameter.DisplayFormat("_USER.Input.T3_Exhaust")));
        }
                
        /// <summary>
        /// _USER.Input.T4_Outlet -> Input.T4_Outlet
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Input.T4_Outlet", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Input.T4_Outlet", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_89()
        {
            // _USER outlet parameter back to its register, the reverse of MapParameter_9.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.T4_Outlet"), Parameter.DisplayFormat("_USER.Input.T4_Outlet")));
        }
        
        /// <summary>
        /// _USER.Input.T8_Outdoor -> Input.T8_Outdoor
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Input.T8_Outdoor", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Input.T8_Outdoor", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_90()
        {
            // _USER outdoor parameter back to its register. MapRegister_91 writes the same
            // register from the _MOBILE side.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.T8_Outdoor"), Parameter.DisplayFormat("_USER.Input.T8_Outdoor")));
        }
        
        /// <summary>
        /// _MOBILE.Input.T8_Outdoor -> Input.T8_Outdoor
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Input.T8_Outdoor", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_MOBILE.Input.T8_Outdoor", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_91()
        {
            // _MOBILE outdoor parameter back to the same register as MapRegister_90, reading the
            // mobile parameter's own display format.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_MOBILE.Input.T8_Outdoor"), Parameter.DisplayFormat("_MOBILE.Input.T8_Outdoor")));
        }
                
        /// <summary>
        /// _USER.Input.T9_Heater -> Input.T9_Heater
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Input.T9_Heater", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Input.T9_Heater", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_92()
        {
            // _USER heater parameter back to its register, the sole reverse of MapParameter_12.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.T9_Heater"), Parameter.DisplayFormat("_USER.Input.T9_Heater")));
        }
        
        /// <summary>
        /// _USER.Input.T10_Extern -> Input.T10_Extern
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Input.T10_Extern", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Input.T10_Extern", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_93()
        {
            // _USER external-input parameter back to its register, using that parameter's display
            // format.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.T10_Extern"), Parameter.DisplayFormat("_USER.Input.T10_Extern")));
        }
        
        /// <summary>
        /// _USER.Pressure.InletPres -> Pressure.InletPres
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Pressure.InletPres", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Pressure.InletPres", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_94()
        {
            // _USER inlet-pressure parameter back to its register through the numeric direct
            // helper with the parameter's format.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Pressure.InletPres"), Parameter.DisplayFormat("_USER.Pressure.InletPres")));
        }
       
        /// <summary>
        /// _USER.Pressure.ExhaustPres -> Pressure.ExhaustPres
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Pressure.ExhaustPres", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Pressure.ExhaustPres", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_95()
        {
            // _USER exhaust-pressure parameter back to its register, with the same shape as
            // MapRegister_94.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Pressure.ExhaustPres"), Parameter.DisplayFormat("_USER.Pressure.ExhaustPres")));
        }
        
        /// <summary>
        /// _USER.DPT2.Pressure1 -> DPT2.Pressure1
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("DPT2.Pressure1", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.DPT2.Pressure1", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_96()
        {
            // First of four DPT2 reverse mappings (MapRegister_96 to _99). Each pairs a _USER
            // parameter's value with its display format for the helper.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DPT2.Pressure1"), Parameter.DisplayFormat("_USER.DPT2.Pressure1")));
        }
        
        /// <summary>
        /// _USER.DPT2.Pressure2 -> DPT2.Pressure2
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("DPT2.Pressure2", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.DPT2.Pressure2", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_97()
        {
            // DPT2 second pressure parameter back to its register.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DPT2.Pressure2"), Parameter.DisplayFormat("_USER.DPT2.Pressure2")));
        }
        
        /// <summary>
        /// _USER.DPT2.AirFlow1 -> DPT2.AirFlow1
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("DPT2.AirFlow1", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.DPT2.AirFlow1", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_98()
        {
            // DPT2 first air-flow parameter back to its register, the reverse of MapParameter_18.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DPT2.AirFlow1"), Parameter.DisplayFormat("_USER.DPT2.AirFlow1")));
        }
        
        /// <summary>
        /// _USER.DPT2.AirFlow2 -> DPT2.AirFlow2
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("DPT2.AirFlow2", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.DPT2.AirFlow2", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_99()
        {
            // DPT2 second air-flow parameter back to its register, completing the four DPT2
            // reverse mappings.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DPT2.AirFlow2"), Parameter.DisplayFormat("_USER.DPT2.AirFlow2")));
        }
        
        /// <summary>
        /// _USER.Pressure.InletFlow -> Pressure.InletFlow
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Pressure.InletFlow", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Pressure.InletFlow", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_100()
        {
            // _USER inlet-flow parameter back to its register in the Pressure group.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Pressure.InletFlow"), Parameter.DisplayFormat("_USER.Pressure.InletFlow")));
        }
        
        /// <summary>
        /// _USER.Pressure.ExhaustFlow -> Pressure.ExhaustFlow
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Pressure.ExhaustFlow", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Pressure.ExhaustFlow", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_101()
        {
            // _USER exhaust-flow parameter back to its register, the reverse of MapParameter_21.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Pressure.ExhaustFlow"), Parameter.DisplayFormat("_USER.Pressure.ExhaustFlow")));
        }
        
        /// <summary>
        /// _USER.Control.ModeAct -> Control.ModeAct
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Control.ModeAct", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Control.ModeAct", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_102()
        {
            // _USER actual-mode parameter back to its register. The mapping exists even for this
            // actual value, and the attribute flags mark it Direct like the set values.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.ModeAct"), Parameter.DisplayFormat("_USER.Control.ModeAct")));
        }
        
        /// <summary>
        /// _USER.Control.ModeSet -> Control.ModeSet
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Control.ModeSet", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Control.ModeSet", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_103()
        {
            // _USER set-mode parameter back to its register. MapRegister_104 writes the same
            // register from _MOBILE.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.ModeSet"), Parameter.DisplayFormat("_USER.Control.ModeSet")));
        }
        
        /// <summary>
        /// _MOBILE.Control.ModeSet -> Control.ModeSet
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Control.ModeSet", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_MOBILE.Control.ModeSet", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_104()
        {
            // _MOBILE set-mode parameter back to the same register as MapRegister_103, using the
            // mobile parameter's own format.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_MOBILE.Control.ModeSet"), Parameter.DisplayFormat("_MOBILE.Control.ModeSet")));
        }
        
        /// <summary>
        /// _USER.Control.RunSet -> Control.RunSet
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Control.RunSet", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Control.RunSet", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_105()
        {
            // _USER run-set parameter back to its register. It shares that register with
            // MapRegister_106.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.RunSet"), Parameter.DisplayFormat("_USER.Control.RunSet")));
        }
        
        /// <summary>
        /// _MOBILE.Control.RunSet -> Control.RunSet
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Control.RunSet", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_MOBILE.Control.RunSet", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_106()
        {
            // _MOBILE run-set parameter back to its register, with the same shape as
            // MapRegister_105 but a different source name.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_MOBILE.Control.RunSet"), Parameter.DisplayFormat("_MOBILE.Control.RunSet")));
        }
        
        /// <summary>
        /// _USER.Control.RunAct -> Control.RunAct
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Control.RunAct", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Control.RunAct", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_107()
        {
            // _USER run-actual parameter back to its register, the only reverse for that register.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.RunAct"), Parameter.DisplayFormat("_USER.Control.RunAct")));
        }
        
        /// <summary>
        /// _USER.Control.VentSet -> Control.VentSet
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Control.VentSet", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Control.VentSet", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_108()
        {
            // _USER vent-set parameter back to its register. MapRegister_109 targets the same
            // register from _MOBILE.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.VentSet"), Parameter.DisplayFormat("_USER.Control.VentSet")));
        }
        
        /// <summary>
        /// _MOBILE.Control.VentSet -> Control.VentSet
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Control.VentSet", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_MOBILE.Control.VentSet", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_109()
        {
            // _MOBILE vent-set parameter back to its register, reading that parameter's value and
            // format.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_MOBILE.Control.VentSet"), Parameter.DisplayFormat("_MOBILE.Control.VentSet")));
        }

        /// <summary>
        /// _USER.Control.TempSet -> Control.TempSet
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Control.TempSet", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Control.TempSet", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_110()
        {
            // First of three reverse mappings into the temperature-set register, this one from
            // _USER. MapRegister_111 and _112 read the _GRAPH and _MOBILE parameters.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.TempSet"), Parameter.DisplayFormat("_USER.Control.TempSet")));
        }
        
        /// <summary>
        /// _GRAPH.Control.TempSet -> Control.TempSet
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Control.TempSet", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_GRAPH.Control.TempSet", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_111()
        {
            // _GRAPH temperature-set parameter back to the shared register. It passes the _GRAPH
            // parameter's format, which may differ from the _USER one.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_GRAPH.Control.TempSet"), Parameter.DisplayFormat("_GRAPH.Control.TempSet")));
        }
       
        /// <summary>
        /// _MOBILE.Control.TempSet -> Control.TempSet
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Control.TempSet", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_MOBILE.Control.TempSet", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_112()
        {
            // _MOBILE temperature-set parameter back to the shared register, the third source for
            // that register.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_MOBILE.Control.TempSet"), Parameter.DisplayFormat("_MOBILE.Control.TempSet")));
        }
                
        /// <summary>
        /// _USER.Program.Select -> Program.Select
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Program.Select", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Program.Select", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_113()
        {
            // _USER program-select parameter back to its register through the numeric helper and
            // format.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.Select"), Parameter.DisplayFormat("_USER.Program.Select")));
        }
        
        /// <summary>
        /// _USER.Input.UserFunc -> Input.UserFunc
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Input.UserFunc", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Input.UserFunc", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_114()
        {
            // _USER first user-function parameter back to its register.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.UserFunc"), Parameter.DisplayFormat("_USER.Input.UserFunc")));
        }
        
        /// <summary>
        /// _USER.Input.UserFunc_2 -> Input.UserFunc_2
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Input.UserFunc_2", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Input.UserFunc_2", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_115()
        {
            // _USER second user-function parameter back to its register, with the same path as
            // MapRegister_114.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.UserFunc_2"), Parameter.DisplayFormat("_USER.Input.UserFunc_2")));
        }
        
        /// <summary>
        /// _USER.AirTemp.TempControl -> AirTemp.TempControl
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("AirTemp.TempControl", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.AirTemp.TempControl", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_116()
        {
            // _USER temperature-control parameter back to its register. MapRegister_117 targets
            // the same register from _MOBILE.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirTemp.TempControl"), Parameter.DisplayFormat("_USER.AirTemp.TempControl")));
        }
        
        /// <summary>
        /// _MOBILE.AirTemp.TempControl -> AirTemp.TempControl
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("AirTemp.TempControl", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_MOBILE.AirTemp.TempControl", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_117()
        {
            // _MOBILE temperature-control parameter back to the register shared with
            // MapRegister_116.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_MOBILE.AirTemp.TempControl"), Parameter.DisplayFormat("_MOBILE.AirTemp.TempControl")));
        }
        
        /// <summary>
        /// _USER.AirTemp.CoolSet -> AirTemp.CoolSet
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("AirTemp.CoolSet", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.AirTemp.CoolSet", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_118()
        {
            // _USER cool-set parameter back to its register.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirTemp.CoolSet"), Parameter.DisplayFormat("_USER.AirTemp.CoolSet")));
        }
        
        /// <summary>
        /// _USER.AirTemp.TempMinSum -> AirTemp.TempMinSum
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("AirTemp.TempMinSum", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.AirTemp.TempMinSum", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_119()
        {
            // First of four AirTemp limit reverse mappings. Each writes one limit without
            // reference to the others, so no min-below-max rule is enforced here.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirTemp.TempMinSum"), Parameter.DisplayFormat("_USER.AirTemp.TempMinSum")));
        }
        
        /// <summary>
        /// _USER.AirTemp.TempMinWin -> AirTemp.TempMinWin
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("AirTemp.TempMinWin", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.AirTemp.TempMinWin", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_120()
        {
            // _USER TempMinWin parameter back to its register.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirTemp.TempMinWin"), Parameter.DisplayFormat("_USER.AirTemp.TempMinWin")));
        }
        
        /// <summary>
        /// _USER.AirTemp.TempMaxSum -> AirTemp.TempMaxSum
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("AirTemp.TempMaxSum", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.AirTemp.TempMaxSum", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_121()
        {
            // _USER TempMaxSum parameter back to its register.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirTemp.TempMaxSum"), Parameter.DisplayFormat("_USER.AirTemp.TempMaxSum")));
        }
        
        /// <summary>
        /// _USER.AirTemp.TempMaxWin -> AirTemp.TempMaxWin
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("AirTemp.TempMaxWin", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.AirTemp.TempMaxWin", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_122()
        {
            // _USER TempMaxWin parameter back to its register, the last of the AirTemp limits.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirTemp.TempMaxWin"), Parameter.DisplayFormat("_USER.AirTemp.TempMaxWin")));
        }
        
        /// <summary>
        /// _USER.AirQual.RH_VentLo -> AirQual.RH_VentLo
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("AirQual.RH_VentLo", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.AirQual.RH_VentLo", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_123()
        {
            // First AirQual threshold reverse mapping. The _USER RH_VentLo value and format go to
            // the helper together.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirQual.RH_VentLo"), Parameter.DisplayFormat("_USER.AirQual.RH_VentLo")));
        }
        
        /// <summary>
        /// _USER.AirQual.RH_LimLo -> AirQual.RH_LimLo
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("AirQual.RH_LimLo", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.AirQual.RH_LimLo", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_124()
        {
            // _USER RH_LimLo parameter back to its register.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirQual.RH_LimLo"), Parameter.DisplayFormat("_USER.AirQual.RH_LimLo")));
        }
        
        /// <summary>
        /// _USER.AirQual.RH_VentHi -> AirQual.RH_VentHi
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("AirQual.RH_VentHi", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.AirQual.RH_VentHi", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_125()
        {
            // _USER RH_VentHi parameter back to its register.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirQual.RH_VentHi"), Parameter.DisplayFormat("_USER.AirQual.RH_VentHi")));
        }
        
        /// <summary>
        /// _USER.AirQual.CO2_VentHi -> AirQual.CO2_VentHi
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("AirQual.CO2_VentHi", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.AirQual.CO2_VentHi", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_126()
        {
            // _USER CO2_VentHi parameter back to its register.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirQual.CO2_VentHi"), Parameter.DisplayFormat("_USER.AirQual.CO2_VentHi")));
        }
        
        /// <summary>
        /// _USER.AirQual.CO2_LimHi -> AirQual.CO2_LimHi
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("AirQual.CO2_LimHi", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.AirQual.CO2_LimHi", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_127()
        {
            // _USER CO2_LimHi parameter back to its register.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirQual.CO2_LimHi"), Parameter.DisplayFormat("_USER.AirQual.CO2_LimHi")));
        }
       
        /// <summary>
        /// _USER.AirQual.CO2_LimLo -> AirQual.CO2_LimLo
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("AirQual.CO2_LimLo", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.AirQual.CO2_LimLo", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_128()
        {
            // _USER CO2_LimLo parameter back to its register, completing the CO2 thresholds.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirQual.CO2_LimLo"), Parameter.DisplayFormat("_USER.AirQual.CO2_LimLo")));
        }
        
        /// <summary>
        /// _USER.AirQual.RH -> AirQual.RH
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("AirQual.RH", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.AirQual.RH", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_129()
        {
            // _USER RH parameter back to the live RH register. The measured value is wired to be
            // writable just like the thresholds.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirQual.RH"), Parameter.DisplayFormat("_USER.AirQual.RH")));
        }
        
        /// <summary>
        /// _USER.AirQual.CO2 -> AirQual.CO2
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("AirQual.CO2", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.AirQual.CO2", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_130()
        {
            // _USER CO2 parameter back to the live CO2 register, with the same shape as
            // MapRegister_129.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirQual.CO2"), Parameter.DisplayFormat("_USER.AirQual.CO2")));
        }
       
        /// <summary>
        /// _USER.AirFlow.AirExchMode -> AirFlow.AirExchMode
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("AirFlow.AirExchMode", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.AirFlow.AirExchMode", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_131()
        {
            // _USER air-exchange mode parameter back to its register, where the mode is carried as
            // a number.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirFlow.AirExchMode"), Parameter.DisplayFormat("_USER.AirFlow.AirExchMode")));
        }
        
        /// <summary>
        /// _USER.AirFlow.WinterVent -> AirFlow.WinterVent
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("AirFlow.WinterVent", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.AirFlow.WinterVent", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_132()
        {
            // _USER WinterVent parameter back to its register.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirFlow.WinterVent"), Parameter.DisplayFormat("_USER.AirFlow.WinterVent")));
        }
        
        /// <summary>
        /// _USER.AirFlow.WinterTemp -> AirFlow.WinterTemp
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("AirFlow.WinterTemp", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.AirFlow.WinterTemp", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_133()
        {
            // _USER WinterTemp parameter back to its register.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirFlow.WinterTemp"), Parameter.DisplayFormat("_USER.AirFlow.WinterTemp")));
        }
        
        /// <summary>
        /// _USER.AirFlow.ExhaustAct -> AirFlow.ExhaustAct
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("AirFlow.ExhaustAct", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.AirFlow.ExhaustAct", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_134()
        {
            // _USER exhaust-actual parameter back to its register. MapRegister_135 targets the
            // same register from _MOBILE.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirFlow.ExhaustAct"), Parameter.DisplayFormat("_USER.AirFlow.ExhaustAct")));
        }

        /// <summary>
        /// _MOBILE.AirFlow.ExhaustAct -> AirFlow.ExhaustAct
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("AirFlow.ExhaustAct", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_MOBILE.AirFlow.ExhaustAct", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_135()
        {
            // _MOBILE exhaust-actual parameter back to the register shared with MapRegister_134.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_MOBILE.AirFlow.ExhaustAct"), Parameter.DisplayFormat("_MOBILE.AirFlow.ExhaustAct")));
        }
       
        /// <summary>
        /// _USER.Output.InletSpeed -> Output.InletSpeed
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Output.InletSpeed", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Output.InletSpeed", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_136()
        {
            // First Output reverse mapping: the _USER inlet speed goes back to its register
            // through the numeric helper.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Output.InletSpeed"), Parameter.DisplayFormat("_USER.Output.InletSpeed")));
        }
        
        /// <summary>
        /// _USER.Output.ExhaustSpeed -> Output.ExhaustSpeed
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Output.ExhaustSpeed", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Output.ExhaustSpeed", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_137()
        {
            // _USER exhaust speed parameter back to its register.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Output.ExhaustSpeed"), Parameter.DisplayFormat("_USER.Output.ExhaustSpeed")));
        }
        
        /// <summary>
        /// _USER.Output.AirFlap -> Output.AirFlap
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Output.AirFlap", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Output.AirFlap", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_138()
        {
            // _USER air flap parameter back to its register.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Output.AirFlap"), Parameter.DisplayFormat("_USER.Output.AirFlap")));
        }
        
        /// <summary>
        /// _USER.Output.SmokeFlap -> Output.SmokeFlap
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Output.SmokeFlap", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Output.SmokeFlap", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_139()
        {
            // _USER smoke flap parameter back to its register, the last of the Output group.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Output.SmokeFlap"), Parameter.DisplayFormat("_USER.Output.SmokeFlap")));
        }
        
        /// <summary>
        /// _USER.AirBypass.IsOpen -> AirBypass.IsOpen
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("AirBypass.IsOpen", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.AirBypass.IsOpen", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_140()
        {
            // _USER bypass IsOpen parameter back to its register as a number, with the parameter's
            // display format.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirBypass.IsOpen"), Parameter.DisplayFormat("_USER.AirBypass.IsOpen")));
        }
        
        /// <summary>
        /// _USER.AirBypass.CapAct -> AirBypass.CapAct
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("AirBypass.CapAct", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.AirBypass.CapAct", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_141()
        {
            // _USER bypass capacity parameter back to its register.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirBypass.CapAct"), Parameter.DisplayFormat("_USER.AirBypass.CapAct")));
        }
        
        /// <summary>
        /// _USER.AirPreHeat.Cap -> AirPreHeat.Cap
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("AirPreHeat.Cap", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.AirPreHeat.Cap", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_142()
        {
            // _USER preheat capacity parameter back to its register.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirPreHeat.Cap"), Parameter.DisplayFormat("_USER.AirPreHeat.Cap")));
        }
       
        /// <summary>
        /// _USER.AirHeat.CapAct -> AirHeat.CapAct
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("AirHeat.CapAct", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.AirHeat.CapAct", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_143()
        {
            // _USER heater capacity parameter back to its register, separate from the preheat one
            // above.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirHeat.CapAct"), Parameter.DisplayFormat("_USER.AirHeat.CapAct")));
        }
        
        /// <summary>
        /// _USER.AirFlow.InletAct -> AirFlow.InletAct
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("AirFlow.InletAct", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.AirFlow.InletAct", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_144()
        {
            // _USER inlet-actual parameter back to its register in the AirFlow group.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirFlow.InletAct"), Parameter.DisplayFormat("_USER.AirFlow.InletAct")));
        }
	      
        /// <summary>
        /// _USER.Time.Year -> Time.Year
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Time.Year", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Time.Year", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_145()
        {
            // First of five clock-field reverse mappings. Each field is written through its own
            // call, so the fields are not set together as one unit.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Time.Year"), Parameter.DisplayFormat("_USER.Time.Year")));
        }
        
        /// <summary>
        /// _USER.Time.Month -> Time.Month
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Time.Month", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Time.Month", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_146()
        {
            // _USER month parameter back to its register, with no range check here.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Time.Month"), Parameter.DisplayFormat("_USER.Time.Month")));
        }
        
        /// <summary>
        /// _USER.Time.Day -> Time.Day
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Time.Day", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Time.Day", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_147()
        {
            // _USER day parameter back to its register.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Time.Day"), Parameter.DisplayFormat("_USER.Time.Day")));
        }
        
        /// <summary>
        /// _USER.Time.Hour -> Time.Hour
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Time.Hour", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Time.Hour", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_148()
        {
            // _USER hour parameter back to its register.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Time.Hour"), Parameter.DisplayFormat("_USER.Time.Hour")));
        }
        
        /// <summary>
        /// _USER.Time.Minute -> Time.Minute
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Time.Minute", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Time.Minute", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_149()
        {
            // _USER minute parameter back to its register, the last clock field.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Time.Minute"), Parameter.DisplayFormat("_USER.Time.Minute")));
        }
        
        /// <summary>
        /// _USER.Info.Serial -> Info.Serial
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Info.Serial", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Info.Serial", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        public string MapRegister_150()
        {
            // Text reverse path: GetAsString reads the parameter as a string and
            // MapRegisterValueTextDirect takes only that string, with no display format, unlike
            // the numeric reverse mappings. ToStr then returns the result unchanged.
            return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.Info.Serial")));
        }
 
        /// <summary>
        /// _USER.Info.AppVersion -> Info.AppVersion
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Info.AppVersion", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Info.AppVersion", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        public string MapRegister_151()
        {
            // Second text reverse mapping. The parameter string goes through the text helper and
            // comes back unchanged from ToStr.
            return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.Info.AppVersion")));
        }
        
        /// <summary>
        /// _USER.Misc.HMI350SWVer -> Misc.HMI350SWVer
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Misc.HMI350SWVer", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Misc.HMI350SWVer", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        public string MapRegister_152()
        {
            // Third text reverse mapping, for the software-version parameter. It is read only as a
            // string, and the version is neither parsed nor compared.
            return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.Misc.HMI350SWVer")));
        }
		
        /// <summary>
        /// _USER.Misc.UpdProgress -> Misc.UpdProgress
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Misc.UpdProgress", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Misc.UpdProgress", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_153()
        {
            // _USER update-progress parameter back to the progress register. This is a numeric
            // reverse mapping; the Visible-only mapping in MapParameter_1 has no reverse.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Misc.UpdProgress"), Parameter.DisplayFormat("_USER.Misc.UpdProgress")));
        }
        
        /// <summary>
        /// _USER.Misc.HMI350TUpd -> Misc.HMI350TUpd
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Misc.HMI350TUpd", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Misc.HMI350TUpd", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_154()
        {
            // _USER update-flag parameter back to its register. MapParameter_1 reads this
            // register's actual value, so a value written here can change the visibility it
            // reports.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Misc.HMI350TUpd"), Parameter.DisplayFormat("_USER.Misc.HMI350TUpd")));
        }
        
        /// <summary>
        /// _USER.Application.SysTime -> Application.SysTime
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Application.SysTime", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Application.SysTime", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_155()
        {
            // _USER system-time parameter back to its register as a single number with its display
            // format.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Application.SysTime"), Parameter.DisplayFormat("_USER.Application.SysTime")));
        }
        
        /// <summary>
        /// _USER.Application.RunTime -> Application.RunTime
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Application.RunTime", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Application.RunTime", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_156()
        {
            // _USER run-time parameter back to its register.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Application.RunTime"), Parameter.DisplayFormat("_USER.Application.RunTime")));
        }
        
        /// <summary>
        /// _USER.Modbus.Address -> Modbus.Address
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Modbus.Address", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Modbus.Address", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_157()
        {
            // First Modbus reverse mapping. The _USER address goes back to its register with no
            // range check here.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Modbus.Address"), Parameter.DisplayFormat("_USER.Modbus.Address")));
        }
        
        /// <summary>
        /// _USER.Modbus.ReceiveCnt -> Modbus.ReceiveCnt
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Modbus.ReceiveCnt", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Modbus.ReceiveCnt", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_158()
        {
            // _USER receive counter parameter back to its register.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Modbus.ReceiveCnt"), Parameter.DisplayFormat("_USER.Modbus.ReceiveCnt")));
        }
        
        /// <summary>
        /// _USER.Modbus.TransmitCnt -> Modbus.TransmitCnt
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Modbus.TransmitCnt", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Modbus.TransmitCnt", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_159()
        {
            // _USER transmit counter parameter back to its register.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Modbus.TransmitCnt"), Parameter.DisplayFormat("_USER.Modbus.TransmitCnt")));
        }
        
        /// <summary>
        /// _USER.Modbus.ErrorCnt -> Modbus.ErrorCnt
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Modbus.ErrorCnt", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Modbus.ErrorCnt", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_160()
        {
            // _USER error counter parameter back to its register.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Modbus.ErrorCnt"), Parameter.DisplayFormat("_USER.Modbus.ErrorCnt")));
        }
        
        /// <summary>
        /// _USER.Modbus.Exception -> Modbus.Exception
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Modbus.Exception", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Modbus.Exception", Ixnemex.Core.Mapping.ItemProperty.NumericValue)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_161()
        {
            // Last reverse mapping: the _USER Modbus exception parameter goes back to its register
            // with that parameter's display format.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Modbus.Exception"), Parameter.DisplayFormat("_USER.Modbus.Exception")));
        }
        #endregion
    }
}

// [DONOTDELETE]
// <MAPPINGFILE FORMAT="2">
// <MODULE LOCATION="LMC310MappingLibrary" HASH="d4bd8d46e0609b6ba04260f62dd3005303e1a39d" />
// </MAPPINGFILE>
// [DONOTDELETE]
