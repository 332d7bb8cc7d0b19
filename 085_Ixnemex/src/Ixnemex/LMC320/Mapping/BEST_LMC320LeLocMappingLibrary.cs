// using Ixnemex.Core.Logging;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
using Ixnemex.Leloc;
// using Ixnemex.Core.Device;
using Ixnemex.LMC320.Mapping;
// using Ixnemex.Core.Device.MEP;
// using Ixnemex.Core.Monitoring;

namespace Ixnemex.LMC320.Mapping
{
    [MappingLibraryIdentity("891821b144be92b9031f54658fc00876f8d65e99", default(CodeGenTime), "BEST")]
    public partial class BEST_LMC320LeLocMappingLibrary : LMC320MappingLibrary
    {


        /// <summary>
        /// Each method here carries three attributes that tie it to one exposed register. They name
        /// the helper it calls, the parameter key it reads (with all item properties), and the
        /// register name, flagged CSV. The register name is the key without its leading "_USER.",
        /// so "_USER.Misc.HMI350TUpd" becomes "Misc.HMI350TUpd".
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")][MappingParameterDependency("_USER.Misc.HMI350TUpd",Ixnemex.Core.Mapping.ItemProperty.All)][RegisterMapping("Misc.HMI350TUpd", MappingAttrFlags.CSV)]
        public double MapRegister_228()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Misc.HMI350TUpd"), Parameter.DisplayFormat("_USER.Misc.HMI350TUpd")));
        }


        /// <summary>
        /// The key appears three times: once in MappingParameterDependency and twice in the body.
        /// Renaming the parameter means editing all three so the declared dependency matches what
        /// the method reads.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")][MappingParameterDependency("_USER.HeatPump.HSPRunTime",Ixnemex.Core.Mapping.ItemProperty.All)][RegisterMapping("HeatPump.HSPRunTime", MappingAttrFlags.CSV)]
        public double MapRegister_229()
        {
            // Get and DisplayFormat take the same key. A format taken from a different key would
            // pair this value with another parameter's formatting.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.HeatPump.HSPRunTime"), Parameter.DisplayFormat("_USER.HeatPump.HSPRunTime")));
        }


        /// <summary>
        /// Same numeric pattern as above, for the ColdPump run time parameter.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")][MappingParameterDependency("_USER.ColdPump.CPRunTime",Ixnemex.Core.Mapping.ItemProperty.All)][RegisterMapping("ColdPump.CPRunTime", MappingAttrFlags.CSV)]
        public double MapRegister_230()
        {
            // Nothing is cached in this class, so each call reads the parameter's current value
            // again.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.ColdPump.CPRunTime"), Parameter.DisplayFormat("_USER.ColdPump.CPRunTime")));
        }


