using System;
using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
namespace Ixnemex.ZALMEFEN.LHV5E7E
{
    public partial class SOLDETIX_BEST_LOM320_ZALMEFENLHV5E7ELeLocMappingLibrary : ZALMEFENLHV5E7EMappingLibrary
    {
        /// <summary>
        /// Each mapping method carries three attributes. RegisterMappingAttribute gives the
        /// register name and the access flag. MappingParameterDependencyAttribute gives the
        /// parameter key and the item properties read from it, here only ItemProperty.Get.
        /// MappingHelperMethodDependencyAttribute names the helper as a plain string literal, not
        /// with nameof, so the compiler does not check it. Renaming MapRegisterValueNumericDirect
        /// means changing every one of these strings by hand.
        /// </summary>
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [MappingParameterDependencyAttribute("_USER.Compres.RstT__2", new ItemProperty[] { ItemProperty.Get })]
        [RegisterMappingAttribute("Compres.RstT__2", MappingAttrFlags.Read)]
        public Double MapCompresRstT2()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Compres.RstT__2"), this.Parameter.DisplayFormat("_USER.Compres.RstT__2")));
        }
        
        /// <summary>
        /// The three attributes appear in a different order from one method to the next. C# gives
        /// no meaning to the order of attributes on a declaration, and reflection does not promise
        /// any order. Reordering them is harmless as long as all three are present.
        /// </summary>
        [MappingParameterDependencyAttribute("_USER.Compres.MinT__2", new ItemProperty[] { ItemProperty.Get })]
        [RegisterMappingAttribute("Compres.MinT__2", MappingAttrFlags.Read)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public Double MapCompresMinT2()
        {
            // The key is the register string with a prefix added. For example, register
            // "Compres.MinT__2" gives key "_USER.Compres.MinT__2". The double underscore belongs
            // to both strings and has to be copied exactly. Dropping one underscore from only one
            // string would make the attribute and the body refer to different parameters.
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Compres.MinT__2"), this.Parameter.DisplayFormat("_USER.Compres.MinT__2")));
        }
        
        /// <summary>
        /// The method name ends in 2, but the register is plain "Compres.StartRun". Only the
        /// attribute strings and the body literals decide which register and parameter are used.
        /// The method name is never read by the body.
        /// </summary>
        [MappingParameterDependencyAttribute("_USER.Compres.StartRun", new ItemProperty[] { ItemProperty.Get })]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [RegisterMappingAttribute("Compres.StartRun", MappingAttrFlags.Read)]
        public Double MapCompresStartRun2()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Compres.StartRun"), this.Parameter.DisplayFormat("_USER.Compres.StartRun")));
        }
        
