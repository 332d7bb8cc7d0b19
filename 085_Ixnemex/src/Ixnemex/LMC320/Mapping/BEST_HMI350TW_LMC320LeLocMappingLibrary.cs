using System;

// using Ixnemex.Core.Converter;

// using Ixnemex.Mapping.Equipment;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;


// using Ixnemex.LMC320.PageBuilder.Pages;

namespace Ixnemex.LMC320.Mapping
{
    public partial class BEST_HMI350TW_LMC320LeLocMappingLibrary : LMC320MappingLibrary
    {
        /// <summary>
        /// Every method below uses this same trio of attributes. The first names the published
        /// parameter, the second repeats the register key the body reads, and the third names the
        /// helper the body calls. When editing any method, keep all three strings in step with its
        /// body.
        /// </summary>
        [ParameterMapping("_USER.Alarm.Code2", MappingAttrFlags.IsDynamic, null)]
        [MappingRegisterDependency("Alarm.Code2")]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_144()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Code2")));
        }


        /// <summary>
        /// Alarm codes 3 to 6 repeat the Code2 pattern, one independent method per register, so
        /// reading one alarm code never touches the others.
        /// </summary>
        [ParameterMapping("_USER.Alarm.Code3", MappingAttrFlags.IsDynamic, null)]
        [MappingRegisterDependency("Alarm.Code3")]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_145()
        {
            // Only the key string differs from the previous method. A copied method whose key was
            // left unchanged would compile and run but publish the wrong register under this name.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Code3")));
        }


