/*
 * Translates values between controller registers and named parameters, in both directions. Six
 * parameter mappings each read one register through this.Register and pass it to
 * MapParameterValueNumericDirect. MapHeatingActive derives a 0, 1 or NaN flag from the actual
 * values of two registers. Every remaining method is a register mapping: it reads a _USER or
 * _MOBILE parameter's value and display format through this.Parameter and hands both to
 * MapRegisterValueNumericDirect. The attributes on each method name its target and the items it
 * depends on. No method here calls another or keeps a field, so each result depends only on the
 * register and parameter values at the moment it runs, not on call order.
 */
namespace Ixnemex.LMC320DALROTIX.Mapping
{
    using System;
    using Ixnemex.Core.Mapping;
    // using Ixnemex.Core.Mapping.Leloc;
    // using Ixnemex.DataFoundation.Types;
    using Ixnemex.Mapping.Mapping;
    using Ixnemex.Mapping.Models;
    using Ixnemex.Leloc;

    public partial class BEST_HMI350TW_LMC320DALROTIXLeLocMappingLibrary : LMC320DALROTIXMappingLibrary
    {
        /// <summary>
        /// Parameter direction: the value comes from the register named in
        /// MappingRegisterDependency, and that name must match the string passed to Register.Get
        /// below, so rename both together. The ParameterMapping attribute lists seven item
        /// properties, while the register dependency lists only VALUE.
        /// </summary>
        [ParameterMapping("_USER.Output.ColdPump", MappingAttrFlags.UserCustom, null, new ItemProperty[] {ItemProperty.MAXIMUM, ItemProperty.ACTUAL, ItemProperty.MINIMUM, ItemProperty.STEP, ItemProperty.VALUELIST, ItemProperty.VALUEOFFSET, ItemProperty.VALUESCALE})]
        [MappingRegisterDependency("Output.ColdPump", new ItemProperty[] {ItemProperty.VALUE})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapColdPumpOutput()
        {
            return ToDouble(MapParameterValueNumericDirect(this.Register.Get("Output.ColdPump")));
        }
        
        /// <summary>
        /// Same template as MapColdPumpOutput, reading Input.BPSwitch; the attribute key and the
        /// Get key must stay identical or the declared dependency and the actual read drift apart.
        /// </summary>
        [ParameterMapping("_USER.Input.BPSwitch", MappingAttrFlags.UserCustom, null, new ItemProperty[] {ItemProperty.MAXIMUM, ItemProperty.ACTUAL, ItemProperty.MINIMUM, ItemProperty.STEP, ItemProperty.VALUELIST, ItemProperty.VALUEOFFSET, ItemProperty.VALUESCALE})]
        [MappingRegisterDependency("Input.BPSwitch", new ItemProperty[] {ItemProperty.VALUE})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapBypassSwitchInput()
        {
            return ToDouble(MapParameterValueNumericDirect(this.Register.Get("Input.BPSwitch")));
        }
        
        /// <summary>
        /// Reads Input.Tsuc through the same direct numeric helper; this method adds no range
        /// check, offset or scaling of its own, so the result is whatever the helper returns.
        /// </summary>
        [ParameterMapping("_USER.Input.Tsuc", MappingAttrFlags.UserCustom, null, new ItemProperty[] {ItemProperty.MAXIMUM, ItemProperty.ACTUAL, ItemProperty.MINIMUM, ItemProperty.STEP, ItemProperty.VALUELIST, ItemProperty.VALUEOFFSET, ItemProperty.VALUESCALE})]
        [MappingRegisterDependency("Input.Tsuc", new ItemProperty[] {ItemProperty.VALUE})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapSuctionTemperature()
        {
            return ToDouble(MapParameterValueNumericDirect(this.Register.Get("Input.Tsuc")));
        }
        
        /// <summary>
        /// Same direct read, for Input.Tdis; any new input parameter built from this template needs
        /// all three attributes plus the matching Get key.
        /// </summary>
        [ParameterMapping("_USER.Input.Tdis", MappingAttrFlags.UserCustom, null, new ItemProperty[] {ItemProperty.MAXIMUM, ItemProperty.ACTUAL, ItemProperty.MINIMUM, ItemProperty.STEP, ItemProperty.VALUELIST, ItemProperty.VALUEOFFSET, ItemProperty.VALUESCALE})]
        [MappingRegisterDependency("Input.Tdis", new ItemProperty[] {ItemProperty.VALUE})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDischargeTemperature()
        {
            return ToDouble(MapParameterValueNumericDirect(this.Register.Get("Input.Tdis")));
        }
        
        /// <summary>
        /// Reads Input.Tmixing the same way; the register key here and in the dependency attribute
        /// are the only places the name appears.
        /// </summary>
        [ParameterMapping("_USER.Input.Tmixing", MappingAttrFlags.UserCustom, null, new ItemProperty[] {ItemProperty.MAXIMUM, ItemProperty.ACTUAL, ItemProperty.MINIMUM, ItemProperty.STEP, ItemProperty.VALUELIST, ItemProperty.VALUEOFFSET, ItemProperty.VALUESCALE})]
        [MappingRegisterDependency("Input.Tmixing", new ItemProperty[] {ItemProperty.VALUE})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapMixingTemperature()
        {
            return ToDouble(MapParameterValueNumericDirect(this.Register.Get("Input.Tmixing")));
        }
        
        /// <summary>
        /// Unlike the five mappings above it, this one reads an Output register, Output.MixingVolt,
        /// but it goes through the same helper and conversion.
        /// </summary>
        [ParameterMapping("_USER.Output.MixingVolt", MappingAttrFlags.UserCustom, null, new ItemProperty[] {ItemProperty.MAXIMUM, ItemProperty.ACTUAL, ItemProperty.MINIMUM, ItemProperty.STEP, ItemProperty.VALUELIST, ItemProperty.VALUEOFFSET, ItemProperty.VALUESCALE})]
        [MappingRegisterDependency("Output.MixingVolt", new ItemProperty[] {ItemProperty.VALUE})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapMixingVoltage()
        {
            return ToDouble(MapParameterValueNumericDirect(this.Register.Get("Output.MixingVolt")));
        }
        
        /// <summary>
        /// Differs from the mappings above: it uses MappingAttrFlags.None, lists only ACTUAL, and
        /// calls no helper, so it carries no MappingHelperMethodDependency. Its two register
        /// dependencies ask for ACTUAL because the body reads actual values through GetActual
        /// instead of Register.Get.
        /// </summary>
        [ParameterMapping("_USER.Animate.Heating", MappingAttrFlags.None, null, new ItemProperty[] {ItemProperty.ACTUAL})]
        [MappingRegisterDependency("HeatSPCtrl.Type", new ItemProperty[] {ItemProperty.ACTUAL})]
        [MappingRegisterDependency("Heating.Source", new ItemProperty[] {ItemProperty.ACTUAL})]
        public double MapHeatingActive()
        {
            // Both registers must have an actual value before either is read; the ||
            // short-circuits, so when Heating.Source has none, HeatSPCtrl.Type isn't checked at
            // all and the method returns straight away.
            if (!this.Register.HasActualValue("Heating.Source") || !this.Register.HasActualValue("HeatSPCtrl.Type"))
            {
                // NaN marks the flag as unknown rather than reporting 0; anything comparing the
                // result must use double.IsNaN, since NaN equals nothing, itself included.
                return double.NaN;
            }
            // Despite the variable name, this holds the Heating.Source register, the one compared
            // with 3 below.
            double controllerRegVal = this.Register.GetActual("Heating.Source");
            // Holds HeatSPCtrl.Type, the register that MapSetpointType in this class maps from
            // _USER.HeatSPCtrl.Type, so a change there can flip this flag.
            double compRegVal = this.Register.GetActual("HeatSPCtrl.Type");
            // Exact double equality: 3.0 passes but 3.5 doesn't, and the Type test is strict, so 4
            // fails while 4.5 or 5 passes. Example: Source 3 with Type 5 gives 1; Source 3 with
            // Type 4 gives 0; Source 2 with Type 7 gives 0.
            if ((controllerRegVal == 3) && (compRegVal > 4))
            {
                return 1;
            }
            else
            {
                // Every other combination of known values yields 0, never NaN.
                return 0;
            }
        }
        
        /// <summary>
        /// Register direction: the register Alarm.Count gets its value from the parameter
        /// _USER.Alarm.Count. The parameter key appears three times, in the dependency attribute
        /// and in the Get and DisplayFormat calls, and all three must change together.
        /// </summary>
        [RegisterMapping("Alarm.Count", MappingAttrFlags.UserCustom)]
        [MappingParameterDependency("_USER.Alarm.Count", new ItemProperty[] {ItemProperty.VALUE})]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapAlarmCount2()
        {
            // The helper receives both the parameter's value and its display format, so both are
            // inputs to the register value, not just the number.
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Alarm.Count"), this.Parameter.DisplayFormat("_USER.Alarm.Count")));
        }
        
        /// <summary>
        /// Same template for the active alarm count; only the register name and parameter key
        /// differ from MapAlarmCount2.
        /// </summary>
        [RegisterMapping("Alarm.CountActive", MappingAttrFlags.UserCustom)]
        [MappingParameterDependency("_USER.Alarm.CountActive", new ItemProperty[] {ItemProperty.VALUE})]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapActiveAlarmCount()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Alarm.CountActive"), this.Parameter.DisplayFormat("_USER.Alarm.CountActive")));
        }
        
        /// <summary>
        /// Alarm.Level is filled from _USER.Alarm.Level through the same value-plus-format call.
        /// </summary>
        [RegisterMapping("Alarm.Level", MappingAttrFlags.UserCustom)]
        [MappingParameterDependency("_USER.Alarm.Level", new ItemProperty[] {ItemProperty.VALUE})]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapAlarmLevel2()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Alarm.Level"), this.Parameter.DisplayFormat("_USER.Alarm.Level")));
        }
        
        /// <summary>
        /// Alarm.Reset follows the same template; nothing in this method reacts to the value, it is
        /// only passed through the helper.
        /// </summary>
        [RegisterMapping("Alarm.Reset", MappingAttrFlags.UserCustom)]
        [MappingParameterDependency("_USER.Alarm.Reset", new ItemProperty[] {ItemProperty.VALUE})]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapAlarmReset2()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Alarm.Reset"), this.Parameter.DisplayFormat("_USER.Alarm.Reset")));
        }
        
        /// <summary>
        /// Alarm.Code1 through Alarm.Code6 share one template; the trailing digits in names such as
        /// MapAlarmCode12 or MapAlarmCode23 don't equal the code number, so find these methods by
        /// the attribute key, not by name.
        /// </summary>
        [RegisterMapping("Alarm.Code1", MappingAttrFlags.UserCustom)]
        [MappingParameterDependency("_USER.Alarm.Code1", new ItemProperty[] {ItemProperty.VALUE})]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapAlarmCode12()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Alarm.Code1"), this.Parameter.DisplayFormat("_USER.Alarm.Code1")));
        }
        
        /// <summary>
        /// Maps _USER.Alarm.Code2 to Alarm.Code2; the method is MapAlarmCode23, not MapAlarmCode2.
        /// </summary>
        [RegisterMapping("Alarm.Code2", MappingAttrFlags.UserCustom)]
        [MappingParameterDependency("_USER.Alarm.Code2", new ItemProperty[] {ItemProperty.VALUE})]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapAlarmCode23()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Alarm.Code2"), this.Parameter.DisplayFormat("_USER.Alarm.Code2")));
        }
        
        [RegisterMapping("Alarm.Code3", MappingAttrFlags.UserCustom)]
        [MappingParameterDependency("_USER.Alarm.Code3", new ItemProperty[] {ItemProperty.VALUE})]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapAlarmCode33()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Alarm.Code3"), this.Parameter.DisplayFormat("_USER.Alarm.Code3")));
        }
        
