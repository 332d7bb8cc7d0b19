/*
 * Maps controller registers and other parameters onto "_USER" parameters, with one public method
 * per target, each tagged with a ParameterMapping attribute that names the target and the item
 * properties it yields, and with dependency attributes that name the register, parameter or helper
 * its body reads. Twelve methods yield a Boolean: one tests the PM mode, eight copy the visibility
 * of AO1_Celduc, two test the FC mode and one tests the winter-start animation register. The other
 * twenty read one register each and pass the raw value through a direct mapping helper, which is
 * numeric for nineteen of them and text for the MAC address. None keeps state between calls or
 * reads a result produced by another of these methods.
 */
namespace Ixnemex.ZALMEFEN.LHV6
{
    using System;
    using Ixnemex.Mapping.Models;
    using Ixnemex.Core.Mapping;
    using Ixnemex.Mapping.Mapping;

    public partial class BEST_ZALMEFENLHV6LeLocMappingLibrary : ZALMEFENLHV6MappingLibrary
    {
        
        /// <summary>
        /// Derives the R1_K1 Boolean from the PM mode register. The register named in the
        /// dependency attribute must stay the same string the body reads, or the declared input and
        /// the real input drift apart.
        /// </summary>
        [ParameterMapping("_USER.Manual.R1_K1", MappingAttrFlags.None, null, new ItemProperty[] {
            ItemProperty.Boolean})]
        [MappingRegisterDependency("Control.PM_Mode", new ItemProperty[] {
            ItemProperty.Minimum,
            ItemProperty.Maximum})]
        public double PmModeIsManual()
        {
            return this.ToDouble((Register.GetUserOrActual("Control.PM_Mode") == 2));
        }
        
        /// <summary>
        /// This is the first of eight rows, R2 to R9, whose Boolean is taken from AO1_Celduc rather
        /// than from anything about the relay itself. All eight therefore give the same value at
        /// any moment.
        /// </summary>
        [ParameterMapping("_USER.Manual.R2_LLV", MappingAttrFlags.None, null, new ItemProperty[] {
            ItemProperty.Boolean})]
        [MappingParameterDependency("_USER.Manual.AO1_Celduc", new ItemProperty[] {
            ItemProperty.Boolean})]
        public double CelducOutputVisible()
        {
            // The result of Parameter.Visible for AO1_Celduc is converted unchanged, so this row
            // follows that parameter and nothing else.
            return this.ToDouble(Parameter.Visible("_USER.Manual.AO1_Celduc"));
        }
        
        /// <summary>
        /// CCH uses the same source as R2. Giving one relay its own rule means replacing the string
        /// here and in the dependency attribute together.
        /// </summary>
        [ParameterMapping("_USER.Manual.R3_CCH", MappingAttrFlags.None, null, new ItemProperty[] {
            ItemProperty.Boolean})]
        [MappingParameterDependency("_USER.Manual.AO1_Celduc", new ItemProperty[] {
            ItemProperty.Boolean})]
        public double CchRelayVisible()
        {
            // The value is identical to every other R2 to R9 row, because the parameter name is
            // the same literal.
            return this.ToDouble(Parameter.Visible("_USER.Manual.AO1_Celduc"));
        }
        
        /// <summary>
        /// The OLC_SE row on R4 depends on the Boolean of AO1_Celduc, the same as its neighbours.
        /// </summary>
        [ParameterMapping("_USER.Manual.R4_OLC_SE", MappingAttrFlags.None, null, new ItemProperty[] {
            ItemProperty.Boolean})]
        [MappingParameterDependency("_USER.Manual.AO1_Celduc", new ItemProperty[] {
            ItemProperty.Boolean})]
        public double OlcSeRelayVisible()
        {
            // The value is false whenever Parameter.Visible reports false for AO1_Celduc.
            return this.ToDouble(Parameter.Visible("_USER.Manual.AO1_Celduc"));
        }
        
        /// <summary>
        /// The CTS row on R5 has no register dependency. Its only input is the parameter named in
        /// its dependency attribute.
        /// </summary>
        [ParameterMapping("_USER.Manual.R5_CTS", MappingAttrFlags.None, null, new ItemProperty[] {
            ItemProperty.Boolean})]
        [MappingParameterDependency("_USER.Manual.AO1_Celduc", new ItemProperty[] {
            ItemProperty.Boolean})]
        public double CtsRelayVisible()
        {
            // The value comes from the same visibility check as R2 to R4.
            return this.ToDouble(Parameter.Visible("_USER.Manual.AO1_Celduc"));
        }
        
