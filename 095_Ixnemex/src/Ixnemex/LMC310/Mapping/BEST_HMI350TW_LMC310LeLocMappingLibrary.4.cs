using System;
using Ixnemex.Mapping.Mapping;



namespace Ixnemex.LMC310.Mapping{
    public partial class BEST_HMI350TW_LMC310LeLocMappingLibrary : LMC310MappingLibrary
    {
        /// <summary>
        /// Targets "_GRAPH.Input.T7_Inlet", which is the prefix "_GRAPH." followed by the key
        /// "Input.T7_Inlet" that the body reads. Every mapping in this class passes the same
        /// arguments after the name: a null third argument and the seven ItemProperty values State,
        /// Trophy, Alarm, Settings, ActiveValue, Unit and Flags. The register attribute names
        /// ItemProperty.Value, which that list leaves out.
        /// </summary>
        [ParameterMappingAttribute("_GRAPH.Input.T7_Inlet",Ixnemex.Mapping.Models.MappingAttrFlags.DidiParameter,null,Ixnemex.Core.Mapping.ItemProperty.State,Ixnemex.Core.Mapping.ItemProperty.Trophy,Ixnemex.Core.Mapping.ItemProperty.Alarm,Ixnemex.Core.Mapping.ItemProperty.Settings,Ixnemex.Core.Mapping.ItemProperty.ActiveValue,Ixnemex.Core.Mapping.ItemProperty.Unit,Ixnemex.Core.Mapping.ItemProperty.Flags)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("Input.T7_Inlet",Ixnemex.Core.Mapping.ItemProperty.Value)]
        public double MapParameter_84()
        {
            // The method adds no default, range check or scaling of its own. Whatever the lookup
            // or either helper does with a missing key or an odd value is exactly what the caller
            // receives.
            return this.ToDouble(MapParameterValueNumericDirect(Register.Get("Input.T7_Inlet")));
        }

