/*
 * Maps values both ways between device registers and display parameters, in two halves. The
 * parameter half reads registers through Register.Get, GetActual or GetUserOrActual and returns a
 * double. That double is the value passed through a helper, a rescaled value, or the result of an
 * equality test. The drawing items sysdwg_twofans, sysdwg_FCfreq and sysdwg_FCfreqVisible each get
 * two methods: one supplies MappingApp from a register and a second fixes MV at 1. The register
 * half reads SOLDETIX.* and _USER.* parameters, numerically with Parameter.Get and
 * Parameter.DisplayFormat or as text with GetAsString, and hands them to
 * MapRegisterValueNumericDirect or MapRegisterValueTextDirect. Control.Runtime and
 * Capacity.FC_Freq are targets of register methods here and are also read by parameter methods
 * here.
 */
using System.Linq;

using Ixnemex.Core.Mapping;
using Ixnemex.Leloc;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.ZALMEFEN.LHV5E7E
{
    #region Library

    public partial class SOLDETIX_BEST_ZALMEFENLHV5E7ELeLocMappingLibrary : ZALMEFENLHV5E7EMappingLibrary
    {
        #region Parameters

        /// <summary>
        /// Declares Alarm.Code15 as its register dependency and maps it to the optional
        /// _USER.Alarm.Code15 parameter across seven item properties, from Enabled through Unit.
        /// The MappingHelperMethodDependency attribute names the helper the body calls.
        /// </summary>
        [MappingRegisterDependency("Alarm.Code15", ItemProperty.MappingSdk)]
        [ParameterMapping("_USER.Alarm.Code15", MappingAttrFlags.Optional, null, new[] {ItemProperty.Enabled, ItemProperty.MappingApp, ItemProperty.MappingUser, ItemProperty.Min, ItemProperty.Max, ItemProperty.MV, ItemProperty.Unit })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapAlarmCode15()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Code15")));
        }

        /// <summary>
        /// Differs from MapAlarmCode15 only in the register and parameter names, so the attribute
        /// property lists of the two should stay in step when either is edited.
        /// </summary>
        [MappingRegisterDependency("Alarm.Code16", ItemProperty.MappingSdk)]
        [ParameterMapping("_USER.Alarm.Code16", MappingAttrFlags.Optional, null, new[] {ItemProperty.Enabled, ItemProperty.MappingApp, ItemProperty.MappingUser, ItemProperty.Min, ItemProperty.Max, ItemProperty.MV, ItemProperty.Unit })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapAlarmCode16()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Code16")));
        }

        /// <summary>
        /// Feeds only the MappingApp property of the formatted runtime parameter. Unlike the alarm
        /// codes it is not flagged Optional and names no helper.
        /// </summary>
        [MappingRegisterDependency("Control.Runtime", ItemProperty.MappingSdk)]
        [ParameterMapping("_USER.Control.Runtime_Formatted", MappingAttrFlags.None, null, new[] {ItemProperty.MappingApp})]
        public double MapControlRuntimeFormatted()
        {
            // Control.Runtime is also the target of MapComprRunTimeRegister, which maps it from
            // SOLDETIX.ComprRunTime. This method reads that same register back with no scaling or
            // helper.
            return ToDouble(Register.Get("Control.Runtime"));
        }

        /// <summary>
        /// Supplies only MappingApp of sysdwg_twofans. MapTwoFansAlwaysOn supplies its MV, so the
        /// item's two properties come from two separate methods.
        /// </summary>
        [MappingRegisterDependency("Param.ZALMEFENCode", ItemProperty.MappingSdk)]
        [ParameterMapping("sysdwg_twofans", MappingAttrFlags.None, null, new[] {ItemProperty.MappingApp})]
        public double MapZalmefenCodeIsZero()
        {
            return ToDouble(Register.Get("Param.ZALMEFENCode")==0.00);
        }

        /// <summary>
        /// Supplies MV for sysdwg_twofans as a constant 1, with no register dependency. The value
        /// is independent of the ZALMEFEN code, which drives MappingApp.
        /// </summary>
        [MappingNoDependency]
        [ParameterMapping("sysdwg_twofans", MappingAttrFlags.None, null, new[] {ItemProperty.MV})]
        public double MapTwoFansAlwaysOn()
        {
            return ToDouble(1.00);
        }

        /// <summary>
        /// Declares FCAPI.FrqAct through MappingApp rather than MappingSdk, matching the GetActual
        /// read below instead of Register.Get.
        /// </summary>
        [MappingRegisterDependency("FCAPI.FrqAct", ItemProperty.MappingApp)]
        [ParameterMapping("sysdwg_FCfreq", MappingAttrFlags.None, null, new[] {ItemProperty.MappingApp})]
        public double MapFcFrequencyActual()
        {
            return ToDouble(Register.GetActual("FCAPI.FrqAct"));
        }

        /// <summary>
        /// Constant MV of 1 for sysdwg_FCfreq, paired with MapFcFrequencyActual for MappingApp,
        /// just as MapTwoFansAlwaysOn pairs with MapZalmefenCodeIsZero. It declares no dependency,
        /// so no register change is tied to it.
        /// </summary>
        [MappingNoDependency]
        [ParameterMapping("sysdwg_FCfreq", MappingAttrFlags.None, null, new[] {ItemProperty.MV})]
        public double MapFcFrequencyAlwaysOn()
        {
            return ToDouble(1.00);
        }

        /// <summary>
        /// Supplies MappingApp of sysdwg_FCfreqVisible from Control.FC_Mode, declared as a
        /// MappingApp dependency like the frequency reading above.
        /// </summary>
        [MappingRegisterDependency("Control.FC_Mode", ItemProperty.MappingApp)]
        [ParameterMapping("sysdwg_FCfreqVisible", MappingAttrFlags.None, null, new[] {ItemProperty.MappingApp})]
        public double MapFcModeIsOff()
        {
            return ToDouble(Register.GetActual("Control.FC_Mode")==0.00);
        }

        [MappingNoDependency]
        [ParameterMapping("sysdwg_FCfreqVisible", MappingAttrFlags.None, null, new[] {ItemProperty.MV})]
        public double MapFcFrequencyVisibleAlwaysOn()
        {
            // Third constant-MV companion; like the other two it returns 1 whatever any register
            // holds.
            return ToDouble(1.00);
        }

        /// <summary>
        /// Declares both MappingApp and MappingUser of Program.Select, matching the GetUserOrActual
        /// read below. It feeds the Text property of _USER.Program.Setup even though the method
        /// returns a double.
        /// </summary>
        [MappingRegisterDependency("Program.Select", ItemProperty.MappingApp, ItemProperty.MappingUser)]
        [ParameterMapping("_USER.Program.Setup", MappingAttrFlags.None, null, new[] {ItemProperty.Text})]
        public double MapSetupSelected()
        {
            // Only a selection of exactly 1 makes the comparison true; 0, 2 or any other value
            // gives false.
            return ToDouble(Register.GetUserOrActual("Program.Select")==1.00);
        }

        /// <summary>
        /// Reads Capacity.FC_Freq, the same register that MapCapacityFreqRegister writes from
        /// SOLDETIX.Capacity.
        /// </summary>
        [MappingRegisterDependency("Capacity.FC_Freq", ItemProperty.MappingSdk)]
        [ParameterMapping("FCCapacity", MappingAttrFlags.None, null, new[] {ItemProperty.MappingApp})]
        public double MapFcCapacityPercent()
        {
            // Scales the register to a percentage of 87. For example, 43.5 / 87 * 100 = 50, and 87
            // gives 100. Nothing clamps the result, so a register above 87 yields more than 100
            // and a negative register stays negative.
            return ToDouble(Register.Get("Capacity.FC_Freq")/87.00*100.00);
        }

        #endregion

        #region Registers

        /// <summary>
        /// Each method in the register half names a target register in RegisterMapping, a source
        /// parameter in MappingParameterDependency and the helper it calls. Every target is flagged
        /// Optional.
        /// </summary>
        [RegisterMapping("Info.Serial", MappingAttrFlags.Optional)]
        [MappingParameterDependency("SOLDETIX.ModuleSerial", ItemProperty.MappingSdk)]
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        public string MapModuleSerialText()
        {
            // Text path: the parameter is read as a string with GetAsString and passed through
            // MapRegisterValueTextDirect to ToStr. Unlike the numeric methods below, no display
            // format is passed.
            return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("SOLDETIX.ModuleSerial")));
        }


        /// <summary>
        /// Numeric path shared by most of the register methods: the parameter value and its display
        /// format go to MapRegisterValueNumericDirect together.
        /// </summary>
        [RegisterMapping("Input.TC", MappingAttrFlags.Optional)]
        [MappingParameterDependency("SOLDETIX.CondTemp", ItemProperty.MappingSdk)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapCondenserTempRegister()
        {
            // Value and format are read by the same parameter name. When renaming, keep both
            // strings identical so the helper never pairs one parameter's value with another's
            // format.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.CondTemp"), Parameter.DisplayFormat("SOLDETIX.CondTemp")));
        }


        [RegisterMapping("Input.T0", MappingAttrFlags.Optional)]
        [MappingParameterDependency("SOLDETIX.EvapTemp", ItemProperty.MappingSdk)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapEvaporatorTempRegister()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.EvapTemp"), Parameter.DisplayFormat("SOLDETIX.EvapTemp")));
        }


        [RegisterMapping("Input.Tdis", MappingAttrFlags.Optional)]
        [MappingParameterDependency("SOLDETIX.OilDiscGasTemp", ItemProperty.MappingSdk)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapDischargeGasTempRegister()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.OilDiscGasTemp"), Parameter.DisplayFormat("SOLDETIX.OilDiscGasTemp")));
        }


        /// <summary>
        /// Capacity.FC_Freq is the register that MapFcCapacityPercent divides by 87. A value of 87
        /// produced here becomes 100 there, and 43.5 becomes 50.
        /// </summary>
        [RegisterMapping("Capacity.FC_Freq", MappingAttrFlags.Optional)]
        [MappingParameterDependency("SOLDETIX.Capacity", ItemProperty.MappingSdk)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapCapacityFreqRegister()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Capacity"), Parameter.DisplayFormat("SOLDETIX.Capacity")));
        }


        /// <summary>
        /// One of two methods in this class targeting Capacity.ActTset; this one takes its source
        /// from the SOLDETIX side rather than a _USER parameter.
        /// </summary>
        [RegisterMapping("Capacity.ActTset", MappingAttrFlags.Optional)]
        [MappingParameterDependency("SOLDETIX.CapacitySet", ItemProperty.MappingSdk)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapCapacitySetRegister()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.CapacitySet"), Parameter.DisplayFormat("SOLDETIX.CapacitySet")));
        }


        [RegisterMapping("Input.Pdis", MappingAttrFlags.Optional)]
        [MappingParameterDependency("SOLDETIX.DischargePressure", ItemProperty.MappingSdk)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapDischargePressureRegister()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.DischargePressure"), Parameter.DisplayFormat("SOLDETIX.DischargePressure")));
        }


        [RegisterMapping("Input.Psuc", MappingAttrFlags.Optional)]
        [MappingParameterDependency("SOLDETIX.SuctionPressure", ItemProperty.MappingSdk)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapSuctionPressureRegister()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.SuctionPressure"), Parameter.DisplayFormat("SOLDETIX.SuctionPressure")));
        }


        /// <summary>
        /// Control.Runtime written here is the register that MapControlRuntimeFormatted reads on
        /// the parameter side.
        /// </summary>
        [RegisterMapping("Control.Runtime", MappingAttrFlags.Optional)]
        [MappingParameterDependency("SOLDETIX.ComprRunTime", ItemProperty.MappingSdk)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapComprRunTimeRegister()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.ComprRunTime"), Parameter.DisplayFormat("SOLDETIX.ComprRunTime")));
        }


        /// <summary>
        /// Source is SOLDETIX.ModulePowerUps; the value goes to Boot.RstCnt with no arithmetic
        /// beyond the helper.
        /// </summary>
        [RegisterMapping("Boot.RstCnt", MappingAttrFlags.Optional)]
        [MappingParameterDependency("SOLDETIX.ModulePowerUps", ItemProperty.MappingSdk)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapPowerUpCountRegister()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.ModulePowerUps"), Parameter.DisplayFormat("SOLDETIX.ModulePowerUps")));
        }


        /// <summary>
        /// From here on every source is a _USER.* parameter, and each target register is the source
        /// name with the _USER. prefix removed, for example _USER.Animation.StatusIcon to
        /// Animation.StatusIcon.
        /// </summary>
        [RegisterMapping("Animation.StatusIcon", MappingAttrFlags.Optional)]
        [MappingParameterDependency("_USER.Animation.StatusIcon", ItemProperty.MappingSdk)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapStatusIconRegister()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Animation.StatusIcon"), Parameter.DisplayFormat("_USER.Animation.StatusIcon")));
        }


        /// <summary>
        /// Count and enable below both travel the numeric path; the enable flag is carried as a
        /// number, not a bool.
        /// </summary>
        [RegisterMapping("CIC_LiqInj.Count", MappingAttrFlags.Optional)]
        [MappingParameterDependency("_USER.CIC_LiqInj.Count", ItemProperty.MappingSdk)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapLiqInjCountRegister()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.CIC_LiqInj.Count"), Parameter.DisplayFormat("_USER.CIC_LiqInj.Count")));
        }


        [RegisterMapping("CIC_LiqInj.Enable", MappingAttrFlags.Optional)]
        [MappingParameterDependency("_USER.CIC_LiqInj.Enable", ItemProperty.MappingSdk)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapLiqInjEnableRegister()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.CIC_LiqInj.Enable"), Parameter.DisplayFormat("_USER.CIC_LiqInj.Enable")));
        }


        /// <summary>
        /// Register names must match exactly, including the leading digit in 2ndTset, because the
        /// mapping is keyed by these strings.
        /// </summary>
        [RegisterMapping("Capacity.2ndTset", MappingAttrFlags.Optional)]
        [MappingParameterDependency("_USER.Capacity.2ndTset", ItemProperty.MappingSdk)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapSecondTsetRegister()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Capacity.2ndTset"), Parameter.DisplayFormat("_USER.Capacity.2ndTset")));
        }


        /// <summary>
        /// Capacity.ActTset is also mapped from SOLDETIX.CapacitySet in MapCapacitySetRegister.
        /// </summary>
        [RegisterMapping("Capacity.ActTset", MappingAttrFlags.Optional)]
        [MappingParameterDependency("_USER.Capacity.ActTset", ItemProperty.MappingSdk)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapActTsetRegister()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Capacity.ActTset"), Parameter.DisplayFormat("_USER.Capacity.ActTset")));
        }


        /// <summary>
        /// Gain, NZ, Tn and Tset in this group each map one parameter to one register, with nothing
        /// computed here.
        /// </summary>
        [RegisterMapping("Capacity.Gain", MappingAttrFlags.Optional)]
        [MappingParameterDependency("_USER.Capacity.Gain", ItemProperty.MappingSdk)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapGainRegister()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Capacity.Gain"), Parameter.DisplayFormat("_USER.Capacity.Gain")));
        }


        [RegisterMapping("Capacity.NZ", MappingAttrFlags.Optional)]
        [MappingParameterDependency("_USER.Capacity.NZ", ItemProperty.MappingSdk)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapNzRegister()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Capacity.NZ"), Parameter.DisplayFormat("_USER.Capacity.NZ")));
        }


        [RegisterMapping("Capacity.Tn", MappingAttrFlags.Optional)]
        [MappingParameterDependency("_USER.Capacity.Tn", ItemProperty.MappingSdk)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapTnRegister()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Capacity.Tn"), Parameter.DisplayFormat("_USER.Capacity.Tn")));
        }


        [RegisterMapping("Capacity.Tset", MappingAttrFlags.Optional)]
        [MappingParameterDependency("_USER.Capacity.Tset", ItemProperty.MappingSdk)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapTsetRegister()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Capacity.Tset"), Parameter.DisplayFormat("_USER.Capacity.Tset")));
        }


        /// <summary>
        /// IpAdr, IpGateway and IpMask go through the numeric helper with their display formats,
        /// while MacAdr below uses the text path.
        /// </summary>
        [RegisterMapping("Com.IpAdr", MappingAttrFlags.Optional)]
        [MappingParameterDependency("_USER.Com.IpAdr", ItemProperty.MappingSdk)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapIpAddressRegister()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Com.IpAdr"), Parameter.DisplayFormat("_USER.Com.IpAdr")));
        }


        [RegisterMapping("Com.IpGateway", MappingAttrFlags.Optional)]
        [MappingParameterDependency("_USER.Com.IpGateway", ItemProperty.MappingSdk)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapIpGatewayRegister()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Com.IpGateway"), Parameter.DisplayFormat("_USER.Com.IpGateway")));
        }


        [RegisterMapping("Com.IpMask", MappingAttrFlags.Optional)]
        [MappingParameterDependency("_USER.Com.IpMask", ItemProperty.MappingSdk)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapIpMaskRegister()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Com.IpMask"), Parameter.DisplayFormat("_USER.Com.IpMask")));
        }


        /// <summary>
        /// This method and MapModuleSerialText are the only methods in the register half that
        /// return string.
        /// </summary>
        [RegisterMapping("Com.MacAdr", MappingAttrFlags.Optional)]
        [MappingParameterDependency("_USER.Com.MacAdr", ItemProperty.MappingSdk)]
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        public string MapMacAddressText()
        {
            return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.Com.MacAdr")));
        }


        /// <summary>
        /// AutoEmergEna, OilSwitchEna and CprOhSwEna, further down, are enable settings carried as
        /// numbers through the same helper.
        /// </summary>
        [RegisterMapping("Compres.AutoEmergEna", MappingAttrFlags.Optional)]
        [MappingParameterDependency("_USER.Compres.AutoEmergEna", ItemProperty.MappingSdk)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapAutoEmergEnableRegister()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Compres.AutoEmergEna"), Parameter.DisplayFormat("_USER.Compres.AutoEmergEna")));
        }


        /// <summary>
        /// Control.OilUseRelay sits among the Compres registers but keeps the Control prefix of its
        /// source parameter.
        /// </summary>
        [RegisterMapping("Control.OilUseRelay", MappingAttrFlags.Optional)]
        [MappingParameterDependency("_USER.Control.OilUseRelay", ItemProperty.MappingSdk)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapOilUseRelayRegister()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.OilUseRelay"), Parameter.DisplayFormat("_USER.Control.OilUseRelay")));
        }


        /// <summary>
        /// OilRLimTim, OilRRun, OilRetFreq and OilRetRst are separate registers; none of them is
        /// derived from another in this class.
        /// </summary>
        [RegisterMapping("Compres.OilRLimTim", MappingAttrFlags.Optional)]
        [MappingParameterDependency("_USER.Compres.OilRLimTim", ItemProperty.MappingSdk)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapOilRunLimitTimeRegister()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Compres.OilRLimTim"), Parameter.DisplayFormat("_USER.Compres.OilRLimTim")));
        }


        [RegisterMapping("Compres.OilRRun", MappingAttrFlags.Optional)]
        [MappingParameterDependency("_USER.Compres.OilRRun", ItemProperty.MappingSdk)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapOilRunRegister()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Compres.OilRRun"), Parameter.DisplayFormat("_USER.Compres.OilRRun")));
        }


        [RegisterMapping("Compres.OilRetFreq", MappingAttrFlags.Optional)]
        [MappingParameterDependency("_USER.Compres.OilRetFreq", ItemProperty.MappingSdk)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapOilReturnFreqRegister()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Compres.OilRetFreq"), Parameter.DisplayFormat("_USER.Compres.OilRetFreq")));
        }


        [RegisterMapping("Compres.OilSwitchEna", MappingAttrFlags.Optional)]
        [MappingParameterDependency("_USER.Compres.OilSwitchEna", ItemProperty.MappingSdk)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapOilSwitchEnableRegister()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Compres.OilSwitchEna"), Parameter.DisplayFormat("_USER.Compres.OilSwitchEna")));
        }


        [RegisterMapping("Compres.CprOhSwEna", MappingAttrFlags.Optional)]
        [MappingParameterDependency("_USER.Compres.CprOhSwEna", ItemProperty.MappingSdk)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapCprOhSwitchEnableRegister()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Compres.CprOhSwEna"), Parameter.DisplayFormat("_USER.Compres.CprOhSwEna")));
        }


        [RegisterMapping("Compres.OilRetRst", MappingAttrFlags.Optional)]
        [MappingParameterDependency("_USER.Compres.OilRetRst", ItemProperty.MappingSdk)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapOilReturnResetRegister()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Compres.OilRetRst"), Parameter.DisplayFormat("_USER.Compres.OilRetRst")));
        }


        [RegisterMapping("Compres.PsucFCFreq", MappingAttrFlags.Optional)]
        [MappingParameterDependency("_USER.Compres.PsucFCFreq", ItemProperty.MappingSdk)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapPsucFcFreqRegister()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Compres.PsucFCFreq"), Parameter.DisplayFormat("_USER.Compres.PsucFCFreq")));
        }



        #endregion

    }

    #endregion


}
