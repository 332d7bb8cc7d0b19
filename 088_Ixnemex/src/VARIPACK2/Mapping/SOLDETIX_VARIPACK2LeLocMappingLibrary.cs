using System.Linq;
using Ixnemex.Core;
using Ixnemex.Core.Mapping;
using Ixnemex.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

using Point = System.Drawing.Point;


namespace Ixnemex.VARIPACK2.Mapping
{
	/// <summary>
	/// The identity attribute binds this library to the "SOLDETIX" mapping key. Every parameter name
	/// mapped here carries that prefix, so the prefix and the key must change together.
	/// </summary>
	[MappingLibraryIdentity("c63c29fc12df54830c3e524187ae06b8e17f3966", CodeGenTime.UserChanged, new [] { "SOLDETIX" })]
    public class SOLDETIX_VARIPACK2LeLocMappingLibrary : VARIPACK2_MappingLibrary
    {
        // Hands the property, register and parameter sources to the base class; nothing else is
        // stored here, so each mapping reads live values on every call.
        public SOLDETIX_VARIPACK2LeLocMappingLibrary(IProperty property, IRegister register, IParameter parameter)
            : base(property, register, parameter)
        {
        }

        // Turns a flag into a number so boolean sources can be returned as a mapped double: true
        // gives 1 and false gives 0.
        private double ToDouble(bool value)
        {
            return value ? 1 : 0;
        }

        private double ToDouble(double value)
        {
            return value;
        }

        private string ToStr(bool value)
        {
            return value ? "1" : "0";
        }

        // Returns the string exactly as given, null included; within ToStr only flags are
        // rewritten.
        private string ToStr(string value)
        {
            return value;
        }

        #region GROUP: MapParameter
        // INSTANCE: MapCondTempParameter
        [ParameterMapping("SOLDETIX.CondTemp", MappingAttrFlags.None, null, new [] { ItemProperty.ValueD })]
        [MappingParameterDependency("P0.P0-60", ItemProperty.ValueE)]
        public double MapCondTempParameter()
        {
            // The key in MappingParameterDependency is the key read here. Any source change must
            // update both, and also the matching register mapping and export, which use P0.P0-60
            // too.
            return ToDouble(Parameter.Get("P0.P0-60"));
        }

        // INSTANCE: MapEvapTempParameter
        [ParameterMapping("SOLDETIX.EvapTemp", MappingAttrFlags.None, null, new [] { ItemProperty.ValueD })]
        [MappingParameterDependency("P0.P0-59", ItemProperty.ValueE)]
        public double MapEvapTempParameter()
        {
            // EvapTemp reads P0.P0-59, which differs from CondTemp's key by one digit, so check
            // both the attribute and this call when editing either.
            return ToDouble(Parameter.Get("P0.P0-59"));
        }

        // INSTANCE: MapColdPlateTempParameter
        [ParameterMapping("SOLDETIX.ColdPlateTemp", MappingAttrFlags.None, null, new [] { ItemProperty.ValueD })]
        [MappingParameterDependency("P0.P0-16", ItemProperty.ValueE)]
        public double MapColdPlateTempParameter()
        {
            // ColdPlateTemp reads P0.P0-16 on every evaluation; nothing is cached in this class.
            return ToDouble(Parameter.Get("P0.P0-16"));
        }

        // INSTANCE: MapPowerModuleTempParameter
        [ParameterMapping("SOLDETIX.PowerModuleTemp", MappingAttrFlags.None, null, new [] { ItemProperty.ValueD })]
        [MappingParameterDependency("DriveVars.04", ItemProperty.ValueE)]
        public double MapPowerModuleTempParameter()
        {
            // PowerModuleTemp comes from DriveVars.04 rather than a P0 key, like MotorCurrent and
            // Frequency.
            return ToDouble(Parameter.Get("DriveVars.04"));
        }

