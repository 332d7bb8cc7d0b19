using Ixnemex.Core.Mapping;
using Ixnemex.LFC;
using Ixnemex.LFC100;
using Ixnemex.LFC100.Mapping;
using Ixnemex.Mapping.Mapping;
// using Ixnemex.Mapping.MappingLibraries.LeLoc;
using Ixnemex.Mapping.Models;

namespace Ixnemex.LFC100.Mapping
{
    public partial class SOLDETIX_BEST_LFC100LeLocMappingLibrary : LFC100_MappingLibrary
    {
        /// <summary>
        /// The parameter name MotorVoltage differs from the register key FC_Status.OutVoltage it is
        /// fed from, so the ParameterMapping name and the MappingRegisterDependency key must be
        /// edited separately. The null argument and the item property list that follows are the
        /// same on every method in this class part.
        /// </summary>
        [ParameterMapping("MotorVoltage", MappingAttrFlags.ValueChange, null, ItemProperty.Access, ItemProperty.Options, ItemProperty.Scale, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Unit, ItemProperty.Decimals)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("FC_Status.OutVoltage", ItemProperty.Value)]
        public double MapMotorVoltage()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("FC_Status.OutVoltage")));
        }
        
        /// <summary>
        /// OilTemp is read from the CompStatus group, while MotorVoltage and OutputPower come from
        /// FC_Status, so the parameter name alone does not show which register group supplies the
        /// value.
        /// </summary>
        [ParameterMapping("OilTemp", MappingAttrFlags.ValueChange, null, ItemProperty.Access, ItemProperty.Options, ItemProperty.Scale, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Unit, ItemProperty.Decimals)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("CompStatus.TempOil", ItemProperty.Value)]
        public double MapOilTemperature()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("CompStatus.TempOil")));
        }
        
        /// <summary>
        /// ValueChange is the only MappingAttrFlags value used in this class part, so every
        /// parameter here carries the same flag and differs only in its name and its register.
        /// </summary>
        [ParameterMapping("OutputPower", MappingAttrFlags.ValueChange, null, ItemProperty.Access, ItemProperty.Options, ItemProperty.Scale, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Unit, ItemProperty.Decimals)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("FC_Status.OutputPower", ItemProperty.Value)]
        public double MapOutputPower()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("FC_Status.OutputPower")));
        }
        
        /// <summary>
        /// PowerBoardTemp and PowerModuleTemp both read from the HW_Status group; keep each
        /// register key paired with the right parameter name, because swapping the two strings
        /// would still compile.
        /// </summary>
        [ParameterMapping("PowerBoardTemp", MappingAttrFlags.ValueChange, null, ItemProperty.Access, ItemProperty.Options, ItemProperty.Scale, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Unit, ItemProperty.Decimals)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("HW_Status.TempPIB", ItemProperty.Value)]
        public double MapPowerBoardTemperature()
        {
            // The register key is the only thing that sets this body apart from its neighbours,
            // and the compiler does not catch a typo in it.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("HW_Status.TempPIB")));
        }
        
        /// <summary>
        /// Same pattern as the power board temperature, differing only in the HW_Status.TempPwrMod
        /// register key.
        /// </summary>
        [ParameterMapping("PowerModuleTemp", MappingAttrFlags.ValueChange, null, ItemProperty.Access, ItemProperty.Options, ItemProperty.Scale, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Unit, ItemProperty.Decimals)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("HW_Status.TempPwrMod", ItemProperty.Value)]
        public double MapPowerModuleTemperature()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("HW_Status.TempPwrMod")));
        }
        
        /// <summary>
        /// For this method, the timed reset settings and all the fault logs, the ParameterMapping
        /// name equals the register key. Only Time and the five status readings above use a name
        /// that differs from their key.
        /// </summary>
        [ParameterMapping("SerialCtlCfg.SerCtrlSrc", MappingAttrFlags.ValueChange, null, ItemProperty.Access, ItemProperty.Options, ItemProperty.Scale, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Unit, ItemProperty.Decimals)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("SerialCtlCfg.SerCtrlSrc", ItemProperty.Value)]
        public double MapSerialControlSource()
        {
            // This configuration value is returned as a double in the same way as the
            // measurements; the method has no branch of its own for particular values.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("SerialCtlCfg.SerCtrlSrc")));
        }
        
        /// <summary>
        /// The parameter name Time drops the DateAndTime group prefix of its register key
        /// DateAndTime.Time, so a search for the parameter name will not find the register.
        /// </summary>
        [ParameterMapping("Time", MappingAttrFlags.ValueChange, null, ItemProperty.Access, ItemProperty.Options, ItemProperty.Scale, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Unit, ItemProperty.Decimals)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("DateAndTime.Time", ItemProperty.Value)]
        public double MapTime()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("DateAndTime.Time")));
        }
        
        [ParameterMapping("TimedRsetCfg.Enabled", MappingAttrFlags.ValueChange, null, ItemProperty.Access, ItemProperty.Options, ItemProperty.Scale, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Unit, ItemProperty.Decimals)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("TimedRsetCfg.Enabled", ItemProperty.Value)]
        public double MapTimedResetEnabled()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("TimedRsetCfg.Enabled")));
        }
        
        /// <summary>
        /// Interval belongs to the same TimedRsetCfg group as Enabled above. The two are mapped by
        /// separate methods, each reading its own register, so neither value is checked against the
        /// other here.
        /// </summary>
        [ParameterMapping("TimedRsetCfg.Interval", MappingAttrFlags.ValueChange, null, ItemProperty.Access, ItemProperty.Options, ItemProperty.Scale, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Unit, ItemProperty.Decimals)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("TimedRsetCfg.Interval", ItemProperty.Value)]
        public double MapTimedResetInterval()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("TimedRsetCfg.Interval")));
        }
        
        /// <summary>
        /// The fault log parameters come in pairs: for each slot N from 1 to 9, one method maps
        /// FaultLogN.AlarmCode and the next maps FaultLogN.FaultCount, and both are named exactly
        /// after their registers.
        /// </summary>
        [ParameterMapping("FaultLog1.AlarmCode", MappingAttrFlags.ValueChange, null, ItemProperty.Access, ItemProperty.Options, ItemProperty.Scale, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Unit, ItemProperty.Decimals)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("FaultLog1.AlarmCode", ItemProperty.Value)]
        public double MapFaultLog1AlarmCode()
        {
            // To add a slot, copy both methods of a pair and change the slot number in all three
            // strings of each: the parameter name, the register dependency key and the key passed
            // to Register.Get.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("FaultLog1.AlarmCode")));
        }
        
        /// <summary>
        /// The fault count of slot 1 is read from its own register, independent of the alarm code
        /// mapped just above, so the two values of a slot can be read at different times.
        /// </summary>
        [ParameterMapping("FaultLog1.FaultCount", MappingAttrFlags.ValueChange, null, ItemProperty.Access, ItemProperty.Options, ItemProperty.Scale, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Unit, ItemProperty.Decimals)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("FaultLog1.FaultCount", ItemProperty.Value)]
        public double MapFaultLog1FaultCount()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("FaultLog1.FaultCount")));
        }
        
        /// <summary>
        /// Slot 2 repeats the slot 1 pattern; only the digit in the three strings changes, for
        /// example FaultLog2.AlarmCode in place of FaultLog1.AlarmCode.
        /// </summary>
        [ParameterMapping("FaultLog2.AlarmCode", MappingAttrFlags.ValueChange, null, ItemProperty.Access, ItemProperty.Options, ItemProperty.Scale, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Unit, ItemProperty.Decimals)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("FaultLog2.AlarmCode", ItemProperty.Value)]
        public double MapFaultLog2AlarmCode()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("FaultLog2.AlarmCode")));
        }
        
        [ParameterMapping("FaultLog2.FaultCount", MappingAttrFlags.ValueChange, null, ItemProperty.Access, ItemProperty.Options, ItemProperty.Scale, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Unit, ItemProperty.Decimals)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("FaultLog2.FaultCount", ItemProperty.Value)]
        public double MapFaultLog2FaultCount()
        {
            // A slot number left unchanged after copying would make this method read slot 1 again
            // while keeping a slot 2 name.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("FaultLog2.FaultCount")));
        }
        
        [ParameterMapping("FaultLog3.AlarmCode", MappingAttrFlags.ValueChange, null, ItemProperty.Access, ItemProperty.Options, ItemProperty.Scale, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Unit, ItemProperty.Decimals)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("FaultLog3.AlarmCode", ItemProperty.Value)]
        public double MapFaultLog3AlarmCode()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("FaultLog3.AlarmCode")));
        }
        
        [ParameterMapping("FaultLog3.FaultCount", MappingAttrFlags.ValueChange, null, ItemProperty.Access, ItemProperty.Options, ItemProperty.Scale, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Unit, ItemProperty.Decimals)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("FaultLog3.FaultCount", ItemProperty.Value)]
        public double MapFaultLog3FaultCount()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("FaultLog3.FaultCount")));
        }
        
        /// <summary>
        /// Slot 4 alarm code follows the same rule, with FaultLog4.AlarmCode as both the parameter
        /// name and the register key.
        /// </summary>
        [ParameterMapping("FaultLog4.AlarmCode", MappingAttrFlags.ValueChange, null, ItemProperty.Access, ItemProperty.Options, ItemProperty.Scale, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Unit, ItemProperty.Decimals)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("FaultLog4.AlarmCode", ItemProperty.Value)]
        public double MapFaultLog4AlarmCode()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("FaultLog4.AlarmCode")));
        }
        
        [ParameterMapping("FaultLog4.FaultCount", MappingAttrFlags.ValueChange, null, ItemProperty.Access, ItemProperty.Options, ItemProperty.Scale, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Unit, ItemProperty.Decimals)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("FaultLog4.FaultCount", ItemProperty.Value)]
        public double MapFaultLog4FaultCount()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("FaultLog4.FaultCount")));
        }
        
        [ParameterMapping("FaultLog5.AlarmCode", MappingAttrFlags.ValueChange, null, ItemProperty.Access, ItemProperty.Options, ItemProperty.Scale, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Unit, ItemProperty.Decimals)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("FaultLog5.AlarmCode", ItemProperty.Value)]
        public double MapFaultLog5AlarmCode()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("FaultLog5.AlarmCode")));
        }
        
        [ParameterMapping("FaultLog5.FaultCount", MappingAttrFlags.ValueChange, null, ItemProperty.Access, ItemProperty.Options, ItemProperty.Scale, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Unit, ItemProperty.Decimals)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("FaultLog5.FaultCount", ItemProperty.Value)]
        public double MapFaultLog5FaultCount()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("FaultLog5.FaultCount")));
        }
        
        /// <summary>
        /// Slot 6 alarm code: the digit in the method name, the attribute strings and the
        /// Register.Get key must all agree, because nothing here derives one from another.
        /// </summary>
        [ParameterMapping("FaultLog6.AlarmCode", MappingAttrFlags.ValueChange, null, ItemProperty.Access, ItemProperty.Options, ItemProperty.Scale, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Unit, ItemProperty.Decimals)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("FaultLog6.AlarmCode", ItemProperty.Value)]
        public double MapFaultLog6AlarmCode()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("FaultLog6.AlarmCode")));
        }
        
        [ParameterMapping("FaultLog6.FaultCount", MappingAttrFlags.ValueChange, null, ItemProperty.Access, ItemProperty.Options, ItemProperty.Scale, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Unit, ItemProperty.Decimals)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("FaultLog6.FaultCount", ItemProperty.Value)]
        public double MapFaultLog6FaultCount()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("FaultLog6.FaultCount")));
        }
        
        [ParameterMapping("FaultLog7.AlarmCode", MappingAttrFlags.ValueChange, null, ItemProperty.Access, ItemProperty.Options, ItemProperty.Scale, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Unit, ItemProperty.Decimals)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("FaultLog7.AlarmCode", ItemProperty.Value)]
        public double MapFaultLog7AlarmCode()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("FaultLog7.AlarmCode")));
        }
        
        [ParameterMapping("FaultLog7.FaultCount", MappingAttrFlags.ValueChange, null, ItemProperty.Access, ItemProperty.Options, ItemProperty.Scale, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Unit, ItemProperty.Decimals)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("FaultLog7.FaultCount", ItemProperty.Value)]
        public double MapFaultLog7FaultCount()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("FaultLog7.FaultCount")));
        }
        
        /// <summary>
        /// Slot 8 alarm code is mapped through the same numeric helper as every measurement, so the
        /// code arrives as a double and not as an integer or enum.
        /// </summary>
        [ParameterMapping("FaultLog8.AlarmCode", MappingAttrFlags.ValueChange, null, ItemProperty.Access, ItemProperty.Options, ItemProperty.Scale, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Unit, ItemProperty.Decimals)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("FaultLog8.AlarmCode", ItemProperty.Value)]
        public double MapFaultLog8AlarmCode()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("FaultLog8.AlarmCode")));
        }
        
        [ParameterMapping("FaultLog8.FaultCount", MappingAttrFlags.ValueChange, null, ItemProperty.Access, ItemProperty.Options, ItemProperty.Scale, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Unit, ItemProperty.Decimals)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("FaultLog8.FaultCount", ItemProperty.Value)]
        public double MapFaultLog8FaultCount()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("FaultLog8.FaultCount")));
        }
        
        /// <summary>
        /// Slot 9 is the highest fault log slot mapped in this class part.
        /// </summary>
        [ParameterMapping("FaultLog9.AlarmCode", MappingAttrFlags.ValueChange, null, ItemProperty.Access, ItemProperty.Options, ItemProperty.Scale, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Unit, ItemProperty.Decimals)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("FaultLog9.AlarmCode", ItemProperty.Value)]
        public double MapFaultLog9AlarmCode()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("FaultLog9.AlarmCode")));
        }
        
        [ParameterMapping("FaultLog9.FaultCount", MappingAttrFlags.ValueChange, null, ItemProperty.Access, ItemProperty.Options, ItemProperty.Scale, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Unit, ItemProperty.Decimals)]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("FaultLog9.FaultCount", ItemProperty.Value)]
        public double MapFaultLog9FaultCount()
        {
            // This FaultCount read completes the slot 9 pair started by MapFaultLog9AlarmCode,
            // using the key FaultLog9.FaultCount in both the dependency attribute and this call.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("FaultLog9.FaultCount")));
        }
    }
}
