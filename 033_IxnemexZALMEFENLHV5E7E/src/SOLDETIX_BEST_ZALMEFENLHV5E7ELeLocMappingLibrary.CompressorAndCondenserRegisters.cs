using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
using Ixnemex.Mapping;
namespace Ixnemex.ZALMEFEN.LHV5E7E
{
    public partial class SOLDETIX_BEST_ZALMEFENLHV5E7ELeLocMappingLibrary : ZALMEFENLHV5E7EMappingLibrary
    {
        /// <summary>
        /// Register "Compres.RstT__2" is flagged ReadOnly and lists one parameter dependency and
        /// one helper dependency. The C# name CompresRstT2 drops the dot and both underscores, so
        /// search by the register string rather than by the method name.
        /// </summary>
        [RegisterMapping("Compres.RstT__2", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Compres.RstT__2", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double CompresRstT2()
        {
            // The key is passed twice, once to Get for the value and once to DisplayFormat for its
            // format, so the helper receives a value together with its format. A typo in either
            // copy would pair the value with a different parameter's format.
            return this.ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Compres.RstT__2"), this.Parameter.DisplayFormat("_USER.Compres.RstT__2")));
        }

        /// <summary>
        /// "MinT__2" keeps its double underscore in all three key strings; only the method name
        /// CompresMinT2 shortens it.
        /// </summary>
        [RegisterMapping("Compres.MinT__2", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Compres.MinT__2", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double CompresMinT2()
        {
            return this.ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Compres.MinT__2"), this.Parameter.DisplayFormat("_USER.Compres.MinT__2")));
        }

        /// <summary>
        /// The register key and the parameter key differ only by the "_USER." prefix. For example,
        /// "Compres.StartRun" maps to "_USER.Compres.StartRun". Renaming the register means editing
        /// the RegisterMapping string, the dependency string and both strings in the body together.
        /// </summary>
        [RegisterMapping("Compres.StartRun", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Compres.StartRun", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double CompresStartRun()
        {
            return this.ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Compres.StartRun"), this.Parameter.DisplayFormat("_USER.Compres.StartRun")));
        }

        /// <summary>
        /// The ItemProperty array names only Value. The dependency attribute therefore lists the
        /// parameter's value alone, even though the body also reads its display format.
        /// </summary>
        [RegisterMapping("Compres.TcFanSpeed", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Compres.TcFanSpeed", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double CompresTcFanSpeed()
        {
            // The speed value passes through the same generic numeric helper as every other
            // register, with no scaling or range check in this method.
            return this.ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Compres.TcFanSpeed"), this.Parameter.DisplayFormat("_USER.Compres.TcFanSpeed")));
        }

        /// <summary>
        /// "WinStRst" and the next register "WinStRun" differ only in their last letters. When
        /// making one block from the other, all four key strings must change, or one register ends
        /// up reading the other's parameter.
        /// </summary>
        [RegisterMapping("Compres.WinStRst", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Compres.WinStRst", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double CompresWinStRst()
        {
            // The arguments are evaluated left to right, so Get runs before DisplayFormat. Neither
            // call depends on the other's result.
            return this.ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Compres.WinStRst"), this.Parameter.DisplayFormat("_USER.Compres.WinStRst")));
        }

        /// <summary>
        /// This uses the same pattern as "WinStRst" above, keyed to "_USER.Compres.WinStRun".
        /// </summary>
        [RegisterMapping("Compres.WinStRun", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Compres.WinStRun", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double CompresWinStRun()
        {
            return this.ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Compres.WinStRun"), this.Parameter.DisplayFormat("_USER.Compres.WinStRun")));
        }

        /// <summary>
        /// The lowercase "dtToTamb" is kept verbatim in every key; only the C# name is recased to
        /// CompresDtToTamb.
        /// </summary>
        [RegisterMapping("Compres.dtToTamb", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Compres.dtToTamb", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double CompresDtToTamb()
        {
            // Last register in the "Compres." group; the "CondNet." group follows.
            return this.ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Compres.dtToTamb"), this.Parameter.DisplayFormat("_USER.Compres.dtToTamb")));
        }

        /// <summary>
        /// The "CondNet." registers start a new prefix group. The mapping path is unchanged; only
        /// the key differs.
        /// </summary>
        [RegisterMapping("CondNet.Enabled", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.CondNet.Enabled", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double CondNetEnabled()
        {
            // The returned value is a double, like every register here. This method does not
            // convert it to a boolean or check it.
            return this.ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.CondNet.Enabled"), this.Parameter.DisplayFormat("_USER.CondNet.Enabled")));
        }

        /// <summary>
        /// "NodeType" is returned through the same numeric conversion. Any restriction to
        /// particular values would have to happen inside the helper or outside this method.
        /// </summary>
        [RegisterMapping("CondNet.NodeType", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.CondNet.NodeType", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double CondNetNodeType()
        {
            return this.ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.CondNet.NodeType"), this.Parameter.DisplayFormat("_USER.CondNet.NodeType")));
        }

        /// <summary>
        /// The "Condens." prefix is distinct from "CondNet.", so each key must use the exact prefix
        /// under which its parameter is stored.
        /// </summary>
        [RegisterMapping("Condens.FanSpeed", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Condens.FanSpeed", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double CondensFanSpeed()
        {
            return this.ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Condens.FanSpeed"), this.Parameter.DisplayFormat("_USER.Condens.FanSpeed")));
        }

        /// <summary>
        /// The underscores in "Act_Tc_Set" are removed only in the method name CondensActTcSet; the
        /// keys keep them.
        /// </summary>
        [RegisterMapping("Condens.Act_Tc_Set", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Condens.Act_Tc_Set", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double CondensActTcSet()
        {
            return this.ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Condens.Act_Tc_Set"), this.Parameter.DisplayFormat("_USER.Condens.Act_Tc_Set")));
        }

        /// <summary>
        /// The register name and both body keys are written identically apart from the "_USER."
        /// prefix, which is the rule every mapping here follows.
        /// </summary>
        [RegisterMapping("Condens.AmbComp", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Condens.AmbComp", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double CondensAmbComp()
        {
            return this.ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Condens.AmbComp"), this.Parameter.DisplayFormat("_USER.Condens.AmbComp")));
        }

        /// <summary>
        /// "TC_StartDiff" becomes CondensTcStartDiff: "TC" is recased and the underscore dropped in
        /// the method name only.
        /// </summary>
        [RegisterMapping("Condens.TC_StartDiff", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Condens.TC_StartDiff", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double CondensTcStartDiff()
        {
            return this.ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Condens.TC_StartDiff"), this.Parameter.DisplayFormat("_USER.Condens.TC_StartDiff")));
        }

        /// <summary>
        /// Every register in this group is read-only; the class shown declares no write path for
        /// any of them.
        /// </summary>
        [RegisterMapping("Condens.Economy", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Condens.Economy", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double CondensEconomy()
        {
            return this.ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Condens.Economy"), this.Parameter.DisplayFormat("_USER.Condens.Economy")));
        }

        /// <summary>
        /// The helper dependency attribute names MapRegisterValueNumericDirect as a string. If the
        /// helper is renamed, this attribute and the call in the body must change together.
        /// </summary>
        [RegisterMapping("Condens.HeatRecover", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Condens.HeatRecover", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double CondensHeatRecover()
        {
            return this.ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Condens.HeatRecover"), this.Parameter.DisplayFormat("_USER.Condens.HeatRecover")));
        }

        /// <summary>
        /// This mapping is identical in shape to the "Condens." registers above and is keyed to
        /// "_USER.Condens.Slope".
        /// </summary>
        [RegisterMapping("Condens.Slope", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Condens.Slope", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double CondensSlope()
        {
            return this.ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Condens.Slope"), this.Parameter.DisplayFormat("_USER.Condens.Slope")));
        }

        /// <summary>
        /// "TC_Set_Min" uses a capital S, while the next register "TC_set" uses a lowercase s. Each
        /// key is kept exactly as written in all three places.
        /// </summary>
        [RegisterMapping("Condens.TC_Set_Min", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Condens.TC_Set_Min", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double CondensTcSetMin()
        {
            // The value and format both come from "_USER.Condens.TC_Set_Min", so this register's
            // display format is that parameter's own format.
            return this.ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Condens.TC_Set_Min"), this.Parameter.DisplayFormat("_USER.Condens.TC_Set_Min")));
        }

        /// <summary>
        /// The lowercase "set" here differs from "Set" in "TC_Set_Min" and in "Act_Tc_Set". Copying
        /// a key from a neighbouring register without checking case would point at a different
        /// string.
        /// </summary>
        [RegisterMapping("Condens.TC_set", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Condens.TC_set", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double CondensTcSet()
        {
            // Last "Condens." register; the "Control." group follows.
            return this.ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Condens.TC_set"), this.Parameter.DisplayFormat("_USER.Condens.TC_set")));
        }

        /// <summary>
        /// The "Control." group begins. Its registers follow the same read, format, map and convert
        /// path as all the others.
        /// </summary>
        [RegisterMapping("Control.CapMode", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Control.CapMode", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ControlCapMode()
        {
            return this.ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Control.CapMode"), this.Parameter.DisplayFormat("_USER.Control.CapMode")));
        }

        /// <summary>
        /// "DI_Func_1" and "DI_Func_2" differ only in their trailing digit. The digit is the sole
        /// thing distinguishing the two parameter keys.
        /// </summary>
        [RegisterMapping("Control.DI_Func_1", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Control.DI_Func_1", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ControlDiFunc1()
        {
            return this.ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Control.DI_Func_1"), this.Parameter.DisplayFormat("_USER.Control.DI_Func_1")));
        }

        /// <summary>
        /// This pairs with ControlDiFunc1 above and must keep the "_2" suffix in all three key
        /// strings.
        /// </summary>
        [RegisterMapping("Control.DI_Func_2", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Control.DI_Func_2", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ControlDiFunc2()
        {
            return this.ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Control.DI_Func_2"), this.Parameter.DisplayFormat("_USER.Control.DI_Func_2")));
        }

        /// <summary>
        /// "ExtRef" maps one to one to "_USER.Control.ExtRef", with no transformation beyond the
        /// prefix.
        /// </summary>
        [RegisterMapping("Control.ExtRef", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Control.ExtRef", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ControlExtRef()
        {
            return this.ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Control.ExtRef"), this.Parameter.DisplayFormat("_USER.Control.ExtRef")));
        }

        /// <summary>
        /// "FC_Mode" loses its underscore only in the C# name ControlFcMode.
        /// </summary>
        [RegisterMapping("Control.FC_Mode", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Control.FC_Mode", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ControlFcMode()
        {
            return this.ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Control.FC_Mode"), this.Parameter.DisplayFormat("_USER.Control.FC_Mode")));
        }

        /// <summary>
        /// Even though this register is read-only, it reports the parameter's current value each
        /// time it is read; nothing here stores a previous reading.
        /// </summary>
        [RegisterMapping("Control.ForceStart", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Control.ForceStart", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ControlForceStart()
        {
            return this.ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Control.ForceStart"), this.Parameter.DisplayFormat("_USER.Control.ForceStart")));
        }

        /// <summary>
        /// "MaxOffs" is kept abbreviated as written; the method name adds only the group prefix.
        /// </summary>
        [RegisterMapping("Control.MaxOffs", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Control.MaxOffs", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ControlMaxOffs()
        {
            return this.ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Control.MaxOffs"), this.Parameter.DisplayFormat("_USER.Control.MaxOffs")));
        }

        /// <summary>
        /// "OilHeat" and "OilReturn" are adjacent registers with different keys. Each reads only
        /// its own parameter.
        /// </summary>
        [RegisterMapping("Control.OilHeat", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Control.OilHeat", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ControlOilHeat()
        {
            return this.ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Control.OilHeat"), this.Parameter.DisplayFormat("_USER.Control.OilHeat")));
        }

        /// <summary>
        /// This uses the same mapping pattern, keyed to "_USER.Control.OilReturn".
        /// </summary>
        [RegisterMapping("Control.OilReturn", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Control.OilReturn", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ControlOilReturn()
        {
            return this.ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Control.OilReturn"), this.Parameter.DisplayFormat("_USER.Control.OilReturn")));
        }

        /// <summary>
        /// "PM_Mode" becomes ControlPmMode, recased and with the underscore removed, only in the
        /// method name.
        /// </summary>
        [RegisterMapping("Control.PM_Mode", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Control.PM_Mode", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ControlPmMode()
        {
            return this.ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Control.PM_Mode"), this.Parameter.DisplayFormat("_USER.Control.PM_Mode")));
        }

        /// <summary>
        /// The key "RFGtype" has a lowercase "type", while the method name capitalizes it as
        /// ControlRfgType. The key string, not the method name, must match the parameter.
        /// </summary>
        [RegisterMapping("Control.RFGtype", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Control.RFGtype", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ControlRfgType()
        {
            return this.ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Control.RFGtype"), this.Parameter.DisplayFormat("_USER.Control.RFGtype")));
        }

        /// <summary>
        /// Last "Control." register; the "DigIn." group follows.
        /// </summary>
        [RegisterMapping("Control.Runtime", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.Control.Runtime", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ControlRuntime()
        {
            return this.ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Control.Runtime"), this.Parameter.DisplayFormat("_USER.Control.Runtime")));
        }

        /// <summary>
        /// "DigIn.DI4" and the next two keys, "DIS1" and "DIS2", differ by the extra S. Each
        /// method's key must keep its exact spelling.
        /// </summary>
        [RegisterMapping("DigIn.DI4", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.DigIn.DI4", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double DigInDi4()
        {
            return this.ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.DigIn.DI4"), this.Parameter.DisplayFormat("_USER.DigIn.DI4")));
        }

        /// <summary>
        /// Same pattern as DigInDi4, but with the "DIS" spelling in every key string.
        /// </summary>
        [RegisterMapping("DigIn.DIS1", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.DigIn.DIS1", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double DigInDis1()
        {
            return this.ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.DigIn.DIS1"), this.Parameter.DisplayFormat("_USER.DigIn.DIS1")));
        }

        /// <summary>
        /// The digit 2 distinguishes this key from "DIS1" above; the rest of the block is
        /// identical.
        /// </summary>
        [RegisterMapping("DigIn.DIS2", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.DigIn.DIS2", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double DigInDis2()
        {
            return this.ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.DigIn.DIS2"), this.Parameter.DisplayFormat("_USER.DigIn.DIS2")));
        }

        /// <summary>
        /// "DigOut.RE1" through "RE5" form five consecutive registers that differ only by their
        /// trailing digit.
        /// </summary>
        [RegisterMapping("DigOut.RE1", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.DigOut.RE1", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double DigOutRe1()
        {
            // The output state is read back through the same numeric helper, so it is reported as
            // a double rather than as a boolean.
            return this.ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.DigOut.RE1"), this.Parameter.DisplayFormat("_USER.DigOut.RE1")));
        }

        /// <summary>
        /// Second of the "RE" registers, keyed to "_USER.DigOut.RE2".
        /// </summary>
        [RegisterMapping("DigOut.RE2", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.DigOut.RE2", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double DigOutRe2()
        {
            return this.ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.DigOut.RE2"), this.Parameter.DisplayFormat("_USER.DigOut.RE2")));
        }

        /// <summary>
        /// Third of the "RE" registers, keyed to "_USER.DigOut.RE3".
        /// </summary>
        [RegisterMapping("DigOut.RE3", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.DigOut.RE3", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double DigOutRe3()
        {
            return this.ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.DigOut.RE3"), this.Parameter.DisplayFormat("_USER.DigOut.RE3")));
        }

        /// <summary>
        /// Fourth of the "RE" registers, keyed to "_USER.DigOut.RE4".
        /// </summary>
        [RegisterMapping("DigOut.RE4", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.DigOut.RE4", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double DigOutRe4()
        {
            return this.ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.DigOut.RE4"), this.Parameter.DisplayFormat("_USER.DigOut.RE4")));
        }

        /// <summary>
        /// Fifth and last "RE" register. Adding an RE6 would need a new block with all four strings
        /// updated.
        /// </summary>
        [RegisterMapping("DigOut.RE5", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.DigOut.RE5", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double DigOutRe5()
        {
            return this.ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.DigOut.RE5"), this.Parameter.DisplayFormat("_USER.DigOut.RE5")));
        }

        /// <summary>
        /// The "FCAPI." group begins. The all-capital prefix is recased to Fcapi in the method
        /// names only.
        /// </summary>
        [RegisterMapping("FCAPI.Current", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.FCAPI.Current", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double FcapiCurrent()
        {
            return this.ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.FCAPI.Current"), this.Parameter.DisplayFormat("_USER.FCAPI.Current")));
        }

        /// <summary>
        /// "DCVoltage" becomes FcapiDcVoltage; the keys keep "DC" in capitals.
        /// </summary>
        [RegisterMapping("FCAPI.DCVoltage", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.FCAPI.DCVoltage", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double FcapiDcVoltage()
        {
            return this.ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.FCAPI.DCVoltage"), this.Parameter.DisplayFormat("_USER.FCAPI.DCVoltage")));
        }

        /// <summary>
        /// "FrqAct" keeps its abbreviation in both keys and in the method name.
        /// </summary>
        [RegisterMapping("FCAPI.FrqAct", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.FCAPI.FrqAct", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double FcapiFrqAct()
        {
            return this.ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.FCAPI.FrqAct"), this.Parameter.DisplayFormat("_USER.FCAPI.FrqAct")));
        }

        [RegisterMapping("FCAPI.Power", MappingAttrFlags.ReadOnly)]
        [MappingParameterDependency("_USER.FCAPI.Power", new ItemProperty[] { ItemProperty.Value })]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double FcapiPower()
        {
            // Any unit handling or formatting for this value comes from the display format passed
            // to the helper; this method applies none of its own.
            return this.ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.FCAPI.Power"), this.Parameter.DisplayFormat("_USER.FCAPI.Power")));
        }

    }
}