        // INSTANCE: MapMotorCurrentParameter
        [ParameterMapping("SOLDETIX.MotorCurrent", MappingAttrFlags.None, null, new [] { ItemProperty.ValueD })]
        [MappingParameterDependency("DriveVars.00", ItemProperty.ValueE)]
        public double MapMotorCurrentParameter()
        {
            // MapMotorPower multiplies this same DriveVars.00 value, so moving MotorCurrent to
            // another key means deciding whether MotorPower should move with it.
            return ToDouble(Parameter.Get("DriveVars.00"));
        }

        // INSTANCE: MapMotorVoltageParameter
        [ParameterMapping("SOLDETIX.MotorVoltage", MappingAttrFlags.None, null, new [] { ItemProperty.ValueD })]
        [MappingParameterDependency("P0.P0-11", ItemProperty.ValueE)]
        public double MapMotorVoltageParameter()
        {
            // P0.P0-11 is also the second factor in MapMotorPower.
            return ToDouble(Parameter.Get("P0.P0-11"));
        }

        // INSTANCE: MapFrequencyParameter
        [ParameterMapping("SOLDETIX.Frequency", MappingAttrFlags.None, null, new [] { ItemProperty.ValueD })]
        [MappingParameterDependency("DriveVars.01", ItemProperty.ValueE)]
        public double MapFrequencyParameter()
        {
            // Frequency is copied from DriveVars.01 with no scaling in this class.
            return ToDouble(Parameter.Get("DriveVars.01"));
        }

        // INSTANCE: MapCapacityParameter
        [ParameterMapping("SOLDETIX.Capacity", MappingAttrFlags.None, null, new [] { ItemProperty.ValueD })]
        [MappingParameterDependency("Modbus.ComprLoad", ItemProperty.ValueE)]
        public double MapCapacityParameter()
        {
            // SOLDETIX.Capacity is taken from Modbus.ComprLoad, so the capacity shown is the load value
            // the drive reports, copied without conversion.
            return ToDouble(Parameter.Get("Modbus.ComprLoad"));
        }

        // INSTANCE: MapCompressorSpeedParameter
        [ParameterMapping("SOLDETIX.CompressorSpeed", MappingAttrFlags.None, null, new [] { ItemProperty.ValueD })]
        [MappingParameterDependency("DriveStatus.08", ItemProperty.ValueE)]
        public double MapCompressorSpeedParameter()
        {
            // SOLDETIX.CompressorSpeed is read from DriveStatus.08 rather than a DriveVars entry. Keep
            // that source key when editing, since it differs from its neighbours.
            return ToDouble(Parameter.Get("DriveStatus.08"));
        }

        // INSTANCE: MapComprRunTimeParameter
        [ParameterMapping("SOLDETIX.ComprRunTime", MappingAttrFlags.None, null, new [] { ItemProperty.ValueD })]
        [MappingParameterDependency("P0.P0-31", ItemProperty.ValueE)]
        public double MapComprRunTimeParameter()
        {
            // ComprRunTime is copied from P0.P0-31 as is, so whatever unit the source uses is
            // kept.
            return ToDouble(Parameter.Get("P0.P0-31"));
        }

        // INSTANCE: MapModuleOperateTimeParameter
        [ParameterMapping("SOLDETIX.ModuleOperateTime", MappingAttrFlags.None, null, new [] { ItemProperty.ValueD })]
        [MappingParameterDependency("P0.P0-65", ItemProperty.ValueE)]
        public double MapModuleOperateTimeParameter()
        {
            // ModuleOperateTime is copied from P0.P0-65 in the same way as ComprRunTime.
            return ToDouble(Parameter.Get("P0.P0-65"));
        }

        // INSTANCE: MapCondTempRegister
        [ParameterMapping("SOLDETIX.CondTemp", MappingAttrFlags.Writable, null, new [] { ItemProperty.ValueR, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.DisplayFormat, ItemProperty.Unit })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("P0.P0-60", ItemProperty.ValueE)]
        public double MapCondTempRegister()
        {
            // Register side of CondTemp: the P0.P0-60 register goes through
            // MapParameterValueNumericDirect. The attribute declares this mapping Writable for
            // ValueR, Min, Max, Default, DisplayFormat and Unit, while MapCondTempParameter
            // supplies only ValueD.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("P0.P0-60")));
        }