        [ParameterMapping("_USER.Alarm.Code4", MappingAttrFlags.IsDynamic, null)]
        [MappingRegisterDependency("Alarm.Code4")]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_146()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Code4")));
        }


        /// <summary>
        /// The register key here and in the dependency attribute must both read Code5. A mismatch
        /// would leave the declared dependency pointing at a register this body does not read.
        /// </summary>
        [ParameterMapping("_USER.Alarm.Code5", MappingAttrFlags.IsDynamic, null)]
        [MappingRegisterDependency("Alarm.Code5")]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_147()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Code5")));
        }


        [ParameterMapping("_USER.Alarm.Code6", MappingAttrFlags.IsDynamic, null)]
        [MappingRegisterDependency("Alarm.Code6")]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_148()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Code6")));
        }


        /// <summary>
        /// Date and time fields are read one register per method, and nothing here combines Year,
        /// Month, Day, Hour and Minute into one value. A caller building a timestamp needs five
        /// separate calls, each reading Register on its own.
        /// </summary>
        [ParameterMapping("_USER.Time.Year", MappingAttrFlags.IsDynamic, null)]
        [MappingRegisterDependency("Time.Year")]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_149()
        {
            // The year is returned as whatever numeric value the helper yields, converted to
            // double, with no validation here.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Time.Year")));
        }


        [ParameterMapping("_USER.Time.Month", MappingAttrFlags.IsDynamic, null)]
        [MappingRegisterDependency("Time.Month")]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_150()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Time.Month")));
        }


        [ParameterMapping("_USER.Time.Day", MappingAttrFlags.IsDynamic, null)]
        [MappingRegisterDependency("Time.Day")]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_151()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Time.Day")));
        }


        [ParameterMapping("_USER.Time.Hour", MappingAttrFlags.IsDynamic, null)]
        [MappingRegisterDependency("Time.Hour")]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_152()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Time.Hour")));
        }


        [ParameterMapping("_USER.Time.Minute", MappingAttrFlags.IsDynamic, null)]
        [MappingRegisterDependency("Time.Minute")]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_153()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Time.Minute")));
        }


        /// <summary>
        /// MainSwitch is published twice: this method under the _USER prefix and the next one under
        /// _MOBILE.
        /// </summary>
        [ParameterMapping("_USER.Parameters.MainSwitch", MappingAttrFlags.IsDynamic, null)]
        [MappingRegisterDependency("Parameters.MainSwitch")]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_154()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Parameters.MainSwitch")));
        }


        [ParameterMapping("_MOBILE.Parameters.MainSwitch", MappingAttrFlags.IsDynamic, null)]
        [MappingRegisterDependency("Parameters.MainSwitch")]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_155()
        {
            // Same register, same helper and same conversion as the _USER MainSwitch method above,
            // so for an unchanged register state both parameters report the same number.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Parameters.MainSwitch")));
        }


        /// <summary>
        /// SeasonMode has only a _USER parameter, unlike MainSwitch and SeasonState, which are
        /// mirrored under _MOBILE.
        /// </summary>
        [ParameterMapping("_USER.Parameters.SeasonMode", MappingAttrFlags.IsDynamic, null)]
        [MappingRegisterDependency("Parameters.SeasonMode")]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_156()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Parameters.SeasonMode")));
        }


        [ParameterMapping("_USER.HeatPump.SeasonState", MappingAttrFlags.IsDynamic, null)]
        [MappingRegisterDependency("HeatPump.SeasonState")]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_157()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("HeatPump.SeasonState")));
        }


        /// <summary>
        /// Mirrors the _USER SeasonState method; both read HeatPump.SeasonState, so changing the
        /// key in one without the other would make the two prefixes disagree.
        /// </summary>
        [ParameterMapping("_MOBILE.HeatPump.SeasonState", MappingAttrFlags.IsDynamic, null)]
        [MappingRegisterDependency("HeatPump.SeasonState")]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_158()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("HeatPump.SeasonState")));
        }


        /// <summary>
        /// RunTime, State and CapacityAct are each exposed only under the _USER prefix.
        /// </summary>
        [ParameterMapping("_USER.HeatPump.RunTime", MappingAttrFlags.IsDynamic, null)]
        [MappingRegisterDependency("HeatPump.RunTime")]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_159()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("HeatPump.RunTime")));
        }


        [ParameterMapping("_USER.HeatPump.State", MappingAttrFlags.IsDynamic, null)]
        [MappingRegisterDependency("HeatPump.State")]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_160()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("HeatPump.State")));
        }


        /// <summary>
        /// CapacityAct goes through the same direct numeric helper as the state registers, so it
        /// gets no separate scaling in this method.
        /// </summary>
        [ParameterMapping("_USER.HeatPump.CapacityAct", MappingAttrFlags.IsDynamic, null)]
        [MappingRegisterDependency("HeatPump.CapacityAct")]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_161()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("HeatPump.CapacityAct")));
        }


        /// <summary>
        /// TsetAct is the third register mirrored under both prefixes; this is its _USER half.
        /// </summary>
        [ParameterMapping("_USER.HeatSPCtrl.TsetAct", MappingAttrFlags.IsDynamic, null)]
        [MappingRegisterDependency("HeatSPCtrl.TsetAct")]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_162()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("HeatSPCtrl.TsetAct")));
        }


        [ParameterMapping("_MOBILE.HeatSPCtrl.TsetAct", MappingAttrFlags.IsDynamic, null)]
        [MappingRegisterDependency("HeatSPCtrl.TsetAct")]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_163()
        {
            // The _MOBILE half of TsetAct, identical in body to the method above apart from the
            // parameter name in its attribute.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("HeatSPCtrl.TsetAct")));
        }


        /// <summary>
        /// ToffSet, the last mirrored register, starts here with its _USER parameter; the _MOBILE
        /// one follows.
        /// </summary>
        [ParameterMapping("_USER.HeatSPCtrl.ToffSet", MappingAttrFlags.IsDynamic, null)]
        [MappingRegisterDependency("HeatSPCtrl.ToffSet")]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_164()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("HeatSPCtrl.ToffSet")));
        }


        [ParameterMapping("_MOBILE.HeatSPCtrl.ToffSet", MappingAttrFlags.IsDynamic, null)]
        [MappingRegisterDependency("HeatSPCtrl.ToffSet")]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_165()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("HeatSPCtrl.ToffSet")));
        }


        /// <summary>
        /// Type and Curve are published only under _USER and read their registers directly like
        /// every other method here.
        /// </summary>
        [ParameterMapping("_USER.HeatSPCtrl.Type", MappingAttrFlags.IsDynamic, null)]
        [MappingRegisterDependency("HeatSPCtrl.Type")]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_166()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("HeatSPCtrl.Type")));
        }


        [ParameterMapping("_USER.HeatSPCtrl.Curve", MappingAttrFlags.IsDynamic, null)]
        [MappingRegisterDependency("HeatSPCtrl.Curve")]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_167()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("HeatSPCtrl.Curve")));
        }


        /// <summary>
        /// CurPnt1 to CurPnt3 follow the same pattern, one method per register, each independent of
        /// the others.
        /// </summary>
        [ParameterMapping("_USER.HeatSPCtrl.CurPnt1", MappingAttrFlags.IsDynamic, null)]
        [MappingRegisterDependency("HeatSPCtrl.CurPnt1")]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_168()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("HeatSPCtrl.CurPnt1")));
        }


        [ParameterMapping("_USER.HeatSPCtrl.CurPnt2", MappingAttrFlags.IsDynamic, null)]
        [MappingRegisterDependency("HeatSPCtrl.CurPnt2")]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_169()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("HeatSPCtrl.CurPnt2")));
        }


        [ParameterMapping("_USER.HeatSPCtrl.CurPnt3", MappingAttrFlags.IsDynamic, null)]
        [MappingRegisterDependency("HeatSPCtrl.CurPnt3")]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapParameter_170()
        {
            // Like every method in this class, the result depends only on the current register
            // value and the two conversion helpers, so calling it repeatedly without a register
            // change returns the same number.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("HeatSPCtrl.CurPnt3")));
        }
    }
}
