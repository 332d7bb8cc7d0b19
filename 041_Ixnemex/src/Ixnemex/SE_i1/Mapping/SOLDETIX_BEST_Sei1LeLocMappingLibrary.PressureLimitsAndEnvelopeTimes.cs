/*
 * Computes derived properties of user parameters for one device mapping library. These include
 * whether a field is restricted or enabled, what its bounds are and what value it shows, each
 * taken from device registers, other parameters or shared helpers. Each public method is bound by
 * its ParameterMapping attribute to one parameter name and the item properties it supplies, and
 * the dependency attributes beneath list the registers, parameters and helper methods it reads.
 * Some parameters are served by several methods, one per property group; HighPdisVal, for example,
 * has separate Restricted, Minimum and Value methods. No method stores state of its own; each
 * reads what it needs when it is called.
 */
using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.SE_i1.Mapping
{
    public partial class SOLDETIX_BEST_Sei1LeLocMappingLibrary : Sei1MappingLibrary
    {
        [ParameterMapping("_USER.Config.EconType", MappingAttrFlags.None, null, new[] {ItemProperty.Restricted})]
        [MappingHelperMethodDependency("IsEconomizerAvailable")]
        public double EconomizerAvailability()
        {
            // Restriction of EconType follows economizer availability directly; the helper's flag
            // is only converted to a double, so any change to IsEconomizerAvailable changes this
            // result too.
            return ToDouble(IsEconomizerAvailable());
        }

        [ParameterMapping("_USER.Config.EconType", MappingAttrFlags.None, null, new[] {ItemProperty.Enabled})]
        [MappingParameterDependency("_USER.Config.EconType", new[] {ItemProperty.User, ItemProperty.Default})]
        [MappingHelperMethodDependency("IsEconomizerAvailable")]
        public double EconomizerActiveFlag()
        {
            // A user value of 0 returns 1 before the helper is called, so with EconType set to 0
            // the field counts as enabled even when no economizer is available.
            if (Parameter.GetUser("_USER.Config.EconType") == 0)
                return 1;

            // For any non-zero user setting, for example 2, the result is the helper's
            // availability flag converted by BooleanDouble.
            return BooleanDouble(IsEconomizerAvailable());
        }

        [ParameterMapping("_USER.Config.OilType", MappingAttrFlags.None, null, new[] {ItemProperty.Restricted})]
        [MappingParameterDependency("FuncShowOilType", new[] {ItemProperty.Restricted})]
        public double OilTypeVisible()
        {
            // The oil type field's restriction mirrors the visibility of the FuncShowOilType
            // parameter, read through Parameter.Visible rather than through its value.
            return ToDouble(Parameter.Visible("FuncShowOilType"));
        }

        [ParameterMapping("_USER.Config.PdisMin", MappingAttrFlags.None, null, new[] {ItemProperty.Restricted})]
        [MappingRegisterDependency("Config.PdisSenType", new[] {ItemProperty.User, ItemProperty.Actual, ItemProperty.Default})]
        public double PdisMinEnabled()
        {
            // The minimum discharge pressure field is flagged only when the discharge sensor type
            // equals exactly 100; any other reading, such as 99 or 101, gives the opposite flag.
            // PdisMaxEnabled repeats the same test, so both limits switch together, and changing
            // one test without the other lets the pair disagree.
            return ToDouble(Register.GetUserOrActualOrDefault("Config.PdisSenType") == 100);
        }

        [ParameterMapping("_USER.Config.PdisMax", MappingAttrFlags.None, null, new[] {ItemProperty.Restricted})]
        [MappingRegisterDependency("Config.PdisSenType", new[] {ItemProperty.User, ItemProperty.Actual, ItemProperty.Default})]
        public double PdisMaxEnabled()
        {
            return ToDouble(Register.GetUserOrActualOrDefault("Config.PdisSenType") == 100);
        }

        [ParameterMapping("_USER.Config.PsucMin", MappingAttrFlags.None, null, new[] {ItemProperty.Restricted})]
        [MappingRegisterDependency("Config.PsucSenType", new[] {ItemProperty.User, ItemProperty.Actual, ItemProperty.Default})]
        public double PsucMinEnabled()
        {
            // Suction limits follow the same rule as the discharge ones but read
            // Config.PsucSenType, so a suction sensor type of 100 flags both PsucMin and PsucMax
            // whatever the discharge sensor type is.
            return ToDouble(Register.GetUserOrActualOrDefault("Config.PsucSenType") == 100);
        }

        [ParameterMapping("_USER.Config.PsucMax", MappingAttrFlags.None, null, new[] {ItemProperty.Restricted})]
        [MappingRegisterDependency("Config.PsucSenType", new[] {ItemProperty.User, ItemProperty.Actual, ItemProperty.Default})]
        public double PsucMaxEnabled()
        {
            return ToDouble(Register.GetUserOrActualOrDefault("Config.PsucSenType") == 100);
        }

        [ParameterMapping("_USER.Log.OperateTime", MappingAttrFlags.None, null, new[] {ItemProperty.Restricted})]
        [MappingNoDependency()]
        public double OperateTimeDisabled()
        {
            // Both log counters get a constant false restriction flag, which matches
            // MappingNoDependency: nothing is read, so the result cannot change between calls.
            return ToDouble(false);
        }

        [ParameterMapping("_USER.Log.RunTime", MappingAttrFlags.None, null, new[] {ItemProperty.Restricted})]
        [MappingNoDependency()]
        public double RunTimeDisabled()
        {
            return ToDouble(false);
        }

        [ParameterMapping("_USER.MotorStart.Poles", MappingAttrFlags.None, null, new[] {ItemProperty.Restricted})]
        [MappingParameterDependency("_USER.Config.CprType", new[] {ItemProperty.Actual, ItemProperty.Default})]
        [MappingRegisterDependency("MotorStart.Type", new[] { ItemProperty.Actual, ItemProperty.Default })]
        public double IsOilSeparatedMotorStart()
        {
            // CprType is read as a string and may be null, which the null check below covers
            // before Trim is called.
            var cprType = Parameter.GetUserOrActualAsString("_USER.Config.CprType");
            // Motor start type uses the user-or-actual read only, with no default fallback in the
            // call itself.
            var motorType = Register.GetUserOrActual("MotorStart.Type");

            // The compressor type is trimmed and upper-cased before the prefix test, so " os-12 "
            // becomes "OS-12" and matches. The motor type must also equal exactly 3, so "OS-12"
            // with type 2 gives false, as does a null compressor type.
            return BooleanDouble(cprType != null && cprType.Trim().ToUpper().StartsWith("OS") && motorType == 3);
        }

        [ParameterMapping("_USER.MotorStart.Poles", MappingAttrFlags.None, null, new[] {ItemProperty.Value})]
        [MappingRegisterDependency("MotorStart.Poles", new[] {ItemProperty.Active})]
        public double MotorPolesInactive()
        {
            // The result is inverted: it is true when the Poles register is not active, and that
            // flag is what the Value property of the parameter receives.
            return ToDouble(!Register.Active("MotorStart.Poles"));
        }

        [ParameterMapping("_USER.PresLimit.HighPdisDiff", MappingAttrFlags.None, null, new[] {ItemProperty.Restricted})]
        [MappingHelperMethodDependency("IsC1C2ReplacementSelected")]
        [MappingRegisterDependency("PresLimit.Enable", new[] {ItemProperty.User, ItemProperty.Actual, ItemProperty.Default})]
        public double HighPdisDiffEnabled()
        {
            // Two conditions must both hold: no C1C2 replacement is selected, and PresLimit.Enable
            // equals exactly 1. The && short-circuits, so when a replacement is selected the
            // Enable register is not read at all; an Enable value of 0 or 2 also gives false.
            return ToDouble(!IsC1C2ReplacementSelected() && Register.GetUserOrActualOrDefault("PresLimit.Enable") == 1);
        }

        [ParameterMapping("_USER.PresLimit.LowPsucDiff", MappingAttrFlags.None, null, new[] {ItemProperty.Restricted})]
        [MappingHelperMethodDependency("IsC1C2ReplacementSelected")]
        [MappingRegisterDependency("PresLimit.Enable", new[] {ItemProperty.User, ItemProperty.Actual, ItemProperty.Default})]
        public double LowPsucDiffEnabled()
        {
            // Same condition as HighPdisDiffEnabled. HighPdisValueEnabled and LowPsucValueEnabled
            // repeat it too, so all four pressure limit fields switch together.
            return ToDouble(!IsC1C2ReplacementSelected() && Register.GetUserOrActualOrDefault("PresLimit.Enable") == 1);
        }

        [ParameterMapping("_USER.CprStart.WarningState", MappingAttrFlags.None, null, new[] {ItemProperty.Restricted})]
        [MappingRegisterDependency("CprStart.Enable", new[] {ItemProperty.User, ItemProperty.Actual, ItemProperty.Default})]
        public double CprStartWarningState()
        {
            return ToDouble(Register.GetUserOrActualOrDefault("CprStart.Enable"));
        }

        [ParameterMapping("_USER.CprStart.ShCycRemain", MappingAttrFlags.None, null, new[] {ItemProperty.Restricted})]
        [MappingRegisterDependency("CprStart.Enable", new[] {ItemProperty.User, ItemProperty.Actual, ItemProperty.Default})]
        public double CprStartShortCycleRemain()
        {
            // Short cycle remaining time uses the same Enable read as the warning state, so one
            // register restricts both fields.
            return ToDouble(Register.GetUserOrActualOrDefault("CprStart.Enable"));
        }

        [ParameterMapping("_USER.PresLimit.HighPdisVal", MappingAttrFlags.None, null, new[] { ItemProperty.Restricted })]
        [MappingHelperMethodDependency("IsC1C2ReplacementSelected")]
        [MappingRegisterDependency("PresLimit.Enable", new[] { ItemProperty.User, ItemProperty.Actual, ItemProperty.Default })]
        public double HighPdisValueEnabled()
        {
            return ToDouble(!IsC1C2ReplacementSelected() && Register.GetUserOrActualOrDefault("PresLimit.Enable") == 1);
        }

        [ParameterMapping("_USER.PresLimit.HighPdisVal", MappingAttrFlags.None, null, new[] {ItemProperty.Minimum})]
        [MappingRegisterDependency("PresLimit.HighPdisVal", new[] {ItemProperty.Minimum})]
        [MappingRegisterDependency("PresLimit.LowPsucVal", new[] {ItemProperty.Actual, ItemProperty.Default})]
        public double HighPdisMostRestrictiveMin()
        {
            // The register's own lower bound for the high discharge limit is combined with the
            // current low suction limit, so the minimum the user may enter for HighPdisVal moves
            // when LowPsucVal changes.
            var highPressureMin = Register.GetMinimum("PresLimit.HighPdisVal");
            var lowPressure = Register.GetUserOrActual("PresLimit.LowPsucVal");

            // LowPsucMostRestrictiveMax does the mirror read, taking the current high discharge
            // limit, so the two limits constrain each other. MostRestrictiveMin and
            // MostRestrictiveMax decide the exact combined bound.
            return MostRestrictiveMin(highPressureMin, lowPressure);
        }

        [ParameterMapping("_USER.PresLimit.HighPdisVal", MappingAttrFlags.None, null, new[] {ItemProperty.Value, ItemProperty.Enabled, ItemProperty.Resolution})]
        [MappingRegisterDependency("PresLimit.HighPdisVal", new[] {ItemProperty.Info})]
        public double HighPdisValue()
        {
            // One method serves the Value, Enabled and Resolution properties of HighPdisVal, all
            // from a single register read.
            return ToDouble(Register.Get("PresLimit.HighPdisVal"));
        }

        [ParameterMapping("_USER.PresLimit.LowPsucVal", MappingAttrFlags.None, null, new[] {ItemProperty.Restricted})]
        [MappingRegisterDependency("PresLimit.Enable", new[] {ItemProperty.User, ItemProperty.Actual, ItemProperty.Default})]
        [MappingHelperMethodDependency("IsC1C2ReplacementSelected")]
        public double LowPsucValueEnabled()
        {
            return ToDouble(!IsC1C2ReplacementSelected() && Register.GetUserOrActualOrDefault("PresLimit.Enable") == 1);
        }

        [ParameterMapping("_USER.PresLimit.LowPsucVal", MappingAttrFlags.None, null, new[] {ItemProperty.Maximum})]
        [MappingRegisterDependency("PresLimit.LowPsucVal", new[] {ItemProperty.Maximum})]
        [MappingRegisterDependency("PresLimit.HighPdisVal", new[] {ItemProperty.Actual, ItemProperty.Default})]
        public double LowPsucMostRestrictiveMax()
        {
            // This mirrors HighPdisMostRestrictiveMin: the low suction limit's own maximum is
            // combined with the current high discharge limit, so changing HighPdisVal changes the
            // largest LowPsucVal allowed.
            var lowPressureMax = Register.GetMaximum("PresLimit.LowPsucVal");
            var highPressure = Register.GetUserOrActual("PresLimit.HighPdisVal");

            return MostRestrictiveMax(lowPressureMax, highPressure);
        }

        [ParameterMapping("_USER.PresLimit.LowPsucVal", MappingAttrFlags.None, null, new[] {ItemProperty.Value, ItemProperty.Enabled, ItemProperty.Resolution})]
        [MappingRegisterDependency("PresLimit.LowPsucVal", new[] {ItemProperty.Info})]
        public double LowPsucValue()
        {
            // Like HighPdisValue, a single register read supplies the Value, Enabled and
            // Resolution properties of the low suction limit.
            return ToDouble(Register.Get("PresLimit.LowPsucVal"));
        }

        [ParameterMapping("_USER.Input.Pdis", MappingAttrFlags.None, null, new[] {ItemProperty.Value, ItemProperty.Resolution})]
        [MappingRegisterDependency("Input.Pdis", new[] {ItemProperty.Info})]
        public double PdisInput()
        {
            // The measured discharge and suction inputs map only Value and Resolution, with no
            // Enabled property, unlike the limit values above.
            return ToDouble(Register.Get("Input.Pdis"));
        }

        [ParameterMapping("_USER.Input.Psuc", MappingAttrFlags.None, null, new[] {ItemProperty.Value, ItemProperty.Resolution})]
        [MappingRegisterDependency("Input.Psuc", new[] {ItemProperty.Info})]
        public double PsucInput()
        {
            return ToDouble(Register.Get("Input.Psuc"));
        }

        [ParameterMapping("_USER.Control.ControlWord", MappingAttrFlags.Mask, null, new[] {ItemProperty.User, ItemProperty.Actual, ItemProperty.Default, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Value, ItemProperty.Enabled})]
        [MappingRegisterDependency("Control.ControlWord", new[] {ItemProperty.Info})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double ControlWordValue()
        {
            // Masked mappings cover seven item properties at once. The raw register value passes
            // through MapParameterValueNumericDirect before conversion, and the same pattern
            // repeats for the status word, serial control word, PTC input and every envelope
            // register below.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.ControlWord")));
        }

        [ParameterMapping("_USER.Control.StatusWord", MappingAttrFlags.Mask, null, new[] {ItemProperty.User, ItemProperty.Actual, ItemProperty.Default, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Value, ItemProperty.Enabled})]
        [MappingRegisterDependency("Control.StatusWord", new[] { ItemProperty.Info })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double StatusWordValue()
        {
            // The status word uses the same read, map and convert chain as the control word, with
            // only its register name changed.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.StatusWord")));
        }

        [ParameterMapping("_USER.Control.SerCtrlWord", MappingAttrFlags.Mask, null, new[] {ItemProperty.User, ItemProperty.Actual, ItemProperty.Default, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Value, ItemProperty.Enabled})]
        [MappingRegisterDependency("Control.SerCtrlWord", new[] {ItemProperty.Info})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double SerialControlWordValue()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.SerCtrlWord")));
        }

        [ParameterMapping("_USER.AnaIn.PTC", MappingAttrFlags.Mask, null, new[] {ItemProperty.User, ItemProperty.Actual, ItemProperty.Default, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Value, ItemProperty.Enabled})]
        [MappingRegisterDependency("AnaIn.PTC", new[] {ItemProperty.Info})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double PtcAnalogInput()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("AnaIn.PTC")));
        }

        [ParameterMapping("Envelope_FaultDelay", MappingAttrFlags.Mask, null, new[] {ItemProperty.User, ItemProperty.Actual, ItemProperty.Default, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Value, ItemProperty.Enabled})]
        [MappingRegisterDependency("Envelope.FaultDelay", new[] {ItemProperty.Info})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double EnvelopeFaultDelay()
        {
            // Envelope parameters have no _USER prefix and use an underscore where the register
            // name uses a dot, so Envelope_FaultDelay maps to Envelope.FaultDelay. A new envelope
            // method needs both names matched this way.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.FaultDelay")));
        }

        [ParameterMapping("Envelope_StartupTime", MappingAttrFlags.Mask, null, new[] {ItemProperty.User, ItemProperty.Actual, ItemProperty.Default, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Value, ItemProperty.Enabled})]
        [MappingRegisterDependency("Envelope.StartupTime", new[] {ItemProperty.Info})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double EnvelopeStartupTime()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.StartupTime")));
        }

        [ParameterMapping("Envelope_StopTime", MappingAttrFlags.Mask, null, new[] {ItemProperty.User, ItemProperty.Actual, ItemProperty.Default, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Value, ItemProperty.Enabled})]
        [MappingRegisterDependency("Envelope.StopTime", new[] { ItemProperty.Info })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double EnvelopeStopTime()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.StopTime")));
        }

        [ParameterMapping("Envelope_X1", MappingAttrFlags.Mask, null, new[] {ItemProperty.User, ItemProperty.Actual, ItemProperty.Default, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Value, ItemProperty.Enabled})]
        [MappingRegisterDependency("Envelope.X1", new[] {ItemProperty.Info})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double EnvelopeX1()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X1")));
        }

        [ParameterMapping("Envelope_X10", MappingAttrFlags.Mask, null, new[] {ItemProperty.User, ItemProperty.Actual, ItemProperty.Default, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Value, ItemProperty.Enabled})]
        [MappingRegisterDependency("Envelope.X10", new[] { ItemProperty.Info })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double EnvelopeX10()
        {
            // Each envelope point reads only its own register, so EnvelopeX10 reads Envelope.X10,
            // and the points do not constrain one another here.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X10")));
        }

        [ParameterMapping("Envelope_X2", MappingAttrFlags.Mask, null, new[] {ItemProperty.User, ItemProperty.Actual, ItemProperty.Default, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Value, ItemProperty.Enabled})]
        [MappingRegisterDependency("Envelope.X2", new[] {ItemProperty.Info})]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double EnvelopeX2()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X2")));
        }

        [ParameterMapping("Envelope_X3", MappingAttrFlags.Mask, null, new[] {ItemProperty.User, ItemProperty.Actual, ItemProperty.Default, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Value, ItemProperty.Enabled})]
        [MappingRegisterDependency("Envelope.X3", new[] { ItemProperty.Info })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double EnvelopeX3()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X3")));
        }

        [ParameterMapping("Envelope_X4", MappingAttrFlags.Mask, null, new[] {ItemProperty.User, ItemProperty.Actual, ItemProperty.Default, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Value, ItemProperty.Enabled})]
        [MappingRegisterDependency("Envelope.X4", new[] { ItemProperty.Info })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double EnvelopeX4()
        {
            // X4 follows the same read, map and convert chain. Adding another point means writing
            // a new method with its own ParameterMapping and a matching MappingRegisterDependency.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X4")));
        }

    }
}