        /// <summary>
        /// Reads the same key as MapParameter_89, which uses the _USER prefix instead of _GRAPH.
        /// Both bodies run the same chain, so one register state gives one double for both.
        /// Renaming the key means changing both methods together with their attributes.
        /// </summary>
        [ParameterMappingAttribute("_GRAPH.Input.T3_Exhaust",Ixnemex.Mapping.Models.MappingAttrFlags.DidiParameter,null,Ixnemex.Core.Mapping.ItemProperty.State,Ixnemex.Core.Mapping.ItemProperty.Trophy,Ixnemex.Core.Mapping.ItemProperty.Alarm,Ixnemex.Core.Mapping.ItemProperty.Settings,Ixnemex.Core.Mapping.ItemProperty.ActiveValue,Ixnemex.Core.Mapping.ItemProperty.Unit,Ixnemex.Core.Mapping.ItemProperty.Flags)]
        [MappingRegisterDependencyAttribute("Input.T3_Exhaust",Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapParameter_85()
        {
            // This string must stay equal to the key in the MappingRegisterDependencyAttribute
            // above. If it does not, the declared dependency and the register actually read drift
            // apart.
            return this.ToDouble(MapParameterValueNumericDirect(Register.Get("Input.T3_Exhaust")));
        }

        /// <summary>
        /// This is the third _GRAPH mapping, and its key is read again under _USER by
        /// MapParameter_90. On this method the register attribute comes before the helper
        /// attribute, while MapParameter_84 has them the other way round. Their position among the
        /// attributes therefore carries no meaning in this file.
        /// </summary>
        [ParameterMappingAttribute("_GRAPH.Input.T4_Outlet",Ixnemex.Mapping.Models.MappingAttrFlags.DidiParameter,null,Ixnemex.Core.Mapping.ItemProperty.State,Ixnemex.Core.Mapping.ItemProperty.Trophy,Ixnemex.Core.Mapping.ItemProperty.Alarm,Ixnemex.Core.Mapping.ItemProperty.Settings,Ixnemex.Core.Mapping.ItemProperty.ActiveValue,Ixnemex.Core.Mapping.ItemProperty.Unit,Ixnemex.Core.Mapping.ItemProperty.Flags)]
        [MappingRegisterDependencyAttribute("Input.T4_Outlet",Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapParameter_86()
        {
            return this.ToDouble(MapParameterValueNumericDirect(Register.Get("Input.T4_Outlet")));
        }

        /// <summary>
        /// Input.T1_Intake is mapped only under _USER in this class. By contrast, Input.T7_Inlet,
        /// Input.T3_Exhaust and Input.T4_Outlet each also have a _GRAPH mapping.
        /// </summary>
        [ParameterMappingAttribute("_USER.Input.T1_Intake",Ixnemex.Mapping.Models.MappingAttrFlags.DidiParameter,null,Ixnemex.Core.Mapping.ItemProperty.State,Ixnemex.Core.Mapping.ItemProperty.Trophy,Ixnemex.Core.Mapping.ItemProperty.Alarm,Ixnemex.Core.Mapping.ItemProperty.Settings,Ixnemex.Core.Mapping.ItemProperty.ActiveValue,Ixnemex.Core.Mapping.ItemProperty.Unit,Ixnemex.Core.Mapping.ItemProperty.Flags)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("Input.T1_Intake",Ixnemex.Core.Mapping.ItemProperty.Value)]
        public double MapParameter_87()
        {
            return this.ToDouble(MapParameterValueNumericDirect(Register.Get("Input.T1_Intake")));
        }

        /// <summary>
        /// This is the _USER counterpart of MapParameter_84, with the same key and the same helper.
        /// The two results can differ only if the register changes between the two calls.
        /// </summary>
        [ParameterMappingAttribute("_USER.Input.T7_Inlet",Ixnemex.Mapping.Models.MappingAttrFlags.DidiParameter,null,Ixnemex.Core.Mapping.ItemProperty.State,Ixnemex.Core.Mapping.ItemProperty.Trophy,Ixnemex.Core.Mapping.ItemProperty.Alarm,Ixnemex.Core.Mapping.ItemProperty.Settings,Ixnemex.Core.Mapping.ItemProperty.ActiveValue,Ixnemex.Core.Mapping.ItemProperty.Unit,Ixnemex.Core.Mapping.ItemProperty.Flags)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("Input.T7_Inlet",Ixnemex.Core.Mapping.ItemProperty.Value)]
        public double MapParameter_88()
        {
            // Example: if this method and MapParameter_84 run against the same register state,
            // both return the same double, because neither applies an offset or factor.
            return this.ToDouble(MapParameterValueNumericDirect(Register.Get("Input.T7_Inlet")));
        }

        /// <summary>
        /// This is the _USER mapping of Input.T3_Exhaust and pairs with the _GRAPH mapping in
        /// MapParameter_85.
        /// </summary>
        [ParameterMappingAttribute("_USER.Input.T3_Exhaust",Ixnemex.Mapping.Models.MappingAttrFlags.DidiParameter,null,Ixnemex.Core.Mapping.ItemProperty.State,Ixnemex.Core.Mapping.ItemProperty.Trophy,Ixnemex.Core.Mapping.ItemProperty.Alarm,Ixnemex.Core.Mapping.ItemProperty.Settings,Ixnemex.Core.Mapping.ItemProperty.ActiveValue,Ixnemex.Core.Mapping.ItemProperty.Unit,Ixnemex.Core.Mapping.ItemProperty.Flags)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("Input.T3_Exhaust",Ixnemex.Core.Mapping.ItemProperty.Value)]
        public double MapParameter_89()
        {
            return this.ToDouble(MapParameterValueNumericDirect(Register.Get("Input.T3_Exhaust")));
        }

        /// <summary>
        /// This is the _USER mapping of Input.T4_Outlet and pairs with MapParameter_86. A change to
        /// the key or the helper here has to be mirrored there.
        /// </summary>
        [ParameterMappingAttribute("_USER.Input.T4_Outlet",Ixnemex.Mapping.Models.MappingAttrFlags.DidiParameter,null,Ixnemex.Core.Mapping.ItemProperty.State,Ixnemex.Core.Mapping.ItemProperty.Trophy,Ixnemex.Core.Mapping.ItemProperty.Alarm,Ixnemex.Core.Mapping.ItemProperty.Settings,Ixnemex.Core.Mapping.ItemProperty.ActiveValue,Ixnemex.Core.Mapping.ItemProperty.Unit,Ixnemex.Core.Mapping.ItemProperty.Flags)]
        [MappingRegisterDependencyAttribute("Input.T4_Outlet",Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapParameter_90()
        {
            return this.ToDouble(MapParameterValueNumericDirect(Register.Get("Input.T4_Outlet")));
        }

        /// <summary>
        /// Input.T8_Outdoor is mapped under _USER here and under _MOBILE in MapParameter_92. It has
        /// no _GRAPH mapping in this class.
        /// </summary>
        [ParameterMappingAttribute("_USER.Input.T8_Outdoor",Ixnemex.Mapping.Models.MappingAttrFlags.DidiParameter,null,Ixnemex.Core.Mapping.ItemProperty.State,Ixnemex.Core.Mapping.ItemProperty.Trophy,Ixnemex.Core.Mapping.ItemProperty.Alarm,Ixnemex.Core.Mapping.ItemProperty.Settings,Ixnemex.Core.Mapping.ItemProperty.ActiveValue,Ixnemex.Core.Mapping.ItemProperty.Unit,Ixnemex.Core.Mapping.ItemProperty.Flags)]
        [MappingRegisterDependencyAttribute("Input.T8_Outdoor",Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapParameter_91()
        {
            return this.ToDouble(MapParameterValueNumericDirect(Register.Get("Input.T8_Outdoor")));
        }

        /// <summary>
        /// Each _MOBILE target in this class reuses a key already mapped under _USER:
        /// Input.T8_Outdoor, Control.ModeSet, Control.RunSet and Control.VentSet. Each _MOBILE
        /// method returns what its _USER partner returns for the same register state.
        /// </summary>
        [ParameterMappingAttribute("_MOBILE.Input.T8_Outdoor",Ixnemex.Mapping.Models.MappingAttrFlags.DidiParameter,null,Ixnemex.Core.Mapping.ItemProperty.State,Ixnemex.Core.Mapping.ItemProperty.Trophy,Ixnemex.Core.Mapping.ItemProperty.Alarm,Ixnemex.Core.Mapping.ItemProperty.Settings,Ixnemex.Core.Mapping.ItemProperty.ActiveValue,Ixnemex.Core.Mapping.ItemProperty.Unit,Ixnemex.Core.Mapping.ItemProperty.Flags)]
        [MappingRegisterDependencyAttribute("Input.T8_Outdoor",Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapParameter_92()
        {
            // Both the _MOBILE and the _USER method for this key hold the literal
            // "Input.T8_Outdoor" separately. Editing one literal does not update the other.
            return this.ToDouble(MapParameterValueNumericDirect(Register.Get("Input.T8_Outdoor")));
        }

        /// <summary>
        /// Input.T9_Heater, like Input.T10_Extern in the next method, has a single mapping, under
        /// _USER.
        /// </summary>
        [ParameterMappingAttribute("_USER.Input.T9_Heater",Ixnemex.Mapping.Models.MappingAttrFlags.DidiParameter,null,Ixnemex.Core.Mapping.ItemProperty.State,Ixnemex.Core.Mapping.ItemProperty.Trophy,Ixnemex.Core.Mapping.ItemProperty.Alarm,Ixnemex.Core.Mapping.ItemProperty.Settings,Ixnemex.Core.Mapping.ItemProperty.ActiveValue,Ixnemex.Core.Mapping.ItemProperty.Unit,Ixnemex.Core.Mapping.ItemProperty.Flags)]
        [MappingRegisterDependencyAttribute("Input.T9_Heater",Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapParameter_93()
        {
            return this.ToDouble(MapParameterValueNumericDirect(Register.Get("Input.T9_Heater")));
        }

        /// <summary>
        /// The key appears three times in each method: in the target name, in the register
        /// attribute and in the Register.Get call. All three must agree. For example,
        /// "_USER.Input.T10_Extern" is "_USER." followed by "Input.T10_Extern", which is also the
        /// string read below.
        /// </summary>
        [ParameterMappingAttribute("_USER.Input.T10_Extern",Ixnemex.Mapping.Models.MappingAttrFlags.DidiParameter,null,Ixnemex.Core.Mapping.ItemProperty.State,Ixnemex.Core.Mapping.ItemProperty.Trophy,Ixnemex.Core.Mapping.ItemProperty.Alarm,Ixnemex.Core.Mapping.ItemProperty.Settings,Ixnemex.Core.Mapping.ItemProperty.ActiveValue,Ixnemex.Core.Mapping.ItemProperty.Unit,Ixnemex.Core.Mapping.ItemProperty.Flags)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("Input.T10_Extern",Ixnemex.Core.Mapping.ItemProperty.Value)]
        public double MapParameter_94()
        {
            return this.ToDouble(MapParameterValueNumericDirect(Register.Get("Input.T10_Extern")));
        }

        /// <summary>
        /// From here the keys start with Pressure instead of Input. The target name still follows
        /// the prefix-plus-key rule, and the method uses the same helper.
        /// </summary>
        [ParameterMappingAttribute("_USER.Pressure.InletPres",Ixnemex.Mapping.Models.MappingAttrFlags.DidiParameter,null,Ixnemex.Core.Mapping.ItemProperty.State,Ixnemex.Core.Mapping.ItemProperty.Trophy,Ixnemex.Core.Mapping.ItemProperty.Alarm,Ixnemex.Core.Mapping.ItemProperty.Settings,Ixnemex.Core.Mapping.ItemProperty.ActiveValue,Ixnemex.Core.Mapping.ItemProperty.Unit,Ixnemex.Core.Mapping.ItemProperty.Flags)]
        [MappingRegisterDependencyAttribute("Pressure.InletPres",Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapParameter_95()
        {
            return this.ToDouble(MapParameterValueNumericDirect(Register.Get("Pressure.InletPres")));
        }

        /// <summary>
        /// Here the helper attribute comes first. As on every method, the helper name it gives must
        /// match the method the body calls, MapParameterValueNumericDirect.
        /// </summary>
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_USER.Pressure.ExhaustPres",Ixnemex.Mapping.Models.MappingAttrFlags.DidiParameter,null,Ixnemex.Core.Mapping.ItemProperty.State,Ixnemex.Core.Mapping.ItemProperty.Trophy,Ixnemex.Core.Mapping.ItemProperty.Alarm,Ixnemex.Core.Mapping.ItemProperty.Settings,Ixnemex.Core.Mapping.ItemProperty.ActiveValue,Ixnemex.Core.Mapping.ItemProperty.Unit,Ixnemex.Core.Mapping.ItemProperty.Flags)]
        [MappingRegisterDependencyAttribute("Pressure.ExhaustPres",Ixnemex.Core.Mapping.ItemProperty.Value)]
        public double MapParameter_96()
        {
            // Like every other method, this one returns a double, whether the register holds a
            // pressure, a flow or a control value.
            return this.ToDouble(MapParameterValueNumericDirect(Register.Get("Pressure.ExhaustPres")));
        }

        /// <summary>
        /// The four DPT2 keys, Pressure1, Pressure2, AirFlow1 and AirFlow2, are each mapped once,
        /// under _USER, with the same chain. Which register a method reads depends only on the
        /// string passed to Register.Get.
        /// </summary>
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_USER.DPT2.Pressure1",Ixnemex.Mapping.Models.MappingAttrFlags.DidiParameter,null,Ixnemex.Core.Mapping.ItemProperty.State,Ixnemex.Core.Mapping.ItemProperty.Trophy,Ixnemex.Core.Mapping.ItemProperty.Alarm,Ixnemex.Core.Mapping.ItemProperty.Settings,Ixnemex.Core.Mapping.ItemProperty.ActiveValue,Ixnemex.Core.Mapping.ItemProperty.Unit,Ixnemex.Core.Mapping.ItemProperty.Flags)]
        [MappingRegisterDependencyAttribute("DPT2.Pressure1",Ixnemex.Core.Mapping.ItemProperty.Value)]
        public double MapParameter_97()
        {
            return this.ToDouble(MapParameterValueNumericDirect(Register.Get("DPT2.Pressure1")));
        }

        /// <summary>
        /// Only the final segment of the key, Pressure2 instead of Pressure1, separates this method
        /// from MapParameter_97. A copy-paste slip in that segment would silently read the
        /// neighbouring register.
        /// </summary>
        [ParameterMappingAttribute("_USER.DPT2.Pressure2",Ixnemex.Mapping.Models.MappingAttrFlags.DidiParameter,null,Ixnemex.Core.Mapping.ItemProperty.State,Ixnemex.Core.Mapping.ItemProperty.Trophy,Ixnemex.Core.Mapping.ItemProperty.Alarm,Ixnemex.Core.Mapping.ItemProperty.Settings,Ixnemex.Core.Mapping.ItemProperty.ActiveValue,Ixnemex.Core.Mapping.ItemProperty.Unit,Ixnemex.Core.Mapping.ItemProperty.Flags)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("DPT2.Pressure2",Ixnemex.Core.Mapping.ItemProperty.Value)]
        public double MapParameter_98()
        {
            return this.ToDouble(MapParameterValueNumericDirect(Register.Get("DPT2.Pressure2")));
        }

        /// <summary>
        /// This method targets "_USER.DPT2.AirFlow1" and reads "DPT2.AirFlow1", following the same
        /// prefix-plus-key pattern as the pressure keys before it.
        /// </summary>
        [ParameterMappingAttribute("_USER.DPT2.AirFlow1",Ixnemex.Mapping.Models.MappingAttrFlags.DidiParameter,null,Ixnemex.Core.Mapping.ItemProperty.State,Ixnemex.Core.Mapping.ItemProperty.Trophy,Ixnemex.Core.Mapping.ItemProperty.Alarm,Ixnemex.Core.Mapping.ItemProperty.Settings,Ixnemex.Core.Mapping.ItemProperty.ActiveValue,Ixnemex.Core.Mapping.ItemProperty.Unit,Ixnemex.Core.Mapping.ItemProperty.Flags)]
        [MappingRegisterDependencyAttribute("DPT2.AirFlow1",Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapParameter_99()
        {
            return this.ToDouble(MapParameterValueNumericDirect(Register.Get("DPT2.AirFlow1")));
        }

        /// <summary>
        /// This is the last DPT2 mapping here. Its key differs from MapParameter_99 only in the
        /// trailing digit.
        /// </summary>
        [ParameterMappingAttribute("_USER.DPT2.AirFlow2",Ixnemex.Mapping.Models.MappingAttrFlags.DidiParameter,null,Ixnemex.Core.Mapping.ItemProperty.State,Ixnemex.Core.Mapping.ItemProperty.Trophy,Ixnemex.Core.Mapping.ItemProperty.Alarm,Ixnemex.Core.Mapping.ItemProperty.Settings,Ixnemex.Core.Mapping.ItemProperty.ActiveValue,Ixnemex.Core.Mapping.ItemProperty.Unit,Ixnemex.Core.Mapping.ItemProperty.Flags)]
        [MappingRegisterDependencyAttribute("DPT2.AirFlow2",Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapParameter_100()
        {
            return this.ToDouble(MapParameterValueNumericDirect(Register.Get("DPT2.AirFlow2")));
        }

        /// <summary>
        /// Pressure.InletFlow and Pressure.ExhaustFlow share the Pressure prefix with InletPres and
        /// ExhaustPres, not the DPT2 prefix. Renaming keys in one group leaves the other group
        /// untouched.
        /// </summary>
        [ParameterMappingAttribute("_USER.Pressure.InletFlow",Ixnemex.Mapping.Models.MappingAttrFlags.DidiParameter,null,Ixnemex.Core.Mapping.ItemProperty.State,Ixnemex.Core.Mapping.ItemProperty.Trophy,Ixnemex.Core.Mapping.ItemProperty.Alarm,Ixnemex.Core.Mapping.ItemProperty.Settings,Ixnemex.Core.Mapping.ItemProperty.ActiveValue,Ixnemex.Core.Mapping.ItemProperty.Unit,Ixnemex.Core.Mapping.ItemProperty.Flags)]
        [MappingRegisterDependencyAttribute("Pressure.InletFlow",Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapParameter_101()
        {
            return this.ToDouble(MapParameterValueNumericDirect(Register.Get("Pressure.InletFlow")));
        }

        /// <summary>
        /// This method pairs by name with MapParameter_101, but it reads a separate register and is
        /// mapped only once, under _USER.
        /// </summary>
        [ParameterMappingAttribute("_USER.Pressure.ExhaustFlow",Ixnemex.Mapping.Models.MappingAttrFlags.DidiParameter,null,Ixnemex.Core.Mapping.ItemProperty.State,Ixnemex.Core.Mapping.ItemProperty.Trophy,Ixnemex.Core.Mapping.ItemProperty.Alarm,Ixnemex.Core.Mapping.ItemProperty.Settings,Ixnemex.Core.Mapping.ItemProperty.ActiveValue,Ixnemex.Core.Mapping.ItemProperty.Unit,Ixnemex.Core.Mapping.ItemProperty.Flags)]
        [MappingRegisterDependencyAttribute("Pressure.ExhaustFlow",Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapParameter_102()
        {
            return this.ToDouble(MapParameterValueNumericDirect(Register.Get("Pressure.ExhaustFlow")));
        }

        /// <summary>
        /// Control.ModeAct is read only here, under _USER. Control.ModeSet is a separate key and
        /// has both a _USER and a _MOBILE mapping.
        /// </summary>
        [ParameterMappingAttribute("_USER.Control.ModeAct",Ixnemex.Mapping.Models.MappingAttrFlags.DidiParameter,null,Ixnemex.Core.Mapping.ItemProperty.State,Ixnemex.Core.Mapping.ItemProperty.Trophy,Ixnemex.Core.Mapping.ItemProperty.Alarm,Ixnemex.Core.Mapping.ItemProperty.Settings,Ixnemex.Core.Mapping.ItemProperty.ActiveValue,Ixnemex.Core.Mapping.ItemProperty.Unit,Ixnemex.Core.Mapping.ItemProperty.Flags)]
        [MappingRegisterDependencyAttribute("Control.ModeAct",Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapParameter_103()
        {
            return this.ToDouble(MapParameterValueNumericDirect(Register.Get("Control.ModeAct")));
        }

        /// <summary>
        /// This is the _USER mapping of Control.ModeSet, paired with the _MOBILE mapping in
        /// MapParameter_105.
        /// </summary>
        [ParameterMappingAttribute("_USER.Control.ModeSet",Ixnemex.Mapping.Models.MappingAttrFlags.DidiParameter,null,Ixnemex.Core.Mapping.ItemProperty.State,Ixnemex.Core.Mapping.ItemProperty.Trophy,Ixnemex.Core.Mapping.ItemProperty.Alarm,Ixnemex.Core.Mapping.ItemProperty.Settings,Ixnemex.Core.Mapping.ItemProperty.ActiveValue,Ixnemex.Core.Mapping.ItemProperty.Unit,Ixnemex.Core.Mapping.ItemProperty.Flags)]
        [MappingRegisterDependencyAttribute("Control.ModeSet",Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapParameter_104()
        {
            return this.ToDouble(MapParameterValueNumericDirect(Register.Get("Control.ModeSet")));
        }

        /// <summary>
        /// This is the _MOBILE twin of MapParameter_104. Both read Control.ModeSet through the same
        /// helper and so give the same result for one register state.
        /// </summary>
        [ParameterMappingAttribute("_MOBILE.Control.ModeSet",Ixnemex.Mapping.Models.MappingAttrFlags.DidiParameter,null,Ixnemex.Core.Mapping.ItemProperty.State,Ixnemex.Core.Mapping.ItemProperty.Trophy,Ixnemex.Core.Mapping.ItemProperty.Alarm,Ixnemex.Core.Mapping.ItemProperty.Settings,Ixnemex.Core.Mapping.ItemProperty.ActiveValue,Ixnemex.Core.Mapping.ItemProperty.Unit,Ixnemex.Core.Mapping.ItemProperty.Flags)]
        [MappingRegisterDependencyAttribute("Control.ModeSet",Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapParameter_105()
        {
            return this.ToDouble(MapParameterValueNumericDirect(Register.Get("Control.ModeSet")));
        }

        /// <summary>
        /// This is the _USER mapping of Control.RunSet. Its _MOBILE twin is MapParameter_107.
        /// </summary>
        [ParameterMappingAttribute("_USER.Control.RunSet",Ixnemex.Mapping.Models.MappingAttrFlags.DidiParameter,null,Ixnemex.Core.Mapping.ItemProperty.State,Ixnemex.Core.Mapping.ItemProperty.Trophy,Ixnemex.Core.Mapping.ItemProperty.Alarm,Ixnemex.Core.Mapping.ItemProperty.Settings,Ixnemex.Core.Mapping.ItemProperty.ActiveValue,Ixnemex.Core.Mapping.ItemProperty.Unit,Ixnemex.Core.Mapping.ItemProperty.Flags)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("Control.RunSet",Ixnemex.Core.Mapping.ItemProperty.Value)]
        public double MapParameter_106()
        {
            return this.ToDouble(MapParameterValueNumericDirect(Register.Get("Control.RunSet")));
        }

        /// <summary>
        /// This is the _MOBILE mapping of Control.RunSet. It declares the same register dependency,
        /// ItemProperty.Value, as the _USER mapping.
        /// </summary>
        [ParameterMappingAttribute("_MOBILE.Control.RunSet",Ixnemex.Mapping.Models.MappingAttrFlags.DidiParameter,null,Ixnemex.Core.Mapping.ItemProperty.State,Ixnemex.Core.Mapping.ItemProperty.Trophy,Ixnemex.Core.Mapping.ItemProperty.Alarm,Ixnemex.Core.Mapping.ItemProperty.Settings,Ixnemex.Core.Mapping.ItemProperty.ActiveValue,Ixnemex.Core.Mapping.ItemProperty.Unit,Ixnemex.Core.Mapping.ItemProperty.Flags)]
        [MappingRegisterDependencyAttribute("Control.RunSet",Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapParameter_107()
        {
            return this.ToDouble(MapParameterValueNumericDirect(Register.Get("Control.RunSet")));
        }

        /// <summary>
        /// Control.RunAct has only this _USER mapping. It is read independently of Control.RunSet,
        /// so the two values can differ.
        /// </summary>
        [ParameterMappingAttribute("_USER.Control.RunAct",Ixnemex.Mapping.Models.MappingAttrFlags.DidiParameter,null,Ixnemex.Core.Mapping.ItemProperty.State,Ixnemex.Core.Mapping.ItemProperty.Trophy,Ixnemex.Core.Mapping.ItemProperty.Alarm,Ixnemex.Core.Mapping.ItemProperty.Settings,Ixnemex.Core.Mapping.ItemProperty.ActiveValue,Ixnemex.Core.Mapping.ItemProperty.Unit,Ixnemex.Core.Mapping.ItemProperty.Flags)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("Control.RunAct",Ixnemex.Core.Mapping.ItemProperty.Value)]
        public double MapParameter_108()
        {
            return this.ToDouble(MapParameterValueNumericDirect(Register.Get("Control.RunAct")));
        }

        /// <summary>
        /// This is the _USER mapping of Control.VentSet, paired with the _MOBILE mapping in
        /// MapParameter_110.
        /// </summary>
        [ParameterMappingAttribute("_USER.Control.VentSet",Ixnemex.Mapping.Models.MappingAttrFlags.DidiParameter,null,Ixnemex.Core.Mapping.ItemProperty.State,Ixnemex.Core.Mapping.ItemProperty.Trophy,Ixnemex.Core.Mapping.ItemProperty.Alarm,Ixnemex.Core.Mapping.ItemProperty.Settings,Ixnemex.Core.Mapping.ItemProperty.ActiveValue,Ixnemex.Core.Mapping.ItemProperty.Unit,Ixnemex.Core.Mapping.ItemProperty.Flags)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("Control.VentSet",Ixnemex.Core.Mapping.ItemProperty.Value)]
        public double MapParameter_109()
        {
            return this.ToDouble(MapParameterValueNumericDirect(Register.Get("Control.VentSet")));
        }

        /// <summary>
        /// On this method the helper attribute is placed before the target attribute, another sign
        /// that attribute order here carries no meaning. Its key and chain match MapParameter_109.
        /// </summary>
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_MOBILE.Control.VentSet",Ixnemex.Mapping.Models.MappingAttrFlags.DidiParameter,null,Ixnemex.Core.Mapping.ItemProperty.State,Ixnemex.Core.Mapping.ItemProperty.Trophy,Ixnemex.Core.Mapping.ItemProperty.Alarm,Ixnemex.Core.Mapping.ItemProperty.Settings,Ixnemex.Core.Mapping.ItemProperty.ActiveValue,Ixnemex.Core.Mapping.ItemProperty.Unit,Ixnemex.Core.Mapping.ItemProperty.Flags)]
        [MappingRegisterDependencyAttribute("Control.VentSet",Ixnemex.Core.Mapping.ItemProperty.Value)]
        public double MapParameter_110()
        {
            return this.ToDouble(MapParameterValueNumericDirect(Register.Get("Control.VentSet")));
        }

        [ParameterMappingAttribute("_USER.Control.TempSet",Ixnemex.Mapping.Models.MappingAttrFlags.DidiParameter,null,Ixnemex.Core.Mapping.ItemProperty.State,Ixnemex.Core.Mapping.ItemProperty.Trophy,Ixnemex.Core.Mapping.ItemProperty.Alarm,Ixnemex.Core.Mapping.ItemProperty.Settings,Ixnemex.Core.Mapping.ItemProperty.ActiveValue,Ixnemex.Core.Mapping.ItemProperty.Unit,Ixnemex.Core.Mapping.ItemProperty.Flags)]
        [MappingRegisterDependencyAttribute("Control.TempSet",Ixnemex.Core.Mapping.ItemProperty.Value)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapParameter_111()
        {
            return this.ToDouble(MapParameterValueNumericDirect(Register.Get("Control.TempSet")));
        }
    }
}