        /// <summary>
        /// Code4 mapping, same shape; the parameter key inside the body must match the one in
        /// MappingParameterDependency.
        /// </summary>
        [RegisterMapping("Alarm.Code4", MappingAttrFlags.UserCustom)]
        [MappingParameterDependency("_USER.Alarm.Code4", new ItemProperty[] {ItemProperty.VALUE})]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapAlarmCode43()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Alarm.Code4"), this.Parameter.DisplayFormat("_USER.Alarm.Code4")));
        }
        
        [RegisterMapping("Alarm.Code5", MappingAttrFlags.UserCustom)]
        [MappingParameterDependency("_USER.Alarm.Code5", new ItemProperty[] {ItemProperty.VALUE})]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapAlarmCode53()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Alarm.Code5"), this.Parameter.DisplayFormat("_USER.Alarm.Code5")));
        }
        
        /// <summary>
        /// Last of the six alarm code mappings.
        /// </summary>
        [RegisterMapping("Alarm.Code6", MappingAttrFlags.UserCustom)]
        [MappingParameterDependency("_USER.Alarm.Code6", new ItemProperty[] {ItemProperty.VALUE})]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapAlarmCode63()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Alarm.Code6"), this.Parameter.DisplayFormat("_USER.Alarm.Code6")));
        }
        
        /// <summary>
        /// Time.Year through Time.Minute are five separate register mappings, one per field; no
        /// field's value is used by another, so each is mapped on its own.
        /// </summary>
        [RegisterMapping("Time.Year", MappingAttrFlags.UserCustom)]
        [MappingParameterDependency("_USER.Time.Year", new ItemProperty[] {ItemProperty.VALUE})]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapTimeYear3()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Time.Year"), this.Parameter.DisplayFormat("_USER.Time.Year")));
        }
        
        [RegisterMapping("Time.Month", MappingAttrFlags.UserCustom)]
        [MappingParameterDependency("_USER.Time.Month", new ItemProperty[] {ItemProperty.VALUE})]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapTimeMonth3()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Time.Month"), this.Parameter.DisplayFormat("_USER.Time.Month")));
        }
        
        [RegisterMapping("Time.Day", MappingAttrFlags.UserCustom)]
        [MappingParameterDependency("_USER.Time.Day", new ItemProperty[] {ItemProperty.VALUE})]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapTimeDay3()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Time.Day"), this.Parameter.DisplayFormat("_USER.Time.Day")));
        }
        
        /// <summary>
        /// Hour and minute follow the same template as year, month and day.
        /// </summary>
        [RegisterMapping("Time.Hour", MappingAttrFlags.UserCustom)]
        [MappingParameterDependency("_USER.Time.Hour", new ItemProperty[] {ItemProperty.VALUE})]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapTimeHour3()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Time.Hour"), this.Parameter.DisplayFormat("_USER.Time.Hour")));
        }
        
        [RegisterMapping("Time.Minute", MappingAttrFlags.UserCustom)]
        [MappingParameterDependency("_USER.Time.Minute", new ItemProperty[] {ItemProperty.VALUE})]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapTimeMinute3()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Time.Minute"), this.Parameter.DisplayFormat("_USER.Time.Minute")));
        }
        
        /// <summary>
        /// Parameters.MainSwitch is also the target of MapMobileMainSwitch2 below, fed from
        /// _MOBILE.Parameters.MainSwitch; the two bodies are identical apart from the prefix.
        /// </summary>
        [RegisterMapping("Parameters.MainSwitch", MappingAttrFlags.UserCustom)]
        [MappingParameterDependency("_USER.Parameters.MainSwitch", new ItemProperty[] {ItemProperty.VALUE})]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapMainSwitch2()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Parameters.MainSwitch"), this.Parameter.DisplayFormat("_USER.Parameters.MainSwitch")));
        }
        
        /// <summary>
        /// Second mapping into Parameters.MainSwitch, this one from the _MOBILE prefix; edits to
        /// the _USER method above don't carry over, so keep both in step.
        /// </summary>
        [RegisterMapping("Parameters.MainSwitch", MappingAttrFlags.UserCustom)]
        [MappingParameterDependency("_MOBILE.Parameters.MainSwitch", new ItemProperty[] {ItemProperty.VALUE})]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapMobileMainSwitch2()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_MOBILE.Parameters.MainSwitch"), this.Parameter.DisplayFormat("_MOBILE.Parameters.MainSwitch")));
        }
        
        /// <summary>
        /// Parameters.SeasonMode has only the _USER source here, unlike MainSwitch.
        /// </summary>
        [RegisterMapping("Parameters.SeasonMode", MappingAttrFlags.UserCustom)]
        [MappingParameterDependency("_USER.Parameters.SeasonMode", new ItemProperty[] {ItemProperty.VALUE})]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapSeasonMode3()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Parameters.SeasonMode"), this.Parameter.DisplayFormat("_USER.Parameters.SeasonMode")));
        }
        
        /// <summary>
        /// HeatPump.SeasonState is mapped twice: from _USER here and from _MOBILE in the next
        /// method.
        /// </summary>
        [RegisterMapping("HeatPump.SeasonState", MappingAttrFlags.UserCustom)]
        [MappingParameterDependency("_USER.HeatPump.SeasonState", new ItemProperty[] {ItemProperty.VALUE})]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapHeatPumpSeasonState2()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.HeatPump.SeasonState"), this.Parameter.DisplayFormat("_USER.HeatPump.SeasonState")));
        }
        
        /// <summary>
        /// _MOBILE counterpart of MapHeatPumpSeasonState2, targeting the same register.
        /// </summary>
        [RegisterMapping("HeatPump.SeasonState", MappingAttrFlags.UserCustom)]
        [MappingParameterDependency("_MOBILE.HeatPump.SeasonState", new ItemProperty[] {ItemProperty.VALUE})]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapMobileHeatPumpSeasonState2()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_MOBILE.HeatPump.SeasonState"), this.Parameter.DisplayFormat("_MOBILE.HeatPump.SeasonState")));
        }
        
        /// <summary>
        /// Run time is passed through with its display format like every other register mapping
        /// here; this method does no unit handling of its own.
        /// </summary>
        [RegisterMapping("HeatPump.RunTime", MappingAttrFlags.UserCustom)]
        [MappingParameterDependency("_USER.HeatPump.RunTime", new ItemProperty[] {ItemProperty.VALUE})]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapHeatPumpRunTime5()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.HeatPump.RunTime"), this.Parameter.DisplayFormat("_USER.HeatPump.RunTime")));
        }
        
        /// <summary>
        /// HeatPump.State comes only from the _USER parameter.
        /// </summary>
        [RegisterMapping("HeatPump.State", MappingAttrFlags.UserCustom)]
        [MappingParameterDependency("_USER.HeatPump.State", new ItemProperty[] {ItemProperty.VALUE})]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapHeatPumpState3()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.HeatPump.State"), this.Parameter.DisplayFormat("_USER.HeatPump.State")));
        }
        
        /// <summary>
        /// HeatPump.CapacityAct comes from _USER.HeatPump.CapacityAct by the same direct numeric
        /// mapping.
        /// </summary>
        [RegisterMapping("HeatPump.CapacityAct", MappingAttrFlags.UserCustom)]
        [MappingParameterDependency("_USER.HeatPump.CapacityAct", new ItemProperty[] {ItemProperty.VALUE})]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapHeatPumpCapacity()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.HeatPump.CapacityAct"), this.Parameter.DisplayFormat("_USER.HeatPump.CapacityAct")));
        }
        
        /// <summary>
        /// HeatSPCtrl.TsetAct has both a _USER source here and a _MOBILE source in the next method.
        /// </summary>
        [RegisterMapping("HeatSPCtrl.TsetAct", MappingAttrFlags.UserCustom)]
        [MappingParameterDependency("_USER.HeatSPCtrl.TsetAct", new ItemProperty[] {ItemProperty.VALUE})]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapSetpointActual()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.HeatSPCtrl.TsetAct"), this.Parameter.DisplayFormat("_USER.HeatSPCtrl.TsetAct")));
        }
        
        /// <summary>
        /// _MOBILE source for HeatSPCtrl.TsetAct; keep it consistent with MapSetpointActual.
        /// </summary>
        [RegisterMapping("HeatSPCtrl.TsetAct", MappingAttrFlags.UserCustom)]
        [MappingParameterDependency("_MOBILE.HeatSPCtrl.TsetAct", new ItemProperty[] {ItemProperty.VALUE})]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapMobileSetpointActual()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_MOBILE.HeatSPCtrl.TsetAct"), this.Parameter.DisplayFormat("_MOBILE.HeatSPCtrl.TsetAct")));
        }
        
        /// <summary>
        /// HeatSPCtrl.ToffSet is likewise fed from both _USER and _MOBILE parameters.
        /// </summary>
        [RegisterMapping("HeatSPCtrl.ToffSet", MappingAttrFlags.UserCustom)]
        [MappingParameterDependency("_USER.HeatSPCtrl.ToffSet", new ItemProperty[] {ItemProperty.VALUE})]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapSetpointOffset()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.HeatSPCtrl.ToffSet"), this.Parameter.DisplayFormat("_USER.HeatSPCtrl.ToffSet")));
        }
        
        /// <summary>
        /// _MOBILE counterpart of MapSetpointOffset, targeting the same register.
        /// </summary>
        [RegisterMapping("HeatSPCtrl.ToffSet", MappingAttrFlags.UserCustom)]
        [MappingParameterDependency("_MOBILE.HeatSPCtrl.ToffSet", new ItemProperty[] {ItemProperty.VALUE})]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapMobileSetpointOffset()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_MOBILE.HeatSPCtrl.ToffSet"), this.Parameter.DisplayFormat("_MOBILE.HeatSPCtrl.ToffSet")));
        }
        
        /// <summary>
        /// The HeatSPCtrl.Type register mapped here is one of the two read by MapHeatingActive,
        /// which returns 1 only when its actual value exceeds 4 and Heating.Source equals 3.
        /// </summary>
        [RegisterMapping("HeatSPCtrl.Type", MappingAttrFlags.UserCustom)]
        [MappingParameterDependency("_USER.HeatSPCtrl.Type", new ItemProperty[] {ItemProperty.VALUE})]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapSetpointType()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.HeatSPCtrl.Type"), this.Parameter.DisplayFormat("_USER.HeatSPCtrl.Type")));
        }
        
        /// <summary>
        /// The curve selection and its two points below are three independent register mappings;
        /// none reads another's value.
        /// </summary>
        [RegisterMapping("HeatSPCtrl.Curve", MappingAttrFlags.UserCustom)]
        [MappingParameterDependency("_USER.HeatSPCtrl.Curve", new ItemProperty[] {ItemProperty.VALUE})]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapSetpointCurve()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.HeatSPCtrl.Curve"), this.Parameter.DisplayFormat("_USER.HeatSPCtrl.Curve")));
        }
        
        /// <summary>
        /// First curve point, mapped from _USER.HeatSPCtrl.CurPnt1 with its display format.
        /// </summary>
        [RegisterMapping("HeatSPCtrl.CurPnt1", MappingAttrFlags.UserCustom)]
        [MappingParameterDependency("_USER.HeatSPCtrl.CurPnt1", new ItemProperty[] {ItemProperty.VALUE})]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapSetpointCurvePoint1()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.HeatSPCtrl.CurPnt1"), this.Parameter.DisplayFormat("_USER.HeatSPCtrl.CurPnt1")));
        }
        
        /// <summary>
        /// Second curve point, the last register mapping in the class, same template as CurPnt1.
        /// </summary>
        [RegisterMapping("HeatSPCtrl.CurPnt2", MappingAttrFlags.UserCustom)]
        [MappingParameterDependency("_USER.HeatSPCtrl.CurPnt2", new ItemProperty[] {ItemProperty.VALUE})]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapSetpointCurvePoint2()
        {
            return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("_USER.HeatSPCtrl.CurPnt2"), this.Parameter.DisplayFormat("_USER.HeatSPCtrl.CurPnt2")));
        }
    }
}
