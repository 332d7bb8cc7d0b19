using System;
// using Ixnemex.Core.Helpers;
using Ixnemex.Core.Mapping;
using Ixnemex.Datalog;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
using Ixnemex.Shared.TORDALIO;

namespace Ixnemex.CM_SW_01.Mapping
{
    public partial class BEST_Cmsw01LeLocMappingLibrary : Cmsw01MappingLibrary
    {
        /// <summary>
        /// This is the pattern for every entry here: the path after "_USER." equals the register
        /// name, and that name appears three times, in the parameter path, in
        /// MappingRegisterDependency and in the Register.Get string. Renaming one copy without the
        /// others leaves the declared dependency naming a register the body no longer reads. The
        /// null argument and the item-property list are the same in every entry of this file.
        /// </summary>
        [ParameterMappingAttribute("_USER.Config.CapMin", MappingAttrFlags.Numeric, null, ItemProperty.RawValue, ItemProperty.LowerLimit, ItemProperty.UpperLimit, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.IsEdited), MappingHelperMethodDependency("MapParameterValueNumericDirect"), MappingRegisterDependency("Config.CapMin", ItemProperty.Value)]
        public double MapConfigCapMin()
        {
            return ToDouble(MapParameterValueNumericDirect(this.Register.Get("Config.CapMin")));
        }

