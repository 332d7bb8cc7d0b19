using System;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping;
using Ixnemex.Mapping.Models;
using Ixnemex.Core.Mapping;

namespace Ixnemex.ZALMEFEN.LHV5E7E
{
    public partial class SOLDETIX_BEST_ZALMEFENLHV5E7ELeLocMappingLibrary : ZALMEFENLHV5E7EMappingLibrary
    {
        /// <summary>
        /// Each mapping carries three attributes. The first names the register read, together with
        /// ItemProperty.Value. The second gives the published parameter, the Visible flag, a null
        /// argument and a seven-entry ItemProperty list. The third names the helper the body calls.
        /// The key in the first attribute, the prefixed name in the second and the literal inside
        /// Register.Get are typed separately, so renaming a register means editing all three.
        /// </summary>
        [MappingRegisterDependency("Param.ModelCode", ItemProperty.Value)]
        [ParameterMapping("_USER.Param.ModelCode", MappingAttrFlags.Visible, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Step, ItemProperty.Enumeration })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapParameter_323()
        {
            return ToDouble(MapParameterValueNumericDirect(this.Register.Get("Param.ModelCode")));
        }

        /// <summary>
        /// The ItemProperty list passed to ParameterMapping is the same in every method of this
        /// file: Min, Max, Default, Unit, Decimals, Step and Enumeration, in that order. It never
        /// contains Value, which appears only in the register dependency attribute.
        /// </summary>
        [MappingRegisterDependency("Param.FCInterface", ItemProperty.Value)]
        [ParameterMapping("_USER.Param.FCInterface", MappingAttrFlags.Visible, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Step, ItemProperty.Enumeration })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapParameter_324()
        {
            // Changing the key in this call alone would leave the method reading a different
            // register than its MappingRegisterDependency declares, and nothing in this file would
            // flag the mismatch.
            return ToDouble(MapParameterValueNumericDirect(this.Register.Get("Param.FCInterface")));
        }

        /// <summary>
        /// The numeric suffixes of the method names run from 323 to 350 with no gaps, one method
        /// per register key, in the same order as the keys appear in the file.
        /// </summary>
        [MappingRegisterDependency("Param.FCAOStart", ItemProperty.Value)]
        [ParameterMapping("_USER.Param.FCAOStart", MappingAttrFlags.Visible, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Step, ItemProperty.Enumeration })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapParameter_325()
        {
            // Nothing is cached: each call performs a fresh Register.Get, so the returned Double
            // reflects the register's state at the moment of the call.
            return ToDouble(MapParameterValueNumericDirect(this.Register.Get("Param.FCAOStart")));
        }

        /// <summary>
        /// The Program keys are not kept together. Clear and Select sit here, while BackupData and
        /// the numbered FanMode and Setpoint keys come after the SelfTest, User, Animation and
        /// Bluetooth entries.
        /// </summary>
        [MappingRegisterDependency("Program.Clear", ItemProperty.Value)]
        [ParameterMapping("_USER.Program.Clear", MappingAttrFlags.Visible, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Step, ItemProperty.Enumeration })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapParameter_326()
        {
            return ToDouble(MapParameterValueNumericDirect(this.Register.Get("Program.Clear")));
        }

        /// <summary>
        /// Select has the same attribute set as Clear: same flag, same null argument, same property
        /// list. Only the key strings differ between the two methods.
        /// </summary>
        [MappingRegisterDependency("Program.Select", ItemProperty.Value)]
        [ParameterMapping("_USER.Program.Select", MappingAttrFlags.Visible, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Step, ItemProperty.Enumeration })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapParameter_327()
        {
            return ToDouble(MapParameterValueNumericDirect(this.Register.Get("Program.Select")));
        }

        /// <summary>
        /// Keys such as SelfTest.TestProgrs are plain string literals and must be copied exactly as
        /// written. Any change in spelling produces a different key in both the attribute and the
        /// lookup.
        /// </summary>
        [MappingRegisterDependency("SelfTest.UserInput", ItemProperty.Value)]
        [ParameterMapping("_USER.SelfTest.UserInput", MappingAttrFlags.Visible, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Step, ItemProperty.Enumeration })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapParameter_328()
        {
            return ToDouble(MapParameterValueNumericDirect(this.Register.Get("SelfTest.UserInput")));
        }

        /// <summary>
        /// TestIndex2 and TestIndex3 are separate registers with separate methods, 329 and 330. The
        /// digit in each key must match across the dependency attribute, the published name and the
        /// Get call.
        /// </summary>
        [MappingRegisterDependency("SelfTest.TestIndex2", ItemProperty.Value)]
        [ParameterMapping("_USER.SelfTest.TestIndex2", MappingAttrFlags.Visible, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Step, ItemProperty.Enumeration })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapParameter_329()
        {
            return ToDouble(MapParameterValueNumericDirect(this.Register.Get("SelfTest.TestIndex2")));
        }

