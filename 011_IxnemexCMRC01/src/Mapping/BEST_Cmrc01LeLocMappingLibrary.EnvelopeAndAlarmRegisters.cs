// using Ixnemex.Core.Datalog.Models;
// using Ixnemex.Core.Service;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
using Ixnemex.Core.Mapping;
// using Ixnemex.Core.Mapping.Json;
// using Ixnemex.Core.Mapping.ValueObjects;
// using Ixnemex.Device.Communication.Log;
// using Ixnemex.Mapping.Cache;
// using Ixnemex.Device.Communication.Drivers.Leloc;
// using Ixnemex.Device.Communication.Leloc.Log;
// using Ixnemex.Device.Device.Cmrc01;
// using Ixnemex.Device.Device.Leloc;
// using Ixnemex.Device.Communication.Leloc;

namespace Ixnemex.CM_RC_01.Mapping
{
    public partial class BEST_Cmrc01LeLocMappingLibrary: Cmrc01MappingLibrary
    {
        /// <summary>
        /// Register "ControlOut.SSR5" is mapped for reading only. The key "_USER.ControlOut.SSR5"
        /// is written out three times: in the dependency attribute, in the value lookup and in the
        /// display-format lookup. A rename must change all three together.
        /// </summary>
        [RegisterMapping("ControlOut.SSR5", MappingAttrFlags.Read)]
        [MappingParameterDependency("_USER.ControlOut.SSR5", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_214()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.ControlOut.SSR5"), Parameter.DisplayFormat("_USER.ControlOut.SSR5")));
        }
        /// <summary>
        /// SSR6 repeats the SSR5 mapping step for step. Only the key differs, and the method suffix
        /// moves up by one, from 214 to 215.
        /// </summary>
        [RegisterMapping("ControlOut.SSR6", MappingAttrFlags.Read)]
        [MappingParameterDependency("_USER.ControlOut.SSR6", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_215()
        {
            // If the two key strings here ever differed, the value would be formatted with another
            // parameter's display format. Keep the Get and DisplayFormat arguments identical.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.ControlOut.SSR6"), Parameter.DisplayFormat("_USER.ControlOut.SSR6")));
        }
        /// <summary>
        /// AnaIn.PTC reads its key from the same "_USER." prefix as the two control outputs above
        /// it. The envelope registers that follow use keys without that prefix.
        /// </summary>
        [RegisterMapping("AnaIn.PTC", MappingAttrFlags.Read)]
        [MappingParameterDependency("_USER.AnaIn.PTC", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_216()
        {
            // Like the control outputs, the PTC input goes through the numeric helper. The
            // register therefore always reaches the caller as a double.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AnaIn.PTC"), Parameter.DisplayFormat("_USER.AnaIn.PTC")));
        }
        /// <summary>
        /// From here on, register and key differ in spelling. "Envelope.FaultDelay" reads key
        /// "Envelope_FaultDelay", with an underscore where the register name has a dot. The
        /// register name cannot simply be reused as the key.
        /// </summary>
        [RegisterMapping("Envelope.FaultDelay", MappingAttrFlags.Read)]
        [MappingParameterDependency("Envelope_FaultDelay", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_217()
        {
            // The fault delay uses the same value-plus-format path as every other method in this
            // part. No scaling or range check is applied here, so whatever the helper returns is
            // what the register shows.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_FaultDelay"), Parameter.DisplayFormat("Envelope_FaultDelay")));
        }
        /// <summary>
        /// "Envelope.StartupTime" maps to "Envelope_StartupTime", using the same dot-to-underscore
        /// spelling as FaultDelay.
        /// </summary>
        [RegisterMapping("Envelope.StartupTime", MappingAttrFlags.Read)]
        [MappingParameterDependency("Envelope_StartupTime", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_218()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_StartupTime"), Parameter.DisplayFormat("Envelope_StartupTime")));
        }
        /// <summary>
        /// "Envelope.StopTime" maps to key "Envelope_StopTime" and closes the three envelope timing
        /// registers, numbered 217 to 219.
        /// </summary>
        [RegisterMapping("Envelope.StopTime", MappingAttrFlags.Read)]
        [MappingParameterDependency("Envelope_StopTime", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_219()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_StopTime"), Parameter.DisplayFormat("Envelope_StopTime")));
        }
        /// <summary>
        /// The envelope X points are ordered as text, not by number. X1 gets suffix 220, X10
        /// follows at 221, and X2 through X9 then fill 222 to 229. The suffix does not track the
        /// point index.
        /// </summary>
        [RegisterMapping("Envelope.X1", MappingAttrFlags.Read)]
        [MappingParameterDependency("Envelope_X1", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_220()
        {
            // Within the X group, X1 is the only point whose suffix is exactly 220 plus its index
            // minus one. The others are shifted by X10's placement.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_X1"), Parameter.DisplayFormat("Envelope_X1")));
        }
        /// <summary>
        /// X10 sits at 221, straight after X1. Anyone looking for the tenth point by suffix
        /// arithmetic would land on X2 instead.
        /// </summary>
        [RegisterMapping("Envelope.X10", MappingAttrFlags.Read)]
        [MappingParameterDependency("Envelope_X10", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_221()
        {
            // The key "Envelope_X10" keeps the two-digit index as written. The helper receives
            // exactly that parameter's value and display format.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_X10"), Parameter.DisplayFormat("Envelope_X10")));
        }
        /// <summary>
        /// From X2 onward, point Xn lands on suffix 220 + n. For example, X2 gives 222.
        /// </summary>
        [RegisterMapping("Envelope.X2", MappingAttrFlags.Read)]
        [MappingParameterDependency("Envelope_X2", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_222()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_X2"), Parameter.DisplayFormat("Envelope_X2")));
        }
        /// <summary>
        /// Following the 220 + n rule, X3 is at 223.
        /// </summary>
        [RegisterMapping("Envelope.X3", MappingAttrFlags.Read)]
        [MappingParameterDependency("Envelope_X3", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_223()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_X3"), Parameter.DisplayFormat("Envelope_X3")));
        }
        /// <summary>
        /// X4 → 224, matching the same offset.
        /// </summary>
        [RegisterMapping("Envelope.X4", MappingAttrFlags.Read)]
        [MappingParameterDependency("Envelope_X4", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_224()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_X4"), Parameter.DisplayFormat("Envelope_X4")));
        }
        /// <summary>
        /// X5 → 225. Its key "Envelope_X5" is used unchanged in the attribute and in both lookups.
        /// </summary>
        [RegisterMapping("Envelope.X5", MappingAttrFlags.Read)]
        [MappingParameterDependency("Envelope_X5", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_225()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_X5"), Parameter.DisplayFormat("Envelope_X5")));
        }
        /// <summary>
        /// X6 → 226.
        /// </summary>
        [RegisterMapping("Envelope.X6", MappingAttrFlags.Read)]
        [MappingParameterDependency("Envelope_X6", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_226()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_X6"), Parameter.DisplayFormat("Envelope_X6")));
        }
        /// <summary>
        /// X7 → 227.
        /// </summary>
        [RegisterMapping("Envelope.X7", MappingAttrFlags.Read)]
        [MappingParameterDependency("Envelope_X7", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_227()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_X7"), Parameter.DisplayFormat("Envelope_X7")));
        }
        /// <summary>
        /// X8 → 228.
        /// </summary>
        [RegisterMapping("Envelope.X8", MappingAttrFlags.Read)]
        [MappingParameterDependency("Envelope_X8", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_228()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_X8"), Parameter.DisplayFormat("Envelope_X8")));
        }
        /// <summary>
        /// X9 → 229, the last X point. The Y points continue directly at 230.
        /// </summary>
        [RegisterMapping("Envelope.X9", MappingAttrFlags.Read)]
        [MappingParameterDependency("Envelope_X9", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_229()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_X9"), Parameter.DisplayFormat("Envelope_X9")));
        }
        /// <summary>
        /// The Y points repeat the same text ordering. Y1 is at 230, Y10 at 231, and then Yn sits
        /// at 230 + n for n from 2 to 9.
        /// </summary>
        [RegisterMapping("Envelope.Y1", MappingAttrFlags.Read)]
        [MappingParameterDependency("Envelope_Y1", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_230()
        {
            // Each Y point pairs by index with the X point of the same number. Y1's suffix is ten
            // higher than X1's (230 against 220), and the same ten-step offset holds for every
            // index.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_Y1"), Parameter.DisplayFormat("Envelope_Y1")));
        }
        /// <summary>
        /// Y10 at 231 mirrors X10 at 221.
        /// </summary>
        [RegisterMapping("Envelope.Y10", MappingAttrFlags.Read)]
        [MappingParameterDependency("Envelope_Y10", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_231()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_Y10"), Parameter.DisplayFormat("Envelope_Y10")));
        }
        /// <summary>
        /// Y2 → 232, following 230 + n.
        /// </summary>
        [RegisterMapping("Envelope.Y2", MappingAttrFlags.Read)]
        [MappingParameterDependency("Envelope_Y2", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_232()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_Y2"), Parameter.DisplayFormat("Envelope_Y2")));
        }
        /// <summary>
        /// Y3 → 233.
        /// </summary>
        [RegisterMapping("Envelope.Y3", MappingAttrFlags.Read)]
        [MappingParameterDependency("Envelope_Y3", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_233()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_Y3"), Parameter.DisplayFormat("Envelope_Y3")));
        }
        /// <summary>
        /// Y4 → 234.
        /// </summary>
        [RegisterMapping("Envelope.Y4", MappingAttrFlags.Read)]
        [MappingParameterDependency("Envelope_Y4", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_234()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_Y4"), Parameter.DisplayFormat("Envelope_Y4")));
        }
        /// <summary>
        /// Y5 → 235. For example, Y5 is the sixth Y method, because Y10 precedes it.
        /// </summary>
        [RegisterMapping("Envelope.Y5", MappingAttrFlags.Read)]
        [MappingParameterDependency("Envelope_Y5", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_235()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_Y5"), Parameter.DisplayFormat("Envelope_Y5")));
        }
        /// <summary>
        /// Y6 → 236.
        /// </summary>
        [RegisterMapping("Envelope.Y6", MappingAttrFlags.Read)]
        [MappingParameterDependency("Envelope_Y6", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_236()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_Y6"), Parameter.DisplayFormat("Envelope_Y6")));
        }
        /// <summary>
        /// Y7 → 237.
        /// </summary>
        [RegisterMapping("Envelope.Y7", MappingAttrFlags.Read)]
        [MappingParameterDependency("Envelope_Y7", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_237()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_Y7"), Parameter.DisplayFormat("Envelope_Y7")));
        }
        /// <summary>
        /// Y8 → 238.
        /// </summary>
        [RegisterMapping("Envelope.Y8", MappingAttrFlags.Read)]
        [MappingParameterDependency("Envelope_Y8", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_238()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_Y8"), Parameter.DisplayFormat("Envelope_Y8")));
        }
        /// <summary>
        /// Y9 → 239 closes the envelope block, which spans 217 to 239: three timing registers plus
        /// ten X and ten Y points, 23 in all.
        /// </summary>
        [RegisterMapping("Envelope.Y9", MappingAttrFlags.Read)]
        [MappingParameterDependency("Envelope_Y9", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_239()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_Y9"), Parameter.DisplayFormat("Envelope_Y9")));
        }
        /// <summary>
        /// The alarm status registers return to "_USER."-prefixed keys that keep the register's
        /// dotted name after the prefix. "AlarmStatus.Count" reads "_USER.AlarmStatus.Count".
        /// </summary>
        [RegisterMapping("AlarmStatus.Count", MappingAttrFlags.Read)]
        [MappingParameterDependency("_USER.AlarmStatus.Count", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_240()
        {
            // Count goes through the same numeric helper, so its result arrives as a double even
            // when it is a whole-number count.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Count"), Parameter.DisplayFormat("_USER.AlarmStatus.Count")));
        }
        [RegisterMapping("AlarmStatus.CountList", MappingAttrFlags.Read)]
        [MappingParameterDependency("_USER.AlarmStatus.CountList", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_241()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.CountList"), Parameter.DisplayFormat("_USER.AlarmStatus.CountList")));
        }
        [RegisterMapping("AlarmStatus.State", MappingAttrFlags.Read)]
        [MappingParameterDependency("_USER.AlarmStatus.State", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_242()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.State"), Parameter.DisplayFormat("_USER.AlarmStatus.State")));
        }
        /// <summary>
        /// Severity → 243, read-only like all mappings in this part. No write mapping is declared
        /// for any of them.
        /// </summary>
        [RegisterMapping("AlarmStatus.Severity", MappingAttrFlags.Read)]
        [MappingParameterDependency("_USER.AlarmStatus.Severity", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_243()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Severity"), Parameter.DisplayFormat("_USER.AlarmStatus.Severity")));
        }
        /// <summary>
        /// Locked → 244. Its value also leaves as a double, so a caller testing it must compare
        /// numbers.
        /// </summary>
        [RegisterMapping("AlarmStatus.Locked", MappingAttrFlags.Read)]
        [MappingParameterDependency("_USER.AlarmStatus.Locked", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_244()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Locked"), Parameter.DisplayFormat("_USER.AlarmStatus.Locked")));
        }
        /// <summary>
        /// ResetLevel → 245 is the last of the six alarm status fields before the numbered alarm
        /// registers.
        /// </summary>
        [RegisterMapping("AlarmStatus.ResetLevel", MappingAttrFlags.Read)]
        [MappingParameterDependency("_USER.AlarmStatus.ResetLevel", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_245()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.ResetLevel"), Parameter.DisplayFormat("_USER.AlarmStatus.ResetLevel")));
        }
        /// <summary>
        /// The numbered alarms follow the same text ordering as the envelope points. Alarm1 is at
        /// 246, Alarm10 at 247, and then Alarmn sits at 246 + n for n from 2 to 9.
        /// </summary>
        [RegisterMapping("AlarmStatus.Alarm1", MappingAttrFlags.Read)]
        [MappingParameterDependency("_USER.AlarmStatus.Alarm1", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_246()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Alarm1"), Parameter.DisplayFormat("_USER.AlarmStatus.Alarm1")));
        }
        /// <summary>
        /// Alarm10 → 247, directly after Alarm1.
        /// </summary>
        [RegisterMapping("AlarmStatus.Alarm10", MappingAttrFlags.Read)]
        [MappingParameterDependency("_USER.AlarmStatus.Alarm10", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_247()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Alarm10"), Parameter.DisplayFormat("_USER.AlarmStatus.Alarm10")));
        }
        /// <summary>
        /// Alarm2 → 248, from 246 + 2.
        /// </summary>
        [RegisterMapping("AlarmStatus.Alarm2", MappingAttrFlags.Read)]
        [MappingParameterDependency("_USER.AlarmStatus.Alarm2", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_248()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Alarm2"), Parameter.DisplayFormat("_USER.AlarmStatus.Alarm2")));
        }
        /// <summary>
        /// Alarm3 → 249.
        /// </summary>
        [RegisterMapping("AlarmStatus.Alarm3", MappingAttrFlags.Read)]
        [MappingParameterDependency("_USER.AlarmStatus.Alarm3", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_249()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Alarm3"), Parameter.DisplayFormat("_USER.AlarmStatus.Alarm3")));
        }
        /// <summary>
        /// Alarm4 → 250.
        /// </summary>
        [RegisterMapping("AlarmStatus.Alarm4", MappingAttrFlags.Read)]
        [MappingParameterDependency("_USER.AlarmStatus.Alarm4", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_250()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Alarm4"), Parameter.DisplayFormat("_USER.AlarmStatus.Alarm4")));
        }
        /// <summary>
        /// Alarm5 → 251.
        /// </summary>
        [RegisterMapping("AlarmStatus.Alarm5", MappingAttrFlags.Read)]
        [MappingParameterDependency("_USER.AlarmStatus.Alarm5", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_251()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Alarm5"), Parameter.DisplayFormat("_USER.AlarmStatus.Alarm5")));
        }
        /// <summary>
        /// Alarm6 → 252.
        /// </summary>
        [RegisterMapping("AlarmStatus.Alarm6", MappingAttrFlags.Read)]
        [MappingParameterDependency("_USER.AlarmStatus.Alarm6", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_252()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Alarm6"), Parameter.DisplayFormat("_USER.AlarmStatus.Alarm6")));
        }
        /// <summary>
        /// Alarm7 → 253.
        /// </summary>
        [RegisterMapping("AlarmStatus.Alarm7", MappingAttrFlags.Read)]
        [MappingParameterDependency("_USER.AlarmStatus.Alarm7", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_253()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Alarm7"), Parameter.DisplayFormat("_USER.AlarmStatus.Alarm7")));
        }
        /// <summary>
        /// Alarm8 → 254.
        /// </summary>
        [RegisterMapping("AlarmStatus.Alarm8", MappingAttrFlags.Read)]
        [MappingParameterDependency("_USER.AlarmStatus.Alarm8", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_254()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Alarm8"), Parameter.DisplayFormat("_USER.AlarmStatus.Alarm8")));
        }
        /// <summary>
        /// Alarm9 → 255 is the highest suffix in this part. Methods run without gaps from 214 up to
        /// here, 42 in all.
        /// </summary>
        [RegisterMapping("AlarmStatus.Alarm9", MappingAttrFlags.Read)]
        [MappingParameterDependency("_USER.AlarmStatus.Alarm9", ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegister_255()
        {
            // As in every method above, the key passed to Get and to DisplayFormat must match the
            // one in this method's dependency attribute.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Alarm9"), Parameter.DisplayFormat("_USER.AlarmStatus.Alarm9")));
        }
    }
}
