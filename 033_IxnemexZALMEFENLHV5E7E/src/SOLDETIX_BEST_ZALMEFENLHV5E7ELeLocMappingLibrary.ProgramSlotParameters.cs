#region

using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

#endregion

namespace Ixnemex.ZALMEFEN.LHV5E7E
{
    public partial class SOLDETIX_BEST_ZALMEFENLHV5E7ELeLocMappingLibrary : ZALMEFENLHV5E7EMappingLibrary
    {
        /// <summary>
        /// The parameter key here, the register key on the next attribute, the key passed to
        /// Register.Get and the trailing comment all spell the same name, for example
        /// "_USER.Program.P6FanMode" and "Program.P6FanMode"; renaming one without the others makes
        /// the attributes describe a register the body never reads.
        /// </summary>
        [ParameterMapping("_USER.Program.P6FanMode", MappingAttrFlags.Deviation, null, ItemProperty.Watchset, ItemProperty.Alarmlog, ItemProperty.Datalog, ItemProperty.LiveViewReadParameters, ItemProperty.LiveViewWriteParameters, ItemProperty.ConfigSet, ItemProperty.ServiceTabWriteParameters)]
        [MappingRegisterDependency("Program.P6FanMode", ItemProperty.Polling)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapP6FanMode() // _USER.Program.P6FanMode
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.P6FanMode")));
        }