        /// <summary>
        /// Order inside a C# attribute list carries no meaning, so listing
        /// MappingRegisterDependency before the helper dependency here, unlike CapMin, changes
        /// nothing.
        /// </summary>
        [ParameterMappingAttribute("_USER.Config.CapMax", MappingAttrFlags.Numeric, null, ItemProperty.RawValue, ItemProperty.LowerLimit, ItemProperty.UpperLimit, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.IsEdited), MappingRegisterDependency("Config.CapMax", ItemProperty.Value), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapConfigCapMax()
        {
            // CapMin and CapMax are read from separate registers, and nothing in this class
            // compares the two values or enforces that one is below the other.
            return ToDouble(MapParameterValueNumericDirect(this.Register.Get("Config.CapMax")));
        }

        /// <summary>
        /// Attribute order matches CapMin rather than the entries below it; the mapping path is the
        /// same numeric one.
        /// </summary>
        [ParameterMappingAttribute("_USER.Config.SetpointCtrl", MappingAttrFlags.Numeric, null, ItemProperty.RawValue, ItemProperty.LowerLimit, ItemProperty.UpperLimit, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.IsEdited), MappingHelperMethodDependency("MapParameterValueNumericDirect"), MappingRegisterDependency("Config.SetpointCtrl", ItemProperty.Value)]
        public double MapConfigSetpointCtrl()
        {
            // The body returns whatever the register holds after conversion. LowerLimit and
            // UpperLimit appear only as requested item properties in the attribute, and no range
            // check is made here.
            return ToDouble(MapParameterValueNumericDirect(this.Register.Get("Config.SetpointCtrl")));
        }

        /// <summary>
        /// Date and Time are two separate numeric registers, mapped without any combining or
        /// parsing in this class.
        /// </summary>
        [ParameterMappingAttribute("_USER.DateAndTime.Date", MappingAttrFlags.Numeric, null, ItemProperty.RawValue, ItemProperty.LowerLimit, ItemProperty.UpperLimit, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.IsEdited), MappingRegisterDependency("DateAndTime.Date", ItemProperty.Value), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDateAndTimeDate()
        {
            return ToDouble(MapParameterValueNumericDirect(this.Register.Get("DateAndTime.Date")));
        }

        [ParameterMappingAttribute("_USER.DateAndTime.Time", MappingAttrFlags.Numeric, null, ItemProperty.RawValue, ItemProperty.LowerLimit, ItemProperty.UpperLimit, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.IsEdited), MappingRegisterDependency("DateAndTime.Time", ItemProperty.Value), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapDateAndTimeTime()
        {
            // This is a separate Get call from MapDateAndTimeDate, so the two values are fetched
            // independently and nothing here pairs them.
            return ToDouble(MapParameterValueNumericDirect(this.Register.Get("DateAndTime.Time")));
        }

        /// <summary>
        /// The helper dependency names MapParameterValueTextDirect rather than the numeric helper,
        /// matching the body. If the body switches helpers, this name must change with it.
        /// </summary>
        [ParameterMappingAttribute("_USER.Info.AppVersion", MappingAttrFlags.Numeric, null, ItemProperty.RawValue, ItemProperty.LowerLimit, ItemProperty.UpperLimit, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.IsEdited), MappingRegisterDependency("Info.AppVersion", ItemProperty.Value), MappingHelperMethodDependency("MapParameterValueTextDirect")]
        public string MapInfoAppVersion()
        {
            // Register.GetAsString is used instead of Get so the value reaches the text helper as
            // a string. ToStr turns the helper's result into the string this method returns,
            // making it the only non-double result in the file.
            return ToStr(MapParameterValueTextDirect(this.Register.GetAsString("Info.AppVersion")));
        }

        [ParameterMappingAttribute("_USER.Input.PhaseFreq", MappingAttrFlags.Numeric, null, ItemProperty.RawValue, ItemProperty.LowerLimit, ItemProperty.UpperLimit, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.IsEdited), MappingRegisterDependency("Input.PhaseFreq", ItemProperty.Value), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapInputPhaseFreq()
        {
            return ToDouble(MapParameterValueNumericDirect(this.Register.Get("Input.PhaseFreq")));
        }

        /// <summary>
        /// Enable flags are mapped as plain doubles, and nothing here restricts them to two states.
        /// </summary>
        [ParameterMappingAttribute("_USER.Phase.Enable", MappingAttrFlags.Numeric, null, ItemProperty.RawValue, ItemProperty.LowerLimit, ItemProperty.UpperLimit, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.IsEdited), MappingRegisterDependency("Phase.Enable", ItemProperty.Value), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapPhaseEnable()
        {
            return ToDouble(MapParameterValueNumericDirect(this.Register.Get("Phase.Enable")));
        }

        [ParameterMappingAttribute("_USER.EcoValve.Enable", MappingAttrFlags.Numeric, null, ItemProperty.RawValue, ItemProperty.LowerLimit, ItemProperty.UpperLimit, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.IsEdited), MappingRegisterDependency("EcoValve.Enable", ItemProperty.Value), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapEcoValveEnable()
        {
            // EcoValve.Enable is independent of Phase.Enable; neither method reads the other's
            // register.
            return ToDouble(MapParameterValueNumericDirect(this.Register.Get("EcoValve.Enable")));
        }

        /// <summary>
        /// The four Pdis and Psuc min/max entries each read exactly one register, and no code here
        /// pairs them into ranges or checks min against max.
        /// </summary>
        [ParameterMappingAttribute("_USER.Config.PdisMin", MappingAttrFlags.Numeric, null, ItemProperty.RawValue, ItemProperty.LowerLimit, ItemProperty.UpperLimit, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.IsEdited), MappingRegisterDependency("Config.PdisMin", ItemProperty.Value), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapConfigPdisMin()
        {
            return ToDouble(MapParameterValueNumericDirect(this.Register.Get("Config.PdisMin")));
        }

        [ParameterMappingAttribute("_USER.Config.PdisMax", MappingAttrFlags.Numeric, null, ItemProperty.RawValue, ItemProperty.LowerLimit, ItemProperty.UpperLimit, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.IsEdited), MappingRegisterDependency("Config.PdisMax", ItemProperty.Value), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapConfigPdisMax()
        {
            // This register is read by itself, like PdisMin above.
            return ToDouble(MapParameterValueNumericDirect(this.Register.Get("Config.PdisMax")));
        }

        [ParameterMappingAttribute("_USER.Config.PsucMin", MappingAttrFlags.Numeric, null, ItemProperty.RawValue, ItemProperty.LowerLimit, ItemProperty.UpperLimit, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.IsEdited), MappingRegisterDependency("Config.PsucMin", ItemProperty.Value), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapConfigPsucMin()
        {
            // This register is read the same way as the Pdis pair, through its own Get call.
            return ToDouble(MapParameterValueNumericDirect(this.Register.Get("Config.PsucMin")));
        }

        [ParameterMappingAttribute("_USER.Config.PsucMax", MappingAttrFlags.Numeric, null, ItemProperty.RawValue, ItemProperty.LowerLimit, ItemProperty.UpperLimit, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.IsEdited), MappingRegisterDependency("Config.PsucMax", ItemProperty.Value), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapConfigPsucMax()
        {
            // The last of the four min/max registers, again with no cross-check against PsucMin.
            return ToDouble(MapParameterValueNumericDirect(this.Register.Get("Config.PsucMax")));
        }

        /// <summary>
        /// Status values go through the same path as configuration values. The attribute requests
        /// IsEdited and DefaultValue for them exactly as for settings, with no distinction made in
        /// this class.
        /// </summary>
        [ParameterMappingAttribute("_USER.CompStatus.SatTempSuc", MappingAttrFlags.Numeric, null, ItemProperty.RawValue, ItemProperty.LowerLimit, ItemProperty.UpperLimit, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.IsEdited), MappingRegisterDependency("CompStatus.SatTempSuc", ItemProperty.Value), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapCompStatusSatTempSuc()
        {
            return ToDouble(MapParameterValueNumericDirect(this.Register.Get("CompStatus.SatTempSuc")));
        }

        [ParameterMappingAttribute("_USER.CompStatus.SatTempDis", MappingAttrFlags.Numeric, null, ItemProperty.RawValue, ItemProperty.LowerLimit, ItemProperty.UpperLimit, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.IsEdited), MappingRegisterDependency("CompStatus.SatTempDis", ItemProperty.Value), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapCompStatusSatTempDis()
        {
            // This register is read separately from SatTempSuc, and no relation between the two is
            // computed.
            return ToDouble(MapParameterValueNumericDirect(this.Register.Get("CompStatus.SatTempDis")));
        }

        [ParameterMappingAttribute("_USER.CompStatus.Taux", MappingAttrFlags.Numeric, null, ItemProperty.RawValue, ItemProperty.LowerLimit, ItemProperty.UpperLimit, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.IsEdited), MappingRegisterDependency("CompStatus.Taux", ItemProperty.Value), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapCompStatusTaux()
        {
            // The register name is used as it stands in all three places, and the value is
            // converted like the others.
            return ToDouble(MapParameterValueNumericDirect(this.Register.Get("CompStatus.Taux")));
        }

        [ParameterMappingAttribute("_USER.CompStatus.Tdis", MappingAttrFlags.Numeric, null, ItemProperty.RawValue, ItemProperty.LowerLimit, ItemProperty.UpperLimit, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.IsEdited), MappingRegisterDependency("CompStatus.Tdis", ItemProperty.Value), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapCompStatusTdis()
        {
            // This reads one register with no unit conversion in the body; Unit and Decimals are
            // only requested as item properties.
            return ToDouble(MapParameterValueNumericDirect(this.Register.Get("CompStatus.Tdis")));
        }

        [ParameterMappingAttribute("_USER.Input.Tintern", MappingAttrFlags.Numeric, null, ItemProperty.RawValue, ItemProperty.LowerLimit, ItemProperty.UpperLimit, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.IsEdited), MappingRegisterDependency("Input.Tintern", ItemProperty.Value), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapInputTintern()
        {
            // The Input.Tintern register is read by the same numeric chain as the CompStatus
            // temperatures above.
            return ToDouble(MapParameterValueNumericDirect(this.Register.Get("Input.Tintern")));
        }

        [ParameterMappingAttribute("_USER.Log.OperateTime", MappingAttrFlags.Numeric, null, ItemProperty.RawValue, ItemProperty.LowerLimit, ItemProperty.UpperLimit, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.IsEdited), MappingRegisterDependency("Log.OperateTime", ItemProperty.Value), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapLogOperateTime()
        {
            // RunTime and OperateTime are separate registers, and no ratio or difference between
            // them is formed here.
            return ToDouble(MapParameterValueNumericDirect(this.Register.Get("Log.OperateTime")));
        }

        [ParameterMappingAttribute("_USER.Log.RunTime", MappingAttrFlags.Numeric, null, ItemProperty.RawValue, ItemProperty.LowerLimit, ItemProperty.UpperLimit, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.IsEdited), MappingRegisterDependency("Log.RunTime", ItemProperty.Value), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapLogRunTime()
        {
            // The counter is returned as converted, with no rounding to an integer in this method.
            return ToDouble(MapParameterValueNumericDirect(this.Register.Get("Log.RunTime")));
        }

        [ParameterMappingAttribute("_USER.Log.StartCount", MappingAttrFlags.Numeric, null, ItemProperty.RawValue, ItemProperty.LowerLimit, ItemProperty.UpperLimit, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.IsEdited), MappingRegisterDependency("Log.StartCount", ItemProperty.Value), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapLogStartCount()
        {
            // StartCount comes back as a double even though it is a count, for the reason noted at
            // the Log.OperateTime entry.
            return ToDouble(MapParameterValueNumericDirect(this.Register.Get("Log.StartCount")));
        }

        /// <summary>
        /// A type selector is returned as a raw number, and this method does not map it to names or
        /// validate it.
        /// </summary>
        [ParameterMappingAttribute("_USER.MotorStart.Type", MappingAttrFlags.Numeric, null, ItemProperty.RawValue, ItemProperty.LowerLimit, ItemProperty.UpperLimit, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.IsEdited), MappingRegisterDependency("MotorStart.Type", ItemProperty.Value), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapMotorStartType()
        {
            return ToDouble(MapParameterValueNumericDirect(this.Register.Get("MotorStart.Type")));
        }

        [ParameterMappingAttribute("_USER.MotorStart.Poles", MappingAttrFlags.Numeric, null, ItemProperty.RawValue, ItemProperty.LowerLimit, ItemProperty.UpperLimit, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.IsEdited), MappingRegisterDependency("MotorStart.Poles", ItemProperty.Value), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapMotorStartPoles()
        {
            return ToDouble(MapParameterValueNumericDirect(this.Register.Get("MotorStart.Poles")));
        }

        [ParameterMappingAttribute("_USER.Output.MotorStart1", MappingAttrFlags.Numeric, null, ItemProperty.RawValue, ItemProperty.LowerLimit, ItemProperty.UpperLimit, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.IsEdited), MappingRegisterDependency("Output.MotorStart1", ItemProperty.Value), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapOutputMotorStart1()
        {
            // Output states are mapped as numbers, and this class neither writes them back nor
            // interprets them.
            return ToDouble(MapParameterValueNumericDirect(this.Register.Get("Output.MotorStart1")));
        }

        [ParameterMappingAttribute("_USER.Output.MotorStart2", MappingAttrFlags.Numeric, null, ItemProperty.RawValue, ItemProperty.LowerLimit, ItemProperty.UpperLimit, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.IsEdited), MappingRegisterDependency("Output.MotorStart2", ItemProperty.Value), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapOutputMotorStart2()
        {
            // MotorStart2 reads its own register, independent of MotorStart1.
            return ToDouble(MapParameterValueNumericDirect(this.Register.Get("Output.MotorStart2")));
        }

        [ParameterMappingAttribute("_USER.Output.OilHeater", MappingAttrFlags.Numeric, null, ItemProperty.RawValue, ItemProperty.LowerLimit, ItemProperty.UpperLimit, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.IsEdited), MappingRegisterDependency("Output.OilHeater", ItemProperty.Value), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapOutputOilHeater()
        {
            // The OilHeater output is read the same way as the two motor-start outputs.
            return ToDouble(MapParameterValueNumericDirect(this.Register.Get("Output.OilHeater")));
        }

        /// <summary>
        /// These difference values are read as stored. This class does not add them to or subtract
        /// them from the Pdis or Psuc limits above.
        /// </summary>
        [ParameterMappingAttribute("_USER.PresLimit.HighPdisDiff", MappingAttrFlags.Numeric, null, ItemProperty.RawValue, ItemProperty.LowerLimit, ItemProperty.UpperLimit, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.IsEdited), MappingRegisterDependency("PresLimit.HighPdisDiff", ItemProperty.Value), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapPresLimitHighPdisDiff()
        {
            return ToDouble(MapParameterValueNumericDirect(this.Register.Get("PresLimit.HighPdisDiff")));
        }

        [ParameterMappingAttribute("_USER.PresLimit.LowPsucDiff", MappingAttrFlags.Numeric, null, ItemProperty.RawValue, ItemProperty.LowerLimit, ItemProperty.UpperLimit, ItemProperty.DefaultValue, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.IsEdited), MappingRegisterDependency("PresLimit.LowPsucDiff", ItemProperty.Value), MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        public double MapPresLimitLowPsucDiff()
        {
            // This is the last mapping in the file, and it uses the same numeric chain as the
            // other twenty-six numeric entries.
            return ToDouble(MapParameterValueNumericDirect(this.Register.Get("PresLimit.LowPsucDiff")));
        }
    }
}
