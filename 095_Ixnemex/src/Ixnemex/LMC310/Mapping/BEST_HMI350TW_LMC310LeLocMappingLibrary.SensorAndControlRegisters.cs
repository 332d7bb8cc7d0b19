using Ixnemex.Alarms;
// using Ixnemex.Alarms.HelperMethods;
// using Ixnemex.Alarms.Model;
using Ixnemex.Core;
// using Ixnemex.Mapping.Helpers;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
using Ixnemex.Core.Mapping;
using Ixnemex.Core.Models;
using Ixnemex.Common.Extensions;

namespace Ixnemex.LMC310.Mapping
{
    public partial class BEST_HMI350TW_LMC310LeLocMappingLibrary : LMC310MappingLibrary
    {
        /// <summary>
        /// Register Input.T3_Exhaust is fed from key _USER.Input.T3_Exhaust. Every method here uses
        /// the same pattern: the key is the register name with a _USER., _MOBILE. or _GRAPH. prefix
        /// added. The helper is named through nameof, so renaming MapRegisterValueNumericDirect
        /// without updating this attribute fails at compile time rather than leaving a stale
        /// string.
        /// </summary>
        [RegisterMapping("Input.T3_Exhaust")]
        [MappingParameterDependency("_USER.Input.T3_Exhaust", ItemProperty.CurrentProductionValue)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapRegister_169()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.T3_Exhaust"), Parameter.DisplayFormat("_USER.Input.T3_Exhaust")));
        }

        /// <summary>
        /// Input.T4_Outlet has one source only, the _USER. key. Its value and display format come
        /// from that key and pass through the helper unchanged in shape.
        /// </summary>
        [RegisterMapping("Input.T4_Outlet")]
        [MappingParameterDependency("_USER.Input.T4_Outlet", ItemProperty.CurrentProductionValue)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapRegister_170()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.T4_Outlet"), Parameter.DisplayFormat("_USER.Input.T4_Outlet")));
        }

        /// <summary>
        /// Input.T8_Outdoor is the first register in this block that is declared by two methods.
        /// This method reads the _USER. key, and the next method reads the _MOBILE. key under the
        /// same register name.
        /// </summary>
        [RegisterMapping("Input.T8_Outdoor")]
        [MappingParameterDependency("_USER.Input.T8_Outdoor", ItemProperty.CurrentProductionValue)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapRegister_171()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.T8_Outdoor"), Parameter.DisplayFormat("_USER.Input.T8_Outdoor")));
        }

        /// <summary>
        /// This method uses the same register name as the one above, but the attribute and both
        /// lookups use _MOBILE.Input.T8_Outdoor. Changing the prefix in only one of those three
        /// strings would make the declared dependency differ from the parameter actually read.
        /// </summary>
        [RegisterMapping("Input.T8_Outdoor")]
        [MappingParameterDependency("_MOBILE.Input.T8_Outdoor", ItemProperty.CurrentProductionValue)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapRegister_172()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_MOBILE.Input.T8_Outdoor"), Parameter.DisplayFormat("_MOBILE.Input.T8_Outdoor")));
        }

        /// <summary>
        /// Input.T9_Heater and Input.T10_Extern each have a single _USER. source and follow the
        /// shared pattern with no extra handling.
        /// </summary>
        [RegisterMapping("Input.T9_Heater")]
        [MappingParameterDependency("_USER.Input.T9_Heater", ItemProperty.CurrentProductionValue)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapRegister_173()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.T9_Heater"), Parameter.DisplayFormat("_USER.Input.T9_Heater")));
        }

        [RegisterMapping("Input.T10_Extern")]
        [MappingParameterDependency("_USER.Input.T10_Extern", ItemProperty.CurrentProductionValue)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapRegister_174()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.T10_Extern"), Parameter.DisplayFormat("_USER.Input.T10_Extern")));
        }

        /// <summary>
        /// The Pressure registers InletPres and ExhaustPres here, and InletFlow and ExhaustFlow
        /// further down, each read only a _USER. key. No method in this block maps a _MOBILE. or
        /// _GRAPH. key to them.
        /// </summary>
        [RegisterMapping("Pressure.InletPres")]
        [MappingParameterDependency("_USER.Pressure.InletPres", ItemProperty.CurrentProductionValue)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapRegister_175()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Pressure.InletPres"), Parameter.DisplayFormat("_USER.Pressure.InletPres")));
        }