        [MappingRegisterDependency("SelfTest.TestIndex3", ItemProperty.Value)]
        [ParameterMapping("_USER.SelfTest.TestIndex3", MappingAttrFlags.Visible, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Step, ItemProperty.Enumeration })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapParameter_330()
        {
            return ToDouble(MapParameterValueNumericDirect(this.Register.Get("SelfTest.TestIndex3")));
        }

        [MappingRegisterDependency("SelfTest.TestProgrs", ItemProperty.Value)]
        [ParameterMapping("_USER.SelfTest.TestProgrs", MappingAttrFlags.Visible, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Step, ItemProperty.Enumeration })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapParameter_331()
        {
            // The progress register goes through the same direct numeric helper, so no scaling or
            // clamping is applied in this method itself.
            return ToDouble(MapParameterValueNumericDirect(this.Register.Get("SelfTest.TestProgrs")));
        }

        [MappingRegisterDependency("SelfTest.TestResult1", ItemProperty.Value)]
        [ParameterMapping("_USER.SelfTest.TestResult1", MappingAttrFlags.Visible, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Step, ItemProperty.Enumeration })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapParameter_332()
        {
            return ToDouble(MapParameterValueNumericDirect(this.Register.Get("SelfTest.TestResult1")));
        }

        /// <summary>
        /// User.Language, like every setting here, comes back as a Double through the numeric
        /// helper. No method in this file returns text, even though Enumeration is among the listed
        /// item properties.
        /// </summary>
        [MappingRegisterDependency("User.Language", ItemProperty.Value)]
        [ParameterMapping("_USER.User.Language", MappingAttrFlags.Visible, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Step, ItemProperty.Enumeration })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapParameter_333()
        {
            return ToDouble(MapParameterValueNumericDirect(this.Register.Get("User.Language")));
        }

        /// <summary>
        /// The underscore in Code_S is kept in all three places, including the published name
        /// _USER.User.Code_S.
        /// </summary>
        [MappingRegisterDependency("User.Code_S", ItemProperty.Value)]
        [ParameterMapping("_USER.User.Code_S", MappingAttrFlags.Visible, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Step, ItemProperty.Enumeration })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapParameter_334()
        {
            return ToDouble(MapParameterValueNumericDirect(this.Register.Get("User.Code_S")));
        }

        /// <summary>
        /// The Animation keys are SIunit, NightMode, AutoEmgSpd and WinterStart, mapped by methods
        /// 335 to 338 in that order.
        /// </summary>
        [MappingRegisterDependency("Animation.SIunit", ItemProperty.Value)]
        [ParameterMapping("_USER.Animation.SIunit", MappingAttrFlags.Visible, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Step, ItemProperty.Enumeration })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapParameter_335()
        {
            return ToDouble(MapParameterValueNumericDirect(this.Register.Get("Animation.SIunit")));
        }

        [MappingRegisterDependency("Animation.NightMode", ItemProperty.Value)]
        [ParameterMapping("_USER.Animation.NightMode", MappingAttrFlags.Visible, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Step, ItemProperty.Enumeration })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapParameter_336()
        {
            return ToDouble(MapParameterValueNumericDirect(this.Register.Get("Animation.NightMode")));
        }

        /// <summary>
        /// AutoEmgSpd is used exactly as spelled in the key. Its value passes through unchanged
        /// apart from the helper and the Double conversion.
        /// </summary>
        [MappingRegisterDependency("Animation.AutoEmgSpd", ItemProperty.Value)]
        [ParameterMapping("_USER.Animation.AutoEmgSpd", MappingAttrFlags.Visible, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Step, ItemProperty.Enumeration })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapParameter_337()
        {
            return ToDouble(MapParameterValueNumericDirect(this.Register.Get("Animation.AutoEmgSpd")));
        }

        [MappingRegisterDependency("Animation.WinterStart", ItemProperty.Value)]
        [ParameterMapping("_USER.Animation.WinterStart", MappingAttrFlags.Visible, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Step, ItemProperty.Enumeration })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapParameter_338()
        {
            return ToDouble(MapParameterValueNumericDirect(this.Register.Get("Animation.WinterStart")));
        }

        /// <summary>
        /// Bluetooth.Enable is the only Bluetooth entry. It uses the same numeric path as the
        /// others, so callers receive a Double rather than a bool.
        /// </summary>
        [MappingRegisterDependency("Bluetooth.Enable", ItemProperty.Value)]
        [ParameterMapping("_USER.Bluetooth.Enable", MappingAttrFlags.Visible, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Step, ItemProperty.Enumeration })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapParameter_339()
        {
            return ToDouble(MapParameterValueNumericDirect(this.Register.Get("Bluetooth.Enable")));
        }

        /// <summary>
        /// BackupData is declared Visible like every other mapping here. None of the methods in
        /// this file uses a different MappingAttrFlags value.
        /// </summary>
        [MappingRegisterDependency("Program.BackupData", ItemProperty.Value)]
        [ParameterMapping("_USER.Program.BackupData", MappingAttrFlags.Visible, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Step, ItemProperty.Enumeration })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapParameter_340()
        {
            return ToDouble(MapParameterValueNumericDirect(this.Register.Get("Program.BackupData")));
        }