        /// <summary>
        /// Each P index contributes a pair of parameters, FanMode first and Setpoint second. The
        /// pairs run from P6 to P10, so there are ten methods in this group. Setpoint uses the same
        /// flag, null argument and ItemProperty list as FanMode.
        /// </summary>
        [ParameterMapping("_USER.Program.P6Setpoint", MappingAttrFlags.Deviation, null, ItemProperty.Watchset, ItemProperty.Alarmlog, ItemProperty.Datalog, ItemProperty.LiveViewReadParameters, ItemProperty.LiveViewWriteParameters, ItemProperty.ConfigSet, ItemProperty.ServiceTabWriteParameters)]
        [MappingRegisterDependency("Program.P6Setpoint", ItemProperty.Polling)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapP6Setpoint() // _USER.Program.P6Setpoint
        {
            // The method takes no arguments, so the register name string is the only input chosen
            // here; a typo in "Program.P6Setpoint" surfaces only when Register.Get is called at
            // run time.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.P6Setpoint")));
        }

        /// <summary>
        /// The seven ItemProperty values on ParameterMapping are the same on every method in this
        /// class, while Polling appears only on the register dependency; keep both lists together
        /// when adding a parameter of this kind.
        /// </summary>
        [ParameterMapping("_USER.Program.P7FanMode", MappingAttrFlags.Deviation, null, ItemProperty.Watchset, ItemProperty.Alarmlog, ItemProperty.Datalog, ItemProperty.LiveViewReadParameters, ItemProperty.LiveViewWriteParameters, ItemProperty.ConfigSet, ItemProperty.ServiceTabWriteParameters)]
        [MappingRegisterDependency("Program.P7FanMode", ItemProperty.Polling)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapP7FanMode() // _USER.Program.P7FanMode
        {
            // Identical in shape to MapP6FanMode; only the register name differs, so any change to
            // the conversion chain should be applied to every method in the class to keep them
            // aligned.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.P7FanMode")));
        }

        /// <summary>
        /// The third positional argument of ParameterMapping is null on every mapping here; keep it
        /// when copying this block for a new parameter.
        /// </summary>
        [ParameterMapping("_USER.Program.P7Setpoint", MappingAttrFlags.Deviation, null, ItemProperty.Watchset, ItemProperty.Alarmlog, ItemProperty.Datalog, ItemProperty.LiveViewReadParameters, ItemProperty.LiveViewWriteParameters, ItemProperty.ConfigSet, ItemProperty.ServiceTabWriteParameters)]
        [MappingRegisterDependency("Program.P7Setpoint", ItemProperty.Polling)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapP7Setpoint() // _USER.Program.P7Setpoint
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.P7Setpoint")));
        }

        /// <summary>
        /// The MappingHelperMethodDependency string must match the helper actually called in the
        /// body; here both are MapParameterValueNumericDirect.
        /// </summary>
        [ParameterMapping("_USER.Program.P8FanMode", MappingAttrFlags.Deviation, null, ItemProperty.Watchset, ItemProperty.Alarmlog, ItemProperty.Datalog, ItemProperty.LiveViewReadParameters, ItemProperty.LiveViewWriteParameters, ItemProperty.ConfigSet, ItemProperty.ServiceTabWriteParameters)]
        [MappingRegisterDependency("Program.P8FanMode", ItemProperty.Polling)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapP8FanMode() // _USER.Program.P8FanMode
        {
            // Reads "Program.P8FanMode", formed by dropping "_USER." from the parameter key
            // "_USER.Program.P8FanMode".
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.P8FanMode")));
        }

        /// <summary>
        /// MappingAttrFlags.Deviation is the only flag used on every mapping in this class;
        /// changing it on one method makes that parameter differ from its pair.
        /// </summary>
        [ParameterMapping("_USER.Program.P8Setpoint", MappingAttrFlags.Deviation, null, ItemProperty.Watchset, ItemProperty.Alarmlog, ItemProperty.Datalog, ItemProperty.LiveViewReadParameters, ItemProperty.LiveViewWriteParameters, ItemProperty.ConfigSet, ItemProperty.ServiceTabWriteParameters)]
        [MappingRegisterDependency("Program.P8Setpoint", ItemProperty.Polling)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapP8Setpoint() // _USER.Program.P8Setpoint
        {
            // The P8 setpoint follows the same read, helper and conversion steps as its FanMode
            // partner; the two differ only in the register name.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.P8Setpoint")));
        }

        /// <summary>
        /// The P9 pair keeps the FanMode-then-Setpoint order used for P6 through P8.
        /// </summary>
        [ParameterMapping("_USER.Program.P9FanMode", MappingAttrFlags.Deviation, null, ItemProperty.Watchset, ItemProperty.Alarmlog, ItemProperty.Datalog, ItemProperty.LiveViewReadParameters, ItemProperty.LiveViewWriteParameters, ItemProperty.ConfigSet, ItemProperty.ServiceTabWriteParameters)]
        [MappingRegisterDependency("Program.P9FanMode", ItemProperty.Polling)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapP9FanMode() // _USER.Program.P9FanMode
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.P9FanMode")));
        }

        /// <summary>
        /// The attribute lists are copied verbatim from the other setpoints, which lets this
        /// parameter appear in the same watch, log, live-view, config and service-tab sets.
        /// </summary>
        [ParameterMapping("_USER.Program.P9Setpoint", MappingAttrFlags.Deviation, null, ItemProperty.Watchset, ItemProperty.Alarmlog, ItemProperty.Datalog, ItemProperty.LiveViewReadParameters, ItemProperty.LiveViewWriteParameters, ItemProperty.ConfigSet, ItemProperty.ServiceTabWriteParameters)]
        [MappingRegisterDependency("Program.P9Setpoint", ItemProperty.Polling)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapP9Setpoint() // _USER.Program.P9Setpoint
        {
            // Register name "Program.P9Setpoint" must match the MappingRegisterDependency string
            // above exactly, including case.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.P9Setpoint")));
        }

        /// <summary>
        /// The P10 pair ends the P group; the multi-digit index means these names do not sort next
        /// to P1 in plain string order, so look them up by exact key.
        /// </summary>
        [ParameterMapping("_USER.Program.P10FanMode", MappingAttrFlags.Deviation, null, ItemProperty.Watchset, ItemProperty.Alarmlog, ItemProperty.Datalog, ItemProperty.LiveViewReadParameters, ItemProperty.LiveViewWriteParameters, ItemProperty.ConfigSet, ItemProperty.ServiceTabWriteParameters)]
        [MappingRegisterDependency("Program.P10FanMode", ItemProperty.Polling)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapP10FanMode() // _USER.Program.P10FanMode
        {
            // Same conversion chain as the other FanMode methods, applied to "Program.P10FanMode".
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.P10FanMode")));
        }

        /// <summary>
        /// Last method of the P group: it pairs with MapP10FanMode and reads "Program.P10Setpoint".
        /// </summary>
        [ParameterMapping("_USER.Program.P10Setpoint", MappingAttrFlags.Deviation, null, ItemProperty.Watchset, ItemProperty.Alarmlog, ItemProperty.Datalog, ItemProperty.LiveViewReadParameters, ItemProperty.LiveViewWriteParameters, ItemProperty.ConfigSet, ItemProperty.ServiceTabWriteParameters)]
        [MappingRegisterDependency("Program.P10Setpoint", ItemProperty.Polling)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapP10Setpoint() // _USER.Program.P10Setpoint
        {
            // After this method the class moves from per-program fan mode and setpoint values to
            // the D groups, which use Period and Start names instead.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.P10Setpoint")));
        }

        /// <summary>
        /// D groups list index 1 to 4 in order, each index giving a Period method followed by a
        /// Start method, so D1 and D2 contribute eight methods each.
        /// </summary>
        [ParameterMapping("_USER.Program.D1Period1", MappingAttrFlags.Deviation, null, ItemProperty.Watchset, ItemProperty.Alarmlog, ItemProperty.Datalog, ItemProperty.LiveViewReadParameters, ItemProperty.LiveViewWriteParameters, ItemProperty.ConfigSet, ItemProperty.ServiceTabWriteParameters)]
        [MappingRegisterDependency("Program.D1Period1", ItemProperty.Polling)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapD1Period1() // _USER.Program.D1Period1
        {
            // Reads "Program.D1Period1" through the same helper as the P methods; the D parameters
            // use no separate conversion path.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.D1Period1")));
        }

        /// <summary>
        /// D1Start1 pairs with D1Period1 under the same index; both carry identical attributes
        /// apart from their names.
        /// </summary>
        [ParameterMapping("_USER.Program.D1Start1", MappingAttrFlags.Deviation, null, ItemProperty.Watchset, ItemProperty.Alarmlog, ItemProperty.Datalog, ItemProperty.LiveViewReadParameters, ItemProperty.LiveViewWriteParameters, ItemProperty.ConfigSet, ItemProperty.ServiceTabWriteParameters)]
        [MappingRegisterDependency("Program.D1Start1", ItemProperty.Polling)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapD1Start1() // _USER.Program.D1Start1
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.D1Start1")));
        }

        [ParameterMapping("_USER.Program.D1Period2", MappingAttrFlags.Deviation, null, ItemProperty.Watchset, ItemProperty.Alarmlog, ItemProperty.Datalog, ItemProperty.LiveViewReadParameters, ItemProperty.LiveViewWriteParameters, ItemProperty.ConfigSet, ItemProperty.ServiceTabWriteParameters)]
        [MappingRegisterDependency("Program.D1Period2", ItemProperty.Polling)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapD1Period2() // _USER.Program.D1Period2
        {
            // Second D1 period; the trailing digit in "Program.D1Period2" is the only thing
            // separating it from the other periods of D1.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.D1Period2")));
        }

        [ParameterMapping("_USER.Program.D1Start2", MappingAttrFlags.Deviation, null, ItemProperty.Watchset, ItemProperty.Alarmlog, ItemProperty.Datalog, ItemProperty.LiveViewReadParameters, ItemProperty.LiveViewWriteParameters, ItemProperty.ConfigSet, ItemProperty.ServiceTabWriteParameters)]
        [MappingRegisterDependency("Program.D1Start2", ItemProperty.Polling)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapD1Start2() // _USER.Program.D1Start2
        {
            // Start value paired with D1Period2, read from "Program.D1Start2".
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.D1Start2")));
        }

        [ParameterMapping("_USER.Program.D1Period3", MappingAttrFlags.Deviation, null, ItemProperty.Watchset, ItemProperty.Alarmlog, ItemProperty.Datalog, ItemProperty.LiveViewReadParameters, ItemProperty.LiveViewWriteParameters, ItemProperty.ConfigSet, ItemProperty.ServiceTabWriteParameters)]
        [MappingRegisterDependency("Program.D1Period3", ItemProperty.Polling)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapD1Period3() // _USER.Program.D1Period3
        {
            // Third D1 period, read from "Program.D1Period3".
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.D1Period3")));
        }

        [ParameterMapping("_USER.Program.D1Start3", MappingAttrFlags.Deviation, null, ItemProperty.Watchset, ItemProperty.Alarmlog, ItemProperty.Datalog, ItemProperty.LiveViewReadParameters, ItemProperty.LiveViewWriteParameters, ItemProperty.ConfigSet, ItemProperty.ServiceTabWriteParameters)]
        [MappingRegisterDependency("Program.D1Start3", ItemProperty.Polling)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapD1Start3() // _USER.Program.D1Start3
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.D1Start3")));
        }

        [ParameterMapping("_USER.Program.D1Period4", MappingAttrFlags.Deviation, null, ItemProperty.Watchset, ItemProperty.Alarmlog, ItemProperty.Datalog, ItemProperty.LiveViewReadParameters, ItemProperty.LiveViewWriteParameters, ItemProperty.ConfigSet, ItemProperty.ServiceTabWriteParameters)]
        [MappingRegisterDependency("Program.D1Period4", ItemProperty.Polling)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapD1Period4() // _USER.Program.D1Period4
        {
            // Index 4 is the highest index in the D1 and D2 groups here; D1Start4 below completes
            // the D1 set.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.D1Period4")));
        }

        [ParameterMapping("_USER.Program.D1Start4", MappingAttrFlags.Deviation, null, ItemProperty.Watchset, ItemProperty.Alarmlog, ItemProperty.Datalog, ItemProperty.LiveViewReadParameters, ItemProperty.LiveViewWriteParameters, ItemProperty.ConfigSet, ItemProperty.ServiceTabWriteParameters)]
        [MappingRegisterDependency("Program.D1Start4", ItemProperty.Polling)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapD1Start4() // _USER.Program.D1Start4
        {
            // Last D1 method; the D2 group below repeats the same four Period and Start pairs
            // under the D2 prefix.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.D1Start4")));
        }

        /// <summary>
        /// D2Period1 opens the D2 group and copies the D1 attribute layout, changing only the D1
        /// prefix to D2 in all four name strings.
        /// </summary>
        [ParameterMapping("_USER.Program.D2Period1", MappingAttrFlags.Deviation, null, ItemProperty.Watchset, ItemProperty.Alarmlog, ItemProperty.Datalog, ItemProperty.LiveViewReadParameters, ItemProperty.LiveViewWriteParameters, ItemProperty.ConfigSet, ItemProperty.ServiceTabWriteParameters)]
        [MappingRegisterDependency("Program.D2Period1", ItemProperty.Polling)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapD2Period1() // _USER.Program.D2Period1
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.D2Period1")));
        }

        [ParameterMapping("_USER.Program.D2Start1", MappingAttrFlags.Deviation, null, ItemProperty.Watchset, ItemProperty.Alarmlog, ItemProperty.Datalog, ItemProperty.LiveViewReadParameters, ItemProperty.LiveViewWriteParameters, ItemProperty.ConfigSet, ItemProperty.ServiceTabWriteParameters)]
        [MappingRegisterDependency("Program.D2Start1", ItemProperty.Polling)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapD2Start1() // _USER.Program.D2Start1
        {
            // Reads "Program.D2Start1"; if the helper name changes it must change here and in the
            // dependency attribute together.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.D2Start1")));
        }

        [ParameterMapping("_USER.Program.D2Period2", MappingAttrFlags.Deviation, null, ItemProperty.Watchset, ItemProperty.Alarmlog, ItemProperty.Datalog, ItemProperty.LiveViewReadParameters, ItemProperty.LiveViewWriteParameters, ItemProperty.ConfigSet, ItemProperty.ServiceTabWriteParameters)]
        [MappingRegisterDependency("Program.D2Period2", ItemProperty.Polling)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapD2Period2() // _USER.Program.D2Period2
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.D2Period2")));
        }

        [ParameterMapping("_USER.Program.D2Start2", MappingAttrFlags.Deviation, null, ItemProperty.Watchset, ItemProperty.Alarmlog, ItemProperty.Datalog, ItemProperty.LiveViewReadParameters, ItemProperty.LiveViewWriteParameters, ItemProperty.ConfigSet, ItemProperty.ServiceTabWriteParameters)]
        [MappingRegisterDependency("Program.D2Start2", ItemProperty.Polling)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapD2Start2() // _USER.Program.D2Start2
        {
            // Start value for D2 index 2, converted in the same way as its D1 counterpart.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.D2Start2")));
        }

        [ParameterMapping("_USER.Program.D2Period3", MappingAttrFlags.Deviation, null, ItemProperty.Watchset, ItemProperty.Alarmlog, ItemProperty.Datalog, ItemProperty.LiveViewReadParameters, ItemProperty.LiveViewWriteParameters, ItemProperty.ConfigSet, ItemProperty.ServiceTabWriteParameters)]
        [MappingRegisterDependency("Program.D2Period3", ItemProperty.Polling)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapD2Period3() // _USER.Program.D2Period3
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.D2Period3")));
        }

        [ParameterMapping("_USER.Program.D2Start3", MappingAttrFlags.Deviation, null, ItemProperty.Watchset, ItemProperty.Alarmlog, ItemProperty.Datalog, ItemProperty.LiveViewReadParameters, ItemProperty.LiveViewWriteParameters, ItemProperty.ConfigSet, ItemProperty.ServiceTabWriteParameters)]
        [MappingRegisterDependency("Program.D2Start3", ItemProperty.Polling)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapD2Start3() // _USER.Program.D2Start3
        {
            // Third D2 start value, read from "Program.D2Start3".
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.D2Start3")));
        }

        [ParameterMapping("_USER.Program.D2Period4", MappingAttrFlags.Deviation, null, ItemProperty.Watchset, ItemProperty.Alarmlog, ItemProperty.Datalog, ItemProperty.LiveViewReadParameters, ItemProperty.LiveViewWriteParameters, ItemProperty.ConfigSet, ItemProperty.ServiceTabWriteParameters)]
        [MappingRegisterDependency("Program.D2Period4", ItemProperty.Polling)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapD2Period4() // _USER.Program.D2Period4
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.D2Period4")));
        }

        [ParameterMapping("_USER.Program.D2Start4", MappingAttrFlags.Deviation, null, ItemProperty.Watchset, ItemProperty.Alarmlog, ItemProperty.Datalog, ItemProperty.LiveViewReadParameters, ItemProperty.LiveViewWriteParameters, ItemProperty.ConfigSet, ItemProperty.ServiceTabWriteParameters)]
        [MappingRegisterDependency("Program.D2Start4", ItemProperty.Polling)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapD2Start4() // _USER.Program.D2Start4
        {
            // Final D2 method, reading "Program.D2Start4"; it ends the second full block of four
            // pairs.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.D2Start4")));
        }

        /// <summary>
        /// The D3 group here has only index 1, a single Period and Start pair, which brings the
        /// total number of mapping methods in this class to 28.
        /// </summary>
        [ParameterMapping("_USER.Program.D3Period1", MappingAttrFlags.Deviation, null, ItemProperty.Watchset, ItemProperty.Alarmlog, ItemProperty.Datalog, ItemProperty.LiveViewReadParameters, ItemProperty.LiveViewWriteParameters, ItemProperty.ConfigSet, ItemProperty.ServiceTabWriteParameters)]
        [MappingRegisterDependency("Program.D3Period1", ItemProperty.Polling)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapD3Period1() // _USER.Program.D3Period1
        {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.D3Period1")));
        }

        [ParameterMapping("_USER.Program.D3Start1", MappingAttrFlags.Deviation, null, ItemProperty.Watchset, ItemProperty.Alarmlog, ItemProperty.Datalog, ItemProperty.LiveViewReadParameters, ItemProperty.LiveViewWriteParameters, ItemProperty.ConfigSet, ItemProperty.ServiceTabWriteParameters)]
        [MappingRegisterDependency("Program.D3Start1", ItemProperty.Polling)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapD3Start1() // _USER.Program.D3Start1
        {
            // Last mapping: reads "Program.D3Start1", passes it through
            // MapParameterValueNumericDirect and returns it as a double, like every other method
            // in this class.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.D3Start1")));
        }
    }
}