        [RegisterMapping("Pressure.ExhaustPres")]
        [MappingParameterDependency("_USER.Pressure.ExhaustPres", ItemProperty.CurrentProductionValue)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapRegister_176()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Pressure.ExhaustPres"), Parameter.DisplayFormat("_USER.Pressure.ExhaustPres")));
        }

        /// <summary>
        /// DPT2 registers Pressure1, Pressure2, AirFlow1 and AirFlow2 come next. Each takes its
        /// value from the matching _USER.DPT2 key and formats it with that same key's display
        /// format.
        /// </summary>
        [RegisterMapping("DPT2.Pressure1")]
        [MappingParameterDependency("_USER.DPT2.Pressure1", ItemProperty.CurrentProductionValue)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapRegister_177()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DPT2.Pressure1"), Parameter.DisplayFormat("_USER.DPT2.Pressure1")));
        }

        [RegisterMapping("DPT2.Pressure2")]
        [MappingParameterDependency("_USER.DPT2.Pressure2", ItemProperty.CurrentProductionValue)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapRegister_178()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DPT2.Pressure2"), Parameter.DisplayFormat("_USER.DPT2.Pressure2")));
        }

        [RegisterMapping("DPT2.AirFlow1")]
        [MappingParameterDependency("_USER.DPT2.AirFlow1", ItemProperty.CurrentProductionValue)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapRegister_179()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DPT2.AirFlow1"), Parameter.DisplayFormat("_USER.DPT2.AirFlow1")));
        }

        [RegisterMapping("DPT2.AirFlow2")]
        [MappingParameterDependency("_USER.DPT2.AirFlow2", ItemProperty.CurrentProductionValue)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapRegister_180()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DPT2.AirFlow2"), Parameter.DisplayFormat("_USER.DPT2.AirFlow2")));
        }

        /// <summary>
        /// These two Pressure flow registers sit after the DPT2 group rather than next to the other
        /// Pressure registers. Method order in this class does not group registers by name.
        /// </summary>
        [RegisterMapping("Pressure.InletFlow")]
        [MappingParameterDependency("_USER.Pressure.InletFlow", ItemProperty.CurrentProductionValue)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapRegister_181()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Pressure.InletFlow"), Parameter.DisplayFormat("_USER.Pressure.InletFlow")));
        }

        [RegisterMapping("Pressure.ExhaustFlow")]
        [MappingParameterDependency("_USER.Pressure.ExhaustFlow", ItemProperty.CurrentProductionValue)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapRegister_182()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Pressure.ExhaustFlow"), Parameter.DisplayFormat("_USER.Pressure.ExhaustFlow")));
        }

        /// <summary>
        /// Control.ModeAct has only a _USER. source. Control.ModeSet, which follows, has both a
        /// _USER. and a _MOBILE. source.
        /// </summary>
        [RegisterMapping("Control.ModeAct")]
        [MappingParameterDependency("_USER.Control.ModeAct", ItemProperty.CurrentProductionValue)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapRegister_183()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.ModeAct"), Parameter.DisplayFormat("_USER.Control.ModeAct")));
        }

        [RegisterMapping("Control.ModeSet")]
        [MappingParameterDependency("_USER.Control.ModeSet", ItemProperty.CurrentProductionValue)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapRegister_184()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.ModeSet"), Parameter.DisplayFormat("_USER.Control.ModeSet")));
        }

        /// <summary>
        /// This is the second source for Control.ModeSet. It reads _MOBILE.Control.ModeSet for both
        /// the value and the display format.
        /// </summary>
        [RegisterMapping("Control.ModeSet")]
        [MappingParameterDependency("_MOBILE.Control.ModeSet", ItemProperty.CurrentProductionValue)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapRegister_185()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_MOBILE.Control.ModeSet"), Parameter.DisplayFormat("_MOBILE.Control.ModeSet")));
        }

        /// <summary>
        /// Control.RunSet, like ModeSet and VentSet, is declared twice, once for the _USER. key and
        /// once for the _MOBILE. key. Control.RunAct after it has only the _USER. source.
        /// </summary>
        [RegisterMapping("Control.RunSet")]
        [MappingParameterDependency("_USER.Control.RunSet", ItemProperty.CurrentProductionValue)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapRegister_186()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.RunSet"), Parameter.DisplayFormat("_USER.Control.RunSet")));
        }

        /// <summary>
        /// This is the _MOBILE. source for Control.RunSet. It mirrors the method above in every
        /// string except the prefix.
        /// </summary>
        [RegisterMapping("Control.RunSet")]
        [MappingParameterDependency("_MOBILE.Control.RunSet", ItemProperty.CurrentProductionValue)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapRegister_187()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_MOBILE.Control.RunSet"), Parameter.DisplayFormat("_MOBILE.Control.RunSet")));
        }

