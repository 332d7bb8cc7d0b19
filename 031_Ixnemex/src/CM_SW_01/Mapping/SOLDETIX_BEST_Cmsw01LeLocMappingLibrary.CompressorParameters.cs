using System;
using System.Linq;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
using Ixnemex.Core.Models;
using Ixnemex.Core.Mapping;
// using Ixnemex.Core.Scripts;
// using Ixnemex.Core.Models.Enums;

namespace Ixnemex.CM_SW_01.Mapping
{
    public partial class SOLDETIX_BEST_Cmsw01LeLocMappingLibrary : Cmsw01MappingLibrary
    {

        /// <summary>
        /// The three strings on this method repeat one register name. The ParameterMapping path is
        /// _USER. plus that name, the register dependency names it, and the body reads it. Editing
        /// only one of them leaves the declared dependency pointing at a register other than the
        /// one actually read. The helper dependency likewise names the helper the body calls, so
        /// swapping helpers means editing both places.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Config.OilType", MappingAttrFlags.ReadOnly, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Visible })]
        [MappingRegisterDependency("Config.OilType", ItemProperty.Value)]
        public double MapOilType()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Config.OilType")));
        }

        /// <summary>
        /// MapCapMin and MapCapMax share no state, and no code here compares their two values, so
        /// each returns whatever its own register holds when it is called.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Config.CapMin", MappingAttrFlags.ReadOnly, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Visible })]
        [MappingRegisterDependency("Config.CapMin", ItemProperty.Value)]
        public double MapCapMin()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Config.CapMin")));
        }

        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Config.CapMax", MappingAttrFlags.ReadOnly, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Visible })]
        [MappingRegisterDependency("Config.CapMax", ItemProperty.Value)]
        public double MapCapMax()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Config.CapMax")));
        }

        /// <summary>
        /// Same read-only numeric pattern; the parameter keeps the register's Config group in its
        /// _USER path rather than being renamed.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Config.SetpointCtrl", MappingAttrFlags.ReadOnly, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Visible })]
        [MappingRegisterDependency("Config.SetpointCtrl", ItemProperty.Value)]
        public double MapSetpointCtrl()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Config.SetpointCtrl")));
        }

        /// <summary>
        /// The date comes back as a plain double from the numeric helper, not as a DateTime. The
        /// method name drops the DateAndTime group that the register name and the parameter path
        /// both keep.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.DateAndTime.Date", MappingAttrFlags.ReadOnly, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Visible })]
        [MappingRegisterDependency("DateAndTime.Date", ItemProperty.Value)]
        public double MapDate()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("DateAndTime.Date")));
        }

        /// <summary>
        /// Date and time are two separate register reads made by two separate methods, and nothing
        /// here ties the two reads together.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.DateAndTime.Time", MappingAttrFlags.ReadOnly, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Visible })]
        [MappingRegisterDependency("DateAndTime.Time", ItemProperty.Value)]
        public double MapTime()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("DateAndTime.Time")));
        }

        /// <summary>
        /// This is the only text mapping in the set: it reads with Register.GetAsString instead of
        /// Register.Get, calls MapParameterValueTextDirect, converts with ToStr and returns a
        /// string. Its helper dependency attribute names the text helper, so attribute and body
        /// agree. Moving it to the numeric path means changing the return type, both helper
        /// references and the register call together.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueTextDirect")]
        [ParameterMapping("_USER.Info.AppVersion", MappingAttrFlags.ReadOnly, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Visible })]
        [MappingRegisterDependency("Info.AppVersion", ItemProperty.Value)]
        public string MapAppVersion()
        {
            return ToStr(MapParameterValueTextDirect(Register.GetAsString("Info.AppVersion")));
        }

        /// <summary>
        /// The method name drops the Input group: MapPhaseFreq reads Input.PhaseFreq. The Phase
        /// group seen in the next method belongs to a different register, Phase.Enable.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Input.PhaseFreq", MappingAttrFlags.ReadOnly, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Visible })]
        [MappingRegisterDependency("Input.PhaseFreq", ItemProperty.Value)]
        public double MapPhaseFreq()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.PhaseFreq")));
        }

        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Phase.Enable", MappingAttrFlags.ReadOnly, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Visible })]
        [MappingRegisterDependency("Phase.Enable", ItemProperty.Value)]
        public double MapPhaseEnable()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Phase.Enable")));
        }

        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.EcoValve.Enable", MappingAttrFlags.ReadOnly, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Visible })]
        [MappingRegisterDependency("EcoValve.Enable", ItemProperty.Value)]
        public double MapEcoValveEnable()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("EcoValve.Enable")));
        }

        /// <summary>
        /// Config.PdisMin and Config.PdisMax are read by separate methods, so a caller that needs
        /// both gets two independent register reads.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Config.PdisMin", MappingAttrFlags.ReadOnly, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Visible })]
        [MappingRegisterDependency("Config.PdisMin", ItemProperty.Value)]
        public double MapPdisMin()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Config.PdisMin")));
        }

        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Config.PdisMax", MappingAttrFlags.ReadOnly, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Visible })]
        [MappingRegisterDependency("Config.PdisMax", ItemProperty.Value)]
        public double MapPdisMax()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Config.PdisMax")));
        }

        /// <summary>
        /// Same pairing as the Pdis limits, applied to the Psuc registers.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Config.PsucMin", MappingAttrFlags.ReadOnly, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Visible })]
        [MappingRegisterDependency("Config.PsucMin", ItemProperty.Value)]
        public double MapPsucMin()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Config.PsucMin")));
        }

        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Config.PsucMax", MappingAttrFlags.ReadOnly, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Visible })]
        [MappingRegisterDependency("Config.PsucMax", ItemProperty.Value)]
        public double MapPsucMax()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Config.PsucMax")));
        }

        /// <summary>
        /// The CompStatus values from here through Tdis all use the same pattern. Only the register
        /// name differs, and each method name is Map plus the register's last segment.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.CompStatus.SatTempSuc", MappingAttrFlags.ReadOnly, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Visible })]
        [MappingRegisterDependency("CompStatus.SatTempSuc", ItemProperty.Value)]
        public double MapSatTempSuc()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("CompStatus.SatTempSuc")));
        }

        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.CompStatus.SatTempDis", MappingAttrFlags.ReadOnly, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Visible })]
        [MappingRegisterDependency("CompStatus.SatTempDis", ItemProperty.Value)]
        public double MapSatTempDis()
        {
            // SatTempDis mirrors SatTempSuc on its own register; the two reads are independent.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("CompStatus.SatTempDis")));
        }

        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.CompStatus.Taux", MappingAttrFlags.ReadOnly, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Visible })]
        [MappingRegisterDependency("CompStatus.Taux", ItemProperty.Value)]
        public double MapTaux()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("CompStatus.Taux")));
        }

        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.CompStatus.Tdis", MappingAttrFlags.ReadOnly, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Visible })]
        [MappingRegisterDependency("CompStatus.Tdis", ItemProperty.Value)]
        public double MapTdis()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("CompStatus.Tdis")));
        }

        /// <summary>
        /// Tintern belongs to the Input group like PhaseFreq. The group prefix appears only in the
        /// register name and the parameter path, not in the method name.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Input.Tintern", MappingAttrFlags.ReadOnly, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Visible })]
        [MappingRegisterDependency("Input.Tintern", ItemProperty.Value)]
        public double MapTintern()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Tintern")));
        }

        /// <summary>
        /// The Log times and counters from here through StartCount come back as doubles, so a
        /// whole-number count is still handed out as a floating-point value.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Log.OperateTime", MappingAttrFlags.ReadOnly, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Visible })]
        [MappingRegisterDependency("Log.OperateTime", ItemProperty.Value)]
        public double MapOperateTime()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Log.OperateTime")));
        }

        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Log.RunTime", MappingAttrFlags.ReadOnly, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Visible })]
        [MappingRegisterDependency("Log.RunTime", ItemProperty.Value)]
        public double MapRunTime()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Log.RunTime")));
        }

        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Log.StartCount", MappingAttrFlags.ReadOnly, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Visible })]
        [MappingRegisterDependency("Log.StartCount", ItemProperty.Value)]
        public double MapStartCount()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Log.StartCount")));
        }

        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.MotorStart.Type", MappingAttrFlags.ReadOnly, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Visible })]
        [MappingRegisterDependency("MotorStart.Type", ItemProperty.Value)]
        public double MapMotorStartType()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("MotorStart.Type")));
        }

        /// <summary>
        /// MotorStart.Poles is read independently of MotorStart.Type, and no code here relates the
        /// two values.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.MotorStart.Poles", MappingAttrFlags.ReadOnly, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Visible })]
        [MappingRegisterDependency("MotorStart.Poles", ItemProperty.Value)]
        public double MapMotorStartPoles()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("MotorStart.Poles")));
        }

        /// <summary>
        /// Here the method name reorders the register name: MapMotorStart1Output reads
        /// Output.MotorStart1. Searching by method name alone will not find the register string.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Output.MotorStart1", MappingAttrFlags.ReadOnly, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Visible })]
        [MappingRegisterDependency("Output.MotorStart1", ItemProperty.Value)]
        public double MapMotorStart1Output()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Output.MotorStart1")));
        }

        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Output.MotorStart2", MappingAttrFlags.ReadOnly, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Visible })]
        [MappingRegisterDependency("Output.MotorStart2", ItemProperty.Value)]
        public double MapMotorStart2Output()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Output.MotorStart2")));
        }

        /// <summary>
        /// MapOilHeaterOutput follows the same Output-last naming for the register
        /// Output.OilHeater.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.Output.OilHeater", MappingAttrFlags.ReadOnly, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Visible })]
        [MappingRegisterDependency("Output.OilHeater", ItemProperty.Value)]
        public double MapOilHeaterOutput()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Output.OilHeater")));
        }

        /// <summary>
        /// The register PresLimit.HighPdisDiff is exposed as MapHighPdisDiff, which drops the
        /// PresLimit group from the name. Like every mapping here it is flagged ReadOnly, and this
        /// file declares only reads.
        /// </summary>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [ParameterMapping("_USER.PresLimit.HighPdisDiff", MappingAttrFlags.ReadOnly, null, new ItemProperty[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Visible })]
        [MappingRegisterDependency("PresLimit.HighPdisDiff", ItemProperty.Value)]
        public double MapHighPdisDiff()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("PresLimit.HighPdisDiff")));
        }
    }
}
