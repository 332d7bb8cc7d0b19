namespace Ixnemex.LMC320DALROTIX.Mapping
{
    using System;
    using Ixnemex.Core;
    using Ixnemex.Core.Mapping;
    using Ixnemex.Mapping.Mapping;

    public partial class HMI350TW_LMC320DALROTIXLeLocMappingLibrary : LMC320DALROTIXMappingLibrary
    {
        /// <summary>
        /// Maps register Modbus.Address onto parameter "_USER.Modbus.Address" with the ReadWrite
        /// flag, covering value, actual value, min, max, default, unit and decimals. The register
        /// dependency names the register's display format, and the helper dependency names
        /// MapParameterValueNumericDirect, which is the helper the body calls.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Modbus.Address", Ixnemex.Mapping.Models.MappingAttrFlags.ReadWrite, null, Ixnemex.Core.Mapping.ItemProperty.PropValue, Ixnemex.Core.Mapping.ItemProperty.PropActualValue, Ixnemex.Core.Mapping.ItemProperty.PropMinValue, Ixnemex.Core.Mapping.ItemProperty.PropMaxValue, Ixnemex.Core.Mapping.ItemProperty.PropDefaultValue, Ixnemex.Core.Mapping.ItemProperty.PropUnit, Ixnemex.Core.Mapping.ItemProperty.PropDecimals)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Modbus.Address", Ixnemex.Core.Mapping.ItemProperty.PropDisplayFormat)]
        public double MapModbusAddress()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Modbus.Address")));
        }


        /// <summary>
        /// Same pattern as the Modbus address mapping, for parameter "_USER.Defrost.Mode" backed by
        /// register Defrost.Mode. Here the register dependency is listed before the helper
        /// dependency.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Defrost.Mode", Ixnemex.Mapping.Models.MappingAttrFlags.ReadWrite, null, Ixnemex.Core.Mapping.ItemProperty.PropValue, Ixnemex.Core.Mapping.ItemProperty.PropActualValue, Ixnemex.Core.Mapping.ItemProperty.PropMinValue, Ixnemex.Core.Mapping.ItemProperty.PropMaxValue, Ixnemex.Core.Mapping.ItemProperty.PropDefaultValue, Ixnemex.Core.Mapping.ItemProperty.PropUnit, Ixnemex.Core.Mapping.ItemProperty.PropDecimals)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Defrost.Mode", Ixnemex.Core.Mapping.ItemProperty.PropDisplayFormat)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDefrostMode()
        {
            // The string "Defrost.Mode" must stay identical to the one in the
            // MappingRegisterDependency above it.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Defrost.Mode")));
        }

        /// <summary>
        /// Maps the compressor-control register CprControl.CprMode to "_USER.CprControl.CprMode",
        /// keeping the same ReadWrite flag and property list as the other direct mappings.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.CprControl.CprMode", Ixnemex.Mapping.Models.MappingAttrFlags.ReadWrite, null, Ixnemex.Core.Mapping.ItemProperty.PropValue, Ixnemex.Core.Mapping.ItemProperty.PropActualValue, Ixnemex.Core.Mapping.ItemProperty.PropMinValue, Ixnemex.Core.Mapping.ItemProperty.PropMaxValue, Ixnemex.Core.Mapping.ItemProperty.PropDefaultValue, Ixnemex.Core.Mapping.ItemProperty.PropUnit, Ixnemex.Core.Mapping.ItemProperty.PropDecimals)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("CprControl.CprMode", Ixnemex.Core.Mapping.ItemProperty.PropDisplayFormat)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapCprMode()
        {
            // The result comes only from the helper's handling of this one register. No other
            // register is consulted, unlike the derived heating flag further down.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("CprControl.CprMode")));
        }

        /// <summary>
        /// Maps register EEVCtrl.OnOff to "_USER.EEVCtrl.OnOff" through the same direct numeric
        /// helper.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.EEVCtrl.OnOff", Ixnemex.Mapping.Models.MappingAttrFlags.ReadWrite, null, Ixnemex.Core.Mapping.ItemProperty.PropValue, Ixnemex.Core.Mapping.ItemProperty.PropActualValue, Ixnemex.Core.Mapping.ItemProperty.PropMinValue, Ixnemex.Core.Mapping.ItemProperty.PropMaxValue, Ixnemex.Core.Mapping.ItemProperty.PropDefaultValue, Ixnemex.Core.Mapping.ItemProperty.PropUnit, Ixnemex.Core.Mapping.ItemProperty.PropDecimals)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("EEVCtrl.OnOff", Ixnemex.Core.Mapping.ItemProperty.PropDisplayFormat)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapEevOnOff()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("EEVCtrl.OnOff")));
        }
        /// <summary>
        /// The parameter name "_USER.Heating.Source2" carries a suffix that the register name
        /// Heating.Source lacks. Code that looks up this parameter must use the suffixed name,
        /// while the register is still addressed as Heating.Source.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Heating.Source2", Ixnemex.Mapping.Models.MappingAttrFlags.ReadWrite, null, Ixnemex.Core.Mapping.ItemProperty.PropValue, Ixnemex.Core.Mapping.ItemProperty.PropActualValue, Ixnemex.Core.Mapping.ItemProperty.PropMinValue, Ixnemex.Core.Mapping.ItemProperty.PropMaxValue, Ixnemex.Core.Mapping.ItemProperty.PropDefaultValue, Ixnemex.Core.Mapping.ItemProperty.PropUnit, Ixnemex.Core.Mapping.ItemProperty.PropDecimals)]
	    [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Heating.Source", Ixnemex.Core.Mapping.ItemProperty.PropDisplayFormat)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
    	public double MapHeatingSource()
        {
            // Reads the same Heating.Source register that MapHeatingActive later reads by its
            // actual value. Here it goes through Register.Get and the helper instead.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Heating.Source")));
        }
        /// <summary>
        /// Like the heating source mapping, this pairs the suffixed parameter
        /// "_USER.HotWater.Source2" with the unsuffixed register HotWater.Source.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.HotWater.Source2", Ixnemex.Mapping.Models.MappingAttrFlags.ReadWrite, null, Ixnemex.Core.Mapping.ItemProperty.PropValue, Ixnemex.Core.Mapping.ItemProperty.PropActualValue, Ixnemex.Core.Mapping.ItemProperty.PropMinValue, Ixnemex.Core.Mapping.ItemProperty.PropMaxValue, Ixnemex.Core.Mapping.ItemProperty.PropDefaultValue, Ixnemex.Core.Mapping.ItemProperty.PropUnit, Ixnemex.Core.Mapping.ItemProperty.PropDecimals)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("HotWater.Source", Ixnemex.Core.Mapping.ItemProperty.PropDisplayFormat)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]

        public double MapHotWaterSource()
        {
            // The register literal here is "HotWater.Source", not the parameter's suffixed name,
            // matching the dependency attribute above.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("HotWater.Source")));
        }
        /// <summary>
        /// Maps register CprControl.Cpr1Cap to "_USER.CprControl.Cpr1Cap" with the full ReadWrite
        /// property list.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.CprControl.Cpr1Cap", Ixnemex.Mapping.Models.MappingAttrFlags.ReadWrite, null, Ixnemex.Core.Mapping.ItemProperty.PropValue, Ixnemex.Core.Mapping.ItemProperty.PropActualValue, Ixnemex.Core.Mapping.ItemProperty.PropMinValue, Ixnemex.Core.Mapping.ItemProperty.PropMaxValue, Ixnemex.Core.Mapping.ItemProperty.PropDefaultValue, Ixnemex.Core.Mapping.ItemProperty.PropUnit, Ixnemex.Core.Mapping.ItemProperty.PropDecimals)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("CprControl.Cpr1Cap", Ixnemex.Core.Mapping.ItemProperty.PropDisplayFormat)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapCpr1Capacity()
        {
            // Uses the same conversion path as every other ParameterMapping method in this class,
            // so any scaling comes from the helper and not from this body.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("CprControl.Cpr1Cap")));
        }
        /// <summary>
        /// Maps register CprControl.Cpr2Cap to "_USER.CprControl.Cpr2Cap". It is the second of two
        /// parallel compressor capacity mappings that differ only in their names.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.CprControl.Cpr2Cap", Ixnemex.Mapping.Models.MappingAttrFlags.ReadWrite, null, Ixnemex.Core.Mapping.ItemProperty.PropValue, Ixnemex.Core.Mapping.ItemProperty.PropActualValue, Ixnemex.Core.Mapping.ItemProperty.PropMinValue, Ixnemex.Core.Mapping.ItemProperty.PropMaxValue, Ixnemex.Core.Mapping.ItemProperty.PropDefaultValue, Ixnemex.Core.Mapping.ItemProperty.PropUnit, Ixnemex.Core.Mapping.ItemProperty.PropDecimals)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("CprControl.Cpr2Cap", Ixnemex.Core.Mapping.ItemProperty.PropDisplayFormat)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]

        public double MapCpr2Capacity()
        {
            // Reads Cpr2Cap. Copying the Cpr1 method without changing this literal would make both
            // parameters show the same register.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("CprControl.Cpr2Cap")));
        }
        /// <summary>
        /// Maps output register Output.HotSidePump to "_USER.Output.HotSidePump" with the ReadWrite
        /// flag.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Output.HotSidePump", Ixnemex.Mapping.Models.MappingAttrFlags.ReadWrite, null, Ixnemex.Core.Mapping.ItemProperty.PropValue, Ixnemex.Core.Mapping.ItemProperty.PropActualValue, Ixnemex.Core.Mapping.ItemProperty.PropMinValue, Ixnemex.Core.Mapping.ItemProperty.PropMaxValue, Ixnemex.Core.Mapping.ItemProperty.PropDefaultValue, Ixnemex.Core.Mapping.ItemProperty.PropUnit, Ixnemex.Core.Mapping.ItemProperty.PropDecimals)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Output.HotSidePump", Ixnemex.Core.Mapping.ItemProperty.PropDisplayFormat)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]

        public double MapHotSidePumpOutput()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Output.HotSidePump")));
        }
        /// <summary>
        /// Maps input register Input.LPSwitch to "_USER.Input.LPSwitch". Although this is an input,
        /// the parameter still carries the ReadWrite flag like the others.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Input.LPSwitch", Ixnemex.Mapping.Models.MappingAttrFlags.ReadWrite, null, Ixnemex.Core.Mapping.ItemProperty.PropValue, Ixnemex.Core.Mapping.ItemProperty.PropActualValue, Ixnemex.Core.Mapping.ItemProperty.PropMinValue, Ixnemex.Core.Mapping.ItemProperty.PropMaxValue, Ixnemex.Core.Mapping.ItemProperty.PropDefaultValue, Ixnemex.Core.Mapping.ItemProperty.PropUnit, Ixnemex.Core.Mapping.ItemProperty.PropDecimals)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Input.LPSwitch", Ixnemex.Core.Mapping.ItemProperty.PropDisplayFormat)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]

        public double MapLowPressureSwitch()
        {
            // The register name must match the MappingRegisterDependency literal "Input.LPSwitch".
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Input.LPSwitch")));
        }
        /// <summary>
        /// Maps input register Input.HPSwitch to "_USER.Input.HPSwitch" using the same attributes
        /// as its LPSwitch counterpart.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Input.HPSwitch", Ixnemex.Mapping.Models.MappingAttrFlags.ReadWrite, null, Ixnemex.Core.Mapping.ItemProperty.PropValue, Ixnemex.Core.Mapping.ItemProperty.PropActualValue, Ixnemex.Core.Mapping.ItemProperty.PropMinValue, Ixnemex.Core.Mapping.ItemProperty.PropMaxValue, Ixnemex.Core.Mapping.ItemProperty.PropDefaultValue, Ixnemex.Core.Mapping.ItemProperty.PropUnit, Ixnemex.Core.Mapping.ItemProperty.PropDecimals)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Input.HPSwitch", Ixnemex.Core.Mapping.ItemProperty.PropDisplayFormat)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]

        public double MapHighPressureSwitch()
        {
            // Reads Input.HPSwitch through the direct numeric helper.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Input.HPSwitch")));
        }
        /// <summary>
        /// Maps output register Output.ColdPump to "_USER.Output.ColdPump".
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Output.ColdPump", Ixnemex.Mapping.Models.MappingAttrFlags.ReadWrite, null, Ixnemex.Core.Mapping.ItemProperty.PropValue, Ixnemex.Core.Mapping.ItemProperty.PropActualValue, Ixnemex.Core.Mapping.ItemProperty.PropMinValue, Ixnemex.Core.Mapping.ItemProperty.PropMaxValue, Ixnemex.Core.Mapping.ItemProperty.PropDefaultValue, Ixnemex.Core.Mapping.ItemProperty.PropUnit, Ixnemex.Core.Mapping.ItemProperty.PropDecimals)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Output.ColdPump", Ixnemex.Core.Mapping.ItemProperty.PropDisplayFormat)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]

        public double MapColdPumpOutput()
        {
            // Returns the helper's value for Output.ColdPump as a double.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Output.ColdPump")));
        }
        /// <summary>
        /// Maps input register Input.BPSwitch to "_USER.Input.BPSwitch" with the shared ReadWrite
        /// property set.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Input.BPSwitch", Ixnemex.Mapping.Models.MappingAttrFlags.ReadWrite, null, Ixnemex.Core.Mapping.ItemProperty.PropValue, Ixnemex.Core.Mapping.ItemProperty.PropActualValue, Ixnemex.Core.Mapping.ItemProperty.PropMinValue, Ixnemex.Core.Mapping.ItemProperty.PropMaxValue, Ixnemex.Core.Mapping.ItemProperty.PropDefaultValue, Ixnemex.Core.Mapping.ItemProperty.PropUnit, Ixnemex.Core.Mapping.ItemProperty.PropDecimals)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Input.BPSwitch", Ixnemex.Core.Mapping.ItemProperty.PropDisplayFormat)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]

        public double MapBypassSwitch()
        {
            // Reads Input.BPSwitch. The parameter and register names differ only by the "_USER."
            // prefix, as they do for most mappings here.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Input.BPSwitch")));
        }
        /// <summary>
        /// Maps input register Input.Tsuc to "_USER.Input.Tsuc". Unit and decimals are among the
        /// mapped properties, so they come through the mapping rather than being set here.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Input.Tsuc", Ixnemex.Mapping.Models.MappingAttrFlags.ReadWrite, null, Ixnemex.Core.Mapping.ItemProperty.PropValue, Ixnemex.Core.Mapping.ItemProperty.PropActualValue, Ixnemex.Core.Mapping.ItemProperty.PropMinValue, Ixnemex.Core.Mapping.ItemProperty.PropMaxValue, Ixnemex.Core.Mapping.ItemProperty.PropDefaultValue, Ixnemex.Core.Mapping.ItemProperty.PropUnit, Ixnemex.Core.Mapping.ItemProperty.PropDecimals)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Input.Tsuc", Ixnemex.Core.Mapping.ItemProperty.PropDisplayFormat)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapSuctionTemperature()
        {
            // Reads Input.Tsuc through the direct helper.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Input.Tsuc")));
        }
        /// <summary>
        /// Maps input register Input.Tdis to "_USER.Input.Tdis" in the same way as Tsuc.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Input.Tdis", Ixnemex.Mapping.Models.MappingAttrFlags.ReadWrite, null, Ixnemex.Core.Mapping.ItemProperty.PropValue, Ixnemex.Core.Mapping.ItemProperty.PropActualValue, Ixnemex.Core.Mapping.ItemProperty.PropMinValue, Ixnemex.Core.Mapping.ItemProperty.PropMaxValue, Ixnemex.Core.Mapping.ItemProperty.PropDefaultValue, Ixnemex.Core.Mapping.ItemProperty.PropUnit, Ixnemex.Core.Mapping.ItemProperty.PropDecimals)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Input.Tdis", Ixnemex.Core.Mapping.ItemProperty.PropDisplayFormat)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDischargeTemperature()
        {
            // Returns the helper's result for Input.Tdis.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Input.Tdis")));
        }
        /// <summary>
        /// Maps input register Input.Tmixing to "_USER.Input.Tmixing".
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Input.Tmixing", Ixnemex.Mapping.Models.MappingAttrFlags.ReadWrite, null, Ixnemex.Core.Mapping.ItemProperty.PropValue, Ixnemex.Core.Mapping.ItemProperty.PropActualValue, Ixnemex.Core.Mapping.ItemProperty.PropMinValue, Ixnemex.Core.Mapping.ItemProperty.PropMaxValue, Ixnemex.Core.Mapping.ItemProperty.PropDefaultValue, Ixnemex.Core.Mapping.ItemProperty.PropUnit, Ixnemex.Core.Mapping.ItemProperty.PropDecimals)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Input.Tmixing", Ixnemex.Core.Mapping.ItemProperty.PropDisplayFormat)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]

        public double MapMixingTemperature()
        {
            // Reads Input.Tmixing. It is the last of the three "Input.T" registers mapped in this
            // class.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Input.Tmixing")));
        }
        /// <summary>
        /// Maps output register Output.MixingVolt to "_USER.Output.MixingVolt", the last of the
        /// register-to-parameter direct mappings.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Output.MixingVolt", Ixnemex.Mapping.Models.MappingAttrFlags.ReadWrite, null, Ixnemex.Core.Mapping.ItemProperty.PropValue, Ixnemex.Core.Mapping.ItemProperty.PropActualValue, Ixnemex.Core.Mapping.ItemProperty.PropMinValue, Ixnemex.Core.Mapping.ItemProperty.PropMaxValue, Ixnemex.Core.Mapping.ItemProperty.PropDefaultValue, Ixnemex.Core.Mapping.ItemProperty.PropUnit, Ixnemex.Core.Mapping.ItemProperty.PropDecimals)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Output.MixingVolt", Ixnemex.Core.Mapping.ItemProperty.PropDisplayFormat)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapMixingVoltageOutput()
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Output.MixingVolt")));
        }
        
        /// <summary>
        /// Derived read-only parameter: the flag is None and only the actual-value property is
        /// mapped. Its two dependencies are on the actual values of Heating.Source and
        /// HeatSPCtrl.Type rather than on display formats, which matches the GetActual calls in the
        /// body.
        /// </summary>
        [Ixnemex.Mapping.Mapping.ParameterMapping("_USER.Animate.Heating", Ixnemex.Mapping.Models.MappingAttrFlags.None, null, Ixnemex.Core.Mapping.ItemProperty.PropActualValue)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("Heating.Source", Ixnemex.Core.Mapping.ItemProperty.PropActualValue)]
        [Ixnemex.Mapping.Mapping.MappingRegisterDependency("HeatSPCtrl.Type", Ixnemex.Core.Mapping.ItemProperty.PropActualValue)]
        public double MapHeatingActive()
        {
            // Check if all required registers have actual values
            if (!this.Register.HasActualValue("Heating.Source") || 
                !this.Register.HasActualValue("HeatSPCtrl.Type"))
            {
                // Returning NaN when either register has no actual value yet keeps an unknown
                // input distinct from the 0 returned for the inactive case.
                return double.NaN;
            }

            // Get the actual raw values
            double heatingSource = this.Register.GetActual("Heating.Source");
            // Worked cases: source 3 with type 5 gives 1. Source 3 with type 4 gives 0, because
            // the type test is strictly greater than 4. Source 2 with type 6 gives 0. The source
            // test uses exact floating-point equality, so a raw value such as 3.0000001 also gives
            // 0.
            double heatSPCtrlType = this.Register.GetActual("HeatSPCtrl.Type");

            // Map to 1 if Heating.Source is 3 and HeatSPCtrl.Type is greater than 4, 0 otherwise
            return (heatingSource == 3.0d && heatSPCtrlType > 4.0d) ? 1.0d : 0.0d;
        }
        /// <summary>
        /// Opposite direction: register Alarm.Count is produced from parameter "_USER.Alarm.Count"
        /// with the ReadWrite flag. The parameter dependency names the display format, and the body
        /// passes that format as the helper's second argument.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Alarm.Count", Ixnemex.Mapping.Models.MappingAttrFlags.ReadWrite)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Alarm.Count", Ixnemex.Core.Mapping.ItemProperty.PropDisplayFormat)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapAlarmCount2()
        {
            // Reads the parameter value and its display format by the same literal name and hands
            // both to MapRegisterValueNumericDirect. Both literals must name the same parameter.
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Alarm.Count"), this.Parameter.DisplayFormat("_USER.Alarm.Count")));
        }

        /// <summary>
        /// Produces register Alarm.CountActive from parameter "_USER.Alarm.CountActive" using the
        /// same two-argument helper.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Alarm.CountActive", Ixnemex.Mapping.Models.MappingAttrFlags.ReadWrite)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Alarm.CountActive", Ixnemex.Core.Mapping.ItemProperty.PropDisplayFormat)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapAlarmCountActive2()
        {
            // Passes value and display format for "_USER.Alarm.CountActive" to the register-side
            // helper.
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Alarm.CountActive"), this.Parameter.DisplayFormat("_USER.Alarm.CountActive")));
        }

        /// <summary>
        /// Produces register Alarm.Level from parameter "_USER.Alarm.Level".
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Alarm.Level", Ixnemex.Mapping.Models.MappingAttrFlags.ReadWrite)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Alarm.Level", Ixnemex.Core.Mapping.ItemProperty.PropDisplayFormat)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapAlarmLevel2()
        {
            // Uses the same value-plus-format call as the other RegisterMapping methods.
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Alarm.Level"), this.Parameter.DisplayFormat("_USER.Alarm.Level")));
        }

        /// <summary>
        /// Produces register Alarm.Reset from parameter "_USER.Alarm.Reset", marked ReadWrite like
        /// the other alarm registers.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Alarm.Reset", Ixnemex.Mapping.Models.MappingAttrFlags.ReadWrite)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Alarm.Reset", Ixnemex.Core.Mapping.ItemProperty.PropDisplayFormat)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapAlarmReset2()
        {
            // Passes the reset parameter's value and display format to
            // MapRegisterValueNumericDirect.
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Alarm.Reset"), this.Parameter.DisplayFormat("_USER.Alarm.Reset")));
        }

        /// <summary>
        /// Produces register Alarm.Code1 from "_USER.Alarm.Code1". It is the first of six parallel
        /// code mappings that differ only in their index.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Alarm.Code1", Ixnemex.Mapping.Models.MappingAttrFlags.ReadWrite)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Alarm.Code1", Ixnemex.Core.Mapping.ItemProperty.PropDisplayFormat)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapAlarmCode12()
        {
            // When adding or copying a code mapping, the index must change in all four literals:
            // the register attribute, the parameter attribute, and both arguments here.
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Alarm.Code1"), this.Parameter.DisplayFormat("_USER.Alarm.Code1")));
        }

        /// <summary>
        /// Produces register Alarm.Code2 from "_USER.Alarm.Code2".
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Alarm.Code2", Ixnemex.Mapping.Models.MappingAttrFlags.ReadWrite)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Alarm.Code2", Ixnemex.Core.Mapping.ItemProperty.PropDisplayFormat)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapAlarmCode22()
        {
            // Reads value and format for "_USER.Alarm.Code2".
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Alarm.Code2"), this.Parameter.DisplayFormat("_USER.Alarm.Code2")));
        }

        /// <summary>
        /// Produces register Alarm.Code3 from "_USER.Alarm.Code3".
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Alarm.Code3", Ixnemex.Mapping.Models.MappingAttrFlags.ReadWrite)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Alarm.Code3", Ixnemex.Core.Mapping.ItemProperty.PropDisplayFormat)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapAlarmCode32()
        {
            // Reads value and format for "_USER.Alarm.Code3".
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Alarm.Code3"), this.Parameter.DisplayFormat("_USER.Alarm.Code3")));
        }

        /// <summary>
        /// Produces register Alarm.Code4 from "_USER.Alarm.Code4".
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Alarm.Code4", Ixnemex.Mapping.Models.MappingAttrFlags.ReadWrite)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Alarm.Code4", Ixnemex.Core.Mapping.ItemProperty.PropDisplayFormat)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapAlarmCode42()
        {
            // Reads value and format for "_USER.Alarm.Code4".
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Alarm.Code4"), this.Parameter.DisplayFormat("_USER.Alarm.Code4")));
        }

        /// <summary>
        /// Produces register Alarm.Code5 from "_USER.Alarm.Code5".
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Alarm.Code5", Ixnemex.Mapping.Models.MappingAttrFlags.ReadWrite)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Alarm.Code5", Ixnemex.Core.Mapping.ItemProperty.PropDisplayFormat)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapAlarmCode52()
        {
            // Reads value and format for "_USER.Alarm.Code5".
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Alarm.Code5"), this.Parameter.DisplayFormat("_USER.Alarm.Code5")));
        }

        /// <summary>
        /// Produces register Alarm.Code6 from "_USER.Alarm.Code6", the last of the alarm code
        /// mappings.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Alarm.Code6", Ixnemex.Mapping.Models.MappingAttrFlags.ReadWrite)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Alarm.Code6", Ixnemex.Core.Mapping.ItemProperty.PropDisplayFormat)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapAlarmCode62()
        {
            // Reads value and format for "_USER.Alarm.Code6".
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Alarm.Code6"), this.Parameter.DisplayFormat("_USER.Alarm.Code6")));
        }
    
        /// <summary>
        /// Starts the clock group: register Time.Year is produced from parameter "_USER.Time.Year"
        /// with the same ReadWrite, display-format-dependent pattern as the alarm registers.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Time.Year", Ixnemex.Mapping.Models.MappingAttrFlags.ReadWrite)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Time.Year", Ixnemex.Core.Mapping.ItemProperty.PropDisplayFormat)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapTimeYear2()
        {
            // The year goes through the same numeric helper as every other field, so it is treated
            // as a plain number.
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Time.Year"), this.Parameter.DisplayFormat("_USER.Time.Year")));
        }

        /// <summary>
        /// Produces register Time.Month from "_USER.Time.Month".
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Time.Month", Ixnemex.Mapping.Models.MappingAttrFlags.ReadWrite)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Time.Month", Ixnemex.Core.Mapping.ItemProperty.PropDisplayFormat)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapTimeMonth2()
        {
            // Reads value and format for "_USER.Time.Month".
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Time.Month"), this.Parameter.DisplayFormat("_USER.Time.Month")));
        }

        /// <summary>
        /// Produces register Time.Day from "_USER.Time.Day".
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Time.Day", Ixnemex.Mapping.Models.MappingAttrFlags.ReadWrite)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Time.Day", Ixnemex.Core.Mapping.ItemProperty.PropDisplayFormat)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapTimeDay2()
        {
            // Reads value and format for "_USER.Time.Day".
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Time.Day"), this.Parameter.DisplayFormat("_USER.Time.Day")));
        }

        /// <summary>
        /// Produces register Time.Hour from "_USER.Time.Hour".
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Time.Hour", Ixnemex.Mapping.Models.MappingAttrFlags.ReadWrite)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Time.Hour", Ixnemex.Core.Mapping.ItemProperty.PropDisplayFormat)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapTimeHour2()
        {
            // Reads value and format for "_USER.Time.Hour".
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Time.Hour"), this.Parameter.DisplayFormat("_USER.Time.Hour")));
        }

        /// <summary>
        /// Produces register Time.Minute from "_USER.Time.Minute", the last mapping in this part of
        /// the class.
        /// </summary>
        [Ixnemex.Mapping.Mapping.RegisterMapping("Time.Minute", Ixnemex.Mapping.Models.MappingAttrFlags.ReadWrite)]
        [Ixnemex.Mapping.Mapping.MappingParameterDependency("_USER.Time.Minute", Ixnemex.Core.Mapping.ItemProperty.PropDisplayFormat)]
        [Ixnemex.Mapping.Mapping.MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapTimeMinute2()
        {
            // Reads value and format for "_USER.Time.Minute". Each clock field is mapped on its
            // own, with nothing here combining them into a single date.
            return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Time.Minute"), this.Parameter.DisplayFormat("_USER.Time.Minute")));
        }
        
    }
}