        [RegisterMapping("Control.RunAct")]
        [MappingParameterDependency("_USER.Control.RunAct", ItemProperty.CurrentProductionValue)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapRegister_188()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.RunAct"), Parameter.DisplayFormat("_USER.Control.RunAct")));
        }

        /// <summary>
        /// Control.VentSet follows the same two-source layout, with _USER. here and _MOBILE. in the
        /// method after it.
        /// </summary>
        [RegisterMapping("Control.VentSet")]
        [MappingParameterDependency("_USER.Control.VentSet", ItemProperty.CurrentProductionValue)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapRegister_189()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.VentSet"), Parameter.DisplayFormat("_USER.Control.VentSet")));
        }

        [RegisterMapping("Control.VentSet")]
        [MappingParameterDependency("_MOBILE.Control.VentSet", ItemProperty.CurrentProductionValue)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapRegister_190()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_MOBILE.Control.VentSet"), Parameter.DisplayFormat("_MOBILE.Control.VentSet")));
        }

        /// <summary>
        /// Control.TempSet is the only register in this block with three sources. This method reads
        /// the _USER. key, and the two methods that follow read the _GRAPH. and _MOBILE. keys.
        /// </summary>
        [RegisterMapping("Control.TempSet")]
        [MappingParameterDependency("_USER.Control.TempSet", ItemProperty.CurrentProductionValue)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapRegister_191()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.TempSet"), Parameter.DisplayFormat("_USER.Control.TempSet")));
        }

        /// <summary>
        /// This method reads the _GRAPH. key for Control.TempSet. It is the only _GRAPH. key used
        /// anywhere in this block.
        /// </summary>
        [RegisterMapping("Control.TempSet")]
        [MappingParameterDependency("_GRAPH.Control.TempSet", ItemProperty.CurrentProductionValue)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapRegister_192()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_GRAPH.Control.TempSet"), Parameter.DisplayFormat("_GRAPH.Control.TempSet")));
        }

        /// <summary>
        /// This is the _MOBILE. key for Control.TempSet, the third method declaring that register
        /// name.
        /// </summary>
        [RegisterMapping("Control.TempSet")]
        [MappingParameterDependency("_MOBILE.Control.TempSet", ItemProperty.CurrentProductionValue)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapRegister_193()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_MOBILE.Control.TempSet"), Parameter.DisplayFormat("_MOBILE.Control.TempSet")));
        }

        [RegisterMapping("Program.Select")]
        [MappingParameterDependency("_USER.Program.Select", ItemProperty.CurrentProductionValue)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapRegister_194()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Program.Select"), Parameter.DisplayFormat("_USER.Program.Select")));
        }

        /// <summary>
        /// Input.UserFunc and Input.UserFunc_2 are separate registers with separate keys. Each is
        /// mapped independently of the other.
        /// </summary>
        [RegisterMapping("Input.UserFunc")]
        [MappingParameterDependency("_USER.Input.UserFunc", ItemProperty.CurrentProductionValue)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapRegister_195()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.UserFunc"), Parameter.DisplayFormat("_USER.Input.UserFunc")));
        }

        [RegisterMapping("Input.UserFunc_2")]
        [MappingParameterDependency("_USER.Input.UserFunc_2", ItemProperty.CurrentProductionValue)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapRegister_196()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.UserFunc_2"), Parameter.DisplayFormat("_USER.Input.UserFunc_2")));
        }

        /// <summary>
        /// AirTemp.TempControl has two sources, the _USER. key here and the _MOBILE. key in the
        /// next method.
        /// </summary>
        [RegisterMapping("AirTemp.TempControl")]
        [MappingParameterDependency("_USER.AirTemp.TempControl", ItemProperty.CurrentProductionValue)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapRegister_197()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirTemp.TempControl"), Parameter.DisplayFormat("_USER.AirTemp.TempControl")));
        }

        /// <summary>
        /// This is the _MOBILE. source for AirTemp.TempControl. It uses the same helper and
        /// conversion as its _USER. counterpart.
        /// </summary>
        [RegisterMapping("AirTemp.TempControl")]
        [MappingParameterDependency("_MOBILE.AirTemp.TempControl", ItemProperty.CurrentProductionValue)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapRegister_198()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_MOBILE.AirTemp.TempControl"), Parameter.DisplayFormat("_MOBILE.AirTemp.TempControl")));
        }

