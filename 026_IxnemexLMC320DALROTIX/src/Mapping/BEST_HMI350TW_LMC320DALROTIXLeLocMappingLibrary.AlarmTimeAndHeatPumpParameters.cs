using System;
using Ixnemex.Core.Mapping;
using Ixnemex.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.LMC320DALROTIX.Mapping
{
    /// <summary>
    /// Read-only parameter mappings for this panel model. Every method follows one pattern: it
    /// reads one controller register and passes the value through MapParameterValueNumericDirect,
    /// then converts it to double. The class adds no scaling, clamping or validation of its own, so
    /// whatever range or encoding the register uses reaches the display unchanged. A register that
    /// needs a unit conversion or an enum translation should get its own helper rather than a
    /// change to this direct path.
    /// </summary>
    // (identity declared once, on the half with the constructor) [MappingLibraryIdentityAttribute("e5188efbffde2fdc5d16252b21d42cb782c52527", CodeGenTime.Unknown, "BEST", "HMI350TW")]
    // <summary>
    // LeLoc parameter mappings for BEST/HMI350TW, read-only for the user and mobile views.
    // </summary>
    public partial class BEST_HMI350TW_LMC320DALROTIXLeLocMappingLibrary : LMC320DALROTIXMappingLibrary
    {
        #region Parameter mappings

        #region MapAlarmCode22      
            /// <summary>
            /// The published name is the register name with a _USER. prefix, here _USER.Alarm.Code2
            /// for register Alarm.Code2. Every mapping in this file follows that naming rule, or
            /// uses _MOBILE. instead. Each one passes MappingAttrFlags.ReadOnly and null as the
            /// next two arguments, and lists Zone2 through Zone7 plus Zone9. The register
            /// dependency below is tagged Zone1 instead. Keep these lists identical across methods
            /// unless a parameter really differs.
            /// </summary>
            [ParameterMapping("_USER.Alarm.Code2", MappingAttrFlags.ReadOnly, null, ItemProperty.Zone2, ItemProperty.Zone3, ItemProperty.Zone4, ItemProperty.Zone5, ItemProperty.Zone6, ItemProperty.Zone7, ItemProperty.Zone9)]
            [MappingRegisterDependency("Alarm.Code2", ItemProperty.Zone1)]
            [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
            public double MapAlarmCode22()
            {
              // The register string passed to Register.Get must equal the one in the
              // MappingRegisterDependency attribute above. If only one of them is renamed, the
              // declared dependency and the register actually read drift apart. Nothing here
              // checks that they agree.
              return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Code2")));
            }
        #endregion

        #region MapAlarmCode3      
            /// <summary>
            /// The three attributes appear in a different order from the mapping above. In C# the
            /// order of attributes on a member carries no meaning, so this method is set up exactly
            /// like its neighbours.
            /// </summary>
            [MappingRegisterDependency("Alarm.Code3", ItemProperty.Zone1)]
            [ParameterMapping("_USER.Alarm.Code3", MappingAttrFlags.ReadOnly, null, ItemProperty.Zone2, ItemProperty.Zone3, ItemProperty.Zone4, ItemProperty.Zone5, ItemProperty.Zone6, ItemProperty.Zone7, ItemProperty.Zone9)]
            [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
            public double MapAlarmCode3()
            {
              // Same read chain as the other alarm codes. The value comes only from register
              // Alarm.Code3, and no other alarm register affects it.
              return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Code3")));
            }
        #endregion

        #region MapAlarmCode4      
            /// <summary>
            /// The helper dependency names MapParameterValueNumericDirect, the same helper the body
            /// calls. If the body switches to another helper, this attribute has to change with it.
            /// </summary>
            [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
            [MappingRegisterDependency("Alarm.Code4", ItemProperty.Zone1)]
            [ParameterMapping("_USER.Alarm.Code4", MappingAttrFlags.ReadOnly, null, ItemProperty.Zone2, ItemProperty.Zone3, ItemProperty.Zone4, ItemProperty.Zone5, ItemProperty.Zone6, ItemProperty.Zone7, ItemProperty.Zone9)]
            public double MapAlarmCode4()
            {
              return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Code4")));
            }
        #endregion

        #region MapAlarmCode5      
            /// <summary>
            /// Alarm code 5 follows the same rule: the parameter name, the register dependency and
            /// the Register.Get argument all use Alarm.Code5.
            /// </summary>
            [ParameterMapping("_USER.Alarm.Code5", MappingAttrFlags.ReadOnly, null, ItemProperty.Zone2, ItemProperty.Zone3, ItemProperty.Zone4, ItemProperty.Zone5, ItemProperty.Zone6, ItemProperty.Zone7, ItemProperty.Zone9)]
            [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
            [MappingRegisterDependency("Alarm.Code5", ItemProperty.Zone1)]
            public double MapAlarmCode5()
            {
              // The register fetch, helper call and conversion run in that order on every call. No
              // value is cached between calls.
              return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Code5")));
            }
        #endregion

        #region MapAlarmCode6      
            /// <summary>
            /// This is the last of the five alarm code mappings. Each of them reads its own
            /// register, and none combines codes.
            /// </summary>
            [MappingRegisterDependency("Alarm.Code6", ItemProperty.Zone1)]
            [ParameterMapping("_USER.Alarm.Code6", MappingAttrFlags.ReadOnly, null, ItemProperty.Zone2, ItemProperty.Zone3, ItemProperty.Zone4, ItemProperty.Zone5, ItemProperty.Zone6, ItemProperty.Zone7, ItemProperty.Zone9)]
            [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
            public double MapAlarmCode6()
            {
              // Reads register Alarm.Code6 only. A caller that needs all five codes calls the five
              // mapping methods separately.
              return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Code6")));
            }
        #endregion

        #region MapTimeYear      
            /// <summary>
            /// The clock is published as five independent fields: Year, Month, Day, Hour and
            /// Minute. Each one reads its own Time register. Nothing in this file assembles them
            /// into a date or time value.
            /// </summary>
            [ParameterMapping("_USER.Time.Year", MappingAttrFlags.ReadOnly, null, ItemProperty.Zone2, ItemProperty.Zone3, ItemProperty.Zone4, ItemProperty.Zone5, ItemProperty.Zone6, ItemProperty.Zone7, ItemProperty.Zone9)]
            [MappingRegisterDependency("Time.Year", ItemProperty.Zone1)]
            [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
            public double MapTimeYear()
            {
              // Returns the Time.Year register value from the direct numeric helper, converted to
              // double.
              return ToDouble(MapParameterValueNumericDirect(Register.Get("Time.Year")));
            }
        #endregion

        #region MapTimeMonth      
            /// <summary>
            /// The month is read from its own register. It is not derived from the year mapping or
            /// any other clock field.
            /// </summary>
            [ParameterMapping("_USER.Time.Month", MappingAttrFlags.ReadOnly, null, ItemProperty.Zone2, ItemProperty.Zone3, ItemProperty.Zone4, ItemProperty.Zone5, ItemProperty.Zone6, ItemProperty.Zone7, ItemProperty.Zone9)]
            [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
            [MappingRegisterDependency("Time.Month", ItemProperty.Zone1)]
            public double MapTimeMonth()
            {
              // Each clock field is fetched by a separate Register.Get call, so the five values
              // come from five separate reads.
              return ToDouble(MapParameterValueNumericDirect(Register.Get("Time.Month")));
            }
        #endregion

        #region MapTimeDay      
            /// <summary>
            /// Day of month uses the same pattern as the other clock fields, with register
            /// Time.Day.
            /// </summary>
            [ParameterMapping("_USER.Time.Day", MappingAttrFlags.ReadOnly, null, ItemProperty.Zone2, ItemProperty.Zone3, ItemProperty.Zone4, ItemProperty.Zone5, ItemProperty.Zone6, ItemProperty.Zone7, ItemProperty.Zone9)]
            [MappingRegisterDependency("Time.Day", ItemProperty.Zone1)]
            [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
            public double MapTimeDay()
            {
              return ToDouble(MapParameterValueNumericDirect(Register.Get("Time.Day")));
            }
        #endregion

        #region MapTimeHour        
            /// <summary>
            /// The hour mapping follows the same naming rule: parameter _USER.Time.Hour maps to
            /// register Time.Hour.
            /// </summary>
            [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
            [MappingRegisterDependency("Time.Hour", ItemProperty.Zone1)]
            [ParameterMapping("_USER.Time.Hour", MappingAttrFlags.ReadOnly, null, ItemProperty.Zone2, ItemProperty.Zone3, ItemProperty.Zone4, ItemProperty.Zone5, ItemProperty.Zone6, ItemProperty.Zone7, ItemProperty.Zone9)]
            public double MapTimeHour()
            {
              // Reads register Time.Hour only. Minutes are published by the next mapping.
              return ToDouble(MapParameterValueNumericDirect(Register.Get("Time.Hour")));
            }
        #endregion

        #region MapTimeMinute        
            /// <summary>
            /// The minute field is the finest clock unit published here; no seconds register is
            /// read.
            /// </summary>
            [MappingRegisterDependency("Time.Minute", ItemProperty.Zone1)]
            [ParameterMapping("_USER.Time.Minute", MappingAttrFlags.ReadOnly, null, ItemProperty.Zone2, ItemProperty.Zone3, ItemProperty.Zone4, ItemProperty.Zone5, ItemProperty.Zone6, ItemProperty.Zone7, ItemProperty.Zone9)]
            [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
            public double MapTimeMinute()
            {
              // Returns the Time.Minute register value converted to double.
              return ToDouble(MapParameterValueNumericDirect(Register.Get("Time.Minute")));
            }
        #endregion

        #region MapMainSwitchUser      
            /// <summary>
            /// This is the first of four register pairs published under both _USER and _MOBILE
            /// names. MapMainSwitchUser and MapMainSwitchMobile both read Parameters.MainSwitch, so
            /// they return the same value whenever the register is unchanged between the two calls.
            /// </summary>
            [ParameterMapping("_USER.Parameters.MainSwitch", MappingAttrFlags.ReadOnly, null, ItemProperty.Zone2, ItemProperty.Zone3, ItemProperty.Zone4, ItemProperty.Zone5, ItemProperty.Zone6, ItemProperty.Zone7, ItemProperty.Zone9)]
            [MappingRegisterDependency("Parameters.MainSwitch", ItemProperty.Zone1)]
            [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
            public double MapMainSwitchUser()
            {
              // The register string here must stay identical to the one in MapMainSwitchMobile.
              // Otherwise the two views would show different registers under the same parameter
              // name.
              return ToDouble(MapParameterValueNumericDirect(Register.Get("Parameters.MainSwitch")));
            }
        #endregion

        #region MapMainSwitchMobile        
            /// <summary>
            /// This is the _MOBILE counterpart of MapMainSwitchUser. It has the same register
            /// dependency, helper, flags and zones, and differs only in the published name prefix.
            /// </summary>
            [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
            [ParameterMapping("_MOBILE.Parameters.MainSwitch", MappingAttrFlags.ReadOnly, null, ItemProperty.Zone2, ItemProperty.Zone3, ItemProperty.Zone4, ItemProperty.Zone5, ItemProperty.Zone6, ItemProperty.Zone7, ItemProperty.Zone9)]
            [MappingRegisterDependency("Parameters.MainSwitch", ItemProperty.Zone1)]
            public double MapMainSwitchMobile()
            {
              // Its body is identical to MapMainSwitchUser, and any change there has to be copied
              // here.
              return ToDouble(MapParameterValueNumericDirect(Register.Get("Parameters.MainSwitch")));
            }
        #endregion

        #region MapSeasonMode
            /// <summary>
            /// Parameters.SeasonMode is a separate register from HeatPump.SeasonState, which the
            /// next two methods read. The two season values are never combined or compared in this
            /// file.
            /// </summary>
            [MappingRegisterDependency("Parameters.SeasonMode", ItemProperty.Zone1)]
            [ParameterMapping("_USER.Parameters.SeasonMode", MappingAttrFlags.ReadOnly, null, ItemProperty.Zone2, ItemProperty.Zone3, ItemProperty.Zone4, ItemProperty.Zone5, ItemProperty.Zone6, ItemProperty.Zone7, ItemProperty.Zone9)]
            [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
            public double MapSeasonMode()
            {
              // Returns the Parameters.SeasonMode register value through the direct numeric
              // helper.
              return ToDouble(MapParameterValueNumericDirect(Register.Get("Parameters.SeasonMode")));
            }
        #endregion

        #region MapHeatPumpSeasonStateUser
            /// <summary>
            /// This is the second _USER and _MOBILE pair. The user mapping and
            /// MapHeatPumpSeasonStateMobile both read HeatPump.SeasonState.
            /// </summary>
            [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
            [ParameterMapping("_USER.HeatPump.SeasonState", MappingAttrFlags.ReadOnly, null, ItemProperty.Zone2, ItemProperty.Zone3, ItemProperty.Zone4, ItemProperty.Zone5, ItemProperty.Zone6, ItemProperty.Zone7, ItemProperty.Zone9)]
            [MappingRegisterDependency("HeatPump.SeasonState", ItemProperty.Zone1)]
            public double MapHeatPumpSeasonStateUser()
            {
              // Reads the same register as the mobile mapping below. A register rename must be
              // made in both methods and in both attributes of each.
              return ToDouble(MapParameterValueNumericDirect(Register.Get("HeatPump.SeasonState")));
            }
        #endregion

        #region MapHeatPumpSeasonStateMobile
            /// <summary>
            /// This is the _MOBILE mapping for HeatPump.SeasonState, with the same helper, zones
            /// and ReadOnly flag as the user mapping.
            /// </summary>
            [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
            [ParameterMapping("_MOBILE.HeatPump.SeasonState", MappingAttrFlags.ReadOnly, null, ItemProperty.Zone2, ItemProperty.Zone3, ItemProperty.Zone4, ItemProperty.Zone5, ItemProperty.Zone6, ItemProperty.Zone7, ItemProperty.Zone9)]
            [MappingRegisterDependency("HeatPump.SeasonState", ItemProperty.Zone1)]
            public double MapHeatPumpSeasonStateMobile()
            {
              // Returns the same register value as MapHeatPumpSeasonStateUser.
              return ToDouble(MapParameterValueNumericDirect(Register.Get("HeatPump.SeasonState")));
            }
        #endregion

        #region MapHeatPumpRunTime2
            /// <summary>
            /// The method name ends in 2, but the published parameter name is
            /// _USER.HeatPump.RunTime and the register read is HeatPump.RunTime, with no suffix.
            /// The attributes and the Register.Get call decide what is read; the method name does
            /// not.
            /// </summary>
            [MappingRegisterDependency("HeatPump.RunTime", ItemProperty.Zone1)]
            [ParameterMapping("_USER.HeatPump.RunTime", MappingAttrFlags.ReadOnly, null, ItemProperty.Zone2, ItemProperty.Zone3, ItemProperty.Zone4, ItemProperty.Zone5, ItemProperty.Zone6, ItemProperty.Zone7, ItemProperty.Zone9)]
            [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
            public double MapHeatPumpRunTime2()
            {
              // Reads register HeatPump.RunTime through the same chain as every other mapping
              // here.
              return ToDouble(MapParameterValueNumericDirect(Register.Get("HeatPump.RunTime")));
            }
        #endregion

        #region MapHeatPumpState
            /// <summary>
            /// The heat pump state is published under _USER only. It has no _MOBILE counterpart in
            /// this file.
            /// </summary>
            [ParameterMapping("_USER.HeatPump.State", MappingAttrFlags.ReadOnly, null, ItemProperty.Zone2, ItemProperty.Zone3, ItemProperty.Zone4, ItemProperty.Zone5, ItemProperty.Zone6, ItemProperty.Zone7, ItemProperty.Zone9)]
            [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
            [MappingRegisterDependency("HeatPump.State", ItemProperty.Zone1)]
            public double MapHeatPumpState()
            {
              // Returns the HeatPump.State register value converted to double.
              return ToDouble(MapParameterValueNumericDirect(Register.Get("HeatPump.State")));
            }
        #endregion

        #region MapHeatPumpCapacityAct
            /// <summary>
            /// The actual capacity reading is published under _USER only. It reads register
            /// HeatPump.CapacityAct.
            /// </summary>
            [ParameterMapping("_USER.HeatPump.CapacityAct", MappingAttrFlags.ReadOnly, null, ItemProperty.Zone2, ItemProperty.Zone3, ItemProperty.Zone4, ItemProperty.Zone5, ItemProperty.Zone6, ItemProperty.Zone7, ItemProperty.Zone9)]
            [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
            [MappingRegisterDependency("HeatPump.CapacityAct", ItemProperty.Zone1)]
            public double MapHeatPumpCapacityAct()
            {
              // Returns the HeatPump.CapacityAct register value from the direct numeric helper.
              return ToDouble(MapParameterValueNumericDirect(Register.Get("HeatPump.CapacityAct")));
            }
        #endregion

        #region MapHeatSetpointActUser      
            /// <summary>
            /// This is the third pair: the actual heating setpoint register HeatSPCtrl.TsetAct is
            /// published for both views. This method is the _USER side.
            /// </summary>
            [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
            [ParameterMapping("_USER.HeatSPCtrl.TsetAct", MappingAttrFlags.ReadOnly, null, ItemProperty.Zone2, ItemProperty.Zone3, ItemProperty.Zone4, ItemProperty.Zone5, ItemProperty.Zone6, ItemProperty.Zone7, ItemProperty.Zone9)]
            [MappingRegisterDependency("HeatSPCtrl.TsetAct", ItemProperty.Zone1)]
            public double MapHeatSetpointActUser()
            {
              // This body must read the same register as MapHeatSetpointActMobile for the two
              // views to agree.
              return ToDouble(MapParameterValueNumericDirect(Register.Get("HeatSPCtrl.TsetAct")));
            }
        #endregion

        #region MapHeatSetpointActMobile      
            /// <summary>
            /// This is the _MOBILE side of the HeatSPCtrl.TsetAct pair. Its attribute list is
            /// identical except for the prefix of the published name.
            /// </summary>
            [ParameterMapping("_MOBILE.HeatSPCtrl.TsetAct", MappingAttrFlags.ReadOnly, null, ItemProperty.Zone2, ItemProperty.Zone3, ItemProperty.Zone4, ItemProperty.Zone5, ItemProperty.Zone6, ItemProperty.Zone7, ItemProperty.Zone9)]
            [MappingRegisterDependency("HeatSPCtrl.TsetAct", ItemProperty.Zone1)]
            [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
            public double MapHeatSetpointActMobile()
            {
              // Returns the same register value as MapHeatSetpointActUser.
              return ToDouble(MapParameterValueNumericDirect(Register.Get("HeatSPCtrl.TsetAct")));
            }
        #endregion

        #region MapHeatOffsetUser
            /// <summary>
            /// This is the fourth pair, both reading HeatSPCtrl.ToffSet. Note that the published
            /// name uses the register spelling ToffSet, not the method's Offset.
            /// </summary>
            [MappingRegisterDependency("HeatSPCtrl.ToffSet", ItemProperty.Zone1)]
            [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
            [ParameterMapping("_USER.HeatSPCtrl.ToffSet", MappingAttrFlags.ReadOnly, null, ItemProperty.Zone2, ItemProperty.Zone3, ItemProperty.Zone4, ItemProperty.Zone5, ItemProperty.Zone6, ItemProperty.Zone7, ItemProperty.Zone9)]
            public double MapHeatOffsetUser()
            {
              // This body must match MapHeatOffsetMobile, which reads the same register.
              return ToDouble(MapParameterValueNumericDirect(Register.Get("HeatSPCtrl.ToffSet")));
            }
        #endregion

        #region MapHeatOffsetMobile
            /// <summary>
            /// This is the _MOBILE mapping for HeatSPCtrl.ToffSet, otherwise set up exactly like
            /// MapHeatOffsetUser.
            /// </summary>
            [MappingRegisterDependency("HeatSPCtrl.ToffSet", ItemProperty.Zone1)]
            [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
            [ParameterMapping("_MOBILE.HeatSPCtrl.ToffSet", MappingAttrFlags.ReadOnly, null, ItemProperty.Zone2, ItemProperty.Zone3, ItemProperty.Zone4, ItemProperty.Zone5, ItemProperty.Zone6, ItemProperty.Zone7, ItemProperty.Zone9)]
            public double MapHeatOffsetMobile()
            {
              // Returns the same register value as MapHeatOffsetUser.
              return ToDouble(MapParameterValueNumericDirect(Register.Get("HeatSPCtrl.ToffSet")));
            }
        #endregion

        #region MapHeatSetpointType        
            /// <summary>
            /// The setpoint type is read from HeatSPCtrl.Type and published under _USER only. No
            /// mapping in this file branches on its value.
            /// </summary>
            [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
            [MappingRegisterDependency("HeatSPCtrl.Type", ItemProperty.Zone1)]
            [ParameterMapping("_USER.HeatSPCtrl.Type", MappingAttrFlags.ReadOnly, null, ItemProperty.Zone2, ItemProperty.Zone3, ItemProperty.Zone4, ItemProperty.Zone5, ItemProperty.Zone6, ItemProperty.Zone7, ItemProperty.Zone9)]
            public double MapHeatSetpointType()
            {
              // Returns the HeatSPCtrl.Type register value converted to double.
              return ToDouble(MapParameterValueNumericDirect(Register.Get("HeatSPCtrl.Type")));
            }
        #endregion

        #region MapHeatCurve        
            /// <summary>
            /// The curve selection is read from HeatSPCtrl.Curve. It is published independently of
            /// the three curve point mappings that follow.
            /// </summary>
            [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
            [ParameterMapping("_USER.HeatSPCtrl.Curve", MappingAttrFlags.ReadOnly, null, ItemProperty.Zone2, ItemProperty.Zone3, ItemProperty.Zone4, ItemProperty.Zone5, ItemProperty.Zone6, ItemProperty.Zone7, ItemProperty.Zone9)]
            [MappingRegisterDependency("HeatSPCtrl.Curve", ItemProperty.Zone1)]
            public double MapHeatCurve()
            {
              // Returns the HeatSPCtrl.Curve register value through the direct numeric helper.
              return ToDouble(MapParameterValueNumericDirect(Register.Get("HeatSPCtrl.Curve")));
            }
        #endregion

        #region MapHeatCurvePoint1        
            /// <summary>
            /// The three curve points are separate registers, CurPnt1 to CurPnt3, each with its own
            /// mapping. Nothing here relates them to each other or to the curve selection.
            /// </summary>
            [ParameterMapping("_USER.HeatSPCtrl.CurPnt1", MappingAttrFlags.ReadOnly, null, ItemProperty.Zone2, ItemProperty.Zone3, ItemProperty.Zone4, ItemProperty.Zone5, ItemProperty.Zone6, ItemProperty.Zone7, ItemProperty.Zone9)]
            [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
            [MappingRegisterDependency("HeatSPCtrl.CurPnt1", ItemProperty.Zone1)]
            public double MapHeatCurvePoint1()
            {
              // Reads register HeatSPCtrl.CurPnt1 only.
              return ToDouble(MapParameterValueNumericDirect(Register.Get("HeatSPCtrl.CurPnt1")));
            }
        #endregion

        #region MapHeatCurvePoint2        
            /// <summary>
            /// The second curve point follows the same naming rule: _USER.HeatSPCtrl.CurPnt2 maps
            /// to register HeatSPCtrl.CurPnt2.
            /// </summary>
            [MappingRegisterDependency("HeatSPCtrl.CurPnt2", ItemProperty.Zone1)]
            [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
            [ParameterMapping("_USER.HeatSPCtrl.CurPnt2", MappingAttrFlags.ReadOnly, null, ItemProperty.Zone2, ItemProperty.Zone3, ItemProperty.Zone4, ItemProperty.Zone5, ItemProperty.Zone6, ItemProperty.Zone7, ItemProperty.Zone9)]
            public double MapHeatCurvePoint2()
            {
              // Returns the HeatSPCtrl.CurPnt2 register value converted to double.
              return ToDouble(MapParameterValueNumericDirect(Register.Get("HeatSPCtrl.CurPnt2")));
            }
        #endregion

        #region MapHeatCurvePoint3        
            /// <summary>
            /// The third curve point is the last mapping in this file, with the same flags and
            /// zones as all the others.
            /// </summary>
            [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
            [MappingRegisterDependency("HeatSPCtrl.CurPnt3", ItemProperty.Zone1)]
            [ParameterMapping("_USER.HeatSPCtrl.CurPnt3", MappingAttrFlags.ReadOnly, null, ItemProperty.Zone2, ItemProperty.Zone3, ItemProperty.Zone4, ItemProperty.Zone5, ItemProperty.Zone6, ItemProperty.Zone7, ItemProperty.Zone9)]
            public double MapHeatCurvePoint3()
            {
              // Returns the HeatSPCtrl.CurPnt3 register value through the same chain.
              return ToDouble(MapParameterValueNumericDirect(Register.Get("HeatSPCtrl.CurPnt3")));
            }
        #endregion
      #endregion
    }
}
