/*
 * Connects device registers and user-facing parameters in two directions through attribute-tagged
 * methods on one partial mapping class. The methods from Alarm.Code3 through Capacity.FC_Freq read
 * a register and produce the value for a _USER parameter or a drawing parameter. The methods from
 * Animation.StatusIcon on read a _USER parameter and produce the value for the register of the
 * same name. Each method's attributes declare what it reads, which helper it calls and what it
 * feeds, so those names must stay in step with the strings used in its body. Apart from the
 * constant methods, each result is computed from current values on every call, and no method here
 * keeps state of its own.
 */
namespace Ixnemex.ZALMEFEN.LHV5E7E
{
    public partial class BEST_LOM320_ZALMEFENLHV5E7ELeLocMappingLibrary : ZALMEFENLHV5E7EMappingLibrary
    {
        /// <summary>
        /// These attributes declare three things: the result depends on the Value of register
        /// Alarm.Code3, it is computed through MapParameterValueNumericDirect, and it feeds seven
        /// properties of _USER.Alarm.Code3 under the Locked flag. Alarm codes 3 through 16 all
        /// repeat this shape, and only the number in the two key strings changes. The order of the
        /// three attributes varies from method to method, but the set of declarations is the same.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Alarm.Code3", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Value})]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Alarm.Code3", Ixnemex.Mapping.Models.MappingAttrFlags.Locked, default(string), new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Default,
                Ixnemex.Core.Mapping.ItemProperty.Actual,
                Ixnemex.Core.Mapping.ItemProperty.User,
                Ixnemex.Core.Mapping.ItemProperty.Min,
                Ixnemex.Core.Mapping.ItemProperty.Max,
                Ixnemex.Core.Mapping.ItemProperty.Visible,
                Ixnemex.Core.Mapping.ItemProperty.DisplayFormat})]
        public double MapAlarmCode3()
        {
            // The raw register value is read by key and passed through the shared numeric helper
            // before the final conversion. The key string here must match the one in the register
            // dependency attribute, or the declared dependency and the value actually read would
            // name different registers.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Alarm.Code3")));
        }

        /// <summary>
        /// This is the same pattern as Alarm.Code3, with Alarm.Code4 as both the register key and
        /// the parameter suffix. The helper dependency attribute comes last here and first or
        /// second elsewhere.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Alarm.Code4", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Value})]
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Alarm.Code4", Ixnemex.Mapping.Models.MappingAttrFlags.Locked, default(string), new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Default,
                Ixnemex.Core.Mapping.ItemProperty.Actual,
                Ixnemex.Core.Mapping.ItemProperty.User,
                Ixnemex.Core.Mapping.ItemProperty.Min,
                Ixnemex.Core.Mapping.ItemProperty.Max,
                Ixnemex.Core.Mapping.ItemProperty.Visible,
                Ixnemex.Core.Mapping.ItemProperty.DisplayFormat})]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapAlarmCode4()
        {
            // When copying this block for another alarm number, change both Alarm.Code4 strings
            // and the _USER key together. A mismatch leaves the method reading one register while
            // declaring another.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Alarm.Code4")));
        }

        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Alarm.Code5", Ixnemex.Mapping.Models.MappingAttrFlags.Locked, default(string), new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Default,
                Ixnemex.Core.Mapping.ItemProperty.Actual,
                Ixnemex.Core.Mapping.ItemProperty.User,
                Ixnemex.Core.Mapping.ItemProperty.Min,
                Ixnemex.Core.Mapping.ItemProperty.Max,
                Ixnemex.Core.Mapping.ItemProperty.Visible,
                Ixnemex.Core.Mapping.ItemProperty.DisplayFormat})]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Alarm.Code5", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Value})]
        public double MapAlarmCode5()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Alarm.Code5")));
        }

        /// <summary>
        /// This is the Alarm.Code6 mapping. Its only difference from the other alarm methods is the
        /// key number and the attribute order.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Alarm.Code6", Ixnemex.Mapping.Models.MappingAttrFlags.Locked, default(string), new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Default,
                Ixnemex.Core.Mapping.ItemProperty.Actual,
                Ixnemex.Core.Mapping.ItemProperty.User,
                Ixnemex.Core.Mapping.ItemProperty.Min,
                Ixnemex.Core.Mapping.ItemProperty.Max,
                Ixnemex.Core.Mapping.ItemProperty.Visible,
                Ixnemex.Core.Mapping.ItemProperty.DisplayFormat})]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Alarm.Code6", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Value})]
        public double MapAlarmCode6()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Alarm.Code6")));
        }

        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Alarm.Code7", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Value})]
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Alarm.Code7", Ixnemex.Mapping.Models.MappingAttrFlags.Locked, default(string), new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Default,
                Ixnemex.Core.Mapping.ItemProperty.Actual,
                Ixnemex.Core.Mapping.ItemProperty.User,
                Ixnemex.Core.Mapping.ItemProperty.Min,
                Ixnemex.Core.Mapping.ItemProperty.Max,
                Ixnemex.Core.Mapping.ItemProperty.Visible,
                Ixnemex.Core.Mapping.ItemProperty.DisplayFormat})]
        public double MapAlarmCode7()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Alarm.Code7")));
        }

        /// <summary>
        /// This is the Alarm.Code8 mapping, with the same Locked flag, the same seven item
        /// properties and the same numeric helper as the rest of the alarm group.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Alarm.Code8", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Value})]
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Alarm.Code8", Ixnemex.Mapping.Models.MappingAttrFlags.Locked, default(string), new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Default,
                Ixnemex.Core.Mapping.ItemProperty.Actual,
                Ixnemex.Core.Mapping.ItemProperty.User,
                Ixnemex.Core.Mapping.ItemProperty.Min,
                Ixnemex.Core.Mapping.ItemProperty.Max,
                Ixnemex.Core.Mapping.ItemProperty.Visible,
                Ixnemex.Core.Mapping.ItemProperty.DisplayFormat})]
        public double MapAlarmCode8()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Alarm.Code8")));
        }

        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Alarm.Code9", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Value})]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Alarm.Code9", Ixnemex.Mapping.Models.MappingAttrFlags.Locked, default(string), new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Default,
                Ixnemex.Core.Mapping.ItemProperty.Actual,
                Ixnemex.Core.Mapping.ItemProperty.User,
                Ixnemex.Core.Mapping.ItemProperty.Min,
                Ixnemex.Core.Mapping.ItemProperty.Max,
                Ixnemex.Core.Mapping.ItemProperty.Visible,
                Ixnemex.Core.Mapping.ItemProperty.DisplayFormat})]
        public double MapAlarmCode9()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Alarm.Code9")));
        }

        /// <summary>
        /// This is the Alarm.Code10 mapping. Its parameter key _USER.Alarm.Code10 is its register
        /// key with the _USER. prefix added, a naming pattern every alarm method in this file
        /// follows.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Alarm.Code10", Ixnemex.Mapping.Models.MappingAttrFlags.Locked, default(string), new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Default,
                Ixnemex.Core.Mapping.ItemProperty.Actual,
                Ixnemex.Core.Mapping.ItemProperty.User,
                Ixnemex.Core.Mapping.ItemProperty.Min,
                Ixnemex.Core.Mapping.ItemProperty.Max,
                Ixnemex.Core.Mapping.ItemProperty.Visible,
                Ixnemex.Core.Mapping.ItemProperty.DisplayFormat})]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Alarm.Code10", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Value})]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapAlarmCode10()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Alarm.Code10")));
        }

        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Alarm.Code11", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Value})]
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Alarm.Code11", Ixnemex.Mapping.Models.MappingAttrFlags.Locked, default(string), new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Default,
                Ixnemex.Core.Mapping.ItemProperty.Actual,
                Ixnemex.Core.Mapping.ItemProperty.User,
                Ixnemex.Core.Mapping.ItemProperty.Min,
                Ixnemex.Core.Mapping.ItemProperty.Max,
                Ixnemex.Core.Mapping.ItemProperty.Visible,
                Ixnemex.Core.Mapping.ItemProperty.DisplayFormat})]
        public double MapAlarmCode11()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Alarm.Code11")));
        }

        /// <summary>
        /// This is the Alarm.Code12 mapping. It follows the shared pattern without variation apart
        /// from the number.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Alarm.Code12", Ixnemex.Mapping.Models.MappingAttrFlags.Locked, default(string), new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Default,
                Ixnemex.Core.Mapping.ItemProperty.Actual,
                Ixnemex.Core.Mapping.ItemProperty.User,
                Ixnemex.Core.Mapping.ItemProperty.Min,
                Ixnemex.Core.Mapping.ItemProperty.Max,
                Ixnemex.Core.Mapping.ItemProperty.Visible,
                Ixnemex.Core.Mapping.ItemProperty.DisplayFormat})]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Alarm.Code12", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Value})]
        public double MapAlarmCode12()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Alarm.Code12")));
        }

        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Alarm.Code13", Ixnemex.Mapping.Models.MappingAttrFlags.Locked, default(string), new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Default,
                Ixnemex.Core.Mapping.ItemProperty.Actual,
                Ixnemex.Core.Mapping.ItemProperty.User,
                Ixnemex.Core.Mapping.ItemProperty.Min,
                Ixnemex.Core.Mapping.ItemProperty.Max,
                Ixnemex.Core.Mapping.ItemProperty.Visible,
                Ixnemex.Core.Mapping.ItemProperty.DisplayFormat})]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Alarm.Code13", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Value})]
        public double MapAlarmCode13()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Alarm.Code13")));
        }

        /// <summary>
        /// This is the Alarm.Code14 mapping. It lists the parameter mapping first and the helper
        /// dependency last, which is the reverse of several neighbouring methods.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Alarm.Code14", Ixnemex.Mapping.Models.MappingAttrFlags.Locked, default(string), new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Default,
                Ixnemex.Core.Mapping.ItemProperty.Actual,
                Ixnemex.Core.Mapping.ItemProperty.User,
                Ixnemex.Core.Mapping.ItemProperty.Min,
                Ixnemex.Core.Mapping.ItemProperty.Max,
                Ixnemex.Core.Mapping.ItemProperty.Visible,
                Ixnemex.Core.Mapping.ItemProperty.DisplayFormat})]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Alarm.Code14", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Value})]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapAlarmCode14()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Alarm.Code14")));
        }

        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Alarm.Code15", Ixnemex.Mapping.Models.MappingAttrFlags.Locked, default(string), new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Default,
                Ixnemex.Core.Mapping.ItemProperty.Actual,
                Ixnemex.Core.Mapping.ItemProperty.User,
                Ixnemex.Core.Mapping.ItemProperty.Min,
                Ixnemex.Core.Mapping.ItemProperty.Max,
                Ixnemex.Core.Mapping.ItemProperty.Visible,
                Ixnemex.Core.Mapping.ItemProperty.DisplayFormat})]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Alarm.Code15", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Value})]
        public double MapAlarmCode15()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Alarm.Code15")));
        }

        /// <summary>
        /// Alarm.Code16 is the highest alarm number mapped here, and it closes the run of fourteen
        /// identical alarm methods that begins at Alarm.Code3.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Alarm.Code16", Ixnemex.Mapping.Models.MappingAttrFlags.Locked, default(string), new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Default,
                Ixnemex.Core.Mapping.ItemProperty.Actual,
                Ixnemex.Core.Mapping.ItemProperty.User,
                Ixnemex.Core.Mapping.ItemProperty.Min,
                Ixnemex.Core.Mapping.ItemProperty.Max,
                Ixnemex.Core.Mapping.ItemProperty.Visible,
                Ixnemex.Core.Mapping.ItemProperty.DisplayFormat})]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Alarm.Code16", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Value})]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapAlarmCode16()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Alarm.Code16")));
        }

        /// <summary>
        /// Unlike the alarm methods, this one calls no helper and declares no helper dependency. It
        /// feeds only the Actual property of the ReadOnly parameter
        /// _USER.Control.Runtime_Formatted, whose name does not simply add a prefix to the register
        /// key.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Control.Runtime", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Value})]
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Control.Runtime_Formatted", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly, default(string), new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Actual})]
        public double MapControlRuntime2()
        {
            return ToDouble(this.Register.Get("Control.Runtime"));
        }

        /// <summary>
        /// This method feeds only the Actual property of sysdwg_twofans. Its Visible property comes
        /// from MapTwoFansAlwaysOn below, so two methods share this parameter name and renaming it
        /// means changing both attributes.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Param.ZALMEFENCode", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Value})]
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("sysdwg_twofans", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly, default(string), new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Actual})]
        public double MapZalmefenCodeIsZero()
        {
            // The result turns on an exact match with zero. A Param.ZALMEFENCode of 0 gives the
            // true outcome, while 1, 5 or any negative value all give the same false outcome.
            return ToDouble((this.Register.Get("Param.ZALMEFENCode") == 0));
        }

        /// <summary>
        /// The body reads no register or parameter, which matches the no-dependency attribute. The
        /// Visible property of sysdwg_twofans is fed the constant 1 on every call, whatever the
        /// Actual side computes.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("sysdwg_twofans", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly, default(string), new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Visible})]
        [Ixnemex.Mapping.Mapping.MappingNoDependencyAttribute()]
        public double MapTwoFansAlwaysOn()
        {
            return ToDouble(1);
        }

        /// <summary>
        /// The dependency names the Actual property of FCAPI.FrqAct rather than Value, because the
        /// body reads through GetActual. The declared property and the accessor should change
        /// together.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("FCAPI.FrqAct", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Actual})]
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("sysdwg_FCfreq", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly, default(string), new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Actual})]
        public double MapFcFrequencyActual()
        {
            return ToDouble(this.Register.GetActual("FCAPI.FrqAct"));
        }

        /// <summary>
        /// This is the Visible half of sysdwg_FCfreq. It is a constant 1 with no inputs, while
        /// MapFcFrequencyActual above supplies the Actual half of the same parameter name.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("sysdwg_FCfreq", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly, default(string), new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Visible})]
        [Ixnemex.Mapping.Mapping.MappingNoDependencyAttribute()]
        public double MapFcFreqAlwaysOn()
        {
            return ToDouble(1);
        }

        /// <summary>
        /// The Actual property of sysdwg_FCfreqVisible is derived from the Actual property of
        /// Control.FC_Mode. Its Visible property is set separately by the constant method that
        /// follows.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Control.FC_Mode", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Actual})]
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("sysdwg_FCfreqVisible", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly, default(string), new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Actual})]
        public double MapFcFreqVisibleFromMode()
        {
            // Only an FC_Mode of exactly 0 yields the true outcome. A mode of 1 or 2 yields false,
            // so any nonzero mode value is treated the same.
            return ToDouble((this.Register.GetActual("Control.FC_Mode") == 0));
        }

        /// <summary>
        /// This constant method supplies the Visible property of sysdwg_FCfreqVisible. It is the
        /// third method in this file that pairs a computed Actual with a fixed Visible of 1.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingNoDependencyAttribute()]
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("sysdwg_FCfreqVisible", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly, default(string), new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Visible})]
        public double MapFcFreqVisibleAlwaysOn()
        {
            return ToDouble(1);
        }

        /// <summary>
        /// The dependency lists both the Actual and User properties of Program.Select, the only
        /// read in this file that declares two properties. The target is the Enabled property of
        /// _USER.Program.Setup, not its Actual value.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Program.Select", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Actual,
                Ixnemex.Core.Mapping.ItemProperty.User})]
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Program.Setup", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly, default(string), new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Enabled})]
        public double MapProgramSetupSelected()
        {
            // This compares against 1, not 0. A Program.Select of 1 gives the true outcome, while
            // 0, 2 or any other value gives false.
            return ToDouble((this.Register.GetUserOrActual("Program.Select") == 1));
        }

        /// <summary>
        /// Capacity.FC_Freq feeds the Actual property of the read-only parameter FCCapacity through
        /// a fixed scaling step, with no helper involved.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Capacity.FC_Freq", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Value})]
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("FCCapacity", Ixnemex.Mapping.Models.MappingAttrFlags.ReadOnly, default(string), new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Actual})]
        public double MapFcCapacity()
        {
            // The register value is divided by 87 and then multiplied by 100. A reading of 87
            // gives 100, a reading of 0 gives 0 and a reading of 174 gives 200, because nothing
            // limits the result to a range. The divisor is a nonzero constant, so no zero check is
            // needed.
            return ToDouble(((this.Register.Get("Capacity.FC_Freq") / 87) 
                        * 100));
        }

        /// <summary>
        /// From here on the direction reverses. RegisterMappingAttribute names the register
        /// Animation.StatusIcon as the Locked target, and the parameter dependency says the method
        /// reads the Value of _USER.Animation.StatusIcon.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Animation.StatusIcon", Ixnemex.Mapping.Models.MappingAttrFlags.Locked)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Animation.StatusIcon", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Value})]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapAnimationStatusIcon()
        {
            // Both the parameter value and that same parameter's display format go to
            // MapRegisterValueNumericDirect. The key therefore appears twice in the call, and both
            // occurrences must name the same parameter as the dependency attribute.
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Animation.StatusIcon"), this.Parameter.DisplayFormat("_USER.Animation.StatusIcon")));
        }

        /// <summary>
        /// This is the same reverse pattern for CIC_LiqInj.Count. In every register mapping in this
        /// file, the register name is the parameter key with the _USER. prefix removed.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.CIC_LiqInj.Count", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Value})]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("CIC_LiqInj.Count", Ixnemex.Mapping.Models.MappingAttrFlags.Locked)]
        public double MapLiqInjCount()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.CIC_LiqInj.Count"), this.Parameter.DisplayFormat("_USER.CIC_LiqInj.Count")));
        }

        /// <summary>
        /// This is the reverse mapping for CIC_LiqInj.Enable. It uses the numeric helper and
        /// display format just as the Count mapping does.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("CIC_LiqInj.Enable", Ixnemex.Mapping.Models.MappingAttrFlags.Locked)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.CIC_LiqInj.Enable", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Value})]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapLiqInjEnable()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.CIC_LiqInj.Enable"), this.Parameter.DisplayFormat("_USER.CIC_LiqInj.Enable")));
        }

        /// <summary>
        /// This is the first of six Capacity registers fed from parameters: 2ndTset, ActTset, Gain,
        /// NZ, Tn and Tset. All six share this shape and differ only in the key.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Capacity.2ndTset", Ixnemex.Mapping.Models.MappingAttrFlags.Locked)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Capacity.2ndTset", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Value})]
        public double MapCapacitySecondTset()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Capacity.2ndTset"), this.Parameter.DisplayFormat("_USER.Capacity.2ndTset")));
        }

        /// <summary>
        /// Capacity.ActTset is fed from _USER.Capacity.ActTset, with the value and display format
        /// taken from the same parameter.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Capacity.ActTset", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Value})]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Capacity.ActTset", Ixnemex.Mapping.Models.MappingAttrFlags.Locked)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapCapacityActTset()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Capacity.ActTset"), this.Parameter.DisplayFormat("_USER.Capacity.ActTset")));
        }

        /// <summary>
        /// Capacity.Gain follows the same numeric path. Only the key string changes, and it must
        /// change in three places: the register mapping, the parameter dependency and both
        /// Parameter calls in the body.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Capacity.Gain", Ixnemex.Mapping.Models.MappingAttrFlags.Locked)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Capacity.Gain", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Value})]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapCapacityGain()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Capacity.Gain"), this.Parameter.DisplayFormat("_USER.Capacity.Gain")));
        }

        /// <summary>
        /// This is the Capacity.NZ mapping. It declares the same helper and the same Locked flag as
        /// the other Capacity register mappings.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Capacity.NZ", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Value})]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Capacity.NZ", Ixnemex.Mapping.Models.MappingAttrFlags.Locked)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapCapacityNz()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Capacity.NZ"), this.Parameter.DisplayFormat("_USER.Capacity.NZ")));
        }

        /// <summary>
        /// This is the Capacity.Tn mapping, unchanged from the shared pattern apart from its key.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Capacity.Tn", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Value})]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Capacity.Tn", Ixnemex.Mapping.Models.MappingAttrFlags.Locked)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapCapacityTn()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Capacity.Tn"), this.Parameter.DisplayFormat("_USER.Capacity.Tn")));
        }

        /// <summary>
        /// Capacity.Tset is the last of the six Capacity register mappings. Its parameter
        /// dependency declares only the Value property, even though the body also reads the display
        /// format.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Capacity.Tset", Ixnemex.Mapping.Models.MappingAttrFlags.Locked)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Capacity.Tset", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Value})]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapCapacityTset()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Capacity.Tset"), this.Parameter.DisplayFormat("_USER.Capacity.Tset")));
        }

        /// <summary>
        /// Com.IpAdr, Com.IpGateway and Com.IpMask all take the numeric path and return double.
        /// Com.MacAdr below is the only mapping in this file that takes the text path.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Com.IpAdr", Ixnemex.Mapping.Models.MappingAttrFlags.Locked)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Com.IpAdr", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Value})]
        public double MapComIpAddress()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Com.IpAdr"), this.Parameter.DisplayFormat("_USER.Com.IpAdr")));
        }

        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Com.IpGateway", Ixnemex.Mapping.Models.MappingAttrFlags.Locked)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Com.IpGateway", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Value})]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapComIpGateway()
        {
            // This is the gateway mapping. Its value and display format both come from
            // _USER.Com.IpGateway and pass through the numeric helper.
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Com.IpGateway"), this.Parameter.DisplayFormat("_USER.Com.IpGateway")));
        }

        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Com.IpMask", Ixnemex.Mapping.Models.MappingAttrFlags.Locked)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Com.IpMask", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Value})]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapComIpMask()
        {
            // This is the mask mapping. It follows the same numeric shape as the address and
            // gateway mappings above.
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Com.IpMask"), this.Parameter.DisplayFormat("_USER.Com.IpMask")));
        }

        /// <summary>
        /// This method reads the parameter with GetAsString, passes it to
        /// MapRegisterValueTextDirect without a display format argument, converts it with ToStr and
        /// returns a string. If it were moved to the numeric path, the helper dependency attribute
        /// would have to name the numeric helper instead.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Com.MacAdr", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Value})]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Com.MacAdr", Ixnemex.Mapping.Models.MappingAttrFlags.Locked)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueTextDirect")]
        public string MapComMacAddress()
        {
            // No display format is read here, unlike every numeric register mapping in this file.
            return ToStr(this.MapRegisterValueTextDirect(this.Parameter.GetAsString("_USER.Com.MacAdr")));
        }

        /// <summary>
        /// Compres.AutoEmergEna is the final reverse mapping. It is fed from the Value of
        /// _USER.Compres.AutoEmergEna through the numeric helper.
        /// </summary>
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Compres.AutoEmergEna", Ixnemex.Mapping.Models.MappingAttrFlags.Locked)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Compres.AutoEmergEna", new Ixnemex.Core.Mapping.ItemProperty[] {
                Ixnemex.Core.Mapping.ItemProperty.Value})]
        public double MapCompresAutoEmergEnable()
        {
            // As in the other numeric register mappings, the same parameter key supplies both the
            // value and the display format passed to the helper.
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Compres.AutoEmergEna"), this.Parameter.DisplayFormat("_USER.Compres.AutoEmergEna")));
        }
    }
}