        /// <summary>
        /// AirTemp.CoolSet has a single _USER. source.
        /// </summary>
        [RegisterMapping("AirTemp.CoolSet")]
        [MappingParameterDependency("_USER.AirTemp.CoolSet", ItemProperty.CurrentProductionValue)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapRegister_199()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirTemp.CoolSet"), Parameter.DisplayFormat("_USER.AirTemp.CoolSet")));
        }

        /// <summary>
        /// TempMinSum, TempMinWin, TempMaxSum and TempMaxWin are four separate registers, each with
        /// one _USER. key. They are mapped independently, and nothing in these methods checks a
        /// minimum against its matching maximum.
        /// </summary>
        [RegisterMapping("AirTemp.TempMinSum")]
        [MappingParameterDependency("_USER.AirTemp.TempMinSum", ItemProperty.CurrentProductionValue)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapRegister_200()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirTemp.TempMinSum"), Parameter.DisplayFormat("_USER.AirTemp.TempMinSum")));
        }

        [RegisterMapping("AirTemp.TempMinWin")]
        [MappingParameterDependency("_USER.AirTemp.TempMinWin", ItemProperty.CurrentProductionValue)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapRegister_201()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirTemp.TempMinWin"), Parameter.DisplayFormat("_USER.AirTemp.TempMinWin")));
        }

        [RegisterMapping("AirTemp.TempMaxSum")]
        [MappingParameterDependency("_USER.AirTemp.TempMaxSum", ItemProperty.CurrentProductionValue)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapRegister_202()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirTemp.TempMaxSum"), Parameter.DisplayFormat("_USER.AirTemp.TempMaxSum")));
        }

        [RegisterMapping("AirTemp.TempMaxWin")]
        [MappingParameterDependency("_USER.AirTemp.TempMaxWin", ItemProperty.CurrentProductionValue)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapRegister_203()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirTemp.TempMaxWin"), Parameter.DisplayFormat("_USER.AirTemp.TempMaxWin")));
        }

        /// <summary>
        /// The AirQual humidity registers RH_VentLo, RH_LimLo and RH_VentHi each map one _USER.
        /// key. They do not depend on one another.
        /// </summary>
        [RegisterMapping("AirQual.RH_VentLo")]
        [MappingParameterDependency("_USER.AirQual.RH_VentLo", ItemProperty.CurrentProductionValue)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapRegister_204()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirQual.RH_VentLo"), Parameter.DisplayFormat("_USER.AirQual.RH_VentLo")));
        }

        [RegisterMapping("AirQual.RH_LimLo")]
        [MappingParameterDependency("_USER.AirQual.RH_LimLo", ItemProperty.CurrentProductionValue)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapRegister_205()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirQual.RH_LimLo"), Parameter.DisplayFormat("_USER.AirQual.RH_LimLo")));
        }

        [RegisterMapping("AirQual.RH_VentHi")]
        [MappingParameterDependency("_USER.AirQual.RH_VentHi", ItemProperty.CurrentProductionValue)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapRegister_206()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirQual.RH_VentHi"), Parameter.DisplayFormat("_USER.AirQual.RH_VentHi")));
        }

        /// <summary>
        /// The AirQual CO2 registers CO2_VentHi, CO2_LimHi and CO2_LimLo follow the same
        /// single-source pattern. No ordering between the high and low limits is enforced here.
        /// </summary>
        [RegisterMapping("AirQual.CO2_VentHi")]
        [MappingParameterDependency("_USER.AirQual.CO2_VentHi", ItemProperty.CurrentProductionValue)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapRegister_207()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirQual.CO2_VentHi"), Parameter.DisplayFormat("_USER.AirQual.CO2_VentHi")));
        }

        [RegisterMapping("AirQual.CO2_LimHi")]
        [MappingParameterDependency("_USER.AirQual.CO2_LimHi", ItemProperty.CurrentProductionValue)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapRegister_208()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirQual.CO2_LimHi"), Parameter.DisplayFormat("_USER.AirQual.CO2_LimHi")));
        }

        /// <summary>
        /// AirQual.CO2_LimLo is the last register in this block and uses the shared pattern
        /// unchanged.
        /// </summary>
        [RegisterMapping("AirQual.CO2_LimLo")]
        [MappingParameterDependency("_USER.AirQual.CO2_LimLo", ItemProperty.CurrentProductionValue)]
        [MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapRegister_209()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirQual.CO2_LimLo"), Parameter.DisplayFormat("_USER.AirQual.CO2_LimLo")));
        }
    }
}
