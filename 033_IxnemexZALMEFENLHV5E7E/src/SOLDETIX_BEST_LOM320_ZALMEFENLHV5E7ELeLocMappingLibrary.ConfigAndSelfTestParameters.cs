using System;
using Ixnemex.Core.Mapping;
using Ixnemex.DataFoundation;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
#pragma warning disable 1591 // Ignore "Missing XML comment for publicly visible type or member"

namespace Ixnemex.ZALMEFEN.LHV5E7E {
    // !!ContextGen.GeneratedBlockMarker Start!!
    public partial class SOLDETIX_BEST_LOM320_ZALMEFENLHV5E7ELeLocMappingLibrary : ZALMEFENLHV5E7EMappingLibrary {

        /// <summary>
        /// Every method in this class has the same Writable flag and the same seven item
        /// properties, so a new entry copied from this one keeps that shape.
        /// </summary>
        [ParameterMapping("_USER.Param.ModelCode", MappingAttrFlags.Writable, null, ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description)]
        [MappingRegisterDependency("Param.ModelCode", ItemProperty.Array)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapModelCode() {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Param.ModelCode")));
        }

        /// <summary>
        /// The method name writes Fc while every string keeps FCInterface. Only the strings pick
        /// the parameter and the register, so renaming the method alone changes neither of them.
        /// </summary>
        [ParameterMapping("_USER.Param.FCInterface", MappingAttrFlags.Writable, null, ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description)]
        [MappingRegisterDependency("Param.FCInterface", ItemProperty.Array)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapFcInterface() {
            // This is the same key as in the MappingRegisterDependency above. The register read
            // here and the one declared there stay in step only while the two strings are
            // identical.
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Param.FCInterface")));
        }

        /// <summary>
        /// This is the third mapping in the "Param." group. It reads its own register and does not
        /// depend on ModelCode or FCInterface.
        /// </summary>
        [ParameterMapping("_USER.Param.FCAOStart", MappingAttrFlags.Writable, null, ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description)]
        [MappingRegisterDependency("Param.FCAOStart", ItemProperty.Array)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapFcaoStart() {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Param.FCAOStart")));
        }

        /// <summary>
        /// Clear, Select, BackupData and the P1 to P5 entries further down are all "Program." keys,
        /// and each has its own method. None of them reads another method's register.
        /// </summary>
        [ParameterMapping("_USER.Program.Clear", MappingAttrFlags.Writable, null, ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description)]
        [MappingRegisterDependency("Program.Clear", ItemProperty.Array)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapProgramClear() {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.Clear")));
        }

        [ParameterMapping("_USER.Program.Select", MappingAttrFlags.Writable, null, ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description)]
        [MappingRegisterDependency("Program.Select", ItemProperty.Array)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapProgramSelect() {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.Select")));
        }

        /// <summary>
        /// From here on, the five SelfTest mappings read five separate registers. No method in this
        /// class combines their values, so each one reports only its own register.
        /// </summary>
        [ParameterMapping("_USER.SelfTest.UserInput", MappingAttrFlags.Writable, null, ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description)]
        [MappingRegisterDependency("SelfTest.UserInput", ItemProperty.Array)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapSelfTestUserInput() {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("SelfTest.UserInput")));
        }

        /// <summary>
        /// The digit is part of the key string and the method name copies it. Nothing in the code
        /// derives it from a counter.
        /// </summary>
        [ParameterMapping("_USER.SelfTest.TestIndex2", MappingAttrFlags.Writable, null, ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description)]
        [MappingRegisterDependency("SelfTest.TestIndex2", ItemProperty.Array)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapSelfTestIndex2() {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("SelfTest.TestIndex2")));
        }

        /// <summary>
        /// TestIndex3 differs from the previous method only in the digit inside its three strings.
        /// </summary>
        [ParameterMapping("_USER.SelfTest.TestIndex3", MappingAttrFlags.Writable, null, ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description)]
        [MappingRegisterDependency("SelfTest.TestIndex3", ItemProperty.Array)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapSelfTestIndex3() {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("SelfTest.TestIndex3")));
        }

        /// <summary>
        /// The key keeps the short spelling "TestProgrs" while the method name says Progress. A
        /// search for the register must use the short form, and correcting the spelling in only one
        /// of the three strings would leave them disagreeing.
        /// </summary>
        [ParameterMapping("_USER.SelfTest.TestProgrs", MappingAttrFlags.Writable, null, ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description)]
        [MappingRegisterDependency("SelfTest.TestProgrs", ItemProperty.Array)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapSelfTestProgress() {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("SelfTest.TestProgrs")));
        }

        /// <summary>
        /// TestResult1 goes through the same helper as the entries above, and it carries the same
        /// Writable flag as every other mapping here.
        /// </summary>
        [ParameterMapping("_USER.SelfTest.TestResult1", MappingAttrFlags.Writable, null, ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description)]
        [MappingRegisterDependency("SelfTest.TestResult1", ItemProperty.Array)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapSelfTestResult1() {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("SelfTest.TestResult1")));
        }