        /// <summary>
        /// From here the Program keys come in FanMode and Setpoint pairs for P1 to P5, on methods
        /// 341 to 350. FanMode always gets the odd number and Setpoint the even one. For example,
        /// P3FanMode is 339 + 2×3 = 345 and P3Setpoint is 340 + 2×3 = 346.
        /// </summary>
        [MappingRegisterDependency("Program.P1FanMode", ItemProperty.Value)]
        [ParameterMapping("_USER.Program.P1FanMode", MappingAttrFlags.Visible, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Step, ItemProperty.Enumeration })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapParameter_341()
        {
            return ToDouble(MapParameterValueNumericDirect(this.Register.Get("Program.P1FanMode")));
        }

        /// <summary>
        /// A setpoint is mapped exactly like a mode value. Units, decimals and step are listed only
        /// as item properties in the attribute, and no arithmetic is done in the method body.
        /// </summary>
        [MappingRegisterDependency("Program.P1Setpoint", ItemProperty.Value)]
        [ParameterMapping("_USER.Program.P1Setpoint", MappingAttrFlags.Visible, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Step, ItemProperty.Enumeration })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapParameter_342()
        {
            return ToDouble(MapParameterValueNumericDirect(this.Register.Get("Program.P1Setpoint")));
        }

        [MappingRegisterDependency("Program.P2FanMode", ItemProperty.Value)]
        [ParameterMapping("_USER.Program.P2FanMode", MappingAttrFlags.Visible, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Step, ItemProperty.Enumeration })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapParameter_343()
        {
            return ToDouble(MapParameterValueNumericDirect(this.Register.Get("Program.P2FanMode")));
        }

        [MappingRegisterDependency("Program.P2Setpoint", ItemProperty.Value)]
        [ParameterMapping("_USER.Program.P2Setpoint", MappingAttrFlags.Visible, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Step, ItemProperty.Enumeration })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapParameter_344()
        {
            return ToDouble(MapParameterValueNumericDirect(this.Register.Get("Program.P2Setpoint")));
        }

        [MappingRegisterDependency("Program.P3FanMode", ItemProperty.Value)]
        [ParameterMapping("_USER.Program.P3FanMode", MappingAttrFlags.Visible, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Step, ItemProperty.Enumeration })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapParameter_345()
        {
            return ToDouble(MapParameterValueNumericDirect(this.Register.Get("Program.P3FanMode")));
        }

        /// <summary>
        /// P3Setpoint pairs with P3FanMode just above. The two keys share the P3 prefix but are
        /// read independently, so neither method depends on the other having run.
        /// </summary>
        [MappingRegisterDependency("Program.P3Setpoint", ItemProperty.Value)]
        [ParameterMapping("_USER.Program.P3Setpoint", MappingAttrFlags.Visible, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Step, ItemProperty.Enumeration })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapParameter_346()
        {
            return ToDouble(MapParameterValueNumericDirect(this.Register.Get("Program.P3Setpoint")));
        }

        [MappingRegisterDependency("Program.P4FanMode", ItemProperty.Value)]
        [ParameterMapping("_USER.Program.P4FanMode", MappingAttrFlags.Visible, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Step, ItemProperty.Enumeration })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapParameter_347()
        {
            return ToDouble(MapParameterValueNumericDirect(this.Register.Get("Program.P4FanMode")));
        }

        [MappingRegisterDependency("Program.P4Setpoint", ItemProperty.Value)]
        [ParameterMapping("_USER.Program.P4Setpoint", MappingAttrFlags.Visible, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Step, ItemProperty.Enumeration })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapParameter_348()
        {
            return ToDouble(MapParameterValueNumericDirect(this.Register.Get("Program.P4Setpoint")));
        }

        [MappingRegisterDependency("Program.P5FanMode", ItemProperty.Value)]
        [ParameterMapping("_USER.Program.P5FanMode", MappingAttrFlags.Visible, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Step, ItemProperty.Enumeration })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapParameter_349()
        {
            return ToDouble(MapParameterValueNumericDirect(this.Register.Get("Program.P5FanMode")));
        }

        /// <summary>
        /// P5Setpoint, mapped by MapParameter_350, ends the run. A new mapping in this pattern
        /// needs its own method, all three attributes, and the same key spelled identically in each
        /// place.
        /// </summary>
        [MappingRegisterDependency("Program.P5Setpoint", ItemProperty.Value)]
        [ParameterMapping("_USER.Program.P5Setpoint", MappingAttrFlags.Visible, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Step, ItemProperty.Enumeration })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public Double MapParameter_350()
        {
            // The key in this Get call must stay identical to the Program.P5Setpoint string in the
            // dependency attribute above, and the published name must stay
            // _USER.Program.P5Setpoint.
            return ToDouble(MapParameterValueNumericDirect(this.Register.Get("Program.P5Setpoint")));
        }
    }
}
