#pragma warning disable CS0108 // member hides inherited member
#pragma warning disable CS1591 // missing-XML-comment warning

using Ixnemex.Core.Mapping;

namespace Ixnemex.ZALMEFEN.LHV5E7E {
#region Class SOLDETIX_BEST_LOM320_ZALMEFENLHV5E7ELeLocMappingLibrary

    public partial class SOLDETIX_BEST_LOM320_ZALMEFENLHV5E7ELeLocMappingLibrary : ZALMEFENLHV5E7EMappingLibrary {
        /// <summary>
        /// Direct mapping: one method serves all seven listed properties of _USER.Alarm.Code15, and
        /// the numeric helper named in the third attribute converts the register value. The
        /// register key in MappingRegisterDependencyAttribute must stay equal to the key read in
        /// the body.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Alarm.Code15", Ixnemex.Mapping.Models.MappingAttrFlags.Direct, null, new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Enabled, ItemProperty.Visible })]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Alarm.Code15", new ItemProperty[] { ItemProperty.Value })]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapAlarmCode15() {
            // Reads the register through Register.Get, which matches the Value property declared
            // in the dependency attribute. No display format is passed, unlike the register-side
            // numeric mappings further down, which always pass one.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Code15")));
        }
        /// <summary>
        /// This has the same shape as the Code15 mapping and differs only in the parameter and
        /// register keys. A further alarm code would copy this pattern, with the parameter key,
        /// register key and helper attribute updated together.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Alarm.Code16", Ixnemex.Mapping.Models.MappingAttrFlags.Direct, null, new ItemProperty[] { ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Enabled, ItemProperty.Visible })]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Alarm.Code16", new ItemProperty[] { ItemProperty.Value })]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        public double MapAlarmCode16() {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Code16")));
        }
        /// <summary>
        /// Flag None and a single Actual property: this method supplies only the displayed actual
        /// value of _USER.Control.Runtime_Formatted, and no helper dependency is declared.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Control.Runtime_Formatted", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Actual })]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Control.Runtime", new ItemProperty[] { ItemProperty.Value })]
        public double MapControlRuntime2() {
            // The register value is returned as read, without going through a Map*Direct helper,
            // so no helper-side conversion is applied to it.
            return ToDouble(Register.Get("Control.Runtime"));
        }
        /// <summary>
        /// This supplies only the Actual property of sysdwg_twofans. Its Enabled property comes
        /// from MapTwoFansEnabled, so this drawing item is split across two methods that share the
        /// same parameter name.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("sysdwg_twofans", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Actual })]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Param.ZALMEFENCode", new ItemProperty[] { ItemProperty.Value })]
        public double MapZalmefenCodeZero() {
            // Produces 1 when the ZALMEFEN code register is exactly 0 and 0 for any other code, so
            // two fans are shown only for code 0. This relies on an exact equality test, so a
            // fractional or unset code other than 0 counts as a different code.
            return ToDouble(Register.Get("Param.ZALMEFENCode") == 0);
        }
        /// <summary>
        /// MappingNoDependencyAttribute matches the constant body. Adding a register read here
        /// would require replacing it with a register dependency attribute naming that register.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("sysdwg_twofans", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Enabled })]
        [Ixnemex.Mapping.Mapping.MappingNoDependencyAttribute]
        public double MapTwoFansEnabled() {
            // The Enabled property of sysdwg_twofans is a constant 1 and has no register
            // dependency, so the item is always enabled; only its Actual value changes with the
            // ZALMEFEN code.
            return ToDouble(1d);
        }
        /// <summary>
        /// This takes the Actual property of FCAPI.FrqAct rather than its Value, so the dependency
        /// attribute lists Actual. Changing GetActual to Get would require changing the attribute
        /// to Value as well.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("sysdwg_FCfreq", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Actual })]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("FCAPI.FrqAct", new ItemProperty[] { ItemProperty.Actual })]
        public double MapFcFrequency() {
            // No scaling is applied: the frequency is shown in whatever unit the register holds,
            // unlike FCCapacity, which turns Capacity.FC_Freq into a percentage.
            return ToDouble(Register.GetActual("FCAPI.FrqAct"));
        }
        /// <summary>
        /// This is a constant Enabled for sysdwg_FCfreq, paired with MapFcFrequency in the same way
        /// that MapTwoFansEnabled pairs with the two-fans mapping.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("sysdwg_FCfreq", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Enabled })]
        [Ixnemex.Mapping.Mapping.MappingNoDependencyAttribute]
        public double MapFcFrequencyEnabled() {
            return ToDouble(1d);
        }
        /// <summary>
        /// A separate visibility parameter is driven from the controller's FC mode. The comparison
        /// is true only for an actual mode of exactly 0, so mode 0 yields the true value and mode 1
        /// or 2 yields the false one.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("sysdwg_FCfreqVisible", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Actual })]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Control.FC_Mode", new ItemProperty[] { ItemProperty.Actual })]
        public double MapFcVisibilityByMode() {
            return ToDouble(Register.GetActual("Control.FC_Mode") == 0);
        }
        /// <summary>
        /// Enabled for the visibility parameter is also fixed and has no dependency, so only its
        /// Actual value follows Control.FC_Mode.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("sysdwg_FCfreqVisible", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Enabled })]
        [Ixnemex.Mapping.Mapping.MappingNoDependencyAttribute]
        public double MapFcVisibilityEnabled() {
            return ToDouble(1d);
        }
        /// <summary>
        /// This sets the Checked property of _USER.Program.Setup from Program.Select. The attribute
        /// lists both Actual and User, which matches the GetUserOrActual read in the body.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("_USER.Program.Setup", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Checked })]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Program.Select", new ItemProperty[] { ItemProperty.Actual, ItemProperty.User })]
        public double MapProgramSelectActive() {
            // The parameter is checked only when the selection is exactly 1. A selection of 0, 2
            // or 1.5 leaves it unchecked.
            return ToDouble(Register.GetUserOrActual("Program.Select") == 1);
        }
        /// <summary>
        /// Only the Actual property of FCCapacity is exposed, derived from the Value of
        /// Capacity.FC_Freq. The literal 87 in the body is the only constant in the conversion, so
        /// a different reference value means editing that literal.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMappingAttribute("FCCapacity", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, new ItemProperty[] { ItemProperty.Actual })]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependencyAttribute("Capacity.FC_Freq", new ItemProperty[] { ItemProperty.Value })]
        public double MapFcCapacity() {
            // Converts the raw controller frequency into a percent of a fixed 87 reference, so 87
            // maps to 100 and 43.5 maps to 50. A frequency above 87 gives more than 100 percent,
            // because nothing here clamps the result. The division is done before the
            // multiplication, so the result stays fractional only if Register.Get returns a
            // floating type; with an integer type, every value below 87 would truncate to 0. The
            // inverse direction, MapCapacityFcFreq, writes SOLDETIX.Capacity into this same register
            // unscaled.
            return ToDouble(Register.Get("Capacity.FC_Freq") / 87 * 100);
        }
        /// <summary>
        /// The register direction starts here. Info.Serial receives the module serial as text: it
        /// is read with GetAsString and passed through the text helper with no display format, and
        /// the method returns string instead of double.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Info.Serial", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("SOLDETIX.ModuleSerial", new ItemProperty[] { ItemProperty.Value })]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueTextDirect")]
        public string MapInfoSerial2() {
            return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("SOLDETIX.ModuleSerial")));
        }
        /// <summary>
        /// This writes SOLDETIX.CondTemp into Input.TC. The Input.T0, Input.Tdis, Input.Pdis and
        /// Input.Psuc mappings that follow have the same shape, each with its own SOLDETIX
        /// parameter.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Input.TC", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("SOLDETIX.CondTemp", new ItemProperty[] { ItemProperty.Value })]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapInputTc2() {
            // Each numeric register write passes the parameter's display format along with the
            // value, so the helper can apply that format's scaling or precision. Changing the
            // format of a SOLDETIX parameter therefore changes what the controller receives.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.CondTemp"), Parameter.DisplayFormat("SOLDETIX.CondTemp")));
        }
        /// <summary>
        /// The parameter key appears three times: in the dependency attribute, in Get and in
        /// DisplayFormat. All three must change together, or the value and its format will come
        /// from different parameters.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Input.T0", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("SOLDETIX.EvapTemp", new ItemProperty[] { ItemProperty.Value })]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapInputT02() {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.EvapTemp"), Parameter.DisplayFormat("SOLDETIX.EvapTemp")));
        }
        /// <summary>
        /// Input.Tdis is filled from SOLDETIX.OilDiscGasTemp through the numeric helper, using that
        /// parameter's own display format.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Input.Tdis", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("SOLDETIX.OilDiscGasTemp", new ItemProperty[] { ItemProperty.Value })]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapInputTdis2() {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.OilDiscGasTemp"), Parameter.DisplayFormat("SOLDETIX.OilDiscGasTemp")));
        }
        /// <summary>
        /// This fills Capacity.FC_Freq from SOLDETIX.Capacity. MapFcCapacity later reads this value
        /// and converts it to a percentage, so changing how this value is formed also changes
        /// FCCapacity.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Capacity.FC_Freq", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("SOLDETIX.Capacity", new ItemProperty[] { ItemProperty.Value })]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapCapacityFcFreq() {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Capacity"), Parameter.DisplayFormat("SOLDETIX.Capacity")));
        }
        /// <summary>
        /// Capacity.ActTset is the target register of two methods. This one takes
        /// SOLDETIX.CapacitySet, and MapCapacityActTsetValue2 takes _USER.Capacity.ActTset, so an
        /// edit to one source parameter does not affect the other.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Capacity.ActTset", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("SOLDETIX.CapacitySet", new ItemProperty[] { ItemProperty.Value })]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapCapacityActTset() {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.CapacitySet"), Parameter.DisplayFormat("SOLDETIX.CapacitySet")));
        }
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Input.Pdis", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("SOLDETIX.DischargePressure", new ItemProperty[] { ItemProperty.Value })]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapInputPdis2() {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.DischargePressure"), Parameter.DisplayFormat("SOLDETIX.DischargePressure")));
        }
        /// <summary>
        /// Input.Psuc is filled from SOLDETIX.SuctionPressure and is the last of the Input
        /// registers fed from SOLDETIX parameters.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Input.Psuc", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("SOLDETIX.SuctionPressure", new ItemProperty[] { ItemProperty.Value })]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapInputPsuc2() {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.SuctionPressure"), Parameter.DisplayFormat("SOLDETIX.SuctionPressure")));
        }
        /// <summary>
        /// This writes Control.Runtime from SOLDETIX.ComprRunTime. MapControlRuntime2 reads the
        /// same register back into _USER.Control.Runtime_Formatted, so this method is the upstream
        /// end of that pair.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Control.Runtime", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("SOLDETIX.ComprRunTime", new ItemProperty[] { ItemProperty.Value })]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapComprRunTime() {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.ComprRunTime"), Parameter.DisplayFormat("SOLDETIX.ComprRunTime")));
        }
        /// <summary>
        /// Boot.RstCnt is filled from SOLDETIX.ModulePowerUps and carries that parameter's display
        /// format, like the other numeric writes.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Boot.RstCnt", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("SOLDETIX.ModulePowerUps", new ItemProperty[] { ItemProperty.Value })]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapBootResetCount() {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.ModulePowerUps"), Parameter.DisplayFormat("SOLDETIX.ModulePowerUps")));
        }
        /// <summary>
        /// From here on, the source parameters are _USER ones rather than SOLDETIX ones. Each is
        /// named _USER plus the register key; for example, _USER.Animation.StatusIcon feeds
        /// Animation.StatusIcon.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Animation.StatusIcon", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Animation.StatusIcon", new ItemProperty[] { ItemProperty.Value })]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapAnimationStatusIcon() {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Animation.StatusIcon"), Parameter.DisplayFormat("_USER.Animation.StatusIcon")));
        }
        /// <summary>
        /// CIC_LiqInj.Count is written from its _USER parameter through the numeric helper, with
        /// that parameter's display format.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("CIC_LiqInj.Count", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.CIC_LiqInj.Count", new ItemProperty[] { ItemProperty.Value })]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapLiqInjCount() {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.CIC_LiqInj.Count"), Parameter.DisplayFormat("_USER.CIC_LiqInj.Count")));
        }
        /// <summary>
        /// CIC_LiqInj.Enable is also handled as a number here: the setting passes through the
        /// numeric helper as a double rather than as a bool.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("CIC_LiqInj.Enable", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.CIC_LiqInj.Enable", new ItemProperty[] { ItemProperty.Value })]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapLiqInjEnable() {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.CIC_LiqInj.Enable"), Parameter.DisplayFormat("_USER.CIC_LiqInj.Enable")));
        }
        /// <summary>
        /// Capacity.2ndTset is copied from _USER.Capacity.2ndTset through the numeric helper.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Capacity.2ndTset", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Capacity.2ndTset", new ItemProperty[] { ItemProperty.Value })]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapCapacity2ndTset() {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Capacity.2ndTset"), Parameter.DisplayFormat("_USER.Capacity.2ndTset")));
        }
        /// <summary>
        /// This is the second writer of Capacity.ActTset, taking _USER.Capacity.ActTset.
        /// MapCapacityActTset writes the same register from SOLDETIX.CapacitySet.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Capacity.ActTset", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Capacity.ActTset", new ItemProperty[] { ItemProperty.Value })]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapCapacityActTsetValue2() {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Capacity.ActTset"), Parameter.DisplayFormat("_USER.Capacity.ActTset")));
        }
        /// <summary>
        /// Capacity.Gain, Capacity.NZ, Capacity.Tn and Capacity.Tset are each copied from the
        /// matching _USER parameter in the next four methods, each passing its own display format.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Capacity.Gain", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Capacity.Gain", new ItemProperty[] { ItemProperty.Value })]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapCapacityGain() {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Capacity.Gain"), Parameter.DisplayFormat("_USER.Capacity.Gain")));
        }
        /// <summary>
        /// Capacity.NZ is copied from _USER.Capacity.NZ.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Capacity.NZ", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Capacity.NZ", new ItemProperty[] { ItemProperty.Value })]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapCapacityNz() {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Capacity.NZ"), Parameter.DisplayFormat("_USER.Capacity.NZ")));
        }
        /// <summary>
        /// Capacity.Tn is copied from _USER.Capacity.Tn.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Capacity.Tn", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Capacity.Tn", new ItemProperty[] { ItemProperty.Value })]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapCapacityTn2() {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Capacity.Tn"), Parameter.DisplayFormat("_USER.Capacity.Tn")));
        }
        /// <summary>
        /// Capacity.Tset is copied from _USER.Capacity.Tset.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Capacity.Tset", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Capacity.Tset", new ItemProperty[] { ItemProperty.Value })]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapCapacityTset2() {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Capacity.Tset"), Parameter.DisplayFormat("_USER.Capacity.Tset")));
        }
        /// <summary>
        /// The IP address, gateway and mask go to their registers as numbers through the numeric
        /// helper, while the MAC address goes as text. Switching a parameter between numeric and
        /// text means changing the read call, the format argument, the helper, its dependency
        /// attribute and the return type together.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Com.IpAdr", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Com.IpAdr", new ItemProperty[] { ItemProperty.Value })]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapComIpAddress2() {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Com.IpAdr"), Parameter.DisplayFormat("_USER.Com.IpAdr")));
        }
        /// <summary>
        /// The gateway follows the same numeric path as the IP address.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Com.IpGateway", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Com.IpGateway", new ItemProperty[] { ItemProperty.Value })]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapComIpGateway2() {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Com.IpGateway"), Parameter.DisplayFormat("_USER.Com.IpGateway")));
        }
        /// <summary>
        /// The mask follows the same numeric path as the IP address.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Com.IpMask", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Com.IpMask", new ItemProperty[] { ItemProperty.Value })]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapComIpMask2() {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Com.IpMask"), Parameter.DisplayFormat("_USER.Com.IpMask")));
        }
        /// <summary>
        /// MacAdr uses GetAsString and MapRegisterValueTextDirect with no display format, and
        /// returns a string through ToStr.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Com.MacAdr", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Com.MacAdr", new ItemProperty[] { ItemProperty.Value })]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueTextDirect")]
        public string MapComMacAddress2() {
            return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.Com.MacAdr")));
        }
        /// <summary>
        /// Compres.AutoEmergEna is written numerically from its _USER parameter.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Compres.AutoEmergEna", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Compres.AutoEmergEna", new ItemProperty[] { ItemProperty.Value })]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapAutoEmergEnable() {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Compres.AutoEmergEna"), Parameter.DisplayFormat("_USER.Compres.AutoEmergEna")));
        }
        /// <summary>
        /// Control.OilUseRelay is written from _USER.Control.OilUseRelay in the same way as the
        /// Compres settings around it.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Control.OilUseRelay", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Control.OilUseRelay", new ItemProperty[] { ItemProperty.Value })]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapOilUseRelay() {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.OilUseRelay"), Parameter.DisplayFormat("_USER.Control.OilUseRelay")));
        }
        /// <summary>
        /// Compres.OilRLimTim is copied from its _USER parameter with that parameter's display
        /// format.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Compres.OilRLimTim", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Compres.OilRLimTim", new ItemProperty[] { ItemProperty.Value })]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapOilReturnLimitTime() {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Compres.OilRLimTim"), Parameter.DisplayFormat("_USER.Compres.OilRLimTim")));
        }
        /// <summary>
        /// Compres.OilRRun is copied from _USER.Compres.OilRRun.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Compres.OilRRun", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Compres.OilRRun", new ItemProperty[] { ItemProperty.Value })]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapOilReturnRun() {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Compres.OilRRun"), Parameter.DisplayFormat("_USER.Compres.OilRRun")));
        }
        /// <summary>
        /// Compres.OilRetFreq is copied from _USER.Compres.OilRetFreq.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Compres.OilRetFreq", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Compres.OilRetFreq", new ItemProperty[] { ItemProperty.Value })]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapOilReturnFreq() {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Compres.OilRetFreq"), Parameter.DisplayFormat("_USER.Compres.OilRetFreq")));
        }
        /// <summary>
        /// Compres.OilSwitchEna is written as a number, like the other enable settings in this
        /// group.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Compres.OilSwitchEna", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Compres.OilSwitchEna", new ItemProperty[] { ItemProperty.Value })]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapOilSwitchEnable() {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Compres.OilSwitchEna"), Parameter.DisplayFormat("_USER.Compres.OilSwitchEna")));
        }
        /// <summary>
        /// Compres.CprOhSwEna is written from its _USER parameter through the numeric helper.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Compres.CprOhSwEna", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Compres.CprOhSwEna", new ItemProperty[] { ItemProperty.Value })]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapCprOhSwitchEnable() {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Compres.CprOhSwEna"), Parameter.DisplayFormat("_USER.Compres.CprOhSwEna")));
        }
        /// <summary>
        /// Compres.OilRetRst is written numerically from _USER.Compres.OilRetRst.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Compres.OilRetRst", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Compres.OilRetRst", new ItemProperty[] { ItemProperty.Value })]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapOilReturnReset() {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Compres.OilRetRst"), Parameter.DisplayFormat("_USER.Compres.OilRetRst")));
        }
        /// <summary>
        /// Compres.PsucFCFreq is filled from _USER.Compres.PsucFCFreq. As in every register mapping
        /// here, the dependency attribute names the same parameter that the body reads.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMappingAttribute("Compres.PsucFCFreq", Ixnemex.Mapping.Models.MappingAttrFlags.Direct)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependencyAttribute("_USER.Compres.PsucFCFreq", new ItemProperty[] { ItemProperty.Value })]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public double MapPsucFcFreq() {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Compres.PsucFCFreq"), Parameter.DisplayFormat("_USER.Compres.PsucFCFreq")));
        }
    }
#endregion
}
#pragma warning restore CS0108
#pragma warning restore CS1591
