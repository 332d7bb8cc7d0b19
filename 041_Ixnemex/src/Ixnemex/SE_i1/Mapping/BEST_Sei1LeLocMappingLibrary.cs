/*
 * Translates values in both directions between device registers and user-facing parameters, and
 * derives parameter properties such as visibility, validity, read-only state and limits from
 * register and parameter values. One group of methods computes single properties from rules:
 * register equality tests, base helper checks, text prefixes and presence of user values. A second
 * group copies each register value through a base numeric or text helper into a read-only
 * parameter, filling seven item properties from one result. A third group goes the other way: it
 * reads each of those parameters, with its display format for numbers, and maps it back into the
 * register of the same name. Every method reads through the inherited Register and Parameter
 * sources and keeps no state of its own, and the mapping and dependency attributes on each method
 * name its target item and the sources its body reads.
 */
using Ixnemex.Mapping.Mapping;
using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.SE_i1.Mapping
{
    [MappingLibraryIdentity("b7e29be42464af9f8ebccc64400e976cab5a550f", CodeGenTime.BEST, new string[]
    {
        "BEST"
    })]
    public partial class BEST_Sei1LeLocMappingLibrary : Sei1MappingLibrary
    {
        // The three sources are handed straight to the base class; the Register and Parameter
        // members used by every method are not declared in this part of the class.
        public BEST_Sei1LeLocMappingLibrary(IProperty property, IRegister register, IParameter parameter) : base(property, register, parameter) { }
        // Turns a rule result into the numeric form the double-returning methods need, so true
        // becomes 1 and false becomes 0; a failed visibility check therefore yields 0.
        private double ToDouble(bool value) { if (value) return 1; else return 0; }
        private double ToDouble(double value) { return value; }
        // String counterpart of the bool overload for the validity methods that return text: true
        // gives "1" and false gives "0".
        private string ToStr(bool value) { if (value) return "1"; else return "0"; }
        // Identity overload for text results; whatever the inner helper returns, null included, is
        // passed on untouched.
        private string ToStr(string value) { return value; }

        // Sets the Maximum of _USER.COM1.StopBits from the COM1.Parity register, read as user,
        // else actual, else default, matching the three items in the dependency attribute. Parity
        // 0 gives a maximum of 2; any other value, for example 1 or 2, gives 1. The comparison is
        // an exact double equality, so 0.5 also falls into the 1 branch.
        [MappingRegisterDependency("COM1.Parity", 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User)]
        [ParameterMapping("_USER.COM1.StopBits", MappingAttrFlags.NONE, null, 
            ItemProperty.Maximum)]
        public double MapStopBitsFromParity() { return ToDouble(Register.GetUserOrActualOrDefault("COM1.Parity") == 0 ? 2 : 1); }

        // Shows _USER.ResetTypeCfg.PressLimits only when the base IsC1C2ReplacementSelected check
        // is false and PresLimit.Enable is exactly 1. Because && short-circuits, the register is
        // not read once the helper returns true. Enable 1 with the helper false gives 1; enable 2
        // gives 0.
        [MappingRegisterDependency("PresLimit.Enable", 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User)]
        [MappingHelperMethodDependency("IsC1C2ReplacementSelected")]
        [ParameterMapping("_USER.ResetTypeCfg.PressLimits", MappingAttrFlags.NONE, null, 
            ItemProperty.Visible)]
        public double MapPressLimitsEnabled() { return ToDouble(!IsC1C2ReplacementSelected() && Register.GetUserOrActualOrDefault("PresLimit.Enable") == 1); }

        // Marks _USER.CompInfo.Serial valid or not by passing its user value, as text, to the base
        // IsCompressorSerialValid check and turning the bool into "1" or "0". The third attribute
        // argument names the message key tied to this validity mapping.
        [MappingHelperMethodDependency("IsCompressorSerialValid")]
        [MappingParameterDependency("_USER.CompInfo.Serial", 
            ItemProperty.User)]
        [ParameterMapping("_USER.CompInfo.Serial", MappingAttrFlags.NONE, "InvalidCompressorSerialNumber", 
            ItemProperty.Valid)]
        public string MapCompressorSerialValid() { return ToStr(IsCompressorSerialValid(Parameter.GetUserAsString("_USER.CompInfo.Serial"))); }

        // Same check as the one above, applied to _USER.CompInfo.UserSerial with its own user
        // value; the two serial parameters are validated independently of each other.
        [ParameterMapping("_USER.CompInfo.UserSerial", MappingAttrFlags.NONE, "InvalidCompressorSerialNumber", 
            ItemProperty.Valid)]
        [MappingHelperMethodDependency("IsCompressorSerialValid")]
        [MappingParameterDependency("_USER.CompInfo.UserSerial", 
            ItemProperty.User)]
        public string MapUserSerialValid() { return ToStr(IsCompressorSerialValid(Parameter.GetUserAsString("_USER.CompInfo.UserSerial"))); }

        // Validity of _USER.Config.CprType. A user value below 1000 is always valid and returns 1.
        // From 1000 up, the result is true unless CprType has a user value while UserSerial has
        // none: CprType 1200 set by the user with no user serial gives false, and adding a user
        // serial turns it true. The bool goes through the base BooleanDouble helper.
        [ParameterMapping("_USER.Config.CprType", MappingAttrFlags.NONE, "PARAMETER_NoCompressorSerialNumber_hint", 
            ItemProperty.Valid)]
        [MappingParameterDependency("_USER.CompInfo.UserSerial", 
            ItemProperty.User)]
        [MappingParameterDependency("_USER.Config.CprType", 
            ItemProperty.User)]
        public double MapCprTypeSerialRequired() { if (Parameter.GetUser("_USER.Config.CprType") >= 1000) { bool hasCprType = Parameter.HasUserValue("_USER.Config.CprType"); bool hasUserSerial = Parameter.HasUserValue("_USER.CompInfo.UserSerial"); return BooleanDouble(!hasCprType || hasUserSerial); } else { return 1; } }

        // Shows _USER.Config.EconType exactly when the base IsEconomizerAvailable check holds; no
        // register or parameter is read directly here.
        [MappingHelperMethodDependency("IsEconomizerAvailable")]
        [ParameterMapping("_USER.Config.EconType", MappingAttrFlags.NONE, null, 
            ItemProperty.Visible)]
        public double MapEconomizerAvailable() { return ToDouble(IsEconomizerAvailable()); }

        // Validity of _USER.Config.EconType. A user value of 0 is always accepted and returns 1,
        // whatever the availability check says. Any other value, for example 2, is valid only if
        // IsEconomizerAvailable holds, converted through BooleanDouble.
        [MappingParameterDependency("_USER.Config.EconType", 
            ItemProperty.User)]
        [MappingHelperMethodDependency("IsEconomizerAvailable")]
        [ParameterMapping("_USER.Config.EconType", MappingAttrFlags.NONE, null, 
            ItemProperty.Valid)]
        public double MapEconomizerTypeValid() { if (Parameter.GetUser("_USER.Config.EconType") == 0) { return 1; } else { return BooleanDouble(IsEconomizerAvailable()); } }

        // Visibility of _USER.Config.OilType copies the visibility of FuncShowOilType. That
        // parameter's visibility is itself computed by MapOilTypeAvailable further down, so the
        // oil type becomes visible only through that chain.
        [ParameterMapping("_USER.Config.OilType", MappingAttrFlags.NONE, null, 
            ItemProperty.Visible)]
        [MappingParameterDependency("FuncShowOilType", 
            ItemProperty.Visible)]
        public double MapOilTypeVisible() { return ToDouble(Parameter.Visible("FuncShowOilType")); }

        // Shows _USER.Config.PdisMin only when Config.PdisSenType, read as user, else actual, else
        // default, equals exactly 100; a sensor type of 99 or 101 hides it.
        [ParameterMapping("_USER.Config.PdisMin", MappingAttrFlags.NONE, null, 
            ItemProperty.Visible)]
        [MappingRegisterDependency("Config.PdisSenType", 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User)]
        public double MapPdisMinEnabled() { return ToDouble(Register.GetUserOrActualOrDefault("Config.PdisSenType") == 100); }

        // Same sensor-type rule as PdisMin, so _USER.Config.PdisMax and PdisMin are shown and
        // hidden together; changing one test without the other would split them.
        [ParameterMapping("_USER.Config.PdisMax", MappingAttrFlags.NONE, null, 
            ItemProperty.Visible)]
        [MappingRegisterDependency("Config.PdisSenType", 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User)]
        public double MapPdisMaxEnabled() { return ToDouble(Register.GetUserOrActualOrDefault("Config.PdisSenType") == 100); }

        // Shows _USER.Config.PsucMin when Config.PsucSenType equals 100, mirroring the Pdis pair
        // but driven by its own register.
        [ParameterMapping("_USER.Config.PsucMin", MappingAttrFlags.NONE, null, 
            ItemProperty.Visible)]
        [MappingRegisterDependency("Config.PsucSenType", 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User)]
        public double MapPsucMinEnabled() { return ToDouble(Register.GetUserOrActualOrDefault("Config.PsucSenType") == 100); }

        // Paired with PsucMin through the same Config.PsucSenType test, so both bounds appear
        // together only when that type is exactly 100.
        [ParameterMapping("_USER.Config.PsucMax", MappingAttrFlags.NONE, null, 
            ItemProperty.Visible)]
        [MappingRegisterDependency("Config.PsucSenType", 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User)]
        public double MapPsucMaxEnabled() { return ToDouble(Register.GetUserOrActualOrDefault("Config.PsucSenType") == 100); }

        // Keeps _USER.Log.OperateTime hidden by always returning 0. With no inputs,
        // MappingNoDependency declares that nothing can change the result.
        [ParameterMapping("_USER.Log.OperateTime", MappingAttrFlags.NONE, null, 
            ItemProperty.Visible)]
        [MappingNoDependency]
        public double MapLogOperateTimeDisabled() { return ToDouble(false); }

        // Constant 0 visibility for _USER.Log.RunTime, in the same pattern as OperateTime above;
        // the raw value is still mapped and is also exposed through _USER.Log.RunTime_Formatted.
        [ParameterMapping("_USER.Log.RunTime", MappingAttrFlags.NONE, null, 
            ItemProperty.Visible)]
        [MappingNoDependency]
        public double MapLogRunTimeDisabled() { return ToDouble(false); }

        // Visibility of _USER.MotorStart.Poles. It is shown only when CprType, read as user else
        // actual text, starts with "OS" after trimming and upper-casing, and MotorStart.Type is
        // exactly 3. A null CprType counts as false. With " os85" and type 3 the result is true;
        // with type 2 it is false. The & operator evaluates both sides, so the register is always
        // read.
        [MappingRegisterDependency("MotorStart.Type", 
            ItemProperty.Actual, ItemProperty.User)]
        [ParameterMapping("_USER.MotorStart.Poles", MappingAttrFlags.NONE, null, 
            ItemProperty.Visible)]
        [MappingParameterDependency("_USER.Config.CprType", 
            ItemProperty.Actual, ItemProperty.User)]
        public double MapOsMotorStartType() { string cprType = Parameter.GetUserOrActualAsString("_USER.Config.CprType"); bool isOsType = (cprType == null ? false : cprType.Trim().ToUpper().StartsWith("OS")); double motorStartType = Register.GetUserOrActual("MotorStart.Type"); bool isStartType3 = motorStartType == 3; return BooleanDouble(isOsType & isStartType3); }

        // Makes _USER.MotorStart.Poles read-only whenever the MotorStart.Poles register is not
        // active; an active register gives 0 and leaves the parameter editable.
        [MappingRegisterDependency("MotorStart.Poles", 
            ItemProperty.Active)]
        [ParameterMapping("_USER.MotorStart.Poles", MappingAttrFlags.NONE, null, 
            ItemProperty.ReadOnly)]
        public double MapMotorPolesInactive() { return ToDouble(!Register.Active("MotorStart.Poles")); }

        // Visibility of _USER.PresLimit.HighPdisDiff follows the same replacement-helper and
        // PresLimit.Enable == 1 rule as the PressLimits reset flag, so these items appear and
        // disappear together.
        [MappingHelperMethodDependency("IsC1C2ReplacementSelected")]
        [MappingRegisterDependency("PresLimit.Enable", 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User)]
        [ParameterMapping("_USER.PresLimit.HighPdisDiff", MappingAttrFlags.NONE, null, 
            ItemProperty.Visible)]
        public double MapHighPdisDiffEnabled() { return ToDouble(!IsC1C2ReplacementSelected() && Register.GetUserOrActualOrDefault("PresLimit.Enable") == 1); }

        // Same rule again for _USER.PresLimit.LowPsucDiff; all of the pressure-limit items keyed
        // to PresLimit.Enable must keep identical conditions to stay in step.
        [MappingRegisterDependency("PresLimit.Enable", 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User)]
        [MappingHelperMethodDependency("IsC1C2ReplacementSelected")]
        [ParameterMapping("_USER.PresLimit.LowPsucDiff", MappingAttrFlags.NONE, null, 
            ItemProperty.Visible)]
        public double MapLowPsucDiffEnabled() { return ToDouble(!IsC1C2ReplacementSelected() && Register.GetUserOrActualOrDefault("PresLimit.Enable") == 1); }

        // Visibility of _USER.CprStart.WarningState is the raw CprStart.Enable value passed
        // through unchanged, not forced to 0 or 1: Enable 1 gives 1, Enable 0 gives 0, and Enable
        // 2 gives 2.
        [ParameterMapping("_USER.CprStart.WarningState", MappingAttrFlags.NONE, null, 
            ItemProperty.Visible)]
        [MappingRegisterDependency("CprStart.Enable", 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User)]
        public double MapCprWarningEnabled() { return ToDouble(Register.GetUserOrActualOrDefault("CprStart.Enable")); }

        // Uses the same raw CprStart.Enable value as the warning-state visibility, so
        // _USER.CprStart.ShCycRemain is shown or hidden together with it.
        [MappingRegisterDependency("CprStart.Enable", 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User)]
        [ParameterMapping("_USER.CprStart.ShCycRemain", MappingAttrFlags.NONE, null, 
            ItemProperty.Visible)]
        public double MapCprShCycRemainEnabled() { return ToDouble(Register.GetUserOrActualOrDefault("CprStart.Enable")); }

        // Visibility of _USER.PresLimit.HighPdisVal uses the shared pressure-limit rule: the
        // helper must be false and PresLimit.Enable exactly 1.
        [MappingHelperMethodDependency("IsC1C2ReplacementSelected")]
        [ParameterMapping("_USER.PresLimit.HighPdisVal", MappingAttrFlags.NONE, null, 
            ItemProperty.Visible)]
        [MappingRegisterDependency("PresLimit.Enable", 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User)]
        public double MapHighPdisValEnabled() { return ToDouble(!IsC1C2ReplacementSelected() && Register.GetUserOrActualOrDefault("PresLimit.Enable") == 1); }

        // Minimum of _USER.PresLimit.HighPdisVal combines the register's own minimum with the
        // current LowPsucVal, read as user else actual, through the base MostRestrictiveMin
        // helper. This ties the lower bound of the high value to the low value, and it is the
        // mirror of the LowPsucVal maximum below.
        [MappingRegisterDependency("PresLimit.LowPsucVal", 
            ItemProperty.Actual, ItemProperty.User)]
        [MappingRegisterDependency("PresLimit.HighPdisVal", 
            ItemProperty.Minimum)]
        [ParameterMapping("_USER.PresLimit.HighPdisVal", MappingAttrFlags.NONE, null, 
            ItemProperty.Minimum)]
        public double MapHighPdisValLimit() { var minimum = Register.GetMinimum("PresLimit.HighPdisVal"); var lowPsucVal = Register.GetUserOrActual("PresLimit.LowPsucVal"); return MostRestrictiveMin(minimum, lowPsucVal); }

        // Feeds the raw PresLimit.HighPdisVal register value, without the numeric helper, to the
        // ReadOnly, Valid and Raw items of the parameter at once, so all three receive the same
        // number.
        [MappingRegisterDependency("PresLimit.HighPdisVal", 
            ItemProperty.Value)]
        [ParameterMapping("_USER.PresLimit.HighPdisVal", MappingAttrFlags.NONE, null, 
            ItemProperty.ReadOnly, ItemProperty.Valid, ItemProperty.Raw)]
        public double MapHighPdisValRaw() { return ToDouble(Register.Get("PresLimit.HighPdisVal")); }

        // Visibility of _USER.PresLimit.LowPsucVal uses the same rule as HighPdisVal, so the pair
        // of limit values is always shown or hidden together.
        [MappingHelperMethodDependency("IsC1C2ReplacementSelected")]
        [ParameterMapping("_USER.PresLimit.LowPsucVal", MappingAttrFlags.NONE, null, 
            ItemProperty.Visible)]
        [MappingRegisterDependency("PresLimit.Enable", 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User)]
        public double MapLowPsucValEnabled() { return ToDouble(!IsC1C2ReplacementSelected() && Register.GetUserOrActualOrDefault("PresLimit.Enable") == 1); }

        // Maximum of _USER.PresLimit.LowPsucVal combines the register maximum with the current
        // HighPdisVal through MostRestrictiveMax. With the HighPdisVal minimum above it forms a
        // cross-limit between the two values, each bound reading the other's user or actual value.
        [MappingRegisterDependency("PresLimit.LowPsucVal", 
            ItemProperty.Maximum)]
        [MappingRegisterDependency("PresLimit.HighPdisVal", 
            ItemProperty.Actual, ItemProperty.User)]
        [ParameterMapping("_USER.PresLimit.LowPsucVal", MappingAttrFlags.NONE, null, 
            ItemProperty.Maximum)]
        public double MapLowPsucValLimit() { var maximum = Register.GetMaximum("PresLimit.LowPsucVal"); var highPdisVal = Register.GetUserOrActual("PresLimit.HighPdisVal"); return MostRestrictiveMax(maximum, highPdisVal); }

        // Copies the raw PresLimit.LowPsucVal register value into ReadOnly, Valid and Raw
        // together, like its HighPdisVal counterpart.
        [MappingRegisterDependency("PresLimit.LowPsucVal", 
            ItemProperty.Value)]
        [ParameterMapping("_USER.PresLimit.LowPsucVal", MappingAttrFlags.NONE, null, 
            ItemProperty.ReadOnly, ItemProperty.Valid, ItemProperty.Raw)]
        public double MapLowPsucValRaw() { return ToDouble(Register.Get("PresLimit.LowPsucVal")); }

        // Writes the raw Input.Pdis register value, bypassing the numeric helper, into the
        // ReadOnly and Raw items; MapInputPdisValue further down maps the same register through
        // the helper for the other items.
        [MappingRegisterDependency("Input.Pdis", 
            ItemProperty.Value)]
        [ParameterMapping("_USER.Input.Pdis", MappingAttrFlags.NONE, null, 
            ItemProperty.ReadOnly, ItemProperty.Raw)]
        public double MapInputPdis() { return ToDouble(Register.Get("Input.Pdis")); }

        // Raw Input.Psuc value into ReadOnly and Raw, paired with MapInputPsucValue, which uses
        // the helper.
        [MappingRegisterDependency("Input.Psuc", 
            ItemProperty.Value)]
        [ParameterMapping("_USER.Input.Psuc", MappingAttrFlags.NONE, null, 
            ItemProperty.ReadOnly, ItemProperty.Raw)]
        public double MapInputPsuc() { return ToDouble(Register.Get("Input.Psuc")); }

        // Reads Control.ControlWord and passes it through the base MapParameterValueNumericDirect
        // helper. That one result fills all seven listed items of the read-only
        // _USER.Control.ControlWord, from Default to Valid, and MapRegisterControlWord maps the
        // reverse direction.
        [ParameterMapping("_USER.Control.ControlWord", MappingAttrFlags.READONLY, null, 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Valid)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Control.ControlWord", 
            ItemProperty.Value)]
        public double MapControlWordNumeric() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.ControlWord"))); }

        // Status word mapped register to parameter through the same numeric helper, with one value
        // serving every listed item; the reverse is MapRegisterStatusWord.
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Control.StatusWord", 
            ItemProperty.Value)]
        [ParameterMapping("_USER.Control.StatusWord", MappingAttrFlags.READONLY, null, 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Valid)]
        public double MapStatusWordNumeric() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.StatusWord"))); }

        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Control.SerCtrlWord", 
            ItemProperty.Value)]
        [ParameterMapping("_USER.Control.SerCtrlWord", MappingAttrFlags.READONLY, null, 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Valid)]
        public double MapSerCtrlWordNumeric() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.SerCtrlWord"))); }

        // AnaIn.PTC register mapped into the read-only _USER.AnaIn.PTC; the register and parameter
        // share the dotted name apart from the _USER prefix.
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("AnaIn.PTC", 
            ItemProperty.Value)]
        [ParameterMapping("_USER.AnaIn.PTC", MappingAttrFlags.READONLY, null, 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Valid)]
        public double MapAnaInPtcNumeric() { return ToDouble(MapParameterValueNumericDirect(Register.Get("AnaIn.PTC"))); }

        // Envelope parameters drop the _USER prefix and use an underscore, so register
        // Envelope.FaultDelay maps to parameter Envelope_FaultDelay; a renamed key must be changed
        // in the attribute and in the body together.
        [MappingRegisterDependency("Envelope.FaultDelay", 
            ItemProperty.Value)]
        [ParameterMapping("Envelope_FaultDelay", MappingAttrFlags.READONLY, null, 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Valid)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapEnvelopeFaultDelay() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.FaultDelay"))); }

        // Envelope.StartupTime into Envelope_StartupTime through the numeric helper; the result
        // fills the seven read-only items of that parameter.
        [MappingRegisterDependency("Envelope.StartupTime", 
            ItemProperty.Value)]
        [ParameterMapping("Envelope_StartupTime", MappingAttrFlags.READONLY, null, 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Valid)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapEnvelopeStartupTime() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.StartupTime"))); }

        // Envelope.StopTime into Envelope_StopTime, following the same dotted-to-underscore naming
        // as the other envelope items.
        [ParameterMapping("Envelope_StopTime", MappingAttrFlags.READONLY, null, 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Valid)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Envelope.StopTime", 
            ItemProperty.Value)]
        public double MapEnvelopeStopTime() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.StopTime"))); }

        // First X point of the envelope: register Envelope.X1 into parameter Envelope_X1. Only the
        // string keys tie the method to its target; the trailing digits in the method name play no
        // part.
        [ParameterMapping("Envelope_X1", MappingAttrFlags.READONLY, null, 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Valid)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Envelope.X1", 
            ItemProperty.Value)]
        public double MapEnvelopeX13() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X1"))); }

        // Envelope.X10 into Envelope_X10; the X and Y series each run from 1 to 10, and every
        // point has its own method in each direction.
        [ParameterMapping("Envelope_X10", MappingAttrFlags.READONLY, null, 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Valid)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Envelope.X10", 
            ItemProperty.Value)]
        public double MapEnvelopeX103() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X10"))); }

        // Envelope.X2 into Envelope_X2 through MapParameterValueNumericDirect, read-only with one
        // value for every listed item.
        [ParameterMapping("Envelope_X2", MappingAttrFlags.READONLY, null, 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Valid)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Envelope.X2", 
            ItemProperty.Value)]
        public double MapEnvelopeX23() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X2"))); }

        // Envelope.X3 into Envelope_X3; the attribute order differs from its neighbours, but the
        // keys and the body follow the same pattern.
        [ParameterMapping("Envelope_X3", MappingAttrFlags.READONLY, null, 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Valid)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Envelope.X3", 
            ItemProperty.Value)]
        public double MapEnvelopeX33() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X3"))); }

        // Envelope.X4 into Envelope_X4, with the reverse mapping in MapRegisterEnvelopeX4.
        [ParameterMapping("Envelope_X4", MappingAttrFlags.READONLY, null, 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Valid)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Envelope.X4", 
            ItemProperty.Value)]
        public double MapEnvelopeX43() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X4"))); }

        // Envelope.X5 into Envelope_X5; the register item read is Value, as the dependency
        // attribute states.
        [ParameterMapping("Envelope_X5", MappingAttrFlags.READONLY, null, 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Valid)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Envelope.X5", 
            ItemProperty.Value)]
        public double MapEnvelopeX54() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X5"))); }

        // Envelope.X6 into Envelope_X6 through the shared numeric helper.
        [MappingRegisterDependency("Envelope.X6", 
            ItemProperty.Value)]
        [ParameterMapping("Envelope_X6", MappingAttrFlags.READONLY, null, 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Valid)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapEnvelopeX64() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X6"))); }

        // Envelope.X7 into Envelope_X7, read-only; edits reach the register only through
        // MapRegisterEnvelopeX7.
        [ParameterMapping("Envelope_X7", MappingAttrFlags.READONLY, null, 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Valid)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Envelope.X7", 
            ItemProperty.Value)]
        public double MapEnvelopeX74() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X7"))); }

        // Envelope.X8 into Envelope_X8 in the same form.
        [ParameterMapping("Envelope_X8", MappingAttrFlags.READONLY, null, 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Valid)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Envelope.X8", 
            ItemProperty.Value)]
        public double MapEnvelopeX84() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X8"))); }

        // Envelope.X9 into Envelope_X9, the last of the X points before X10.
        [ParameterMapping("Envelope_X9", MappingAttrFlags.READONLY, null, 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Valid)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Envelope.X9", 
            ItemProperty.Value)]
        public double MapEnvelopeX94() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X9"))); }

        // First Y point: register Envelope.Y1 into parameter Envelope_Y1, paired by number with
        // Envelope_X1.
        [MappingRegisterDependency("Envelope.Y1", 
            ItemProperty.Value)]
        [ParameterMapping("Envelope_Y1", MappingAttrFlags.READONLY, null, 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Valid)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapEnvelopeY14() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y1"))); }

        // Envelope.Y10 into Envelope_Y10, completing the ten Y points.
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Envelope.Y10", 
            ItemProperty.Value)]
        [ParameterMapping("Envelope_Y10", MappingAttrFlags.READONLY, null, 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Valid)]
        public double MapEnvelopeY104() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y10"))); }

        // Envelope.Y2 into Envelope_Y2 through the numeric helper.
        [MappingRegisterDependency("Envelope.Y2", 
            ItemProperty.Value)]
        [ParameterMapping("Envelope_Y2", MappingAttrFlags.READONLY, null, 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Valid)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapEnvelopeY24() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y2"))); }

        // Envelope.Y3 into Envelope_Y3; a single helper result is reused for Default, Actual,
        // User, Minimum, Maximum, ReadOnly and Valid.
        [ParameterMapping("Envelope_Y3", MappingAttrFlags.READONLY, null, 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Valid)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Envelope.Y3", 
            ItemProperty.Value)]
        public double MapEnvelopeY35() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y3"))); }

        // Envelope.Y4 into Envelope_Y4.
        [ParameterMapping("Envelope_Y4", MappingAttrFlags.READONLY, null, 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Valid)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Envelope.Y4", 
            ItemProperty.Value)]
        public double MapEnvelopeY45() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y4"))); }

        // Envelope.Y5 into Envelope_Y5, with the reverse in MapRegisterEnvelopeY5.
        [MappingRegisterDependency("Envelope.Y5", 
            ItemProperty.Value)]
        [ParameterMapping("Envelope_Y5", MappingAttrFlags.READONLY, null, 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Valid)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapEnvelopeY55() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y5"))); }

        // Envelope.Y6 into Envelope_Y6.
        [MappingRegisterDependency("Envelope.Y6", 
            ItemProperty.Value)]
        [ParameterMapping("Envelope_Y6", MappingAttrFlags.READONLY, null, 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Valid)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapEnvelopeY65() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y6"))); }

        // Envelope.Y7 into Envelope_Y7.
        [MappingRegisterDependency("Envelope.Y7", 
            ItemProperty.Value)]
        [ParameterMapping("Envelope_Y7", MappingAttrFlags.READONLY, null, 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Valid)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapEnvelopeY75() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y7"))); }

        // Envelope.Y8 into Envelope_Y8.
        [MappingRegisterDependency("Envelope.Y8", 
            ItemProperty.Value)]
        [ParameterMapping("Envelope_Y8", MappingAttrFlags.READONLY, null, 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Valid)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapEnvelopeY85() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y8"))); }

        // Envelope.Y9 into Envelope_Y9, the last envelope mapping from register to parameter.
        [MappingRegisterDependency("Envelope.Y9", 
            ItemProperty.Value)]
        [ParameterMapping("Envelope_Y9", MappingAttrFlags.READONLY, null, 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Valid)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapEnvelopeY95() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y9"))); }

        // AlarmStatus.Count into the read-only _USER.AlarmStatus.Count; the alarm-status block
        // keeps the _USER prefix with dotted names.
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("AlarmStatus.Count", 
            ItemProperty.Value)]
        [ParameterMapping("_USER.AlarmStatus.Count", MappingAttrFlags.READONLY, null, 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Valid)]
        public double MapAlarmStatusCount() { return ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.Count"))); }

        // AlarmStatus.CountList into its read-only parameter through the numeric helper.
        [MappingRegisterDependency("AlarmStatus.CountList", 
            ItemProperty.Value)]
        [ParameterMapping("_USER.AlarmStatus.CountList", MappingAttrFlags.READONLY, null, 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Valid)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapAlarmStatusCountList() { return ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.CountList"))); }

        // AlarmStatus.State mapped register to parameter, with the reverse in
        // MapRegisterAlarmStatusState.
        [ParameterMapping("_USER.AlarmStatus.State", MappingAttrFlags.READONLY, null, 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Valid)]
        [MappingRegisterDependency("AlarmStatus.State", 
            ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapAlarmStatusState() { return ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.State"))); }

        // AlarmStatus.Severity into _USER.AlarmStatus.Severity; one helper result fills every
        // listed item.
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("AlarmStatus.Severity", 
            ItemProperty.Value)]
        [ParameterMapping("_USER.AlarmStatus.Severity", MappingAttrFlags.READONLY, null, 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Valid)]
        public double MapAlarmStatusSeverity() { return ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.Severity"))); }

        [ParameterMapping("_USER.AlarmStatus.Locked", MappingAttrFlags.READONLY, null, 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Valid)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("AlarmStatus.Locked", 
            ItemProperty.Value)]
        public double MapAlarmStatusLocked() { return ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.Locked"))); }

        // AlarmStatus.ResetLevel into its read-only parameter.
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("AlarmStatus.ResetLevel", 
            ItemProperty.Value)]
        [ParameterMapping("_USER.AlarmStatus.ResetLevel", MappingAttrFlags.READONLY, null, 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Valid)]
        public double MapAlarmStatusResetLevel() { return ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.ResetLevel"))); }

        // AlarmStatus.Alarm1, the first of ten alarm slots, each mapped by its own method in each
        // direction.
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("AlarmStatus.Alarm1", 
            ItemProperty.Value)]
        [ParameterMapping("_USER.AlarmStatus.Alarm1", MappingAttrFlags.READONLY, null, 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Valid)]
        public double MapAlarmStatusAlarm1() { return ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.Alarm1"))); }

        // AlarmStatus.Alarm10 into _USER.AlarmStatus.Alarm10.
        [MappingRegisterDependency("AlarmStatus.Alarm10", 
            ItemProperty.Value)]
        [ParameterMapping("_USER.AlarmStatus.Alarm10", MappingAttrFlags.READONLY, null, 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Valid)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapAlarmStatusAlarm10() { return ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.Alarm10"))); }

        // AlarmStatus.Alarm2 into its parameter.
        [ParameterMapping("_USER.AlarmStatus.Alarm2", MappingAttrFlags.READONLY, null, 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Valid)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("AlarmStatus.Alarm2", 
            ItemProperty.Value)]
        public double MapAlarmStatusAlarm2() { return ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.Alarm2"))); }

        // AlarmStatus.Alarm3 into its parameter.
        [ParameterMapping("_USER.AlarmStatus.Alarm3", MappingAttrFlags.READONLY, null, 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Valid)]
        [MappingRegisterDependency("AlarmStatus.Alarm3", 
            ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapAlarmStatusAlarm3() { return ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.Alarm3"))); }

        // AlarmStatus.Alarm4 into its parameter.
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("AlarmStatus.Alarm4", 
            ItemProperty.Value)]
        [ParameterMapping("_USER.AlarmStatus.Alarm4", MappingAttrFlags.READONLY, null, 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Valid)]
        public double MapAlarmStatusAlarm4() { return ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.Alarm4"))); }

        // AlarmStatus.Alarm5 into its parameter.
        [ParameterMapping("_USER.AlarmStatus.Alarm5", MappingAttrFlags.READONLY, null, 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Valid)]
        [MappingRegisterDependency("AlarmStatus.Alarm5", 
            ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapAlarmStatusAlarm5() { return ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.Alarm5"))); }

        // AlarmStatus.Alarm6 into its parameter.
        [ParameterMapping("_USER.AlarmStatus.Alarm6", MappingAttrFlags.READONLY, null, 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Valid)]
        [MappingRegisterDependency("AlarmStatus.Alarm6", 
            ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapAlarmStatusAlarm6() { return ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.Alarm6"))); }

        // AlarmStatus.Alarm7 into its parameter.
        [ParameterMapping("_USER.AlarmStatus.Alarm7", MappingAttrFlags.READONLY, null, 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Valid)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("AlarmStatus.Alarm7", 
            ItemProperty.Value)]
        public double MapAlarmStatusAlarm7() { return ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.Alarm7"))); }

        // AlarmStatus.Alarm8 into its parameter.
        [ParameterMapping("_USER.AlarmStatus.Alarm8", MappingAttrFlags.READONLY, null, 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Valid)]
        [MappingRegisterDependency("AlarmStatus.Alarm8", 
            ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapAlarmStatusAlarm8() { return ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.Alarm8"))); }

        // AlarmStatus.Alarm9 into its parameter, the last alarm slot.
        [MappingRegisterDependency("AlarmStatus.Alarm9", 
            ItemProperty.Value)]
        [ParameterMapping("_USER.AlarmStatus.Alarm9", MappingAttrFlags.READONLY, null, 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Valid)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapAlarmStatusAlarm9() { return ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.Alarm9"))); }

        // COM1.Address into the read-only _USER.COM1.Address through the numeric helper.
        [ParameterMapping("_USER.COM1.Address", MappingAttrFlags.READONLY, null, 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Valid)]
        [MappingRegisterDependency("COM1.Address", 
            ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapCom1Address() { return ToDouble(MapParameterValueNumericDirect(Register.Get("COM1.Address"))); }

        // COM1.Baudrate into its parameter; the reverse direction also passes the parameter's
        // display format.
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("COM1.Baudrate", 
            ItemProperty.Value)]
        [ParameterMapping("_USER.COM1.Baudrate", MappingAttrFlags.READONLY, null, 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Valid)]
        public double MapCom1Baudrate() { return ToDouble(MapParameterValueNumericDirect(Register.Get("COM1.Baudrate"))); }

        // COM1.PacketCnt into its read-only parameter.
        [MappingRegisterDependency("COM1.PacketCnt", 
            ItemProperty.Value)]
        [ParameterMapping("_USER.COM1.PacketCnt", MappingAttrFlags.READONLY, null, 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Valid)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapCom1PacketCnt() { return ToDouble(MapParameterValueNumericDirect(Register.Get("COM1.PacketCnt"))); }

        // COM1.Parity copied out as a read-only parameter; the same register also drives the
        // stop-bits maximum through MapStopBitsFromParity.
        [ParameterMapping("_USER.COM1.Parity", MappingAttrFlags.READONLY, null, 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Valid)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("COM1.Parity", 
            ItemProperty.Value)]
        public double MapCom1Parity() { return ToDouble(MapParameterValueNumericDirect(Register.Get("COM1.Parity"))); }

        // COM1.StopBits register into _USER.COM1.StopBits, whose Maximum is also the target of
        // MapStopBitsFromParity.
        [ParameterMapping("_USER.COM1.StopBits", MappingAttrFlags.READONLY, null, 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Valid)]
        [MappingRegisterDependency("COM1.StopBits", 
            ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapCom1StopBits() { return ToDouble(MapParameterValueNumericDirect(Register.Get("COM1.StopBits"))); }

        // TimedRsetCfg.Enabled into its read-only parameter.
        [ParameterMapping("_USER.TimedRsetCfg.Enabled", MappingAttrFlags.READONLY, null, 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Valid)]
        [MappingRegisterDependency("TimedRsetCfg.Enabled", 
            ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapTimedRsetEnabled() { return ToDouble(MapParameterValueNumericDirect(Register.Get("TimedRsetCfg.Enabled"))); }

        // TimedRsetCfg.Interval into its read-only parameter.
        [ParameterMapping("_USER.TimedRsetCfg.Interval", MappingAttrFlags.READONLY, null, 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Valid)]
        [MappingRegisterDependency("TimedRsetCfg.Interval", 
            ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapTimedRsetInterval() { return ToDouble(MapParameterValueNumericDirect(Register.Get("TimedRsetCfg.Interval"))); }

        // ResetTypeCfg.PressLimits value into _USER.ResetTypeCfg.PressLimits, whose visibility is
        // set separately by MapPressLimitsEnabled.
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("ResetTypeCfg.PressLimits", 
            ItemProperty.Value)]
        [ParameterMapping("_USER.ResetTypeCfg.PressLimits", MappingAttrFlags.READONLY, null, 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Valid)]
        public double MapResetPressLimits() { return ToDouble(MapParameterValueNumericDirect(Register.Get("ResetTypeCfg.PressLimits"))); }

        // Text mapping: CompInfo.CustomerId is read as a string and passed through
        // MapParameterValueTextDirect, then ToStr hands it on unchanged, null included.
        [ParameterMapping("_USER.CompInfo.CustomerId", MappingAttrFlags.READONLY, null, 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Valid)]
        [MappingRegisterDependency("CompInfo.CustomerId", 
            ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueTextDirect")]
        public string MapCustomerId() { return ToStr(MapParameterValueTextDirect(Register.GetAsString("CompInfo.CustomerId"))); }

        // CompInfo.Location read as text into the read-only _USER.CompInfo.Location.
        [ParameterMapping("_USER.CompInfo.Location", MappingAttrFlags.READONLY, null, 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Valid)]
        [MappingRegisterDependency("CompInfo.Location", 
            ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueTextDirect")]
        public string MapLocation() { return ToStr(MapParameterValueTextDirect(Register.GetAsString("CompInfo.Location"))); }

        // CompInfo.Serial as text into _USER.CompInfo.Serial; the validity of that parameter's
        // user value is checked by MapCompressorSerialValid.
        [ParameterMapping("_USER.CompInfo.Serial", MappingAttrFlags.READONLY, null, 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Valid)]
        [MappingRegisterDependency("CompInfo.Serial", 
            ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueTextDirect")]
        public string MapCompressorSerial() { return ToStr(MapParameterValueTextDirect(Register.GetAsString("CompInfo.Serial"))); }

        // CompInfo.UserSerial as text into its parameter, whose validity is checked by
        // MapUserSerialValid and whose presence is counted by MapCprTypeSerialRequired.
        [ParameterMapping("_USER.CompInfo.UserSerial", MappingAttrFlags.READONLY, null, 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Valid)]
        [MappingRegisterDependency("CompInfo.UserSerial", 
            ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueTextDirect")]
        public string MapCompressorUserSerial() { return ToStr(MapParameterValueTextDirect(Register.GetAsString("CompInfo.UserSerial"))); }

        // Config.CprType numeric value into _USER.Config.CprType; the validity rule with the 1000
        // threshold and the "OS" text test both read this parameter.
        [MappingRegisterDependency("Config.CprType", 
            ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Config.CprType", MappingAttrFlags.READONLY, null, 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Valid)]
        public double MapCprType() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Config.CprType"))); }

        // Config.EconType into _USER.Config.EconType, whose visibility and validity come from the
        // economizer rules above.
        [ParameterMapping("_USER.Config.EconType", MappingAttrFlags.READONLY, null, 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Valid)]
        [MappingRegisterDependency("Config.EconType", 
            ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapEconType() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Config.EconType"))); }

        // Config.RfgType into its read-only parameter.
        [ParameterMapping("_USER.Config.RfgType", MappingAttrFlags.READONLY, null, 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Valid)]
        [MappingRegisterDependency("Config.RfgType", 
            ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapRfgType() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Config.RfgType"))); }

        // Config.OilType into _USER.Config.OilType, whose visibility follows FuncShowOilType.
        [ParameterMapping("_USER.Config.OilType", MappingAttrFlags.READONLY, null, 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Valid)]
        [MappingRegisterDependency("Config.OilType", 
            ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapOilType() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Config.OilType"))); }

        // DateAndTime.Date into its parameter through the numeric helper.
        [ParameterMapping("_USER.DateAndTime.Date", MappingAttrFlags.READONLY, null, 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Valid)]
        [MappingRegisterDependency("DateAndTime.Date", 
            ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDateAndTimeDate() { return ToDouble(MapParameterValueNumericDirect(Register.Get("DateAndTime.Date"))); }

        // DateAndTime.Time into its parameter, paired with Date in the reverse direction too.
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.DateAndTime.Time", MappingAttrFlags.READONLY, null, 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Valid)]
        [MappingRegisterDependency("DateAndTime.Time", 
            ItemProperty.Value)]
        public double MapDateAndTimeTime() { return ToDouble(MapParameterValueNumericDirect(Register.Get("DateAndTime.Time"))); }

        // Info.AppVersion read as text through the text helper into its read-only parameter.
        [MappingRegisterDependency("Info.AppVersion", 
            ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueTextDirect")]
        [ParameterMapping("_USER.Info.AppVersion", MappingAttrFlags.READONLY, null, 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Valid)]
        public string MapAppVersion() { return ToStr(MapParameterValueTextDirect(Register.GetAsString("Info.AppVersion"))); }

        // Input.PhaseFreq into its read-only parameter.
        [ParameterMapping("_USER.Input.PhaseFreq", MappingAttrFlags.READONLY, null, 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Valid)]
        [MappingRegisterDependency("Input.PhaseFreq", 
            ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapInputPhaseFreq() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.PhaseFreq"))); }

        // Config.PdisMin value into the parameter shown only when PdisSenType is 100.
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Config.PdisMin", 
            ItemProperty.Value)]
        [ParameterMapping("_USER.Config.PdisMin", MappingAttrFlags.READONLY, null, 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Valid)]
        public double MapConfigPdisMin() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Config.PdisMin"))); }

        // Config.PdisMax value, shown under the same sensor-type rule as PdisMin.
        [ParameterMapping("_USER.Config.PdisMax", MappingAttrFlags.READONLY, null, 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Valid)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Config.PdisMax", 
            ItemProperty.Value)]
        public double MapConfigPdisMax() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Config.PdisMax"))); }

        // Config.PsucMin value, gated by PsucSenType.
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Config.PsucMin", 
            ItemProperty.Value)]
        [ParameterMapping("_USER.Config.PsucMin", MappingAttrFlags.READONLY, null, 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Valid)]
        public double MapConfigPsucMin() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Config.PsucMin"))); }

        // Config.PsucMax value, gated by PsucSenType.
        [ParameterMapping("_USER.Config.PsucMax", MappingAttrFlags.READONLY, null, 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Valid)]
        [MappingRegisterDependency("Config.PsucMax", 
            ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapConfigPsucMax() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Config.PsucMax"))); }

        // CompStatus.SatTempSuc into its read-only parameter.
        [ParameterMapping("_USER.CompStatus.SatTempSuc", MappingAttrFlags.READONLY, null, 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Valid)]
        [MappingRegisterDependency("CompStatus.SatTempSuc", 
            ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapSatTempSuc() { return ToDouble(MapParameterValueNumericDirect(Register.Get("CompStatus.SatTempSuc"))); }

        // CompStatus.SatTempDis into its read-only parameter.
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("CompStatus.SatTempDis", 
            ItemProperty.Value)]
        [ParameterMapping("_USER.CompStatus.SatTempDis", MappingAttrFlags.READONLY, null, 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Valid)]
        public double MapSatTempDis() { return ToDouble(MapParameterValueNumericDirect(Register.Get("CompStatus.SatTempDis"))); }

        // CompStatus.Taux into _USER.CompStatus.Taux.
        [MappingRegisterDependency("CompStatus.Taux", 
            ItemProperty.Value)]
        [ParameterMapping("_USER.CompStatus.Taux", MappingAttrFlags.READONLY, null, 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Valid)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapCompressorTaux() { return ToDouble(MapParameterValueNumericDirect(Register.Get("CompStatus.Taux"))); }

        // CompStatus.Tdis into _USER.CompStatus.Tdis.
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("CompStatus.Tdis", 
            ItemProperty.Value)]
        [ParameterMapping("_USER.CompStatus.Tdis", MappingAttrFlags.READONLY, null, 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Valid)]
        public double MapCompressorTdis() { return ToDouble(MapParameterValueNumericDirect(Register.Get("CompStatus.Tdis"))); }

        // Log.OperateTime through the helper into its parameter, which stays hidden by the
        // constant-zero visibility mapping.
        [ParameterMapping("_USER.Log.OperateTime", MappingAttrFlags.READONLY, null, 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Valid)]
        [MappingRegisterDependency("Log.OperateTime", 
            ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapLogOperateTime() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Log.OperateTime"))); }

        // Log.RunTime through the helper; MapRunTimeFormatted reads the same register without the
        // helper.
        [ParameterMapping("_USER.Log.RunTime", MappingAttrFlags.READONLY, null, 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Valid)]
        [MappingRegisterDependency("Log.RunTime", 
            ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapLogRunTime() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Log.RunTime"))); }

        // Log.StartCount into its read-only parameter.
        [ParameterMapping("_USER.Log.StartCount", MappingAttrFlags.READONLY, null, 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Valid)]
        [MappingRegisterDependency("Log.StartCount", 
            ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapLogStartCount() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Log.StartCount"))); }

        // MotorStart.Type into its parameter; the raw register is also tested against 3 for the
        // poles visibility.
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("MotorStart.Type", 
            ItemProperty.Value)]
        [ParameterMapping("_USER.MotorStart.Type", MappingAttrFlags.READONLY, null, 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Valid)]
        public double MapMotorStartType() { return ToDouble(MapParameterValueNumericDirect(Register.Get("MotorStart.Type"))); }

        // MotorStart.Poles into its parameter, which is made read-only whenever the register is
        // not active.
        [ParameterMapping("_USER.MotorStart.Poles", MappingAttrFlags.READONLY, null, 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Valid)]
        [MappingRegisterDependency("MotorStart.Poles", 
            ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapMotorStartPoles() { return ToDouble(MapParameterValueNumericDirect(Register.Get("MotorStart.Poles"))); }

        // PresLimit.HighPdisDiff into its parameter, shown under the shared pressure-limit rule.
        [MappingRegisterDependency("PresLimit.HighPdisDiff", 
            ItemProperty.Value)]
        [ParameterMapping("_USER.PresLimit.HighPdisDiff", MappingAttrFlags.READONLY, null, 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Valid)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapHighPdisDiff() { return ToDouble(MapParameterValueNumericDirect(Register.Get("PresLimit.HighPdisDiff"))); }

        // PresLimit.LowPsucDiff into its parameter, shown under the same rule.
        [ParameterMapping("_USER.PresLimit.LowPsucDiff", MappingAttrFlags.READONLY, null, 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Valid)]
        [MappingRegisterDependency("PresLimit.LowPsucDiff", 
            ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapLowPsucDiff() { return ToDouble(MapParameterValueNumericDirect(Register.Get("PresLimit.LowPsucDiff"))); }

        // CprStart.WarningState into its parameter, whose visibility is the raw CprStart.Enable
        // value.
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.CprStart.WarningState", MappingAttrFlags.READONLY, null, 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Valid)]
        [MappingRegisterDependency("CprStart.WarningState", 
            ItemProperty.Value)]
        public double MapCprWarningState() { return ToDouble(MapParameterValueNumericDirect(Register.Get("CprStart.WarningState"))); }

        // CprStart.ShCycRemain into its parameter, gated the same way by CprStart.Enable.
        [ParameterMapping("_USER.CprStart.ShCycRemain", MappingAttrFlags.READONLY, null, 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Valid)]
        [MappingRegisterDependency("CprStart.ShCycRemain", 
            ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapCprShCycRemain() { return ToDouble(MapParameterValueNumericDirect(Register.Get("CprStart.ShCycRemain"))); }

        // System.ResetCount into its read-only parameter.
        [ParameterMapping("_USER.System.ResetCount", MappingAttrFlags.READONLY, null, 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Valid)]
        [MappingRegisterDependency("System.ResetCount", 
            ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapSystemResetCount() { return ToDouble(MapParameterValueNumericDirect(Register.Get("System.ResetCount"))); }

        // VerInfoHW.Dev_Serial read as text through the text helper; the underscore in this name
        // belongs to the register and parameter keys themselves.
        [ParameterMapping("_USER.VerInfoHW.Dev_Serial", MappingAttrFlags.READONLY, null, 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Valid)]
        [MappingRegisterDependency("VerInfoHW.Dev_Serial", 
            ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueTextDirect")]
        public string MapDevSerial() { return ToStr(MapParameterValueTextDirect(Register.GetAsString("VerInfoHW.Dev_Serial"))); }

        // PresLimit.HighPdisVal through the helper for all seven items; the Minimum, ReadOnly and
        // Valid items are also targets of the cross-limit and raw mappings above.
        [ParameterMapping("_USER.PresLimit.HighPdisVal", MappingAttrFlags.READONLY, null, 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Valid)]
        [MappingRegisterDependency("PresLimit.HighPdisVal", 
            ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapHighPdisVal() { return ToDouble(MapParameterValueNumericDirect(Register.Get("PresLimit.HighPdisVal"))); }

        // PresLimit.LowPsucVal through the helper, the counterpart of HighPdisVal.
        [ParameterMapping("_USER.PresLimit.LowPsucVal", MappingAttrFlags.READONLY, null, 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Valid)]
        [MappingRegisterDependency("PresLimit.LowPsucVal", 
            ItemProperty.Value)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapLowPsucVal() { return ToDouble(MapParameterValueNumericDirect(Register.Get("PresLimit.LowPsucVal"))); }

        // Input.Pdis through the helper for all seven items, while MapInputPdis writes the
        // unconverted value to ReadOnly and Raw.
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Input.Pdis", 
            ItemProperty.Value)]
        [ParameterMapping("_USER.Input.Pdis", MappingAttrFlags.READONLY, null, 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Valid)]
        public double MapInputPdisValue() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Pdis"))); }

        // Input.Psuc through the helper, alongside the raw mapping in MapInputPsuc.
        [ParameterMapping("_USER.Input.Psuc", MappingAttrFlags.READONLY, null, 
            ItemProperty.Default, ItemProperty.Actual, ItemProperty.User, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.ReadOnly, ItemProperty.Valid)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Input.Psuc", 
            ItemProperty.Value)]
        public double MapInputPsucValue() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Psuc"))); }

        // Actual of _USER.Log.RunTime_Formatted is the raw Log.RunTime register value, with no
        // numeric helper in between, so a register value of 3600 arrives as 3600.
        [ParameterMapping("_USER.Log.RunTime_Formatted", MappingAttrFlags.NONE, null, 
            ItemProperty.Actual)]
        [MappingRegisterDependency("Log.RunTime", 
            ItemProperty.Value)]
        public double MapRunTimeFormatted() { return ToDouble(Register.Get("Log.RunTime")); }

        // Same raw copy for _USER.Log.OperateTime_Formatted from Log.OperateTime.
        [MappingRegisterDependency("Log.OperateTime", 
            ItemProperty.Value)]
        [ParameterMapping("_USER.Log.OperateTime_Formatted", MappingAttrFlags.NONE, null, 
            ItemProperty.Actual)]
        public double MapOperateTimeFormatted() { return ToDouble(Register.Get("Log.OperateTime")); }

        // Graph value graphInputT0 comes from only the actual item of Input.T0, passed through the
        // base GetNonTranscriticalTemperature helper.
        [MappingHelperMethodDependency("GetNonTranscriticalTemperature")]
        [ParameterMapping("graphInputT0", MappingAttrFlags.NONE, null, 
            ItemProperty.Actual)]
        [MappingRegisterDependency("Input.T0", 
            ItemProperty.Actual)]
        public double MapT0Temperature() { return ToDouble(GetNonTranscriticalTemperature(Register.GetActual("Input.T0"))); }

        // graphInputTC uses the actual Input.TC through the same temperature helper, so both graph
        // inputs are treated alike.
        [ParameterMapping("graphInputTC", MappingAttrFlags.NONE, null, 
            ItemProperty.Actual)]
        [MappingHelperMethodDependency("GetNonTranscriticalTemperature")]
        [MappingRegisterDependency("Input.TC", 
            ItemProperty.Actual)]
        public double MapTcTemperature() { return ToDouble(GetNonTranscriticalTemperature(Register.GetActual("Input.TC"))); }

        // Computes the visibility of FuncShowOilType as 1 only when the base IsOiltypeVisible
        // check holds and the Config.OilType register is active; if either fails the result is 0,
        // which in turn hides _USER.Config.OilType.
        [MappingRegisterDependency("Config.OilType", 
            ItemProperty.Active)]
        [ParameterMapping("FuncShowOilType", MappingAttrFlags.NONE, null, 
            ItemProperty.Visible)]
        [MappingHelperMethodDependency("IsOiltypeVisible")]
        public double MapOilTypeAvailable() { if (IsOiltypeVisible() && Register.Active("Config.OilType")) { return 1; } else { return 0; } }

        // Reverse direction: the value of _USER.Control.ControlWord and its display format go
        // through MapRegisterValueNumericDirect, and the result becomes the read-only
        // Control.ControlWord register value.
        [RegisterMapping("Control.ControlWord", MappingAttrFlags.READONLY)]
        [MappingParameterDependency("_USER.Control.ControlWord", 
            ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegisterControlWord() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.ControlWord"), Parameter.DisplayFormat("_USER.Control.ControlWord"))); }

        // _USER.Control.StatusWord back to its register, using the parameter's display format.
        [RegisterMapping("Control.StatusWord", MappingAttrFlags.READONLY)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Control.StatusWord", 
            ItemProperty.Value)]
        public double MapRegisterStatusWord() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.StatusWord"), Parameter.DisplayFormat("_USER.Control.StatusWord"))); }

        // _USER.Control.SerCtrlWord back to Control.SerCtrlWord.
        [MappingParameterDependency("_USER.Control.SerCtrlWord", 
            ItemProperty.Value)]
        [RegisterMapping("Control.SerCtrlWord", MappingAttrFlags.READONLY)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegisterSerCtrlWord() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.SerCtrlWord"), Parameter.DisplayFormat("_USER.Control.SerCtrlWord"))); }

        // _USER.AnaIn.PTC back to AnaIn.PTC with its display format.
        [RegisterMapping("AnaIn.PTC", MappingAttrFlags.READONLY)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.AnaIn.PTC", 
            ItemProperty.Value)]
        public double MapRegisterAnaInPtc() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AnaIn.PTC"), Parameter.DisplayFormat("_USER.AnaIn.PTC"))); }

        // Envelope_FaultDelay back to the dotted register Envelope.FaultDelay, undoing the naming
        // change of the forward mapping.
        [RegisterMapping("Envelope.FaultDelay", MappingAttrFlags.READONLY)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("Envelope_FaultDelay", 
            ItemProperty.Value)]
        public double MapRegisterEnvelopeFaultDelay() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_FaultDelay"), Parameter.DisplayFormat("Envelope_FaultDelay"))); }

        // Envelope_StartupTime back to Envelope.StartupTime.
        [RegisterMapping("Envelope.StartupTime", MappingAttrFlags.READONLY)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("Envelope_StartupTime", 
            ItemProperty.Value)]
        public double MapRegisterEnvelopeStartupTime() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_StartupTime"), Parameter.DisplayFormat("Envelope_StartupTime"))); }

        // Envelope_StopTime back to Envelope.StopTime.
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("Envelope_StopTime", 
            ItemProperty.Value)]
        [RegisterMapping("Envelope.StopTime", MappingAttrFlags.READONLY)]
        public double MapRegisterEnvelopeStopTime() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_StopTime"), Parameter.DisplayFormat("Envelope_StopTime"))); }

        // Envelope_X1 back to Envelope.X1; the value and the format are both read from the same
        // parameter key.
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("Envelope_X1", 
            ItemProperty.Value)]
        [RegisterMapping("Envelope.X1", MappingAttrFlags.READONLY)]
        public double MapRegisterEnvelopeX1() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_X1"), Parameter.DisplayFormat("Envelope_X1"))); }

        // Envelope_X10 back to Envelope.X10.
        [RegisterMapping("Envelope.X10", MappingAttrFlags.READONLY)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("Envelope_X10", 
            ItemProperty.Value)]
        public double MapRegisterEnvelopeX10() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_X10"), Parameter.DisplayFormat("Envelope_X10"))); }

        // Envelope_X2 back to Envelope.X2.
        [RegisterMapping("Envelope.X2", MappingAttrFlags.READONLY)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("Envelope_X2", 
            ItemProperty.Value)]
        public double MapRegisterEnvelopeX2() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_X2"), Parameter.DisplayFormat("Envelope_X2"))); }

        // Envelope_X3 back to Envelope.X3.
        [MappingParameterDependency("Envelope_X3", 
            ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Envelope.X3", MappingAttrFlags.READONLY)]
        public double MapRegisterEnvelopeX3() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_X3"), Parameter.DisplayFormat("Envelope_X3"))); }

        // Envelope_X4 back to Envelope.X4.
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("Envelope_X4", 
            ItemProperty.Value)]
        [RegisterMapping("Envelope.X4", MappingAttrFlags.READONLY)]
        public double MapRegisterEnvelopeX4() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_X4"), Parameter.DisplayFormat("Envelope_X4"))); }

        // Envelope_X5 back to Envelope.X5.
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("Envelope_X5", 
            ItemProperty.Value)]
        [RegisterMapping("Envelope.X5", MappingAttrFlags.READONLY)]
        public double MapRegisterEnvelopeX5() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_X5"), Parameter.DisplayFormat("Envelope_X5"))); }

        // Envelope_X6 back to Envelope.X6.
        [RegisterMapping("Envelope.X6", MappingAttrFlags.READONLY)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("Envelope_X6", 
            ItemProperty.Value)]
        public double MapRegisterEnvelopeX6() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_X6"), Parameter.DisplayFormat("Envelope_X6"))); }

        // Envelope_X7 back to Envelope.X7.
        [RegisterMapping("Envelope.X7", MappingAttrFlags.READONLY)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("Envelope_X7", 
            ItemProperty.Value)]
        public double MapRegisterEnvelopeX7() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_X7"), Parameter.DisplayFormat("Envelope_X7"))); }

        // Envelope_X8 back to Envelope.X8.
        [RegisterMapping("Envelope.X8", MappingAttrFlags.READONLY)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("Envelope_X8", 
            ItemProperty.Value)]
        public double MapRegisterEnvelopeX8() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_X8"), Parameter.DisplayFormat("Envelope_X8"))); }

        // Envelope_X9 back to Envelope.X9.
        [RegisterMapping("Envelope.X9", MappingAttrFlags.READONLY)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("Envelope_X9", 
            ItemProperty.Value)]
        public double MapRegisterEnvelopeX9() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_X9"), Parameter.DisplayFormat("Envelope_X9"))); }

        // Envelope_Y1 back to Envelope.Y1.
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Envelope.Y1", MappingAttrFlags.READONLY)]
        [MappingParameterDependency("Envelope_Y1", 
            ItemProperty.Value)]
        public double MapRegisterEnvelopeY1() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_Y1"), Parameter.DisplayFormat("Envelope_Y1"))); }

        // Envelope_Y10 back to Envelope.Y10.
        [MappingParameterDependency("Envelope_Y10", 
            ItemProperty.Value)]
        [RegisterMapping("Envelope.Y10", MappingAttrFlags.READONLY)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegisterEnvelopeY10() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_Y10"), Parameter.DisplayFormat("Envelope_Y10"))); }

        // Envelope_Y2 back to Envelope.Y2.
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("Envelope_Y2", 
            ItemProperty.Value)]
        [RegisterMapping("Envelope.Y2", MappingAttrFlags.READONLY)]
        public double MapRegisterEnvelopeY2() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_Y2"), Parameter.DisplayFormat("Envelope_Y2"))); }

        // Envelope_Y3 back to Envelope.Y3.
        [RegisterMapping("Envelope.Y3", MappingAttrFlags.READONLY)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("Envelope_Y3", 
            ItemProperty.Value)]
        public double MapRegisterEnvelopeY3() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_Y3"), Parameter.DisplayFormat("Envelope_Y3"))); }

        // Envelope_Y4 back to Envelope.Y4.
        [RegisterMapping("Envelope.Y4", MappingAttrFlags.READONLY)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("Envelope_Y4", 
            ItemProperty.Value)]
        public double MapRegisterEnvelopeY4() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_Y4"), Parameter.DisplayFormat("Envelope_Y4"))); }

        // Envelope_Y5 back to Envelope.Y5.
        [MappingParameterDependency("Envelope_Y5", 
            ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Envelope.Y5", MappingAttrFlags.READONLY)]
        public double MapRegisterEnvelopeY5() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_Y5"), Parameter.DisplayFormat("Envelope_Y5"))); }

        // Envelope_Y6 back to Envelope.Y6.
        [RegisterMapping("Envelope.Y6", MappingAttrFlags.READONLY)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("Envelope_Y6", 
            ItemProperty.Value)]
        public double MapRegisterEnvelopeY6() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_Y6"), Parameter.DisplayFormat("Envelope_Y6"))); }

        // Envelope_Y7 back to Envelope.Y7.
        [RegisterMapping("Envelope.Y7", MappingAttrFlags.READONLY)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("Envelope_Y7", 
            ItemProperty.Value)]
        public double MapRegisterEnvelopeY7() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_Y7"), Parameter.DisplayFormat("Envelope_Y7"))); }

        // Envelope_Y8 back to Envelope.Y8.
        [RegisterMapping("Envelope.Y8", MappingAttrFlags.READONLY)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("Envelope_Y8", 
            ItemProperty.Value)]
        public double MapRegisterEnvelopeY8() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_Y8"), Parameter.DisplayFormat("Envelope_Y8"))); }

        // Envelope_Y9 back to Envelope.Y9, the last envelope point mapped back.
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Envelope.Y9", MappingAttrFlags.READONLY)]
        [MappingParameterDependency("Envelope_Y9", 
            ItemProperty.Value)]
        public double MapRegisterEnvelopeY9() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_Y9"), Parameter.DisplayFormat("Envelope_Y9"))); }

        // _USER.AlarmStatus.Count back to AlarmStatus.Count through the numeric helper with
        // display format.
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.AlarmStatus.Count", 
            ItemProperty.Value)]
        [RegisterMapping("AlarmStatus.Count", MappingAttrFlags.READONLY)]
        public double MapRegisterAlarmStatusCount() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Count"), Parameter.DisplayFormat("_USER.AlarmStatus.Count"))); }

        // _USER.AlarmStatus.CountList back to its register.
        [MappingParameterDependency("_USER.AlarmStatus.CountList", 
            ItemProperty.Value)]
        [RegisterMapping("AlarmStatus.CountList", MappingAttrFlags.READONLY)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegisterAlarmStatusCountList() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.CountList"), Parameter.DisplayFormat("_USER.AlarmStatus.CountList"))); }

        // _USER.AlarmStatus.State back to its register.
        [RegisterMapping("AlarmStatus.State", MappingAttrFlags.READONLY)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.AlarmStatus.State", 
            ItemProperty.Value)]
        public double MapRegisterAlarmStatusState() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.State"), Parameter.DisplayFormat("_USER.AlarmStatus.State"))); }

        // _USER.AlarmStatus.Severity back to its register.
        [RegisterMapping("AlarmStatus.Severity", MappingAttrFlags.READONLY)]
        [MappingParameterDependency("_USER.AlarmStatus.Severity", 
            ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegisterAlarmStatusSeverity() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Severity"), Parameter.DisplayFormat("_USER.AlarmStatus.Severity"))); }

        // _USER.AlarmStatus.Locked back to its register.
        [RegisterMapping("AlarmStatus.Locked", MappingAttrFlags.READONLY)]
        [MappingParameterDependency("_USER.AlarmStatus.Locked", 
            ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegisterAlarmStatusLocked() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Locked"), Parameter.DisplayFormat("_USER.AlarmStatus.Locked"))); }

        // _USER.AlarmStatus.ResetLevel back to its register.
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("AlarmStatus.ResetLevel", MappingAttrFlags.READONLY)]
        [MappingParameterDependency("_USER.AlarmStatus.ResetLevel", 
            ItemProperty.Value)]
        public double MapRegisterAlarmStatusResetLevel() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.ResetLevel"), Parameter.DisplayFormat("_USER.AlarmStatus.ResetLevel"))); }

        // _USER.AlarmStatus.Alarm1 back to its register.
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("AlarmStatus.Alarm1", MappingAttrFlags.READONLY)]
        [MappingParameterDependency("_USER.AlarmStatus.Alarm1", 
            ItemProperty.Value)]
        public double MapRegisterAlarmStatusAlarm1() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Alarm1"), Parameter.DisplayFormat("_USER.AlarmStatus.Alarm1"))); }

        // _USER.AlarmStatus.Alarm10 back to its register.
        [MappingParameterDependency("_USER.AlarmStatus.Alarm10", 
            ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("AlarmStatus.Alarm10", MappingAttrFlags.READONLY)]
        public double MapRegisterAlarmStatusAlarm10() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Alarm10"), Parameter.DisplayFormat("_USER.AlarmStatus.Alarm10"))); }

        // _USER.AlarmStatus.Alarm2 back to its register.
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("AlarmStatus.Alarm2", MappingAttrFlags.READONLY)]
        [MappingParameterDependency("_USER.AlarmStatus.Alarm2", 
            ItemProperty.Value)]
        public double MapRegisterAlarmStatusAlarm2() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Alarm2"), Parameter.DisplayFormat("_USER.AlarmStatus.Alarm2"))); }

        // _USER.AlarmStatus.Alarm3 back to its register.
        [MappingParameterDependency("_USER.AlarmStatus.Alarm3", 
            ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("AlarmStatus.Alarm3", MappingAttrFlags.READONLY)]
        public double MapRegisterAlarmStatusAlarm3() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Alarm3"), Parameter.DisplayFormat("_USER.AlarmStatus.Alarm3"))); }

        // _USER.AlarmStatus.Alarm4 back to its register.
        [RegisterMapping("AlarmStatus.Alarm4", MappingAttrFlags.READONLY)]
        [MappingParameterDependency("_USER.AlarmStatus.Alarm4", 
            ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegisterAlarmStatusAlarm4() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Alarm4"), Parameter.DisplayFormat("_USER.AlarmStatus.Alarm4"))); }

        // _USER.AlarmStatus.Alarm5 back to its register.
        [RegisterMapping("AlarmStatus.Alarm5", MappingAttrFlags.READONLY)]
        [MappingParameterDependency("_USER.AlarmStatus.Alarm5", 
            ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegisterAlarmStatusAlarm5() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Alarm5"), Parameter.DisplayFormat("_USER.AlarmStatus.Alarm5"))); }

        // _USER.AlarmStatus.Alarm6 back to its register.
        [MappingParameterDependency("_USER.AlarmStatus.Alarm6", 
            ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("AlarmStatus.Alarm6", MappingAttrFlags.READONLY)]
        public double MapRegisterAlarmStatusAlarm6() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Alarm6"), Parameter.DisplayFormat("_USER.AlarmStatus.Alarm6"))); }

        // _USER.AlarmStatus.Alarm7 back to its register.
        [RegisterMapping("AlarmStatus.Alarm7", MappingAttrFlags.READONLY)]
        [MappingParameterDependency("_USER.AlarmStatus.Alarm7", 
            ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegisterAlarmStatusAlarm7() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Alarm7"), Parameter.DisplayFormat("_USER.AlarmStatus.Alarm7"))); }

        // _USER.AlarmStatus.Alarm8 back to its register.
        [RegisterMapping("AlarmStatus.Alarm8", MappingAttrFlags.READONLY)]
        [MappingParameterDependency("_USER.AlarmStatus.Alarm8", 
            ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegisterAlarmStatusAlarm8() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Alarm8"), Parameter.DisplayFormat("_USER.AlarmStatus.Alarm8"))); }

        // _USER.AlarmStatus.Alarm9 back to its register.
        [RegisterMapping("AlarmStatus.Alarm9", MappingAttrFlags.READONLY)]
        [MappingParameterDependency("_USER.AlarmStatus.Alarm9", 
            ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegisterAlarmStatusAlarm9() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AlarmStatus.Alarm9"), Parameter.DisplayFormat("_USER.AlarmStatus.Alarm9"))); }

        // _USER.COM1.Address back to COM1.Address.
        [MappingParameterDependency("_USER.COM1.Address", 
            ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("COM1.Address", MappingAttrFlags.READONLY)]
        public double MapRegisterCom1Address() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.COM1.Address"), Parameter.DisplayFormat("_USER.COM1.Address"))); }

        // _USER.COM1.Baudrate back to COM1.Baudrate.
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("COM1.Baudrate", MappingAttrFlags.READONLY)]
        [MappingParameterDependency("_USER.COM1.Baudrate", 
            ItemProperty.Value)]
        public double MapRegisterCom1Baudrate() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.COM1.Baudrate"), Parameter.DisplayFormat("_USER.COM1.Baudrate"))); }

        // _USER.COM1.PacketCnt back to its register.
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.COM1.PacketCnt", 
            ItemProperty.Value)]
        [RegisterMapping("COM1.PacketCnt", MappingAttrFlags.READONLY)]
        public double MapRegisterCom1PacketCnt() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.COM1.PacketCnt"), Parameter.DisplayFormat("_USER.COM1.PacketCnt"))); }

        // _USER.COM1.Parity back to COM1.Parity.
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.COM1.Parity", 
            ItemProperty.Value)]
        [RegisterMapping("COM1.Parity", MappingAttrFlags.READONLY)]
        public double MapRegisterCom1Parity() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.COM1.Parity"), Parameter.DisplayFormat("_USER.COM1.Parity"))); }

        // _USER.COM1.StopBits back to COM1.StopBits.
        [MappingParameterDependency("_USER.COM1.StopBits", 
            ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("COM1.StopBits", MappingAttrFlags.READONLY)]
        public double MapRegisterCom1StopBits() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.COM1.StopBits"), Parameter.DisplayFormat("_USER.COM1.StopBits"))); }

        // _USER.TimedRsetCfg.Enabled back to its register.
        [RegisterMapping("TimedRsetCfg.Enabled", MappingAttrFlags.READONLY)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.TimedRsetCfg.Enabled", 
            ItemProperty.Value)]
        public double MapRegisterTimedRsetEnabled() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.TimedRsetCfg.Enabled"), Parameter.DisplayFormat("_USER.TimedRsetCfg.Enabled"))); }

        // _USER.TimedRsetCfg.Interval back to its register.
        [RegisterMapping("TimedRsetCfg.Interval", MappingAttrFlags.READONLY)]
        [MappingParameterDependency("_USER.TimedRsetCfg.Interval", 
            ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegisterTimedRsetInterval() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.TimedRsetCfg.Interval"), Parameter.DisplayFormat("_USER.TimedRsetCfg.Interval"))); }

        // _USER.ResetTypeCfg.PressLimits back to its register.
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.ResetTypeCfg.PressLimits", 
            ItemProperty.Value)]
        [RegisterMapping("ResetTypeCfg.PressLimits", MappingAttrFlags.READONLY)]
        public double MapRegisterResetPressLimits() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.ResetTypeCfg.PressLimits"), Parameter.DisplayFormat("_USER.ResetTypeCfg.PressLimits"))); }

        // Text reverse mapping: _USER.CompInfo.CustomerId is read as a string and passed through
        // MapRegisterValueTextDirect with no display format, unlike the numeric mappings.
        [RegisterMapping("CompInfo.CustomerId", MappingAttrFlags.READONLY)]
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        [MappingParameterDependency("_USER.CompInfo.CustomerId", 
            ItemProperty.Value)]
        public string MapRegisterCustomerId() { return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.CompInfo.CustomerId"))); }

        // _USER.CompInfo.Location text back to CompInfo.Location.
        [MappingParameterDependency("_USER.CompInfo.Location", 
            ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        [RegisterMapping("CompInfo.Location", MappingAttrFlags.READONLY)]
        public string MapRegisterLocation() { return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.CompInfo.Location"))); }

        // _USER.CompInfo.Serial text back to CompInfo.Serial.
        [RegisterMapping("CompInfo.Serial", MappingAttrFlags.READONLY)]
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        [MappingParameterDependency("_USER.CompInfo.Serial", 
            ItemProperty.Value)]
        public string MapRegisterCompressorSerial() { return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.CompInfo.Serial"))); }

        // _USER.CompInfo.UserSerial text back to CompInfo.UserSerial.
        [RegisterMapping("CompInfo.UserSerial", MappingAttrFlags.READONLY)]
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        [MappingParameterDependency("_USER.CompInfo.UserSerial", 
            ItemProperty.Value)]
        public string MapRegisterCompressorUserSerial() { return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.CompInfo.UserSerial"))); }

        // _USER.Config.CprType back to Config.CprType as a number with its display format; the
        // "OS" test elsewhere reads the same parameter as text.
        [RegisterMapping("Config.CprType", MappingAttrFlags.READONLY)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Config.CprType", 
            ItemProperty.Value)]
        public double MapRegisterCprType() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Config.CprType"), Parameter.DisplayFormat("_USER.Config.CprType"))); }

        // _USER.Config.EconType back to its register.
        [MappingParameterDependency("_USER.Config.EconType", 
            ItemProperty.Value)]
        [RegisterMapping("Config.EconType", MappingAttrFlags.READONLY)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegisterEconType() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Config.EconType"), Parameter.DisplayFormat("_USER.Config.EconType"))); }

        // _USER.Config.RfgType back to its register.
        [RegisterMapping("Config.RfgType", MappingAttrFlags.READONLY)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Config.RfgType", 
            ItemProperty.Value)]
        public double MapRegisterRfgType() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Config.RfgType"), Parameter.DisplayFormat("_USER.Config.RfgType"))); }

        // _USER.Config.OilType back to its register.
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Config.OilType", MappingAttrFlags.READONLY)]
        [MappingParameterDependency("_USER.Config.OilType", 
            ItemProperty.Value)]
        public double MapRegisterOilType() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Config.OilType"), Parameter.DisplayFormat("_USER.Config.OilType"))); }

        // _USER.DateAndTime.Date back to its register.
        [MappingParameterDependency("_USER.DateAndTime.Date", 
            ItemProperty.Value)]
        [RegisterMapping("DateAndTime.Date", MappingAttrFlags.READONLY)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegisterDateAndTimeDate() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DateAndTime.Date"), Parameter.DisplayFormat("_USER.DateAndTime.Date"))); }

        // _USER.DateAndTime.Time back to its register.
        [RegisterMapping("DateAndTime.Time", MappingAttrFlags.READONLY)]
        [MappingParameterDependency("_USER.DateAndTime.Time", 
            ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegisterDateAndTimeTime() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DateAndTime.Time"), Parameter.DisplayFormat("_USER.DateAndTime.Time"))); }

        // _USER.Info.AppVersion text back to Info.AppVersion.
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        [RegisterMapping("Info.AppVersion", MappingAttrFlags.READONLY)]
        [MappingParameterDependency("_USER.Info.AppVersion", 
            ItemProperty.Value)]
        public string MapRegisterAppVersion() { return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.Info.AppVersion"))); }

        // _USER.Input.PhaseFreq back to its register.
        [MappingParameterDependency("_USER.Input.PhaseFreq", 
            ItemProperty.Value)]
        [RegisterMapping("Input.PhaseFreq", MappingAttrFlags.READONLY)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegisterInputPhaseFreq() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.PhaseFreq"), Parameter.DisplayFormat("_USER.Input.PhaseFreq"))); }

        // _USER.Config.PdisMin back to its register.
        [MappingParameterDependency("_USER.Config.PdisMin", 
            ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Config.PdisMin", MappingAttrFlags.READONLY)]
        public double MapRegisterConfigPdisMin() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Config.PdisMin"), Parameter.DisplayFormat("_USER.Config.PdisMin"))); }

        // _USER.Config.PdisMax back to its register.
        [MappingParameterDependency("_USER.Config.PdisMax", 
            ItemProperty.Value)]
        [RegisterMapping("Config.PdisMax", MappingAttrFlags.READONLY)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegisterConfigPdisMax() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Config.PdisMax"), Parameter.DisplayFormat("_USER.Config.PdisMax"))); }

        // _USER.Config.PsucMin back to its register.
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("Config.PsucMin", MappingAttrFlags.READONLY)]
        [MappingParameterDependency("_USER.Config.PsucMin", 
            ItemProperty.Value)]
        public double MapRegisterConfigPsucMin() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Config.PsucMin"), Parameter.DisplayFormat("_USER.Config.PsucMin"))); }

        // _USER.Config.PsucMax back to its register.
        [RegisterMapping("Config.PsucMax", MappingAttrFlags.READONLY)]
        [MappingParameterDependency("_USER.Config.PsucMax", 
            ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegisterConfigPsucMax() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Config.PsucMax"), Parameter.DisplayFormat("_USER.Config.PsucMax"))); }

        // _USER.CompStatus.SatTempSuc back to its register.
        [MappingParameterDependency("_USER.CompStatus.SatTempSuc", 
            ItemProperty.Value)]
        [RegisterMapping("CompStatus.SatTempSuc", MappingAttrFlags.READONLY)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegisterSatTempSuc() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.CompStatus.SatTempSuc"), Parameter.DisplayFormat("_USER.CompStatus.SatTempSuc"))); }

        // _USER.CompStatus.SatTempDis back to its register.
        [RegisterMapping("CompStatus.SatTempDis", MappingAttrFlags.READONLY)]
        [MappingParameterDependency("_USER.CompStatus.SatTempDis", 
            ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegisterSatTempDis() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.CompStatus.SatTempDis"), Parameter.DisplayFormat("_USER.CompStatus.SatTempDis"))); }

        // _USER.CompStatus.Taux back to its register.
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("CompStatus.Taux", MappingAttrFlags.READONLY)]
        [MappingParameterDependency("_USER.CompStatus.Taux", 
            ItemProperty.Value)]
        public double MapRegisterCompressorTaux() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.CompStatus.Taux"), Parameter.DisplayFormat("_USER.CompStatus.Taux"))); }

        // _USER.CompStatus.Tdis back to its register.
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("CompStatus.Tdis", MappingAttrFlags.READONLY)]
        [MappingParameterDependency("_USER.CompStatus.Tdis", 
            ItemProperty.Value)]
        public double MapRegisterCompressorTdis() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.CompStatus.Tdis"), Parameter.DisplayFormat("_USER.CompStatus.Tdis"))); }

        // _USER.Log.OperateTime back to Log.OperateTime.
        [RegisterMapping("Log.OperateTime", MappingAttrFlags.READONLY)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Log.OperateTime", 
            ItemProperty.Value)]
        public double MapRegisterLogOperateTime() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Log.OperateTime"), Parameter.DisplayFormat("_USER.Log.OperateTime"))); }

        // _USER.Log.RunTime back to Log.RunTime.
        [RegisterMapping("Log.RunTime", MappingAttrFlags.READONLY)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Log.RunTime", 
            ItemProperty.Value)]
        public double MapRegisterLogRunTime() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Log.RunTime"), Parameter.DisplayFormat("_USER.Log.RunTime"))); }

        // _USER.Log.StartCount back to its register.
        [RegisterMapping("Log.StartCount", MappingAttrFlags.READONLY)]
        [MappingParameterDependency("_USER.Log.StartCount", 
            ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegisterLogStartCount() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Log.StartCount"), Parameter.DisplayFormat("_USER.Log.StartCount"))); }

        // _USER.MotorStart.Type back to MotorStart.Type.
        [RegisterMapping("MotorStart.Type", MappingAttrFlags.READONLY)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.MotorStart.Type", 
            ItemProperty.Value)]
        public double MapRegisterMotorStartType() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.MotorStart.Type"), Parameter.DisplayFormat("_USER.MotorStart.Type"))); }

        // _USER.MotorStart.Poles back to MotorStart.Poles.
        [MappingParameterDependency("_USER.MotorStart.Poles", 
            ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("MotorStart.Poles", MappingAttrFlags.READONLY)]
        public double MapRegisterMotorStartPoles() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.MotorStart.Poles"), Parameter.DisplayFormat("_USER.MotorStart.Poles"))); }

        // _USER.PresLimit.HighPdisDiff back to its register.
        [MappingParameterDependency("_USER.PresLimit.HighPdisDiff", 
            ItemProperty.Value)]
        [RegisterMapping("PresLimit.HighPdisDiff", MappingAttrFlags.READONLY)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegisterHighPdisDiff() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.PresLimit.HighPdisDiff"), Parameter.DisplayFormat("_USER.PresLimit.HighPdisDiff"))); }

        // _USER.PresLimit.LowPsucDiff back to its register.
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("PresLimit.LowPsucDiff", MappingAttrFlags.READONLY)]
        [MappingParameterDependency("_USER.PresLimit.LowPsucDiff", 
            ItemProperty.Value)]
        public double MapRegisterLowPsucDiff() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.PresLimit.LowPsucDiff"), Parameter.DisplayFormat("_USER.PresLimit.LowPsucDiff"))); }

        // _USER.CprStart.WarningState back to its register.
        [MappingParameterDependency("_USER.CprStart.WarningState", 
            ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [RegisterMapping("CprStart.WarningState", MappingAttrFlags.READONLY)]
        public double MapRegisterCprWarningState() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.CprStart.WarningState"), Parameter.DisplayFormat("_USER.CprStart.WarningState"))); }

        // _USER.CprStart.ShCycRemain back to its register.
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.CprStart.ShCycRemain", 
            ItemProperty.Value)]
        [RegisterMapping("CprStart.ShCycRemain", MappingAttrFlags.READONLY)]
        public double MapRegisterCprShCycRemain() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.CprStart.ShCycRemain"), Parameter.DisplayFormat("_USER.CprStart.ShCycRemain"))); }

        // _USER.System.ResetCount back to its register.
        [MappingParameterDependency("_USER.System.ResetCount", 
            ItemProperty.Value)]
        [RegisterMapping("System.ResetCount", MappingAttrFlags.READONLY)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegisterSystemResetCount() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.System.ResetCount"), Parameter.DisplayFormat("_USER.System.ResetCount"))); }

        // _USER.VerInfoHW.Dev_Serial text back to its register through the text helper.
        [RegisterMapping("VerInfoHW.Dev_Serial", MappingAttrFlags.READONLY)]
        [MappingParameterDependency("_USER.VerInfoHW.Dev_Serial", 
            ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueTextDirect")]
        public string MapRegisterDevSerial() { return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.VerInfoHW.Dev_Serial"))); }

        // _USER.PresLimit.HighPdisVal back to its register with its display format.
        [RegisterMapping("PresLimit.HighPdisVal", MappingAttrFlags.READONLY)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.PresLimit.HighPdisVal", 
            ItemProperty.Value)]
        public double MapRegisterHighPdisVal() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.PresLimit.HighPdisVal"), Parameter.DisplayFormat("_USER.PresLimit.HighPdisVal"))); }

        // _USER.PresLimit.LowPsucVal back to its register with its display format.
        [RegisterMapping("PresLimit.LowPsucVal", MappingAttrFlags.READONLY)]
        [MappingParameterDependency("_USER.PresLimit.LowPsucVal", 
            ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegisterLowPsucVal() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.PresLimit.LowPsucVal"), Parameter.DisplayFormat("_USER.PresLimit.LowPsucVal"))); }

        // _USER.Input.Pdis back to Input.Pdis.
        [RegisterMapping("Input.Pdis", MappingAttrFlags.READONLY)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("_USER.Input.Pdis", 
            ItemProperty.Value)]
        public double MapRegisterInputPdis() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.Pdis"), Parameter.DisplayFormat("_USER.Input.Pdis"))); }

        // _USER.Input.Psuc back to Input.Psuc, the last reverse mapping in the class.
        [RegisterMapping("Input.Psuc", MappingAttrFlags.READONLY)]
        [MappingParameterDependency("_USER.Input.Psuc", 
            ItemProperty.Value)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        public double MapRegisterInputPsuc() { return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.Psuc"), Parameter.DisplayFormat("_USER.Input.Psuc"))); }
    }
}