        // INSTANCE: MapEvapTempRegister
        [ParameterMapping("SOLDETIX.EvapTemp", MappingAttrFlags.Writable, null, new [] { ItemProperty.ValueR, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.DisplayFormat, ItemProperty.Unit })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("P0.P0-59", ItemProperty.ValueE)]
        public double MapEvapTempRegister()
        {
            // Same register path over P0.P0-59; the MappingRegisterDependency key and the
            // Register.Get key must name the same register.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("P0.P0-59")));
        }

        // INSTANCE: MapColdPlateTempRegister
        [ParameterMapping("SOLDETIX.ColdPlateTemp", MappingAttrFlags.Writable, null, new [] { ItemProperty.ValueR, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.DisplayFormat, ItemProperty.Unit })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("P0.P0-16", ItemProperty.ValueE)]
        public double MapColdPlateTempRegister()
        {
            // The helper used here is also named in MappingHelperMethodDependency, so changing the
            // helper call means updating that attribute as well.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("P0.P0-16")));
        }

        // INSTANCE: MapPowerModuleTempRegister
        [ParameterMapping("SOLDETIX.PowerModuleTemp", MappingAttrFlags.Writable, null, new [] { ItemProperty.ValueR, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.DisplayFormat, ItemProperty.Unit })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("DriveVars.04", ItemProperty.ValueE)]
        public double MapPowerModuleTempRegister()
        {
            // Uses DriveVars.04, the same key as the PowerModuleTemp parameter mapping, so the
            // read-only and writable sides share one source.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("DriveVars.04")));
        }

        // INSTANCE: MapMotorCurrentRegister
        [ParameterMapping("SOLDETIX.MotorCurrent", MappingAttrFlags.Writable, null, new [] { ItemProperty.ValueR, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.DisplayFormat, ItemProperty.Unit })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("DriveVars.00", ItemProperty.ValueE)]
        public double MapMotorCurrentRegister()
        {
            // Shares the SOLDETIX.MotorCurrent name with MapMotorCurrentParameter. The two differ
            // in source (Register rather than Parameter), in flags and in the properties listed.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("DriveVars.00")));
        }

        // INSTANCE: MapMotorVoltageRegister
        [ParameterMapping("SOLDETIX.MotorVoltage", MappingAttrFlags.Writable, null, new [] { ItemProperty.ValueR, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.DisplayFormat, ItemProperty.Unit })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("P0.P0-11", ItemProperty.ValueE)]
        public double MapMotorVoltageRegister()
        {
            // MapMotorPower reads the P0.P0-11 parameter, not this register, so this mapping does
            // not feed the power figure.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("P0.P0-11")));
        }

        // INSTANCE: MapFrequencyRegister
        [ParameterMapping("SOLDETIX.Frequency", MappingAttrFlags.Writable, null, new [] { ItemProperty.ValueR, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.DisplayFormat, ItemProperty.Unit })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("DriveVars.01", ItemProperty.ValueE)]
        public double MapFrequencyRegister()
        {
            // Maps the DriveVars.01 register with the same helper as every other register mapping
            // in this group.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("DriveVars.01")));
        }

        // INSTANCE: MapCapacityRegister
        [ParameterMapping("SOLDETIX.Capacity", MappingAttrFlags.Writable, null, new [] { ItemProperty.ValueR, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.DisplayFormat, ItemProperty.Unit })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("Modbus.ComprLoad", ItemProperty.ValueE)]
        public double MapCapacityRegister()
        {
            // The Modbus.ComprLoad register becomes the writable side of SOLDETIX.Capacity,
            // matching the parameter side's source key.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Modbus.ComprLoad")));
        }

        // INSTANCE: MapCompressorSpeedRegister
        [ParameterMapping("SOLDETIX.CompressorSpeed", MappingAttrFlags.Writable, null, new [] { ItemProperty.ValueR, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.DisplayFormat, ItemProperty.Unit })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("DriveStatus.08", ItemProperty.ValueE)]
        public double MapCompressorSpeedRegister()
        {
            // The register key here and the parameter key in MapCompressorSpeedParameter must stay
            // identical, since both are DriveStatus.08.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("DriveStatus.08")));
        }