        /// <summary>
        /// Numeric register whose name is the key minus "_USER.", so "_USER.Heating.HeatRunTime"
        /// becomes "Heating.HeatRunTime".
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")][MappingParameterDependency("_USER.Heating.HeatRunTime",Ixnemex.Core.Mapping.ItemProperty.All)][RegisterMapping("Heating.HeatRunTime", MappingAttrFlags.CSV)]
        public double MapRegister_231()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Heating.HeatRunTime"), Parameter.DisplayFormat("_USER.Heating.HeatRunTime")));
        }


        /// <summary>
        /// Numeric register for the compressor run time, declared like the run time registers above
        /// it.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")][MappingParameterDependency("_USER.Compressor.CompRunTime",Ixnemex.Core.Mapping.ItemProperty.All)][RegisterMapping("Compressor.CompRunTime", MappingAttrFlags.CSV)]
        public double MapRegister_232()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Compressor.CompRunTime"), Parameter.DisplayFormat("_USER.Compressor.CompRunTime")));
        }


        /// <summary>
        /// Text registers differ from numeric ones. The attribute names MapRegisterValueTextDirect,
        /// and the body reads the value as a string with no display format.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")][MappingParameterDependency("_USER.Info.Customer",Ixnemex.Core.Mapping.ItemProperty.All)][RegisterMapping("Info.Customer", MappingAttrFlags.CSV)]
        public string MapRegister_233()
        {
            // GetAsString supplies the value and ToStr converts the text helper's result. That is
            // why this method returns string rather than double.
            return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.Info.Customer")));
        }


        /// <summary>
        /// Second text register, built the same way as Info.Customer, with both the value and the
        /// result handled as strings.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")][MappingParameterDependency("_USER.Info.Date",Ixnemex.Core.Mapping.ItemProperty.All)][RegisterMapping("Info.Date", MappingAttrFlags.CSV)]
        public string MapRegister_234()
        {
            // No DisplayFormat call here, unlike the numeric registers; the text helper receives
            // only the string value.
            return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.Info.Date")));
        }


        /// <summary>
        /// From here on the registers are numeric again, and each returns double through
        /// MapRegisterValueNumericDirect.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")][MappingParameterDependency("_USER.Modbus.Address",Ixnemex.Core.Mapping.ItemProperty.All)][RegisterMapping("Modbus.Address", MappingAttrFlags.CSV)]
        public double MapRegister_235()
        {
            // The address parameter's value and format pass through the same numeric path as every
            // other double register in this class.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Modbus.Address"), Parameter.DisplayFormat("_USER.Modbus.Address")));
        }


        /// <summary>
        /// Numeric register whose name matches its key minus "_USER.".
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")][MappingParameterDependency("_USER.Defrost.Mode",Ixnemex.Core.Mapping.ItemProperty.All)][RegisterMapping("Defrost.Mode", MappingAttrFlags.CSV)]
        public double MapRegister_236()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Defrost.Mode"), Parameter.DisplayFormat("_USER.Defrost.Mode")));
        }


        /// <summary>
        /// Numeric register for CprControl.CprMode, read and formatted under one key.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")][MappingParameterDependency("_USER.CprControl.CprMode",Ixnemex.Core.Mapping.ItemProperty.All)][RegisterMapping("CprControl.CprMode", MappingAttrFlags.CSV)]
        public double MapRegister_237()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.CprControl.CprMode"), Parameter.DisplayFormat("_USER.CprControl.CprMode")));
        }


        /// <summary>
        /// Numeric register for EEVCtrl.OnOff, following the same value-plus-format pattern.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")][MappingParameterDependency("_USER.EEVCtrl.OnOff",Ixnemex.Core.Mapping.ItemProperty.All)][RegisterMapping("EEVCtrl.OnOff", MappingAttrFlags.CSV)]
        public double MapRegister_238()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.EEVCtrl.OnOff"), Parameter.DisplayFormat("_USER.EEVCtrl.OnOff")));
        }


        /// <summary>
        /// Here the register name is not simply the key minus "_USER.". Parameter
        /// "_USER.Heating.Source2" is exposed as register "Heating.Source", so the parameter key
        /// and the register name must be edited separately.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")][MappingParameterDependency("_USER.Heating.Source2",Ixnemex.Core.Mapping.ItemProperty.All)][RegisterMapping("Heating.Source", MappingAttrFlags.CSV)]
        public double MapRegister_239()
        {
            // The body reads "Source2" for both the value and its display format, matching the key
            // in the dependency attribute above, not the register name.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Heating.Source2"), Parameter.DisplayFormat("_USER.Heating.Source2")));
        }


        /// <summary>
        /// Same naming split as the heating source register: "_USER.HotWater.Source2" is exposed as
        /// register "HotWater.Source".
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")][MappingParameterDependency("_USER.HotWater.Source2",Ixnemex.Core.Mapping.ItemProperty.All)][RegisterMapping("HotWater.Source", MappingAttrFlags.CSV)]
        public double MapRegister_240()
        {
            // Value and format both come from the "Source2" key, as the dependency attribute
            // declares.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.HotWater.Source2"), Parameter.DisplayFormat("_USER.HotWater.Source2")));
        }


        /// <summary>
        /// Cpr1Cap and Cpr2Cap are separate parameters, each read by its own method and exposed as
        /// its own register.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")][MappingParameterDependency("_USER.CprControl.Cpr1Cap",Ixnemex.Core.Mapping.ItemProperty.All)][RegisterMapping("CprControl.Cpr1Cap", MappingAttrFlags.CSV)]
        public double MapRegister_241()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.CprControl.Cpr1Cap"), Parameter.DisplayFormat("_USER.CprControl.Cpr1Cap")));
        }


        /// <summary>
        /// Second capacity register, identical in shape to Cpr1Cap except for the key.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")][MappingParameterDependency("_USER.CprControl.Cpr2Cap",Ixnemex.Core.Mapping.ItemProperty.All)][RegisterMapping("CprControl.Cpr2Cap", MappingAttrFlags.CSV)]
        public double MapRegister_242()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.CprControl.Cpr2Cap"), Parameter.DisplayFormat("_USER.CprControl.Cpr2Cap")));
        }


        /// <summary>
        /// Numeric register whose name is its key minus "_USER.".
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")][MappingParameterDependency("_USER.Output.HotSidePump",Ixnemex.Core.Mapping.ItemProperty.All)][RegisterMapping("Output.HotSidePump", MappingAttrFlags.CSV)]
        public double MapRegister_243()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Output.HotSidePump"), Parameter.DisplayFormat("_USER.Output.HotSidePump")));
        }


        /// <summary>
        /// The input switch registers (LPSwitch, HPSwitch, BPSwitch) are numeric registers like the
        /// others and also return double.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")][MappingParameterDependency("_USER.Input.LPSwitch",Ixnemex.Core.Mapping.ItemProperty.All)][RegisterMapping("Input.LPSwitch", MappingAttrFlags.CSV)]
        public double MapRegister_244()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.LPSwitch"), Parameter.DisplayFormat("_USER.Input.LPSwitch")));
        }


        /// <summary>
        /// Numeric register for the high pressure switch input, following the same
        /// value-plus-format pattern.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")][MappingParameterDependency("_USER.Input.HPSwitch",Ixnemex.Core.Mapping.ItemProperty.All)][RegisterMapping("Input.HPSwitch", MappingAttrFlags.CSV)]
        public double MapRegister_245()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.HPSwitch"), Parameter.DisplayFormat("_USER.Input.HPSwitch")));
        }


        /// <summary>
        /// Numeric register for the cold pump output, built like the hot side pump register.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")][MappingParameterDependency("_USER.Output.ColdPump",Ixnemex.Core.Mapping.ItemProperty.All)][RegisterMapping("Output.ColdPump", MappingAttrFlags.CSV)]
        public double MapRegister_246()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Output.ColdPump"), Parameter.DisplayFormat("_USER.Output.ColdPump")));
        }


        /// <summary>
        /// Numeric register for the BPSwitch input, declared like the other switch inputs.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")][MappingParameterDependency("_USER.Input.BPSwitch",Ixnemex.Core.Mapping.ItemProperty.All)][RegisterMapping("Input.BPSwitch", MappingAttrFlags.CSV)]
        public double MapRegister_247()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.BPSwitch"), Parameter.DisplayFormat("_USER.Input.BPSwitch")));
        }


        /// <summary>
        /// The temperature inputs (Tsuc, Tdis, Tmixing) go through the same numeric helper, each
        /// with its own display format.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")][MappingParameterDependency("_USER.Input.Tsuc",Ixnemex.Core.Mapping.ItemProperty.All)][RegisterMapping("Input.Tsuc", MappingAttrFlags.CSV)]
        public double MapRegister_248()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.Tsuc"), Parameter.DisplayFormat("_USER.Input.Tsuc")));
        }


        /// <summary>
        /// Numeric register for Input.Tdis, read under one key for both value and format.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")][MappingParameterDependency("_USER.Input.Tdis",Ixnemex.Core.Mapping.ItemProperty.All)][RegisterMapping("Input.Tdis", MappingAttrFlags.CSV)]
        public double MapRegister_249()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.Tdis"), Parameter.DisplayFormat("_USER.Input.Tdis")));
        }


        /// <summary>
        /// Numeric register for Input.Tmixing, following the same pattern.
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")][MappingParameterDependency("_USER.Input.Tmixing",Ixnemex.Core.Mapping.ItemProperty.All)][RegisterMapping("Input.Tmixing", MappingAttrFlags.CSV)]
        public double MapRegister_250()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.Tmixing"), Parameter.DisplayFormat("_USER.Input.Tmixing")));
        }


        /// <summary>
        /// Last register in this class; numeric, with its name equal to the key minus "_USER.".
        /// </summary>
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")][MappingParameterDependency("_USER.Output.MixingVolt",Ixnemex.Core.Mapping.ItemProperty.All)][RegisterMapping("Output.MixingVolt", MappingAttrFlags.CSV)]
        public double MapRegister_251()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Output.MixingVolt"), Parameter.DisplayFormat("_USER.Output.MixingVolt")));
        }

    }
    }
