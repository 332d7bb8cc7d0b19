using System.CodeDom.Compiler;
using Ixnemex.Leloc;
using Ixnemex.Core;
// using Ixnemex.Core.Leloc;
using Ixnemex.Core.Mapping;
// using static Ixnemex.Core.Mapping.Mapper;
using JetBrains.Annotations;
using Ixnemex.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
// using Ixnemex.Mapping.Compiler;
// using Ixnemex.Core.DeviceLogDecoder;

namespace Ixnemex.LMC320DALROTIX.Mapping
{
    public partial class BEST_LMC320DALROTIXLeLocMappingLibrary: LMC320DALROTIXMappingLibrary
    {

        /// <summary>
        /// Updating data Progress
        /// </summary>
        [RegisterMapping("Misc.UpdProgress", MappingAttrFlags.None), MappingParameterDependency("_USER.Misc.UpdProgress", new[] { ItemProperty.Value }), MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect)), UsedImplicitly]    
        public double MapUpdProgress()
        {
            // The parameter key appears three times per method: in the MappingParameterDependency
            // attribute, in Parameter.Get and in Parameter.DisplayFormat. All three must stay
            // equal, or the declared dependency no longer names the value that is actually read
            // and formatted.
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("_USER.Misc.UpdProgress"), Parameter.DisplayFormat("_USER.Misc.UpdProgress")));
        }
        
        /// <summary>
        /// Update data Progress
        /// </summary>
        [RegisterMapping("Misc.HMI350TUpd", MappingAttrFlags.None), MappingParameterDependency("_USER.Misc.HMI350TUpd", new[] { ItemProperty.Value }), MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect)), UsedImplicitly]    
        public double MapHmi350tUpd()
        {
            // The method name differs from the register key in case and wording; the key itself is
            // given only by the RegisterMapping string, and the parameter key is that string with
            // the _USER. prefix.
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("_USER.Misc.HMI350TUpd"), Parameter.DisplayFormat("_USER.Misc.HMI350TUpd")));
        }
        
        /// <summary>
        /// Heat Pump Run Time/Считывание часов наработки ТН
        /// </summary>
        [RegisterMapping("HeatPump.HSPRunTime", MappingAttrFlags.None), MappingParameterDependency("_USER.HeatPump.HSPRunTime", new[] { ItemProperty.Value }), MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect)), UsedImplicitly]    
        public double MapHeatPumpRunTime2()
        {
            // Parameter is queried on every call and this class keeps no copy of the result, so
            // nothing here holds an older value between calls.
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("_USER.HeatPump.HSPRunTime"), Parameter.DisplayFormat("_USER.HeatPump.HSPRunTime")));
        }
        
        /// <summary>
        /// Cold Pump Run Time/ Считывание часов наработки насоса холодного контура
        /// </summary>
        [RegisterMapping("ColdPump.CPRunTime", MappingAttrFlags.None), MappingParameterDependency("_USER.ColdPump.CPRunTime", new[] { ItemProperty.Value }), MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect)), UsedImplicitly]    
        public double MapColdPumpRunTime()
        {
            // Same shape as the other run-time registers: only the keys change. Adding a numeric
            // register means copying one method and replacing the key in the RegisterMapping
            // string and in all three parameter references.
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("_USER.ColdPump.CPRunTime"), Parameter.DisplayFormat("_USER.ColdPump.CPRunTime")));
        }
        
        /// <summary>
        /// Heating Run Time / Считывание часов наработки ТН
        /// </summary>
        [RegisterMapping("Heating.HeatRunTime", MappingAttrFlags.None), MappingParameterDependency("_USER.Heating.HeatRunTime", new[] { ItemProperty.Value }), MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect)), UsedImplicitly]    
        public double MapHeatingRunTime()
        {
            // Every mapping in this file passes MappingAttrFlags.None, so none of them opts into
            // any flag value of the RegisterMapping attribute.
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("_USER.Heating.HeatRunTime"), Parameter.DisplayFormat("_USER.Heating.HeatRunTime")));
        }
        
        /// <summary>
        /// Compressor Run Time / Считывание часов наработки компрессора
        /// </summary>
        [RegisterMapping("Compressor.CompRunTime", MappingAttrFlags.None), MappingParameterDependency("_USER.Compressor.CompRunTime", new[] { ItemProperty.Value }), MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect)), UsedImplicitly]    
        public double MapCompressorRunTime()
        {
            // MappingHelperMethodDependency uses nameof, so renaming the helper makes this line
            // fail to compile rather than leave a stale string. The helper called in the body must
            // be the one named in that attribute.
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("_USER.Compressor.CompRunTime"), Parameter.DisplayFormat("_USER.Compressor.CompRunTime")));
        }
        
        /// <summary>
        /// Customer name
        /// </summary>
        [RegisterMapping("Info.Customer", MappingAttrFlags.None), MappingParameterDependency("_USER.Info.Customer", new[] { ItemProperty.Value }), MappingHelperMethodDependency(nameof(MapRegisterValueTextDirect)), UsedImplicitly]    
        public string MapCustomerInfo()
        {
            // Text registers skip DisplayFormat: the value is read with GetAsString and handed to
            // MapRegisterValueTextDirect alone, and ToStr turns the helper's result into the
            // string return. The dependency attribute names MapRegisterValueTextDirect to match.
            return ToStr(this.MapRegisterValueTextDirect(Parameter.GetAsString("_USER.Info.Customer")));
        }
        
        /// <summary>
        /// Today&#39;s date
        /// </summary>
        [RegisterMapping("Info.Date", MappingAttrFlags.None), MappingParameterDependency("_USER.Info.Date", new[] { ItemProperty.Value }), MappingHelperMethodDependency(nameof(MapRegisterValueTextDirect)), UsedImplicitly]    
        public string MapDateInfo()
        {
            // Info.Date takes the same text path as Info.Customer, so no date parsing or
            // formatting happens in this method; the string comes back as the helper returns it.
            return ToStr(this.MapRegisterValueTextDirect(Parameter.GetAsString("_USER.Info.Date")));
        }
        
        /// <summary>
        /// Identifier/Идентификатор
        /// </summary>
        [RegisterMapping("Modbus.Address", MappingAttrFlags.None), MappingParameterDependency("_USER.Modbus.Address", new[] { ItemProperty.Value }), MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect)), UsedImplicitly]    
        public double MapModbusAddress2()
        {
            // The return type is double for every numeric mapping, including this one whose
            // summary calls it an identifier, so any integer use needs a conversion by the caller.
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("_USER.Modbus.Address"), Parameter.DisplayFormat("_USER.Modbus.Address")));
        }
        
        /// <summary>
        /// Defrost mode / Режим оттайки
        /// </summary>
        [RegisterMapping("Defrost.Mode", MappingAttrFlags.None), MappingParameterDependency("_USER.Defrost.Mode", new[] { ItemProperty.Value }), MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect)), UsedImplicitly]    
        public double MapDefrostMode2()
        {
            // Mode registers go through the same numeric path as measurements; the mode number is
            // passed on as a double with no lookup of its meaning here.
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("_USER.Defrost.Mode"), Parameter.DisplayFormat("_USER.Defrost.Mode")));
        }
        
        /// <summary>
        /// CprControl registers follow the usual key pattern: register CprControl.X reads parameter
        /// _USER.CprControl.X.
        /// </summary>
        [RegisterMapping("CprControl.CprMode", MappingAttrFlags.None), MappingParameterDependency("_USER.CprControl.CprMode", new[] { ItemProperty.Value }), MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect)), UsedImplicitly]    
        public double MapCprControlMode()
        {
            // The value and the DisplayFormat of the same parameter are passed together; taking
            // the format from another key would feed the helper a mismatched pair.
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("_USER.CprControl.CprMode"), Parameter.DisplayFormat("_USER.CprControl.CprMode")));
        }
        
        /// <summary>
        /// Управление ТРВ / EEV control
        /// </summary>
        [RegisterMapping("EEVCtrl.OnOff", MappingAttrFlags.None), MappingParameterDependency("_USER.EEVCtrl.OnOff", new[] { ItemProperty.Value }), MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect)), UsedImplicitly]    
        public double MapEevOnOff2()
        {
            // An on/off state is also returned as a double, so a caller testing it compares
            // against the numbers the parameter holds, not a bool.
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("_USER.EEVCtrl.OnOff"), Parameter.DisplayFormat("_USER.EEVCtrl.OnOff")));
        }
        
        /// <summary>
        /// Heat Source
        /// </summary>
        [RegisterMapping("Heating.Source", MappingAttrFlags.None), MappingParameterDependency("_USER.Heating.Source2", new[] { ItemProperty.Value }), MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect)), UsedImplicitly]    
        public double MapHeatingSource3()
        {
            // Here the register key Heating.Source is fed from the parameter
            // _USER.Heating.Source2, not _USER.Heating.Source. The attribute and both body calls
            // use the Source2 key, so they agree with each other.
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("_USER.Heating.Source2"), Parameter.DisplayFormat("_USER.Heating.Source2")));
        }
        
        /// <summary>
        /// Выбор источника ГВС
        /// </summary>
        [RegisterMapping("HotWater.Source", MappingAttrFlags.None), MappingParameterDependency("_USER.HotWater.Source2", new[] { ItemProperty.Value }), MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect)), UsedImplicitly]    
        public double MapHotWaterSource3()
        {
            // HotWater.Source pairs the same way as Heating.Source, reading _USER.HotWater.Source2
            // in the attribute and in both calls.
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("_USER.HotWater.Source2"), Parameter.DisplayFormat("_USER.HotWater.Source2")));
        }
        
        /// <summary>
        /// Cpr1Cap and Cpr2Cap are separate registers with separate parameters; each method reads
        /// only its own key.
        /// </summary>
        [RegisterMapping("CprControl.Cpr1Cap", MappingAttrFlags.None), MappingParameterDependency("_USER.CprControl.Cpr1Cap", new[] { ItemProperty.Value }), MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect)), UsedImplicitly]    
        public double MapCpr1Capacity2()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("_USER.CprControl.Cpr1Cap"), Parameter.DisplayFormat("_USER.CprControl.Cpr1Cap")));
        }
        
        [RegisterMapping("CprControl.Cpr2Cap", MappingAttrFlags.None), MappingParameterDependency("_USER.CprControl.Cpr2Cap", new[] { ItemProperty.Value }), MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect)), UsedImplicitly]    
        public double MapCpr2Capacity2()
        {
            // Identical to the Cpr1Cap method apart from the key. A copy-edit that changes only
            // some of the three occurrences would read the Cpr1Cap parameter under the Cpr2Cap
            // register.
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("_USER.CprControl.Cpr2Cap"), Parameter.DisplayFormat("_USER.CprControl.Cpr2Cap")));
        }
        
        /// <summary>
        /// Output.HotSidePump
        /// </summary>
        [RegisterMapping("Output.HotSidePump", MappingAttrFlags.None), MappingParameterDependency("_USER.Output.HotSidePump", new[] { ItemProperty.Value }), MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect)), UsedImplicitly]    
        public double MapHotSidePump2()
        {
            // Output registers map the same way as inputs; this file only reads parameter values
            // and writes nothing back to them.
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("_USER.Output.HotSidePump"), Parameter.DisplayFormat("_USER.Output.HotSidePump")));
        }
        
        /// <summary>
        /// Low-pressure switch
        /// </summary>
        [RegisterMapping("Input.LPSwitch", MappingAttrFlags.None), MappingParameterDependency("_USER.Input.LPSwitch", new[] { ItemProperty.Value }), MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect)), UsedImplicitly]    
        public double MapLpSwitch()
        {
            // Switch inputs are returned as numbers through the numeric helper, like the analog
            // inputs below; this method does not interpret the switch state.
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.LPSwitch"), Parameter.DisplayFormat("_USER.Input.LPSwitch")));
        }
        
        /// <summary>
        /// High-pressure switch
        /// </summary>
        [RegisterMapping("Input.HPSwitch", MappingAttrFlags.None), MappingParameterDependency("_USER.Input.HPSwitch", new[] { ItemProperty.Value }), MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect)), UsedImplicitly]    
        public double MapHpSwitch()
        {
            // Same numeric path as Input.LPSwitch; the two differ only in the Input key they read.
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.HPSwitch"), Parameter.DisplayFormat("_USER.Input.HPSwitch")));
        }
        
        /// <summary>
        /// Output.ColdPump
        /// </summary>
        [RegisterMapping("Output.ColdPump", MappingAttrFlags.None), MappingParameterDependency("_USER.Output.ColdPump", new[] { ItemProperty.Value }), MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect)), UsedImplicitly]    
        public double MapColdPumpOutput()
        {
            // Output.ColdPump is a separate register from ColdPump.CPRunTime and reads its own
            // parameter, _USER.Output.ColdPump.
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("_USER.Output.ColdPump"), Parameter.DisplayFormat("_USER.Output.ColdPump")));
        }
        
        /// <summary>
        /// Low pressure
        /// </summary>
        [RegisterMapping("Input.BPSwitch", MappingAttrFlags.None), MappingParameterDependency("_USER.Input.BPSwitch", new[] { ItemProperty.Value }), MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect)), UsedImplicitly]    
        public double MapBpSwitch()
        {
            // The summary says Low pressure, but the register and parameter keys are
            // Input.BPSwitch; the binding is set only by those strings.
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.BPSwitch"), Parameter.DisplayFormat("_USER.Input.BPSwitch")));
        }
        
        /// <summary>
        /// Input.Tsuc
        /// </summary>
        [RegisterMapping("Input.Tsuc", MappingAttrFlags.None), MappingParameterDependency("_USER.Input.Tsuc", new[] { ItemProperty.Value }), MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect)), UsedImplicitly]    
        public double MapTsuc()
        {
            // Besides the value, the only per-register input the helper gets is that parameter's
            // display format.
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.Tsuc"), Parameter.DisplayFormat("_USER.Input.Tsuc")));
        }
        
        /// <summary>
        /// Input.Tdis
        /// </summary>
        [RegisterMapping("Input.Tdis", MappingAttrFlags.None), MappingParameterDependency("_USER.Input.Tdis", new[] { ItemProperty.Value }), MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect)), UsedImplicitly]    
        public double MapTdis()
        {
            // Same pattern as Input.Tsuc with its own key, _USER.Input.Tdis, in all three places.
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.Tdis"), Parameter.DisplayFormat("_USER.Input.Tdis")));
        }
        
        /// <summary>
        /// Input.Tmixing
        /// </summary>
        [RegisterMapping("Input.Tmixing", MappingAttrFlags.None), MappingParameterDependency("_USER.Input.Tmixing", new[] { ItemProperty.Value }), MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect)), UsedImplicitly]    
        public double MapTmixing()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.Tmixing"), Parameter.DisplayFormat("_USER.Input.Tmixing")));
        }
        
        /// <summary>
        /// Output.MixingVolt
        /// </summary>
        [RegisterMapping("Output.MixingVolt", MappingAttrFlags.None), MappingParameterDependency("_USER.Output.MixingVolt", new[] { ItemProperty.Value }), MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect)), UsedImplicitly]    
        public double MapMixingVoltOutput()
        {
            return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("_USER.Output.MixingVolt"), Parameter.DisplayFormat("_USER.Output.MixingVolt")));
        }
    }
}