        /// <summary>
        /// To add a register, copy one of these methods and change the name in four places: the
        /// register string in RegisterMappingAttribute, the key in
        /// MappingParameterDependencyAttribute, and the two key literals in the body. The key must
        /// equal "_USER." followed by the register string, as it does in each method here.
        /// </summary>
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [MappingParameterDependencyAttribute("_USER.Compres.TcFanSpeed", new ItemProperty[] { ItemProperty.Get })]
        [RegisterMappingAttribute("Compres.TcFanSpeed", MappingAttrFlags.Read)]
        public Double MapCompresTcFanSpeed()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Compres.TcFanSpeed"), this.Parameter.DisplayFormat("_USER.Compres.TcFanSpeed")));
        }
        
        /// <summary>
        /// Only MappingAttrFlags.Read is passed, and no method in this class writes a value back.
        /// Every register listed here is exposed for reading alone.
        /// </summary>
        [RegisterMappingAttribute("Compres.WinStRst", MappingAttrFlags.Read)]
        [MappingParameterDependencyAttribute("_USER.Compres.WinStRst", new ItemProperty[] { ItemProperty.Get })]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public Double MapCompresWinStRst()
        {
            // "WinStRst" and "WinStRun" differ only near the end of the string. If a method copied
            // from its neighbour keeps one old literal, it reads the other parameter while its
            // attribute still names this register.
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Compres.WinStRst"), this.Parameter.DisplayFormat("_USER.Compres.WinStRst")));
        }
        
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [RegisterMappingAttribute("Compres.WinStRun", MappingAttrFlags.Read)]
        [MappingParameterDependencyAttribute("_USER.Compres.WinStRun", new ItemProperty[] { ItemProperty.Get })]
        public Double MapCompresWinStRun()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Compres.WinStRun"), this.Parameter.DisplayFormat("_USER.Compres.WinStRun")));
        }
        
        /// <summary>
        /// The register string keeps the lower-case "dtToTamb", while the method name capitalises
        /// it. The method name can be spelled freely, but the strings must stay exactly as the
        /// parameter keys are spelled.
        /// </summary>
        [RegisterMappingAttribute("Compres.dtToTamb", MappingAttrFlags.Read)]
        [MappingParameterDependencyAttribute("_USER.Compres.dtToTamb", new ItemProperty[] { ItemProperty.Get })]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public Double MapCompresDtToTamb()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Compres.dtToTamb"), this.Parameter.DisplayFormat("_USER.Compres.dtToTamb")));
        }
        
        /// <summary>
        /// The keys move here from the Compres group to CondNet, and then on to Condens. The group
        /// exists only as the dotted prefix of the string, and the body treats every group the same
        /// way.
        /// </summary>
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [MappingParameterDependencyAttribute("_USER.CondNet.Enabled", new ItemProperty[] { ItemProperty.Get })]
        [RegisterMappingAttribute("CondNet.Enabled", MappingAttrFlags.Read)]
        public Double MapCondNetEnabled2()
        {
            // The value comes back as a Double even for an item named Enabled. This method only
            // forwards the converted number, so any reading of it as on or off is left to the
            // caller.
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.CondNet.Enabled"), this.Parameter.DisplayFormat("_USER.CondNet.Enabled")));
        }
        
        [MappingParameterDependencyAttribute("_USER.CondNet.NodeType", new ItemProperty[] { ItemProperty.Get })]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [RegisterMappingAttribute("CondNet.NodeType", MappingAttrFlags.Read)]
        public Double MapCondNetNodeType2()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.CondNet.NodeType"), this.Parameter.DisplayFormat("_USER.CondNet.NodeType")));
        }
        
        /// <summary>
        /// MapCondensFanSpeed2 and MapCompresTcFanSpeed above read different keys in different
        /// groups. They are separate registers despite their similar names.
        /// </summary>
        [RegisterMappingAttribute("Condens.FanSpeed", MappingAttrFlags.Read)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [MappingParameterDependencyAttribute("_USER.Condens.FanSpeed", new ItemProperty[] { ItemProperty.Get })]
        public Double MapCondensFanSpeed2()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Condens.FanSpeed"), this.Parameter.DisplayFormat("_USER.Condens.FanSpeed")));
        }
        
        [MappingParameterDependencyAttribute("_USER.Condens.Act_Tc_Set", new ItemProperty[] { ItemProperty.Get })]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [RegisterMappingAttribute("Condens.Act_Tc_Set", MappingAttrFlags.Read)]
        public Double MapCondensActTcSet()
        {
            // The underscores in "Act_Tc_Set" are kept in both the register name and the key,
            // while the method name drops them. The same is true for TC_StartDiff, TC_Set_Min and
            // the underscored Control items further down.
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Condens.Act_Tc_Set"), this.Parameter.DisplayFormat("_USER.Condens.Act_Tc_Set")));
        }
        
        [MappingParameterDependencyAttribute("_USER.Condens.AmbComp", new ItemProperty[] { ItemProperty.Get })]
        [RegisterMappingAttribute("Condens.AmbComp", MappingAttrFlags.Read)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public Double MapCondensAmbComp()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Condens.AmbComp"), this.Parameter.DisplayFormat("_USER.Condens.AmbComp")));
        }
        
        [RegisterMappingAttribute("Condens.TC_StartDiff", MappingAttrFlags.Read)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [MappingParameterDependencyAttribute("_USER.Condens.TC_StartDiff", new ItemProperty[] { ItemProperty.Get })]
        public Double MapCondensTcStartDiff()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Condens.TC_StartDiff"), this.Parameter.DisplayFormat("_USER.Condens.TC_StartDiff")));
        }
        
        [RegisterMappingAttribute("Condens.Economy", MappingAttrFlags.Read)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [MappingParameterDependencyAttribute("_USER.Condens.Economy", new ItemProperty[] { ItemProperty.Get })]
        public Double MapCondensEconomy2()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Condens.Economy"), this.Parameter.DisplayFormat("_USER.Condens.Economy")));
        }
        
        [RegisterMappingAttribute("Condens.HeatRecover", MappingAttrFlags.Read)]
        [MappingParameterDependencyAttribute("_USER.Condens.HeatRecover", new ItemProperty[] { ItemProperty.Get })]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public Double MapCondensHeatRecover2()
        {
            // The shape is the same as before. The key literal is the only thing that separates
            // this method from its neighbours, so it is the part to check when adjusting a single
            // register.
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Condens.HeatRecover"), this.Parameter.DisplayFormat("_USER.Condens.HeatRecover")));
        }
        
        [MappingParameterDependencyAttribute("_USER.Condens.Slope", new ItemProperty[] { ItemProperty.Get })]
        [RegisterMappingAttribute("Condens.Slope", MappingAttrFlags.Read)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public Double MapCondensSlope2()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Condens.Slope"), this.Parameter.DisplayFormat("_USER.Condens.Slope")));
        }
        
        [RegisterMappingAttribute("Condens.TC_Set_Min", MappingAttrFlags.Read)]
        [MappingParameterDependencyAttribute("_USER.Condens.TC_Set_Min", new ItemProperty[] { ItemProperty.Get })]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public Double MapCondensTcSetMin2()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Condens.TC_Set_Min"), this.Parameter.DisplayFormat("_USER.Condens.TC_Set_Min")));
        }
        
        /// <summary>
        /// "Condens.TC_set" differs from "Condens.TC_Set_Min" above in letter case as well as
        /// suffix. When editing either method, make sure the literals of the one were not pasted
        /// into the other.
        /// </summary>
        [RegisterMappingAttribute("Condens.TC_set", MappingAttrFlags.Read)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [MappingParameterDependencyAttribute("_USER.Condens.TC_set", new ItemProperty[] { ItemProperty.Get })]
        public Double MapCondensTcSet2()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Condens.TC_set"), this.Parameter.DisplayFormat("_USER.Condens.TC_set")));
        }
        
        /// <summary>
        /// The Control group starts here. Each item still maps a single parameter to a single
        /// number, and none of these methods calls another mapping method.
        /// </summary>
        [MappingParameterDependencyAttribute("_USER.Control.CapMode", new ItemProperty[] { ItemProperty.Get })]
        [RegisterMappingAttribute("Control.CapMode", MappingAttrFlags.Read)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public Double MapControlCapMode2()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Control.CapMode"), this.Parameter.DisplayFormat("_USER.Control.CapMode")));
        }
        
        [RegisterMappingAttribute("Control.DI_Func_1", MappingAttrFlags.Read)]
        [MappingParameterDependencyAttribute("_USER.Control.DI_Func_1", new ItemProperty[] { ItemProperty.Get })]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public Double MapControlDiFunc12()
        {
            // DI_Func_1 and DI_Func_2 are separate parameters, each with its own method. Nothing
            // here combines them, so the caller decides how they relate.
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Control.DI_Func_1"), this.Parameter.DisplayFormat("_USER.Control.DI_Func_1")));
        }
        
        [MappingParameterDependencyAttribute("_USER.Control.DI_Func_2", new ItemProperty[] { ItemProperty.Get })]
        [RegisterMappingAttribute("Control.DI_Func_2", MappingAttrFlags.Read)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public Double MapControlDiFunc22()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Control.DI_Func_2"), this.Parameter.DisplayFormat("_USER.Control.DI_Func_2")));
        }
        
        [RegisterMappingAttribute("Control.ExtRef", MappingAttrFlags.Read)]
        [MappingParameterDependencyAttribute("_USER.Control.ExtRef", new ItemProperty[] { ItemProperty.Get })]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public Double MapControlExtRef2()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Control.ExtRef"), this.Parameter.DisplayFormat("_USER.Control.ExtRef")));
        }
        
        [RegisterMappingAttribute("Control.FC_Mode", MappingAttrFlags.Read)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [MappingParameterDependencyAttribute("_USER.Control.FC_Mode", new ItemProperty[] { ItemProperty.Get })]
        public Double MapControlFcMode2()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Control.FC_Mode"), this.Parameter.DisplayFormat("_USER.Control.FC_Mode")));
        }
        
        [MappingParameterDependencyAttribute("_USER.Control.ForceStart", new ItemProperty[] { ItemProperty.Get })]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [RegisterMappingAttribute("Control.ForceStart", MappingAttrFlags.Read)]
        public Double MapControlForceStart2()
        {
            // A name such as ForceStart does not change the access flag. Like the rest, this
            // register is declared with Read only and returns a value without changing anything.
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Control.ForceStart"), this.Parameter.DisplayFormat("_USER.Control.ForceStart")));
        }
        
        [MappingParameterDependencyAttribute("_USER.Control.MaxOffs", new ItemProperty[] { ItemProperty.Get })]
        [RegisterMappingAttribute("Control.MaxOffs", MappingAttrFlags.Read)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public Double MapControlMaxOffs2()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Control.MaxOffs"), this.Parameter.DisplayFormat("_USER.Control.MaxOffs")));
        }
        
        [RegisterMappingAttribute("Control.OilHeat", MappingAttrFlags.Read)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [MappingParameterDependencyAttribute("_USER.Control.OilHeat", new ItemProperty[] { ItemProperty.Get })]
        public Double MapControlOilHeat2()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Control.OilHeat"), this.Parameter.DisplayFormat("_USER.Control.OilHeat")));
        }
        
        [RegisterMappingAttribute("Control.OilReturn", MappingAttrFlags.Read)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [MappingParameterDependencyAttribute("_USER.Control.OilReturn", new ItemProperty[] { ItemProperty.Get })]
        public Double MapControlOilReturn2()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Control.OilReturn"), this.Parameter.DisplayFormat("_USER.Control.OilReturn")));
        }
        
        [RegisterMappingAttribute("Control.PM_Mode", MappingAttrFlags.Read)]
        [MappingParameterDependencyAttribute("_USER.Control.PM_Mode", new ItemProperty[] { ItemProperty.Get })]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public Double MapControlPmMode2()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Control.PM_Mode"), this.Parameter.DisplayFormat("_USER.Control.PM_Mode")));
        }
        
        [MappingParameterDependencyAttribute("_USER.Control.RFGtype", new ItemProperty[] { ItemProperty.Get })]
        [RegisterMappingAttribute("Control.RFGtype", MappingAttrFlags.Read)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public Double MapControlRfgType2()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Control.RFGtype"), this.Parameter.DisplayFormat("_USER.Control.RFGtype")));
        }
        
        /// <summary>
        /// This method ends in 3, while the register is plain "Control.Runtime". The digit in the
        /// method name is not part of any string and must not be copied into the key when adding
        /// similar methods.
        /// </summary>
        [RegisterMappingAttribute("Control.Runtime", MappingAttrFlags.Read)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [MappingParameterDependencyAttribute("_USER.Control.Runtime", new ItemProperty[] { ItemProperty.Get })]
        public Double MapControlRuntime3()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Control.Runtime"), this.Parameter.DisplayFormat("_USER.Control.Runtime")));
        }
        
        [RegisterMappingAttribute("DigIn.DI4", MappingAttrFlags.Read)]
        [MappingParameterDependencyAttribute("_USER.DigIn.DI4", new ItemProperty[] { ItemProperty.Get })]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public Double MapDigInDi42()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.DigIn.DI4"), this.Parameter.DisplayFormat("_USER.DigIn.DI4")));
        }
        
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [MappingParameterDependencyAttribute("_USER.DigIn.DIS1", new ItemProperty[] { ItemProperty.Get })]
        [RegisterMappingAttribute("DigIn.DIS1", MappingAttrFlags.Read)]
        public Double MapDigInDis12()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.DigIn.DIS1"), this.Parameter.DisplayFormat("_USER.DigIn.DIS1")));
        }
        
        [RegisterMappingAttribute("DigIn.DIS2", MappingAttrFlags.Read)]
        [MappingParameterDependencyAttribute("_USER.DigIn.DIS2", new ItemProperty[] { ItemProperty.Get })]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public Double MapDigInDis22()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.DigIn.DIS2"), this.Parameter.DisplayFormat("_USER.DigIn.DIS2")));
        }
        
        /// <summary>
        /// DigOut RE1 through RE5 are five separate methods with matching keys. A sixth output
        /// would need another method built the same way, because nothing here loops over a numbered
        /// range.
        /// </summary>
        [MappingParameterDependencyAttribute("_USER.DigOut.RE1", new ItemProperty[] { ItemProperty.Get })]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [RegisterMappingAttribute("DigOut.RE1", MappingAttrFlags.Read)]
        public Double MapDigOutRe12()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.DigOut.RE1"), this.Parameter.DisplayFormat("_USER.DigOut.RE1")));
        }
        
        [MappingParameterDependencyAttribute("_USER.DigOut.RE2", new ItemProperty[] { ItemProperty.Get })]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [RegisterMappingAttribute("DigOut.RE2", MappingAttrFlags.Read)]
        public Double MapDigOutRe22()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.DigOut.RE2"), this.Parameter.DisplayFormat("_USER.DigOut.RE2")));
        }
        
        [RegisterMappingAttribute("DigOut.RE3", MappingAttrFlags.Read)]
        [MappingParameterDependencyAttribute("_USER.DigOut.RE3", new ItemProperty[] { ItemProperty.Get })]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public Double MapDigOutRe32()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.DigOut.RE3"), this.Parameter.DisplayFormat("_USER.DigOut.RE3")));
        }
        
        [MappingParameterDependencyAttribute("_USER.DigOut.RE4", new ItemProperty[] { ItemProperty.Get })]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [RegisterMappingAttribute("DigOut.RE4", MappingAttrFlags.Read)]
        public Double MapDigOutRe42()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.DigOut.RE4"), this.Parameter.DisplayFormat("_USER.DigOut.RE4")));
        }
        
        [RegisterMappingAttribute("DigOut.RE5", MappingAttrFlags.Read)]
        [MappingParameterDependencyAttribute("_USER.DigOut.RE5", new ItemProperty[] { ItemProperty.Get })]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public Double MapDigOutRe52()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.DigOut.RE5"), this.Parameter.DisplayFormat("_USER.DigOut.RE5")));
        }
        
        /// <summary>
        /// FCAPI is the last group. The prefix stays upper case in both strings, while the method
        /// names write it as Fcapi.
        /// </summary>
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [MappingParameterDependencyAttribute("_USER.FCAPI.Current", new ItemProperty[] { ItemProperty.Get })]
        [RegisterMappingAttribute("FCAPI.Current", MappingAttrFlags.Read)]
        public Double MapFcapiCurrent2()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.FCAPI.Current"), this.Parameter.DisplayFormat("_USER.FCAPI.Current")));
        }
        
        [MappingParameterDependencyAttribute("_USER.FCAPI.DCVoltage", new ItemProperty[] { ItemProperty.Get })]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [RegisterMappingAttribute("FCAPI.DCVoltage", MappingAttrFlags.Read)]
        public Double MapFcapiDcVoltage2()
        {
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.FCAPI.DCVoltage"), this.Parameter.DisplayFormat("_USER.FCAPI.DCVoltage")));
        }
        
        [MappingParameterDependencyAttribute("_USER.FCAPI.FrqAct", new ItemProperty[] { ItemProperty.Get })]
        [RegisterMappingAttribute("FCAPI.FrqAct", MappingAttrFlags.Read)]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        public Double MapFcapiFrqAct2()
        {
            // "FrqAct" has to match the parameter key exactly in all three literals. No unit
            // conversion happens here, so any scaling is left to MapRegisterValueNumericDirect and
            // the display format passed to it.
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.FCAPI.FrqAct"), this.Parameter.DisplayFormat("_USER.FCAPI.FrqAct")));
        }
        
        [MappingParameterDependencyAttribute("_USER.FCAPI.Power", new ItemProperty[] { ItemProperty.Get })]
        [MappingHelperMethodDependencyAttribute("MapRegisterValueNumericDirect")]
        [RegisterMappingAttribute("FCAPI.Power", MappingAttrFlags.Read)]
        public Double MapFcapiPower2()
        {
            // MapFcapiPower2 is the last method in the class. Like the others it takes no
            // arguments, so all input comes from Parameter at call time, and two calls can return
            // different values if the parameter changes between them.
            return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.FCAPI.Power"), this.Parameter.DisplayFormat("_USER.FCAPI.Power")));
        }
    }
}