        // INSTANCE: MapComprRunTimeRegister
        [ParameterMapping("SOLDETIX.ComprRunTime", MappingAttrFlags.Writable, null, new [] { ItemProperty.ValueR, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.DisplayFormat, ItemProperty.Unit })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("P0.P0-31", ItemProperty.ValueE)]
        public double MapComprRunTimeRegister()
        {
            // Maps the P0.P0-31 register for ComprRunTime through the numeric helper.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("P0.P0-31")));
        }

        // INSTANCE: MapModuleOperateTimeRegister
        [ParameterMapping("SOLDETIX.ModuleOperateTime", MappingAttrFlags.Writable, null, new [] { ItemProperty.ValueR, ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.DisplayFormat, ItemProperty.Unit })]
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
        [MappingRegisterDependency("P0.P0-65", ItemProperty.ValueE)]
        public double MapModuleOperateTimeRegister()
        {
            // Last of the eleven writable mappings; each has a matching Export method below
            // targeting the same key.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("P0.P0-65")));
        }
        
        #endregion //GROUP: MapParameter

        #region GROUP: MapRegister
        // INSTANCE: ExportCondTempRegister
        [RegisterMapping("P0.P0-60", MappingAttrFlags.Writable)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("SOLDETIX.CondTemp", ItemProperty.ValueE)]
        public double ExportCondTempRegister()
        {
            // Reverse direction: the SOLDETIX.CondTemp value and its display format both go to
            // MapRegisterValueNumericDirect, and the result is declared as the P0.P0-60 register
            // value. Renaming the parameter means changing the Get call, the DisplayFormat call
            // and the dependency attribute together.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.CondTemp"), Parameter.DisplayFormat("SOLDETIX.CondTemp")));
        }

        // INSTANCE: ExportEvapTempRegister
        [RegisterMapping("P0.P0-59", MappingAttrFlags.Writable)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("SOLDETIX.EvapTemp", ItemProperty.ValueE)]
        public double ExportEvapTempRegister()
        {
            // Writes SOLDETIX.EvapTemp back to P0.P0-59, the register MapEvapTempRegister reads.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.EvapTemp"), Parameter.DisplayFormat("SOLDETIX.EvapTemp")));
        }

        // INSTANCE: ExportColdPlateTempRegister
        [RegisterMapping("P0.P0-16", MappingAttrFlags.Writable)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("SOLDETIX.ColdPlateTemp", ItemProperty.ValueE)]
        public double ExportColdPlateTempRegister()
        {
            // Sends SOLDETIX.ColdPlateTemp, with its display format, back to P0.P0-16.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.ColdPlateTemp"), Parameter.DisplayFormat("SOLDETIX.ColdPlateTemp")));
        }

        // INSTANCE: ExportPowerModuleTempRegister
        [RegisterMapping("DriveVars.04", MappingAttrFlags.Writable)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("SOLDETIX.PowerModuleTemp", ItemProperty.ValueE)]
        public double ExportPowerModuleTempRegister()
        {
            // Targets DriveVars.04, the key both PowerModuleTemp mappings read.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.PowerModuleTemp"), Parameter.DisplayFormat("SOLDETIX.PowerModuleTemp")));
        }

        // INSTANCE: ExportMotorCurrentRegister
        [RegisterMapping("DriveVars.00", MappingAttrFlags.Writable)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("SOLDETIX.MotorCurrent", ItemProperty.ValueE)]
        public double ExportMotorCurrentRegister()
        {
            // Sends MotorCurrent back to DriveVars.00. MotorPower has no export in this class, so
            // only its two factors are written back.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.MotorCurrent"), Parameter.DisplayFormat("SOLDETIX.MotorCurrent")));
        }