        [ParameterMapping("_USER.User.Language", MappingAttrFlags.Writable, null, ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description)]
        [MappingRegisterDependency("User.Language", ItemProperty.Array)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapUserLanguage() {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("User.Language")));
        }

        /// <summary>
        /// The key contains an underscore, "Code_S", which the method name drops. All three strings
        /// keep the underscore.
        /// </summary>
        [ParameterMapping("_USER.User.Code_S", MappingAttrFlags.Writable, null, ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description)]
        [MappingRegisterDependency("User.Code_S", ItemProperty.Array)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapUserCodeS() {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("User.Code_S")));
        }

        /// <summary>
        /// The key is written "SIunit" and the method SiUnit. The strings keep their own casing in
        /// all three places.
        /// </summary>
        [ParameterMapping("_USER.Animation.SIunit", MappingAttrFlags.Writable, null, ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description)]
        [MappingRegisterDependency("Animation.SIunit", ItemProperty.Array)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapAnimationSiUnit() {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Animation.SIunit")));
        }

        [ParameterMapping("_USER.Animation.NightMode", MappingAttrFlags.Writable, null, ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description)]
        [MappingRegisterDependency("Animation.NightMode", ItemProperty.Array)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapAnimationNightMode() {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Animation.NightMode")));
        }

        /// <summary>
        /// AutoEmgSpd is kept exactly as the key spells it. Apart from the "_USER." prefix, the
        /// method and key agree here.
        /// </summary>
        [ParameterMapping("_USER.Animation.AutoEmgSpd", MappingAttrFlags.Writable, null, ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description)]
        [MappingRegisterDependency("Animation.AutoEmgSpd", ItemProperty.Array)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapAnimationAutoEmgSpd() {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Animation.AutoEmgSpd")));
        }

        [ParameterMapping("_USER.Animation.WinterStart", MappingAttrFlags.Writable, null, ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description)]
        [MappingRegisterDependency("Animation.WinterStart", ItemProperty.Array)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapAnimationWinterStart() {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Animation.WinterStart")));
        }

        /// <summary>
        /// Like every other mapping here, this returns a double. The return type does not change
        /// with what the register holds.
        /// </summary>
        [ParameterMapping("_USER.Bluetooth.Enable", MappingAttrFlags.Writable, null, ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description)]
        [MappingRegisterDependency("Bluetooth.Enable", ItemProperty.Array)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapBluetoothEnable() {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Bluetooth.Enable")));
        }

        /// <summary>
        /// BackupData is in the same "Program." group as Clear and Select but sits apart from them
        /// in the file. The order of methods in the file plays no part in any method body.
        /// </summary>
        [ParameterMapping("_USER.Program.BackupData", MappingAttrFlags.Writable, null, ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description)]
        [MappingRegisterDependency("Program.BackupData", ItemProperty.Array)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapProgramBackupData() {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.BackupData")));
        }

        /// <summary>
        /// From here to the end, five numbered programs each get a FanMode and a Setpoint mapping,
        /// ten methods that differ only in the digit. Adding a sixth would need the digit changed
        /// in the ParameterMapping name, the dependency key and the Get key.
        /// </summary>
        [ParameterMapping("_USER.Program.P1FanMode", MappingAttrFlags.Writable, null, ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description)]
        [MappingRegisterDependency("Program.P1FanMode", ItemProperty.Array)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapProgramP1FanMode() {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.P1FanMode")));
        }

        /// <summary>
        /// P1Setpoint reads its own register and never looks at P1FanMode, so the two values are
        /// mapped separately.
        /// </summary>
        [ParameterMapping("_USER.Program.P1Setpoint", MappingAttrFlags.Writable, null, ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description)]
        [MappingRegisterDependency("Program.P1Setpoint", ItemProperty.Array)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapProgramP1Setpoint() {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.P1Setpoint")));
        }

        [ParameterMapping("_USER.Program.P2FanMode", MappingAttrFlags.Writable, null, ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description)]
        [MappingRegisterDependency("Program.P2FanMode", ItemProperty.Array)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapProgramP2FanMode() {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.P2FanMode")));
        }

        /// <summary>
        /// As with P1, the P2 FanMode entry above and this Setpoint entry read two separate
        /// registers.
        /// </summary>
        [ParameterMapping("_USER.Program.P2Setpoint", MappingAttrFlags.Writable, null, ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description)]
        [MappingRegisterDependency("Program.P2Setpoint", ItemProperty.Array)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapProgramP2Setpoint() {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.P2Setpoint")));
        }

        [ParameterMapping("_USER.Program.P3FanMode", MappingAttrFlags.Writable, null, ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description)]
        [MappingRegisterDependency("Program.P3FanMode", ItemProperty.Array)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapProgramP3FanMode() {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.P3FanMode")));
        }

        [ParameterMapping("_USER.Program.P3Setpoint", MappingAttrFlags.Writable, null, ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description)]
        [MappingRegisterDependency("Program.P3Setpoint", ItemProperty.Array)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapProgramP3Setpoint() {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.P3Setpoint")));
        }

        [ParameterMapping("_USER.Program.P4FanMode", MappingAttrFlags.Writable, null, ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description)]
        [MappingRegisterDependency("Program.P4FanMode", ItemProperty.Array)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapProgramP4FanMode() {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.P4FanMode")));
        }

        [ParameterMapping("_USER.Program.P4Setpoint", MappingAttrFlags.Writable, null, ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description)]
        [MappingRegisterDependency("Program.P4Setpoint", ItemProperty.Array)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapProgramP4Setpoint() {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.P4Setpoint")));
        }

        [ParameterMapping("_USER.Program.P5FanMode", MappingAttrFlags.Writable, null, ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description)]
        [MappingRegisterDependency("Program.P5FanMode", ItemProperty.Array)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapProgramP5FanMode() {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.P5FanMode")));
        }

        /// <summary>
        /// This is the last of the ten numbered mappings. As in all 28 methods, the three key
        /// strings match exactly once the "_USER." prefix is removed.
        /// </summary>
        [ParameterMapping("_USER.Program.P5Setpoint", MappingAttrFlags.Writable, null, ItemProperty.Value, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Description)]
        [MappingRegisterDependency("Program.P5Setpoint", ItemProperty.Array)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapProgramP5Setpoint() {
            return ToDouble(this.MapParameterValueNumericDirect(this.Register.Get("Program.P5Setpoint")));
        }
    }
    // !!ContextGen.GeneratedBlockMarker End!!
}
#pragma warning restore 1591
