using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.LMC320DALROTIX.Mapping
{
    public partial class HMI350TW_LMC320DALROTIXLeLocMappingLibrary : LMC320DALROTIXMappingLibrary
    {
        /// <summary>
        /// The attributes declare what the body reads: the register name, the Read flag, the
        /// parameter key with its VALUE property, and the helper it calls. The key in
        /// MappingParameterDependency is the same string the body passes to Parameter.Get and
        /// DisplayFormat, so renaming it in only one place leaves the attributes and the body
        /// naming different parameters.
        /// </summary>
        [RegisterMapping("Misc.UpdProgress", MappingAttrFlags.Read)]
        [MappingParameterDependency("_USER.Misc.UpdProgress", Ixnemex.Core.Mapping.ItemProperty.VALUE)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MiscUpdProgress()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Misc.UpdProgress"), Parameter.DisplayFormat("_USER.Misc.UpdProgress")));
        }

        [RegisterMapping("Misc.HMI350TUpd", MappingAttrFlags.Read)]
        [MappingParameterDependency("_USER.Misc.HMI350TUpd", Ixnemex.Core.Mapping.ItemProperty.VALUE)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MiscHMI350TUpd()
        {
            // Same numeric path as the update progress register, only with a different parameter
            // key.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Misc.HMI350TUpd"), Parameter.DisplayFormat("_USER.Misc.HMI350TUpd")));
        }

        [RegisterMapping("HeatPump.HSPRunTime", MappingAttrFlags.Read)]
        [MappingParameterDependency("_USER.HeatPump.HSPRunTime", Ixnemex.Core.Mapping.ItemProperty.VALUE)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double HeatPumpHSPRunTime()
        {
            // The run-time registers from here to CompressorCompRunTime share one shape: read the
            // run-time parameter, map it with its display format, return a double. Any scaling
            // comes from the helper and the format, not from these methods.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.HeatPump.HSPRunTime"), Parameter.DisplayFormat("_USER.HeatPump.HSPRunTime")));
        }

        [RegisterMapping("ColdPump.CPRunTime", MappingAttrFlags.Read)]
        [MappingParameterDependency("_USER.ColdPump.CPRunTime", Ixnemex.Core.Mapping.ItemProperty.VALUE)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ColdPumpCPRunTime()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.ColdPump.CPRunTime"), Parameter.DisplayFormat("_USER.ColdPump.CPRunTime")));
        }

        [RegisterMapping("Heating.HeatRunTime", MappingAttrFlags.Read)]
        [MappingParameterDependency("_USER.Heating.HeatRunTime", Ixnemex.Core.Mapping.ItemProperty.VALUE)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double HeatingHeatRunTime()
        {
            // The key matches the register path except for the "_USER." prefix, as in the other
            // run-time registers.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Heating.HeatRunTime"), Parameter.DisplayFormat("_USER.Heating.HeatRunTime")));
        }

        [RegisterMapping("Compressor.CompRunTime", MappingAttrFlags.Read)]
        [MappingParameterDependency("_USER.Compressor.CompRunTime", Ixnemex.Core.Mapping.ItemProperty.VALUE)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double CompressorCompRunTime()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Compressor.CompRunTime"), Parameter.DisplayFormat("_USER.Compressor.CompRunTime")));
        }

        /// <summary>
        /// The text registers take a different path from the numeric ones. GetAsString reads the
        /// value as a string and MapRegisterValueTextDirect gets no display format, so no numeric
        /// formatting is applied. ToStr produces the returned string.
        /// </summary>
        [RegisterMapping("Info.Customer", MappingAttrFlags.Read)]
        [MappingParameterDependency("_USER.Info.Customer", Ixnemex.Core.Mapping.ItemProperty.VALUE)]
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        public string InfoCustomer()
        {
            return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.Info.Customer")));
        }

        [RegisterMapping("Info.Date", MappingAttrFlags.Read)]
        [MappingParameterDependency("_USER.Info.Date", Ixnemex.Core.Mapping.ItemProperty.VALUE)]
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        public string InfoDate()
        {
            // Although the register is named Date, it is mapped as text, so the string is returned
            // without parsing it into a date.
            return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.Info.Date")));
        }

        [RegisterMapping("Modbus.Address", MappingAttrFlags.Read)]
        [MappingParameterDependency("_USER.Modbus.Address", Ixnemex.Core.Mapping.ItemProperty.VALUE)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double ModbusAddress()
        {
            // The address is returned as a double like any other numeric register. Nothing here
            // checks that it is a whole number or lies in a valid address range.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Modbus.Address"), Parameter.DisplayFormat("_USER.Modbus.Address")));
        }

        [RegisterMapping("Defrost.Mode", MappingAttrFlags.Read)]
        [MappingParameterDependency("_USER.Defrost.Mode", Ixnemex.Core.Mapping.ItemProperty.VALUE)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double DefrostMode()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Defrost.Mode"), Parameter.DisplayFormat("_USER.Defrost.Mode")));
        }

        [RegisterMapping("CprControl.CprMode", MappingAttrFlags.Read)]
        [MappingParameterDependency("_USER.CprControl.CprMode", Ixnemex.Core.Mapping.ItemProperty.VALUE)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double CprControlCprMode()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.CprControl.CprMode"), Parameter.DisplayFormat("_USER.CprControl.CprMode")));
        }

        [RegisterMapping("EEVCtrl.OnOff", MappingAttrFlags.Read)]
        [MappingParameterDependency("_USER.EEVCtrl.OnOff", Ixnemex.Core.Mapping.ItemProperty.VALUE)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double EEVCtrlOnOff()
        {
            // An on/off state still returns a double through the numeric path, not a bool.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.EEVCtrl.OnOff"), Parameter.DisplayFormat("_USER.EEVCtrl.OnOff")));
        }

        /// <summary>
        /// Here the register name and the parameter key differ. "Heating.Source" is read from
        /// "_USER.Heating.Source2", and the dependency attribute and both lookups in the body all
        /// use the Source2 key.
        /// </summary>
        [RegisterMapping("Heating.Source", MappingAttrFlags.Read)]
        [MappingParameterDependency("_USER.Heating.Source2", Ixnemex.Core.Mapping.ItemProperty.VALUE)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double HeatingSource()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Heating.Source2"), Parameter.DisplayFormat("_USER.Heating.Source2")));
        }

        /// <summary>
        /// Like HeatingSource, the register "HotWater.Source" is read from the
        /// "_USER.HotWater.Source2" parameter, and the attribute and the body agree on that key.
        /// </summary>
        [RegisterMapping("HotWater.Source", MappingAttrFlags.Read)]
        [MappingParameterDependency("_USER.HotWater.Source2", Ixnemex.Core.Mapping.ItemProperty.VALUE)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double HotWaterSource()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.HotWater.Source2"), Parameter.DisplayFormat("_USER.HotWater.Source2")));
        }

        [RegisterMapping("CprControl.Cpr1Cap", MappingAttrFlags.Read)]
        [MappingParameterDependency("_USER.CprControl.Cpr1Cap", Ixnemex.Core.Mapping.ItemProperty.VALUE)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double CprControlCpr1Cap()
        {
            // The capacity registers for the first and second compressor differ only in the index
            // in the key. Each reads its own parameter independently of the other.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.CprControl.Cpr1Cap"), Parameter.DisplayFormat("_USER.CprControl.Cpr1Cap")));
        }

        [RegisterMapping("CprControl.Cpr2Cap", MappingAttrFlags.Read)]
        [MappingParameterDependency("_USER.CprControl.Cpr2Cap", Ixnemex.Core.Mapping.ItemProperty.VALUE)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double CprControlCpr2Cap()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.CprControl.Cpr2Cap"), Parameter.DisplayFormat("_USER.CprControl.Cpr2Cap")));
        }

        [RegisterMapping("Output.HotSidePump", MappingAttrFlags.Read)]
        [MappingParameterDependency("_USER.Output.HotSidePump", Ixnemex.Core.Mapping.ItemProperty.VALUE)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double OutputHotSidePump()
        {
            // Output states are returned as doubles through the same numeric mapping as the sensor
            // readings.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Output.HotSidePump"), Parameter.DisplayFormat("_USER.Output.HotSidePump")));
        }

        [RegisterMapping("Input.LPSwitch", MappingAttrFlags.Read)]
        [MappingParameterDependency("_USER.Input.LPSwitch", Ixnemex.Core.Mapping.ItemProperty.VALUE)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double InputLPSwitch()
        {
            // The pressure switch inputs from here to InputBPSwitch each read one "_USER.Input"
            // parameter. Their state is returned as a number, so any mapping to open or closed is
            // left to the caller.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.LPSwitch"), Parameter.DisplayFormat("_USER.Input.LPSwitch")));
        }

        [RegisterMapping("Input.HPSwitch", MappingAttrFlags.Read)]
        [MappingParameterDependency("_USER.Input.HPSwitch", Ixnemex.Core.Mapping.ItemProperty.VALUE)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double InputHPSwitch()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.HPSwitch"), Parameter.DisplayFormat("_USER.Input.HPSwitch")));
        }

        [RegisterMapping("Output.ColdPump", MappingAttrFlags.Read)]
        [MappingParameterDependency("_USER.Output.ColdPump", Ixnemex.Core.Mapping.ItemProperty.VALUE)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double OutputColdPump()
        {
            // The cold-side pump output is mapped the same way as the hot-side one, with its own
            // parameter key.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Output.ColdPump"), Parameter.DisplayFormat("_USER.Output.ColdPump")));
        }

        [RegisterMapping("Input.BPSwitch", MappingAttrFlags.Read)]
        [MappingParameterDependency("_USER.Input.BPSwitch", Ixnemex.Core.Mapping.ItemProperty.VALUE)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double InputBPSwitch()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.BPSwitch"), Parameter.DisplayFormat("_USER.Input.BPSwitch")));
        }

        [RegisterMapping("Input.Tsuc", MappingAttrFlags.Read)]
        [MappingParameterDependency("_USER.Input.Tsuc", Ixnemex.Core.Mapping.ItemProperty.VALUE)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double InputTsuc()
        {
            // The temperature inputs from here to InputTmixing get no unit conversion in these
            // methods. The number is whatever the helper derives from the stored value and its
            // display format.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.Tsuc"), Parameter.DisplayFormat("_USER.Input.Tsuc")));
        }

        [RegisterMapping("Input.Tdis", MappingAttrFlags.Read)]
        [MappingParameterDependency("_USER.Input.Tdis", Ixnemex.Core.Mapping.ItemProperty.VALUE)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double InputTdis()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.Tdis"), Parameter.DisplayFormat("_USER.Input.Tdis")));
        }

        [RegisterMapping("Input.Tmixing", MappingAttrFlags.Read)]
        [MappingParameterDependency("_USER.Input.Tmixing", Ixnemex.Core.Mapping.ItemProperty.VALUE)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double InputTmixing()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.Tmixing"), Parameter.DisplayFormat("_USER.Input.Tmixing")));
        }

        [RegisterMapping("Output.MixingVolt", MappingAttrFlags.Read)]
        [MappingParameterDependency("_USER.Output.MixingVolt", Ixnemex.Core.Mapping.ItemProperty.VALUE)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double OutputMixingVolt()
        {
            // The mixing output voltage is also read only. A Read flag alone gives this register
            // no write path here.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Output.MixingVolt"), Parameter.DisplayFormat("_USER.Output.MixingVolt")));
        }
    }
}
