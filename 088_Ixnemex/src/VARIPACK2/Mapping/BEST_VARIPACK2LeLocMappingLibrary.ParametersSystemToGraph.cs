namespace Ixnemex.VARIPACK2.Mapping
{
    using Ixnemex.Core;
    using Ixnemex.Core.Mapping;
    using Ixnemex.Mapping.Mapping;
    using Ixnemex.Mapping.Models;
    using Ixnemex.Device;

	public partial class BEST_VARIPACK2LeLocMappingLibrary : global::Ixnemex.VARIPACK2.Mapping.VARIPACK2_MappingLibrary
	{
        /// <summary>   Maps the parameter.
        /// </summary>
        /// <returns>   The parameter. </returns>
        [MappingHelperMethodDependency("IsCustomCompressor")]
		[MappingParameterDependency("System_ComprSerial", ItemProperty.AccessType)]
		[ParameterMapping("System_ComprSerial", MappingAttrFlags.DefaultMapping, "InvalidCompressorSerialNumber", ItemProperty.DefaultValue)]
		[MappingHelperMethodDependency("IsCompressorSerialValid")]

		public double MapCompressorSerialValid()
		{
			return ToDouble(IsCompressorSerialValid(Parameter.GetUser("System_ComprSerial"), IsCustomCompressor()));
		}


		/// <summary>
		/// This method and MapCompressorSerialValid are the only ones in this file that read user
		/// parameters instead of registers. The dependency covers the LongDescription and
		/// AccessType of P1-12, while the target AnalogOut lists only ItemProperty.Value.
		/// </summary>
		[MappingParameterDependency("P1-12", ItemProperty.LongDescription, ItemProperty.AccessType)]
		[ParameterMapping("AnalogOut", MappingAttrFlags.DefaultMapping, null, ItemProperty.Value)]
		public double MapAnalogOutEnabled()
		{
			return ToDouble(Parameter.GetUserOrActual("P1-12") == 2);
		}


        /// <summary>   Maps the parameter.
        /// </summary>
        /// <returns>   The parameter. </returns>
        [ParameterMapping("_MODBUSDOC.Energy-00", MappingAttrFlags.DefaultMapping, null, ItemProperty.Value)]
		[MappingNoDependency]

		public double MapModbusEnergy00()
		{
			return ToDouble(false);
		}


        /// <summary>   Maps the parameter.
        /// </summary>
        /// <returns>   The parameter. </returns>
        [MappingNoDependency]
		[ParameterMapping("_MODBUSDOC.Energy-02", MappingAttrFlags.DefaultMapping, null, ItemProperty.Value)]

		public double MapModbusEnergy02()
		{
			// This is identical in body to MapModbusEnergy00 but fills _MODBUSDOC.Energy-02.
			// Device state cannot change the result, so a real source added here would also need a
			// dependency attribute in place of MappingNoDependency.
			return ToDouble(false);
		}


        /// <summary>   Maps the parameter.
        /// </summary>
        /// <returns>   The parameter. </returns>
        [ParameterMapping("_MODBUSDOC.ActiveAlarm", MappingAttrFlags.DefaultMapping, null, ItemProperty.Value)]
		[MappingNoDependency]

		public double MapModbusActiveAlarm()
		{
			return ToDouble(false);
		}


        /// <summary>   Maps the parameter.
        /// </summary>
        /// <returns>   The parameter. </returns>
        [MappingRegisterDependency("DriveVars.00", ItemProperty.DisplayFormat)]
		[ParameterMapping("DriveVars-00", MappingAttrFlags.UseDisplayFormat, null, ItemProperty.Unit, ItemProperty.LongDescription, ItemProperty.AccessType, ItemProperty.DecimalPoints, ItemProperty.LowerLimit, ItemProperty.UpperLimit, ItemProperty.DefaultValue)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]

		public double MapDriveVars00()
		{
			// Register DriveVars.00 feeds target DriveVars-00. The register key is dot-separated
			// and the target name is hyphenated, so renaming the register means editing both the
			// Register.Get string and the MappingRegisterDependency string. MapGraph03 reads the
			// same register, so both targets follow one source.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("DriveVars.00")));
		}


        /// <summary>   Maps the parameter.
        /// </summary>
        /// <returns>   The parameter. </returns>
        [ParameterMapping("DriveVars-02", MappingAttrFlags.UseDisplayFormat, null, ItemProperty.Unit, ItemProperty.LongDescription, ItemProperty.AccessType, ItemProperty.DecimalPoints, ItemProperty.LowerLimit, ItemProperty.UpperLimit, ItemProperty.DefaultValue)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("DriveVars.02", ItemProperty.DisplayFormat)]

		public double MapDriveVars02()
		{
			// DriveVars.02 feeds DriveVars-02 the same way. MapGraph02 evaluates the identical
			// expression, so the two targets are derived from one register.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("DriveVars.02")));
		}


        /// <summary>   Maps the parameter.
        /// </summary>
        /// <returns>   The parameter. </returns>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[ParameterMapping("DriveStatus-02", MappingAttrFlags.UseDisplayFormat, null, ItemProperty.Unit, ItemProperty.LongDescription, ItemProperty.AccessType, ItemProperty.DecimalPoints, ItemProperty.LowerLimit, ItemProperty.UpperLimit, ItemProperty.DefaultValue)]
		[MappingRegisterDependency("DriveStatus.02", ItemProperty.DisplayFormat)]

		public double MapDriveStatus022()
		{
			// Unlike AnalogOut and the _MODBUSDOC targets, which list ItemProperty.Value, each
			// register mapping lists seven properties from Unit to DefaultValue and not Value.
			// Each also uses the UseDisplayFormat flag; this mapping copies DriveStatus.02 into
			// DriveStatus-02.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("DriveStatus.02")));
		}


        /// <summary>   Maps the parameter.
        /// </summary>
        /// <returns>   The parameter. </returns>
        [ParameterMapping("DriveStatus-03", MappingAttrFlags.UseDisplayFormat, null, ItemProperty.Unit, ItemProperty.LongDescription, ItemProperty.AccessType, ItemProperty.DecimalPoints, ItemProperty.LowerLimit, ItemProperty.UpperLimit, ItemProperty.DefaultValue)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("DriveStatus.03", ItemProperty.DisplayFormat)]

		public double MapDriveStatus032()
		{
			// DriveStatus.03 feeds DriveStatus-03. As in every register mapping here, the register
			// dependency declares only DisplayFormat, while the ParameterMapping lists seven
			// target properties.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("DriveStatus.03")));
		}


        /// <summary>   Maps the parameter.
        /// </summary>
        /// <returns>   The parameter. </returns>
        [ParameterMapping("DriveStatus-08", MappingAttrFlags.UseDisplayFormat, null, ItemProperty.Unit, ItemProperty.LongDescription, ItemProperty.AccessType, ItemProperty.DecimalPoints, ItemProperty.LowerLimit, ItemProperty.UpperLimit, ItemProperty.DefaultValue)]
		[MappingRegisterDependency("DriveStatus.08", ItemProperty.DisplayFormat)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]

		public double MapDriveStatus08()
		{
			// DriveStatus.08 feeds DriveStatus-08 through the same helper. There are no entries
			// here for the numbers between 03 and 08.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("DriveStatus.08")));
		}


        /// <summary>   Maps the parameter.
        /// </summary>
        /// <returns>   The parameter. </returns>
        [ParameterMapping("Alarms_ErrorCode1", MappingAttrFlags.UseDisplayFormat, null, ItemProperty.Unit, ItemProperty.LongDescription, ItemProperty.AccessType, ItemProperty.DecimalPoints, ItemProperty.LowerLimit, ItemProperty.UpperLimit, ItemProperty.DefaultValue)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Alarms.ErrorCode-1", ItemProperty.DisplayFormat)]

		public double MapAlarmsErrorCode1()
		{
			// The alarm group uses a second naming scheme, where register key Alarms.ErrorCode-1
			// becomes target Alarms_ErrorCode1: the dot turns into an underscore and the hyphen
			// before the index is dropped. ErrorCode, Time, OrgHrs and OrgMins each come in four
			// indexed entries from 1 to 4.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarms.ErrorCode-1")));
		}


        /// <summary>   Maps the parameter.
        /// </summary>
        /// <returns>   The parameter. </returns>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[ParameterMapping("Alarms_ErrorCode2", MappingAttrFlags.UseDisplayFormat, null, ItemProperty.Unit, ItemProperty.LongDescription, ItemProperty.AccessType, ItemProperty.DecimalPoints, ItemProperty.LowerLimit, ItemProperty.UpperLimit, ItemProperty.DefaultValue)]
		[MappingRegisterDependency("Alarms.ErrorCode-2", ItemProperty.DisplayFormat)]

		public double MapAlarmsErrorCode2()
		{
			// Slot 2 of the error codes, with Alarms.ErrorCode-2 mapped to Alarms_ErrorCode2. The
			// register name appears twice, in the attribute and in Register.Get, and the two must
			// stay equal.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarms.ErrorCode-2")));
		}


        /// <summary>   Maps the parameter.
        /// </summary>
        /// <returns>   The parameter. </returns>
        [ParameterMapping("Alarms_ErrorCode3", MappingAttrFlags.UseDisplayFormat, null, ItemProperty.Unit, ItemProperty.LongDescription, ItemProperty.AccessType, ItemProperty.DecimalPoints, ItemProperty.LowerLimit, ItemProperty.UpperLimit, ItemProperty.DefaultValue)]
		[MappingRegisterDependency("Alarms.ErrorCode-3", ItemProperty.DisplayFormat)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]

		public double MapAlarmsErrorCode3()
		{
			// Slot 3 of the error codes, with Alarms.ErrorCode-3 mapped to Alarms_ErrorCode3.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarms.ErrorCode-3")));
		}


        /// <summary>   Maps the parameter.
        /// </summary>
        /// <returns>   The parameter. </returns>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[ParameterMapping("Alarms_ErrorCode4", MappingAttrFlags.UseDisplayFormat, null, ItemProperty.Unit, ItemProperty.LongDescription, ItemProperty.AccessType, ItemProperty.DecimalPoints, ItemProperty.LowerLimit, ItemProperty.UpperLimit, ItemProperty.DefaultValue)]
		[MappingRegisterDependency("Alarms.ErrorCode-4", ItemProperty.DisplayFormat)]

		public double MapAlarmsErrorCode4()
		{
			// Slot 4 of the error codes, the last of the four, with Alarms.ErrorCode-4 mapped to
			// Alarms_ErrorCode4.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarms.ErrorCode-4")));
		}


        /// <summary>   Maps the parameter.
        /// </summary>
        /// <returns>   The parameter. </returns>
        [MappingRegisterDependency("Alarms.Time-1", ItemProperty.DisplayFormat)]
		[ParameterMapping("Alarms_Time1", MappingAttrFlags.UseDisplayFormat, null, ItemProperty.Unit, ItemProperty.LongDescription, ItemProperty.AccessType, ItemProperty.DecimalPoints, ItemProperty.LowerLimit, ItemProperty.UpperLimit, ItemProperty.DefaultValue)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]

		public double MapAlarmsTime1()
		{
			// The Time series starts here, with Alarms.Time-1 mapped to Alarms_Time1. It is
			// converted by the same numeric helper as the error codes, with no time-specific
			// handling in this file.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarms.Time-1")));
		}


        /// <summary>   Maps the parameter.
        /// </summary>
        /// <returns>   The parameter. </returns>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[ParameterMapping("Alarms_Time2", MappingAttrFlags.UseDisplayFormat, null, ItemProperty.Unit, ItemProperty.LongDescription, ItemProperty.AccessType, ItemProperty.DecimalPoints, ItemProperty.LowerLimit, ItemProperty.UpperLimit, ItemProperty.DefaultValue)]
		[MappingRegisterDependency("Alarms.Time-2", ItemProperty.DisplayFormat)]

		public double MapAlarmsTime2()
		{
			// Time slot 2, with Alarms.Time-2 mapped to Alarms_Time2.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarms.Time-2")));
		}


        /// <summary>   Maps the parameter.
        /// </summary>
        /// <returns>   The parameter. </returns>
        [ParameterMapping("Alarms_Time3", MappingAttrFlags.UseDisplayFormat, null, ItemProperty.Unit, ItemProperty.LongDescription, ItemProperty.AccessType, ItemProperty.DecimalPoints, ItemProperty.LowerLimit, ItemProperty.UpperLimit, ItemProperty.DefaultValue)]
		[MappingRegisterDependency("Alarms.Time-3", ItemProperty.DisplayFormat)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]

		public double MapAlarmsTime3()
		{
			// Time slot 3, with Alarms.Time-3 mapped to Alarms_Time3.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarms.Time-3")));
		}


        /// <summary>   Maps the parameter.
        /// </summary>
        /// <returns>   The parameter. </returns>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[ParameterMapping("Alarms_Time4", MappingAttrFlags.UseDisplayFormat, null, ItemProperty.Unit, ItemProperty.LongDescription, ItemProperty.AccessType, ItemProperty.DecimalPoints, ItemProperty.LowerLimit, ItemProperty.UpperLimit, ItemProperty.DefaultValue)]
		[MappingRegisterDependency("Alarms.Time-4", ItemProperty.DisplayFormat)]

		public double MapAlarmsTime4()
		{
			// Time slot 4, with Alarms.Time-4 mapped to Alarms_Time4.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarms.Time-4")));
		}


        /// <summary>   Maps the parameter.
        /// </summary>
        /// <returns>   The parameter. </returns>
        [MappingRegisterDependency("Alarms.OrgHrs-1", ItemProperty.DisplayFormat)]
		[ParameterMapping("Alarms_OrgHrs1", MappingAttrFlags.UseDisplayFormat, null, ItemProperty.Unit, ItemProperty.LongDescription, ItemProperty.AccessType, ItemProperty.DecimalPoints, ItemProperty.LowerLimit, ItemProperty.UpperLimit, ItemProperty.DefaultValue)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]

		public double MapAlarmsOrgHrs1()
		{
			// The OrgHrs series starts here, with Alarms.OrgHrs-1 mapped to Alarms_OrgHrs1. It is
			// kept as a separate target from the OrgMins entry with the same index; this file does
			// not combine the two into one value.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarms.OrgHrs-1")));
		}


        /// <summary>   Maps the parameter.
        /// </summary>
        /// <returns>   The parameter. </returns>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[ParameterMapping("Alarms_OrgHrs2", MappingAttrFlags.UseDisplayFormat, null, ItemProperty.Unit, ItemProperty.LongDescription, ItemProperty.AccessType, ItemProperty.DecimalPoints, ItemProperty.LowerLimit, ItemProperty.UpperLimit, ItemProperty.DefaultValue)]
		[MappingRegisterDependency("Alarms.OrgHrs-2", ItemProperty.DisplayFormat)]

		public double MapAlarmsOrgHrs2()
		{
			// OrgHrs slot 2, with Alarms.OrgHrs-2 mapped to Alarms_OrgHrs2.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarms.OrgHrs-2")));
		}


        /// <summary>   Maps the parameter.
        /// </summary>
        /// <returns>   The parameter. </returns>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[ParameterMapping("Alarms_OrgHrs3", MappingAttrFlags.UseDisplayFormat, null, ItemProperty.Unit, ItemProperty.LongDescription, ItemProperty.AccessType, ItemProperty.DecimalPoints, ItemProperty.LowerLimit, ItemProperty.UpperLimit, ItemProperty.DefaultValue)]
		[MappingRegisterDependency("Alarms.OrgHrs-3", ItemProperty.DisplayFormat)]

		public double MapAlarmsOrgHrs3()
		{
			// OrgHrs slot 3, with Alarms.OrgHrs-3 mapped to Alarms_OrgHrs3.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarms.OrgHrs-3")));
		}


        /// <summary>   Maps the parameter.
        /// </summary>
        /// <returns>   The parameter. </returns>
        [ParameterMapping("Alarms_OrgHrs4", MappingAttrFlags.UseDisplayFormat, null, ItemProperty.Unit, ItemProperty.LongDescription, ItemProperty.AccessType, ItemProperty.DecimalPoints, ItemProperty.LowerLimit, ItemProperty.UpperLimit, ItemProperty.DefaultValue)]
		[MappingRegisterDependency("Alarms.OrgHrs-4", ItemProperty.DisplayFormat)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]

		public double MapAlarmsOrgHrs4()
		{
			// OrgHrs slot 4, with Alarms.OrgHrs-4 mapped to Alarms_OrgHrs4.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarms.OrgHrs-4")));
		}


        /// <summary>   Maps the parameter.
        /// </summary>
        /// <returns>   The parameter. </returns>
        [MappingRegisterDependency("Alarms.OrgMins-1", ItemProperty.DisplayFormat)]
		[ParameterMapping("Alarms_OrgMins1", MappingAttrFlags.UseDisplayFormat, null, ItemProperty.Unit, ItemProperty.LongDescription, ItemProperty.AccessType, ItemProperty.DecimalPoints, ItemProperty.LowerLimit, ItemProperty.UpperLimit, ItemProperty.DefaultValue)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]

		public double MapAlarmsOrgMins1()
		{
			// The OrgMins series starts here, with Alarms.OrgMins-1 mapped to Alarms_OrgMins1. It
			// pairs by index with Alarms_OrgHrs1 but is mapped on its own.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarms.OrgMins-1")));
		}


        /// <summary>   Maps the parameter.
        /// </summary>
        /// <returns>   The parameter. </returns>
        [ParameterMapping("Alarms_OrgMins2", MappingAttrFlags.UseDisplayFormat, null, ItemProperty.Unit, ItemProperty.LongDescription, ItemProperty.AccessType, ItemProperty.DecimalPoints, ItemProperty.LowerLimit, ItemProperty.UpperLimit, ItemProperty.DefaultValue)]
		[MappingRegisterDependency("Alarms.OrgMins-2", ItemProperty.DisplayFormat)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]

		public double MapAlarmsOrgMins2()
		{
			// OrgMins slot 2, with Alarms.OrgMins-2 mapped to Alarms_OrgMins2.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarms.OrgMins-2")));
		}


        /// <summary>   Maps the parameter.
        /// </summary>
        /// <returns>   The parameter. </returns>
        [ParameterMapping("Alarms_OrgMins3", MappingAttrFlags.UseDisplayFormat, null, ItemProperty.Unit, ItemProperty.LongDescription, ItemProperty.AccessType, ItemProperty.DecimalPoints, ItemProperty.LowerLimit, ItemProperty.UpperLimit, ItemProperty.DefaultValue)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Alarms.OrgMins-3", ItemProperty.DisplayFormat)]

		public double MapAlarmsOrgMins3()
		{
			// OrgMins slot 3, with Alarms.OrgMins-3 mapped to Alarms_OrgMins3.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarms.OrgMins-3")));
		}


        /// <summary>   Maps the parameter.
        /// </summary>
        /// <returns>   The parameter. </returns>
        [ParameterMapping("Alarms_OrgMins4", MappingAttrFlags.UseDisplayFormat, null, ItemProperty.Unit, ItemProperty.LongDescription, ItemProperty.AccessType, ItemProperty.DecimalPoints, ItemProperty.LowerLimit, ItemProperty.UpperLimit, ItemProperty.DefaultValue)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Alarms.OrgMins-4", ItemProperty.DisplayFormat)]

		public double MapAlarmsOrgMins4()
		{
			// OrgMins slot 4, with Alarms.OrgMins-4 mapped to Alarms_OrgMins4, which ends the
			// alarm block.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarms.OrgMins-4")));
		}


        /// <summary>   Maps the parameter.
        /// </summary>
        /// <returns>   The parameter. </returns>
        [MappingRegisterDependency("DriveStatus.00", ItemProperty.DisplayFormat)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[ParameterMapping("DriveStatus-00", MappingAttrFlags.UseDisplayFormat, null, ItemProperty.Unit, ItemProperty.LongDescription, ItemProperty.AccessType, ItemProperty.DecimalPoints, ItemProperty.LowerLimit, ItemProperty.UpperLimit, ItemProperty.DefaultValue)]

		public double MapDriveStatus00()
		{
			// DriveStatus.00 feeds DriveStatus-00, placed after the alarm block instead of beside
			// the other DriveStatus entries. It follows the same dot-to-hyphen naming as
			// DriveStatus-02, 03 and 08.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("DriveStatus.00")));
		}


        /// <summary>   Maps the parameter.
        /// </summary>
        /// <returns>   The parameter. </returns>
        [MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[ParameterMapping("Graph-01", MappingAttrFlags.UseDisplayFormat, null, ItemProperty.Unit, ItemProperty.LongDescription, ItemProperty.AccessType, ItemProperty.DecimalPoints, ItemProperty.LowerLimit, ItemProperty.UpperLimit, ItemProperty.DefaultValue)]
		[MappingRegisterDependency("P0.P0-11", ItemProperty.DisplayFormat)]

		public double MapGraph01()
		{
			// Graph-01 is the only target here fed by a register from the P0 group, P0.P0-11,
			// rather than a DriveVars, DriveStatus or Alarms register. Its name does not follow
			// the register key, so the source can only be found through this call and its
			// dependency attribute.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("P0.P0-11")));
		}


        /// <summary>   Maps the parameter.
        /// </summary>
        /// <returns>   The parameter. </returns>
        [MappingRegisterDependency("DriveVars.02", ItemProperty.DisplayFormat)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[ParameterMapping("Graph-02", MappingAttrFlags.UseDisplayFormat, null, ItemProperty.Unit, ItemProperty.LongDescription, ItemProperty.AccessType, ItemProperty.DecimalPoints, ItemProperty.LowerLimit, ItemProperty.UpperLimit, ItemProperty.DefaultValue)]

		public double MapGraph02()
		{
			// Graph-02 reads DriveVars.02, the same register as MapDriveVars02. Changing the
			// source here does not affect DriveVars-02.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("DriveVars.02")));
		}


        /// <summary>   Maps the parameter.
        /// </summary>
        /// <returns>   The parameter. </returns>
        [ParameterMapping("Graph-03", MappingAttrFlags.UseDisplayFormat, null, ItemProperty.Unit, ItemProperty.LongDescription, ItemProperty.AccessType, ItemProperty.DecimalPoints, ItemProperty.LowerLimit, ItemProperty.UpperLimit, ItemProperty.DefaultValue)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("DriveVars.00", ItemProperty.DisplayFormat)]

		public double MapGraph03()
		{
			// Graph-03 reads DriveVars.00, the same register as MapDriveVars00. The graph
			// numbering does not follow the register numbering: Graph-02 uses register 02 and
			// Graph-03 uses register 00.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("DriveVars.00")));
		}

    }
}