        /// <summary>
        /// The first fan row, R6, depends on AO1_Celduc's Boolean like the rest of the group.
        /// </summary>
        [ParameterMapping("_USER.Manual.R6_Fan1", MappingAttrFlags.None, null, new ItemProperty[] {
            ItemProperty.Boolean})]
        [MappingParameterDependency("_USER.Manual.AO1_Celduc", new ItemProperty[] {
            ItemProperty.Boolean})]
        public double Fan1RelayVisible()
        {
            // The AO1_Celduc visibility is converted to double, so the result changes only when
            // that check changes.
            return this.ToDouble(Parameter.Visible("_USER.Manual.AO1_Celduc"));
        }
        
        /// <summary>
        /// The second fan row, R7, has the same single parameter dependency as R6.
        /// </summary>
        [ParameterMapping("_USER.Manual.R7_Fan2", MappingAttrFlags.None, null, new ItemProperty[] {
            ItemProperty.Boolean})]
        [MappingParameterDependency("_USER.Manual.AO1_Celduc", new ItemProperty[] {
            ItemProperty.Boolean})]
        public double Fan2RelayVisible()
        {
            // This row and R6 cannot differ, because they evaluate the same expression.
            return this.ToDouble(Parameter.Visible("_USER.Manual.AO1_Celduc"));
        }
        
        /// <summary>
        /// The KrRst row on R8 uses the group's shared AO1_Celduc dependency.
        /// </summary>
        [ParameterMapping("_USER.Manual.R8_KrRst", MappingAttrFlags.None, null, new ItemProperty[] {
            ItemProperty.Boolean})]
        [MappingParameterDependency("_USER.Manual.AO1_Celduc", new ItemProperty[] {
            ItemProperty.Boolean})]
        public double KrRstRelayVisible()
        {
            return this.ToDouble(Parameter.Visible("_USER.Manual.AO1_Celduc"));
        }
        
        /// <summary>
        /// R9, the last row of the group, carries no suffix in its parameter name but has the same
        /// single dependency as the others.
        /// </summary>
        [ParameterMapping("_USER.Manual.R9", MappingAttrFlags.None, null, new ItemProperty[] {
            ItemProperty.Boolean})]
        [MappingParameterDependency("_USER.Manual.AO1_Celduc", new ItemProperty[] {
            ItemProperty.Boolean})]
        public double Relay9Visible()
        {
            // The value is the same as for R2 to R8.
            return this.ToDouble(Parameter.Visible("_USER.Manual.AO1_Celduc"));
        }
        
        /// <summary>
        /// FCSpeedMax gets a Boolean from the FC mode register, with the opposite sense to the PM
        /// test above. It is true for every mode except 1.
        /// </summary>
        [ParameterMapping("_USER.Param.FCSpeedMax", MappingAttrFlags.None, null, new ItemProperty[] {
            ItemProperty.Boolean})]
        [MappingRegisterDependency("Control.FC_Mode", new ItemProperty[] {
            ItemProperty.Minimum,
            ItemProperty.Maximum})]
        public double FcSpeedMaxEnabled()
        {
            // Tracing it: a mode of 0 or 2 fails the equality to 1 and gives true, while a mode of
            // exactly 1 gives false.
            return this.ToDouble((Register.GetUserOrActual("Control.FC_Mode") != 1));
        }
        
        /// <summary>
        /// FCSpeedMin uses the same register and the same test as FCSpeedMax, so the two Booleans
        /// always agree.
        /// </summary>
        [ParameterMapping("_USER.Param.FCSpeedMin", MappingAttrFlags.None, null, new ItemProperty[] {
            ItemProperty.Boolean})]
        [MappingRegisterDependency("Control.FC_Mode", new ItemProperty[] {
            ItemProperty.Minimum,
            ItemProperty.Maximum})]
        public double FcSpeedMinEnabled()
        {
            // Changing the excluded mode here without changing it in FcSpeedMaxEnabled would let
            // the min and max flags disagree.
            return this.ToDouble((Register.GetUserOrActual("Control.FC_Mode") != 1));
        }
        