        // INSTANCE: ExportMotorVoltageRegister
        [RegisterMapping("P0.P0-11", MappingAttrFlags.Writable)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("SOLDETIX.MotorVoltage", ItemProperty.ValueE)]
        public double ExportMotorVoltageRegister()
        {
            // Sends MotorVoltage back to P0.P0-11 through the register helper.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.MotorVoltage"), Parameter.DisplayFormat("SOLDETIX.MotorVoltage")));
        }

        // INSTANCE: ExportFrequencyRegister
        [RegisterMapping("DriveVars.01", MappingAttrFlags.Writable)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("SOLDETIX.Frequency", ItemProperty.ValueE)]
        public double ExportFrequencyRegister()
        {
            // Sends Frequency back to DriveVars.01 with its display format.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Frequency"), Parameter.DisplayFormat("SOLDETIX.Frequency")));
        }

        // INSTANCE: ExportCapacityRegister
        [RegisterMapping("Modbus.ComprLoad", MappingAttrFlags.Writable)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("SOLDETIX.Capacity", ItemProperty.ValueE)]
        public double ExportCapacityRegister()
        {
            // Exports SOLDETIX.Capacity to Modbus.ComprLoad, the key both Capacity mappings read.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Capacity"), Parameter.DisplayFormat("SOLDETIX.Capacity")));
        }

        // INSTANCE: ExportCompressorSpeedRegister
        [RegisterMapping("DriveStatus.08", MappingAttrFlags.Writable)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("SOLDETIX.CompressorSpeed", ItemProperty.ValueE)]
        public double ExportCompressorSpeedRegister()
        {
            // The RegisterMapping key DriveStatus.08 must match the key both CompressorSpeed
            // mappings read.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.CompressorSpeed"), Parameter.DisplayFormat("SOLDETIX.CompressorSpeed")));
        }

        // INSTANCE: ExportComprRunTimeRegister
        [RegisterMapping("P0.P0-31", MappingAttrFlags.Writable)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("SOLDETIX.ComprRunTime", ItemProperty.ValueE)]
        public double ExportComprRunTimeRegister()
        {
            // Sends ComprRunTime back to P0.P0-31.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.ComprRunTime"), Parameter.DisplayFormat("SOLDETIX.ComprRunTime")));
        }

        // INSTANCE: ExportModuleOperateTimeRegister
        [RegisterMapping("P0.P0-65", MappingAttrFlags.Writable)]
        [MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
        [MappingParameterDependency("SOLDETIX.ModuleOperateTime", ItemProperty.ValueE)]
        public double ExportModuleOperateTimeRegister()
        {
            // With this method, each of the eleven SOLDETIX names has a read-only, a writable and
            // an export mapping.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.ModuleOperateTime"), Parameter.DisplayFormat("SOLDETIX.ModuleOperateTime")));
        }

        #endregion //GROUP: MapRegister

		// INSTANCE: MapMotorPower
		[ParameterMapping("SOLDETIX.MotorPower", MappingAttrFlags.None, null, new [] { ItemProperty.ValueD })]
		[MappingParameterDependency("DriveVars.00", ItemProperty.ValueE)]
        [MappingParameterDependency("P0.P0-11", ItemProperty.ValueE)]
		public double MapMotorPower()
		{
		    // Multiplies the DriveVars.00 and P0.P0-11 values, the sources of MotorCurrent and
		    // MotorVoltage, then divides by 1000d, which makes the division floating-point. For
		    // example, 12.5 and 400 give 5000, then 5. It reads the source keys directly rather
		    // than the SOLDETIX values.
		    return ToDouble((Parameter.Get("DriveVars.00") * Parameter.Get("P0.P0-11")) / 1000d);
		}

        /// <summary>
        /// Map returns the compressor status. 
        /// If the compressor is turned on, the status returns 1. If not, 0 will be returned.
        /// </summary>
        [ParameterMapping("SOLDETIX.ComprStatus", MappingAttrFlags.None, null, new [] { ItemProperty.ValueD })]
        [MappingParameterDependency("_INT_CompressorStatus", ItemProperty.ValueE)]
        public double MapComprStatus()
        {
            return ToDouble(Parameter.Get("_INT_CompressorStatus"));
        }

    }
}