        /// <summary>
        /// The WinterStart Boolean reads the register of the same name without the "_USER" prefix.
        /// </summary>
        [ParameterMapping("_USER.Animation.WinterStart", MappingAttrFlags.None, null, new ItemProperty[] {
            ItemProperty.Boolean})]
        [MappingRegisterDependency("Animation.WinterStart", new ItemProperty[] {
            ItemProperty.Minimum,
            ItemProperty.Maximum})]
        public double WinterStartActive()
        {
            // The result is true only for the value 2. Any other value, including 0 and 1, gives
            // false.
            return this.ToDouble((Register.GetUserOrActual("Animation.WinterStart") == 2));
        }
        
        /// <summary>
        /// This is the first of the scaled numeric pass-through mappings. The Scale flag and the
        /// seven listed item properties are declared in the attribute, while the register
        /// dependency lists only Value, which is the one property the body reads.
        /// </summary>
        [ParameterMapping("_USER.Animation.StatusIcon", MappingAttrFlags.Scale, null, new ItemProperty[] {
            ItemProperty.MapEnable,
            ItemProperty.Minimum,
            ItemProperty.Maximum,
            ItemProperty.ControlMin,
            ItemProperty.ControlMax,
            ItemProperty.ControlStep,
            ItemProperty.Password})]
        [MappingRegisterDependency("Animation.StatusIcon", new ItemProperty[] {
            ItemProperty.Value})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double StatusIconValue()
        {
            return this.ToDouble(MapParameterValueNumericDirect(Register.Get("Animation.StatusIcon")));
        }
        
        /// <summary>
        /// This method maps 2ndTset. The helper named in MappingHelperMethodDependency must be the
        /// one the body calls, or the declared dependency no longer matches the code.
        /// </summary>
        [ParameterMapping("_USER.Capacity.2ndTset", MappingAttrFlags.Scale, null, new ItemProperty[] {
            ItemProperty.MapEnable,
            ItemProperty.Minimum,
            ItemProperty.Maximum,
            ItemProperty.ControlMin,
            ItemProperty.ControlMax,
            ItemProperty.ControlStep,
            ItemProperty.Password})]
        [MappingRegisterDependency("Capacity.2ndTset", new ItemProperty[] {
            ItemProperty.Value})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double SecondTsetCapacity()
        {
            // The register name is passed exactly as written, leading digit included.
            return this.ToDouble(MapParameterValueNumericDirect(Register.Get("Capacity.2ndTset")));
        }
        
        /// <summary>
        /// The actual Tset register is mapped through the same direct numeric helper as the
        /// configured Tset further down.
        /// </summary>
        [ParameterMapping("_USER.Capacity.ActTset", MappingAttrFlags.Scale, null, new ItemProperty[] {
            ItemProperty.MapEnable,
            ItemProperty.Minimum,
            ItemProperty.Maximum,
            ItemProperty.ControlMin,
            ItemProperty.ControlMax,
            ItemProperty.ControlStep,
            ItemProperty.Password})]
        [MappingRegisterDependency("Capacity.ActTset", new ItemProperty[] {
            ItemProperty.Value})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double ActualTsetCapacity()
        {
            // The same register-helper-double chain is used as in StatusIconValue.
            return this.ToDouble(MapParameterValueNumericDirect(Register.Get("Capacity.ActTset")));
        }
        
        /// <summary>
        /// The Gain register maps to its "_USER.Capacity" counterpart under an identical name.
        /// </summary>
        [ParameterMapping("_USER.Capacity.Gain", MappingAttrFlags.Scale, null, new ItemProperty[] {
            ItemProperty.MapEnable,
            ItemProperty.Minimum,
            ItemProperty.Maximum,
            ItemProperty.ControlMin,
            ItemProperty.ControlMax,
            ItemProperty.ControlStep,
            ItemProperty.Password})]
        [MappingRegisterDependency("Capacity.Gain", new ItemProperty[] {
            ItemProperty.Value})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double CapacityGain()
        {
            // The value is read with Register.Get, not GetUserOrActual, so the body reads the
            // register value the Value dependency declares.
            return this.ToDouble(MapParameterValueNumericDirect(Register.Get("Capacity.Gain")));
        }
        
        /// <summary>
        /// NZ is mapped the same way; the register string and the dependency string must match.
        /// </summary>
        [ParameterMapping("_USER.Capacity.NZ", MappingAttrFlags.Scale, null, new ItemProperty[] {
            ItemProperty.MapEnable,
            ItemProperty.Minimum,
            ItemProperty.Maximum,
            ItemProperty.ControlMin,
            ItemProperty.ControlMax,
            ItemProperty.ControlStep,
            ItemProperty.Password})]
        [MappingRegisterDependency("Capacity.NZ", new ItemProperty[] {
            ItemProperty.Value})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double CapacityNz()
        {
            return this.ToDouble(MapParameterValueNumericDirect(Register.Get("Capacity.NZ")));
        }
        
        /// <summary>
        /// Tn follows the standard scaled numeric pattern.
        /// </summary>
        [ParameterMapping("_USER.Capacity.Tn", MappingAttrFlags.Scale, null, new ItemProperty[] {
            ItemProperty.MapEnable,
            ItemProperty.Minimum,
            ItemProperty.Maximum,
            ItemProperty.ControlMin,
            ItemProperty.ControlMax,
            ItemProperty.ControlStep,
            ItemProperty.Password})]
        [MappingRegisterDependency("Capacity.Tn", new ItemProperty[] {
            ItemProperty.Value})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double CapacityTn()
        {
            // The value is passed directly through MapParameterValueNumericDirect.
            return this.ToDouble(MapParameterValueNumericDirect(Register.Get("Capacity.Tn")));
        }
        
        /// <summary>
        /// The configured Tset is mapped separately from ActTset and 2ndTset, so the three can be
        /// read independently.
        /// </summary>
        [ParameterMapping("_USER.Capacity.Tset", MappingAttrFlags.Scale, null, new ItemProperty[] {
            ItemProperty.MapEnable,
            ItemProperty.Minimum,
            ItemProperty.Maximum,
            ItemProperty.ControlMin,
            ItemProperty.ControlMax,
            ItemProperty.ControlStep,
            ItemProperty.Password})]
        [MappingRegisterDependency("Capacity.Tset", new ItemProperty[] {
            ItemProperty.Value})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double CapacityTset()
        {
            // The same numeric chain is used as the other Capacity mappings.
            return this.ToDouble(MapParameterValueNumericDirect(Register.Get("Capacity.Tset")));
        }
        
        /// <summary>
        /// The IP address register is mapped as a number through the numeric helper, unlike the MAC
        /// address, which takes the text path.
        /// </summary>
        [ParameterMapping("_USER.Com.IpAdr", MappingAttrFlags.Scale, null, new ItemProperty[] {
            ItemProperty.MapEnable,
            ItemProperty.Minimum,
            ItemProperty.Maximum,
            ItemProperty.ControlMin,
            ItemProperty.ControlMax,
            ItemProperty.ControlStep,
            ItemProperty.Password})]
        [MappingRegisterDependency("Com.IpAdr", new ItemProperty[] {
            ItemProperty.Value})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double ComIpAddressValue()
        {
            return this.ToDouble(MapParameterValueNumericDirect(Register.Get("Com.IpAdr")));
        }
        
        /// <summary>
        /// The gateway register uses the same numeric mapping as IpAdr.
        /// </summary>
        [ParameterMapping("_USER.Com.IpGateway", MappingAttrFlags.Scale, null, new ItemProperty[] {
            ItemProperty.MapEnable,
            ItemProperty.Minimum,
            ItemProperty.Maximum,
            ItemProperty.ControlMin,
            ItemProperty.ControlMax,
            ItemProperty.ControlStep,
            ItemProperty.Password})]
        [MappingRegisterDependency("Com.IpGateway", new ItemProperty[] {
            ItemProperty.Value})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double ComIpGatewayValue()
        {
            // Only the register string differs from the IpAdr body.
            return this.ToDouble(MapParameterValueNumericDirect(Register.Get("Com.IpGateway")));
        }
        
        /// <summary>
        /// The mask register is the third Com value mapped numerically.
        /// </summary>
        [ParameterMapping("_USER.Com.IpMask", MappingAttrFlags.Scale, null, new ItemProperty[] {
            ItemProperty.MapEnable,
            ItemProperty.Minimum,
            ItemProperty.Maximum,
            ItemProperty.ControlMin,
            ItemProperty.ControlMax,
            ItemProperty.ControlStep,
            ItemProperty.Password})]
        [MappingRegisterDependency("Com.IpMask", new ItemProperty[] {
            ItemProperty.Value})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double ComIpMaskValue()
        {
            // It follows the same chain as IpAdr and IpGateway.
            return this.ToDouble(MapParameterValueNumericDirect(Register.Get("Com.IpMask")));
        }
        
        /// <summary>
        /// This is the only mapping here that returns a string. It declares the text helper instead
        /// of the numeric one, so its attribute and body differ from every other pass-through in
        /// the file.
        /// </summary>
        [ParameterMapping("_USER.Com.MacAdr", MappingAttrFlags.Scale, null, new ItemProperty[] {
            ItemProperty.MapEnable,
            ItemProperty.Minimum,
            ItemProperty.Maximum,
            ItemProperty.ControlMin,
            ItemProperty.ControlMax,
            ItemProperty.ControlStep,
            ItemProperty.Password})]
        [MappingRegisterDependency("Com.MacAdr", new ItemProperty[] {
            ItemProperty.Value})]
        [MappingHelperMethodDependency("MapParameterValueTextDirect")]
        public string ComMacAddressText()
        {
            // GetAsString reads the register as text, MapParameterValueTextDirect maps it, and
            // ToStr produces the returned string. Switching to Register.Get would not fit the text
            // helper.
            return this.ToStr(MapParameterValueTextDirect(Register.GetAsString("Com.MacAdr")));
        }
        
        /// <summary>
        /// This begins the Compres group, where each parameter name matches its register name after
        /// the "_USER" prefix.
        /// </summary>
        [ParameterMapping("_USER.Compres.FC_StMax", MappingAttrFlags.Scale, null, new ItemProperty[] {
            ItemProperty.MapEnable,
            ItemProperty.Minimum,
            ItemProperty.Maximum,
            ItemProperty.ControlMin,
            ItemProperty.ControlMax,
            ItemProperty.ControlStep,
            ItemProperty.Password})]
        [MappingRegisterDependency("Compres.FC_StMax", new ItemProperty[] {
            ItemProperty.Value})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double CompresFcStartMax()
        {
            // FC_StMax is read and mapped with the direct numeric helper.
            return this.ToDouble(MapParameterValueNumericDirect(Register.Get("Compres.FC_StMax")));
        }
        
        /// <summary>
        /// OilRLimTim is mapped through the same numeric pass-through.
        /// </summary>
        [ParameterMapping("_USER.Compres.OilRLimTim", MappingAttrFlags.Scale, null, new ItemProperty[] {
            ItemProperty.MapEnable,
            ItemProperty.Minimum,
            ItemProperty.Maximum,
            ItemProperty.ControlMin,
            ItemProperty.ControlMax,
            ItemProperty.ControlStep,
            ItemProperty.Password})]
        [MappingRegisterDependency("Compres.OilRLimTim", new ItemProperty[] {
            ItemProperty.Value})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double CompresOilRecoveryLimitTime()
        {
            // The result is the helper's mapping of the raw register value.
            return this.ToDouble(MapParameterValueNumericDirect(Register.Get("Compres.OilRLimTim")));
        }
        
        /// <summary>
        /// OilRRun is a scaled numeric mapping with a single Value dependency.
        /// </summary>
        [ParameterMapping("_USER.Compres.OilRRun", MappingAttrFlags.Scale, null, new ItemProperty[] {
            ItemProperty.MapEnable,
            ItemProperty.Minimum,
            ItemProperty.Maximum,
            ItemProperty.ControlMin,
            ItemProperty.ControlMax,
            ItemProperty.ControlStep,
            ItemProperty.Password})]
        [MappingRegisterDependency("Compres.OilRRun", new ItemProperty[] {
            ItemProperty.Value})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double CompresOilRecoveryRun()
        {
            return this.ToDouble(MapParameterValueNumericDirect(Register.Get("Compres.OilRRun")));
        }
        
        /// <summary>
        /// OilRetFreq is mapped the same way as the other oil registers.
        /// </summary>
        [ParameterMapping("_USER.Compres.OilRetFreq", MappingAttrFlags.Scale, null, new ItemProperty[] {
            ItemProperty.MapEnable,
            ItemProperty.Minimum,
            ItemProperty.Maximum,
            ItemProperty.ControlMin,
            ItemProperty.ControlMax,
            ItemProperty.ControlStep,
            ItemProperty.Password})]
        [MappingRegisterDependency("Compres.OilRetFreq", new ItemProperty[] {
            ItemProperty.Value})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double CompresOilReturnFrequency()
        {
            // The value is converted to double after the helper.
            return this.ToDouble(MapParameterValueNumericDirect(Register.Get("Compres.OilRetFreq")));
        }
        
        /// <summary>
        /// OilRetRst uses the same attribute set as its neighbours.
        /// </summary>
        [ParameterMapping("_USER.Compres.OilRetRst", MappingAttrFlags.Scale, null, new ItemProperty[] {
            ItemProperty.MapEnable,
            ItemProperty.Minimum,
            ItemProperty.Maximum,
            ItemProperty.ControlMin,
            ItemProperty.ControlMax,
            ItemProperty.ControlStep,
            ItemProperty.Password})]
        [MappingRegisterDependency("Compres.OilRetRst", new ItemProperty[] {
            ItemProperty.Value})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double CompresOilReturnReset()
        {
            // The register value is passed through without extra logic.
            return this.ToDouble(MapParameterValueNumericDirect(Register.Get("Compres.OilRetRst")));
        }
        
        /// <summary>
        /// PsucFCFreq is mapped numerically through the direct helper.
        /// </summary>
        [ParameterMapping("_USER.Compres.PsucFCFreq", MappingAttrFlags.Scale, null, new ItemProperty[] {
            ItemProperty.MapEnable,
            ItemProperty.Minimum,
            ItemProperty.Maximum,
            ItemProperty.ControlMin,
            ItemProperty.ControlMax,
            ItemProperty.ControlStep,
            ItemProperty.Password})]
        [MappingRegisterDependency("Compres.PsucFCFreq", new ItemProperty[] {
            ItemProperty.Value})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double CompresPsucFcFrequency()
        {
            // The register name must stay identical to the one in the dependency attribute.
            return this.ToDouble(MapParameterValueNumericDirect(Register.Get("Compres.PsucFCFreq")));
        }
        
        /// <summary>
        /// RstT__2 is used as it stands, with its double underscore, in both the attribute and the
        /// body.
        /// </summary>
        [ParameterMapping("_USER.Compres.RstT__2", MappingAttrFlags.Scale, null, new ItemProperty[] {
            ItemProperty.MapEnable,
            ItemProperty.Minimum,
            ItemProperty.Maximum,
            ItemProperty.ControlMin,
            ItemProperty.ControlMax,
            ItemProperty.ControlStep,
            ItemProperty.Password})]
        [MappingRegisterDependency("Compres.RstT__2", new ItemProperty[] {
            ItemProperty.Value})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double CompresRestartT2()
        {
            // The same numeric chain is used as every other Compres method.
            return this.ToDouble(MapParameterValueNumericDirect(Register.Get("Compres.RstT__2")));
        }
        
        /// <summary>
        /// MinT__2 is written with the same double underscore as RstT__2, and the strings must
        /// match exactly.
        /// </summary>
        [ParameterMapping("_USER.Compres.MinT__2", MappingAttrFlags.Scale, null, new ItemProperty[] {
            ItemProperty.MapEnable,
            ItemProperty.Minimum,
            ItemProperty.Maximum,
            ItemProperty.ControlMin,
            ItemProperty.ControlMax,
            ItemProperty.ControlStep,
            ItemProperty.Password})]
        [MappingRegisterDependency("Compres.MinT__2", new ItemProperty[] {
            ItemProperty.Value})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double CompresMinT2()
        {
            // The value passes through the direct numeric helper.
            return this.ToDouble(MapParameterValueNumericDirect(Register.Get("Compres.MinT__2")));
        }
        
        /// <summary>
        /// StartRun is the last scaled numeric mapping in the class.
        /// </summary>
        [ParameterMapping("_USER.Compres.StartRun", MappingAttrFlags.Scale, null, new ItemProperty[] {
            ItemProperty.MapEnable,
            ItemProperty.Minimum,
            ItemProperty.Maximum,
            ItemProperty.ControlMin,
            ItemProperty.ControlMax,
            ItemProperty.ControlStep,
            ItemProperty.Password})]
        [MappingRegisterDependency("Compres.StartRun", new ItemProperty[] {
            ItemProperty.Value})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double CompresStartRun()
        {
            return this.ToDouble(MapParameterValueNumericDirect(Register.Get("Compres.StartRun")));
        }
    }
}
