#nullable enable

#pragma warning disable 1591
namespace Ixnemex.LFC100.Mapping
{
	// using Ixnemex.Core.Utils;
	// using Ixnemex.Core.Convert;
	// using Ixnemex.Core.String;

	// using Ixnemex.Mapping.Exceptions;
	// using Ixnemex.Mapping.ExtensionProfiles;
	using Ixnemex.Mapping.Mapping;
	using Ixnemex.Mapping.Models;
	// using Ixnemex.Mapping.Register;
	// using Ixnemex.Mapping.ShipMeasurement;


	// using Ixnemex.Datalogs.Contracts;
	// using Ixnemex.Datalogs.Contracts.Decoder;
	// using Ixnemex.Datalogs.Contracts.Helpers;
	// using Ixnemex.Datalogs.Contracts.Map;

	// using Ixnemex.CommonTypes.Device;

	// using static Ixnemex.CommonTypes.Device.LeLocDeviceUtilities;

	// using Ixnemex.Mapping.Helpers;


	public partial class SOLDETIX_BEST_LFC100LeLocMappingLibrary : LFC100_MappingLibrary
	{
		#pragma warning restore 1591
		
		#region Internal Map functions
		/// <summary>
		/// 
		/// 
		/// Generated from mapping function call MapParameterValueNumericDirect with parameter set in Xml tag.
		/// 
		/// </summary>
		[ParameterMapping("AlarmStatus_5", Ixnemex.Mapping.Models.MappingAttrFlags.LmcParameter, null, Ixnemex.Core.Mapping.ItemProperty.IsAlarm, Ixnemex.Core.Mapping.ItemProperty.BitZSetGood, Ixnemex.Core.Mapping.ItemProperty.DataNodeExact, Ixnemex.Core.Mapping.ItemProperty.IsReadable, Ixnemex.Core.Mapping.ItemProperty.IsLoggable, Ixnemex.Core.Mapping.ItemProperty.IsDisplayed, Ixnemex.Core.Mapping.ItemProperty.IsExported)]
		[MappingRegisterDependency("AlarmStatus.Alarm5", Ixnemex.Core.Mapping.ItemProperty.DefaultDatanodeDemand)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double GetAlarmStatus5()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.Alarm5")));
		
		}
		
		/// <summary>
		/// 
		/// 
		/// Generated from mapping function call MapParameterValueNumericDirect with parameter set in Xml tag.
		/// 
		/// </summary>
		[ParameterMapping("AlarmStatus_6", Ixnemex.Mapping.Models.MappingAttrFlags.LmcParameter, null, Ixnemex.Core.Mapping.ItemProperty.IsAlarm, Ixnemex.Core.Mapping.ItemProperty.BitZSetGood, Ixnemex.Core.Mapping.ItemProperty.DataNodeExact, Ixnemex.Core.Mapping.ItemProperty.IsReadable, Ixnemex.Core.Mapping.ItemProperty.IsLoggable, Ixnemex.Core.Mapping.ItemProperty.IsDisplayed, Ixnemex.Core.Mapping.ItemProperty.IsExported)]
		[MappingRegisterDependency("AlarmStatus.Alarm6", Ixnemex.Core.Mapping.ItemProperty.DefaultDatanodeDemand)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double GetAlarmStatus6()
		{
			// Uses the same read, map and convert chain as GetAlarmStatus5, but for
			// "AlarmStatus.Alarm6". The digit appears in four places that line up: the parameter
			// name AlarmStatus_6, the dependency key, the key passed here and the method name.
			// Renumbering one of them means renumbering all four together.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.Alarm6")));
		
		}
		
		/// <summary>
		/// 
		/// 
		/// Generated from mapping function call MapParameterValueNumericDirect with parameter set in Xml tag.
		/// 
		/// </summary>
		[ParameterMapping("AlarmStatus_7", Ixnemex.Mapping.Models.MappingAttrFlags.LmcParameter, null, Ixnemex.Core.Mapping.ItemProperty.IsAlarm, Ixnemex.Core.Mapping.ItemProperty.BitZSetGood, Ixnemex.Core.Mapping.ItemProperty.DataNodeExact, Ixnemex.Core.Mapping.ItemProperty.IsReadable, Ixnemex.Core.Mapping.ItemProperty.IsLoggable, Ixnemex.Core.Mapping.ItemProperty.IsDisplayed, Ixnemex.Core.Mapping.ItemProperty.IsExported)]
		[MappingRegisterDependency("AlarmStatus.Alarm7", Ixnemex.Core.Mapping.ItemProperty.DefaultDatanodeDemand)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double GetAlarmStatus7()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.Alarm7")));
		
		}
		
		/// <summary>
		/// 
		/// 
		/// Generated from mapping function call MapParameterValueNumericDirect with parameter set in Xml tag.
		/// 
		/// </summary>
		[ParameterMapping("AlarmStatus_8", Ixnemex.Mapping.Models.MappingAttrFlags.LmcParameter, null, Ixnemex.Core.Mapping.ItemProperty.IsAlarm, Ixnemex.Core.Mapping.ItemProperty.BitZSetGood, Ixnemex.Core.Mapping.ItemProperty.DataNodeExact, Ixnemex.Core.Mapping.ItemProperty.IsReadable, Ixnemex.Core.Mapping.ItemProperty.IsLoggable, Ixnemex.Core.Mapping.ItemProperty.IsDisplayed, Ixnemex.Core.Mapping.ItemProperty.IsExported)]
		[MappingRegisterDependency("AlarmStatus.Alarm8", Ixnemex.Core.Mapping.ItemProperty.DefaultDatanodeDemand)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double GetAlarmStatus8()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.Alarm8")));
		
		}
		
		/// <summary>
		/// 
		/// 
		/// Generated from mapping function call MapParameterValueNumericDirect with parameter set in Xml tag.
		/// 
		/// </summary>
		[ParameterMapping("AlarmStatus_9", Ixnemex.Mapping.Models.MappingAttrFlags.LmcParameter, null, Ixnemex.Core.Mapping.ItemProperty.IsAlarm, Ixnemex.Core.Mapping.ItemProperty.BitZSetGood, Ixnemex.Core.Mapping.ItemProperty.DataNodeExact, Ixnemex.Core.Mapping.ItemProperty.IsReadable, Ixnemex.Core.Mapping.ItemProperty.IsLoggable, Ixnemex.Core.Mapping.ItemProperty.IsDisplayed, Ixnemex.Core.Mapping.ItemProperty.IsExported)]
		[MappingRegisterDependency("AlarmStatus.Alarm9", Ixnemex.Core.Mapping.ItemProperty.DefaultDatanodeDemand)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double GetAlarmStatus9()
		{
			// Reads "AlarmStatus.Alarm9", the last alarm getter in this set (5 through 9). A
			// further alarm getter would follow the same four-part pattern: a ParameterMapping
			// name, a MappingRegisterDependency key, a MappingHelperMethodDependency naming the
			// helper, and a body that calls that helper with the same key.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("AlarmStatus.Alarm9")));
		
		}
		
		/// <summary>
		/// 
		/// 
		/// Generated from mapping function call MapParameterValueNumericDirect with parameter set in Xml tag.
		/// 
		/// </summary>
		[ParameterMapping("ActualComprLoad", Ixnemex.Mapping.Models.MappingAttrFlags.LmcParameter, null, Ixnemex.Core.Mapping.ItemProperty.IsAlarm, Ixnemex.Core.Mapping.ItemProperty.BitZSetGood, Ixnemex.Core.Mapping.ItemProperty.DataNodeExact, Ixnemex.Core.Mapping.ItemProperty.IsReadable, Ixnemex.Core.Mapping.ItemProperty.IsLoggable, Ixnemex.Core.Mapping.ItemProperty.IsDisplayed, Ixnemex.Core.Mapping.ItemProperty.IsExported)]
		[MappingRegisterDependency("CompStatus.CapacityLoad", Ixnemex.Core.Mapping.ItemProperty.DefaultDatanodeDemand)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double GetActualComprLoad()
		{
			// The published name ActualComprLoad differs from the register key
			// "CompStatus.CapacityLoad". The ParameterMapping name is what the mapping exposes,
			// while the key here selects the register. Renaming either string leaves the other
			// untouched, and only the key must be kept in step with the dependency attribute.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("CompStatus.CapacityLoad")));
		
		}
		
		/// <summary>
		/// 
		/// 
		/// Generated from mapping function call MapParameterValueNumericDirect with parameter set in Xml tag.
		/// 
		/// </summary>
		[ParameterMapping("Bluetooth.Enable", Ixnemex.Mapping.Models.MappingAttrFlags.LmcParameter, null, Ixnemex.Core.Mapping.ItemProperty.IsAlarm, Ixnemex.Core.Mapping.ItemProperty.BitZSetGood, Ixnemex.Core.Mapping.ItemProperty.DataNodeExact, Ixnemex.Core.Mapping.ItemProperty.IsReadable, Ixnemex.Core.Mapping.ItemProperty.IsLoggable, Ixnemex.Core.Mapping.ItemProperty.IsDisplayed, Ixnemex.Core.Mapping.ItemProperty.IsExported)]
		[MappingRegisterDependency("Bluetooth.Enable", Ixnemex.Core.Mapping.ItemProperty.DefaultDatanodeDemand)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double GetBluetoothEnable()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Bluetooth.Enable")));
		
		}
		
		/// <summary>
		/// 
		/// 
		/// Generated from mapping function call MapParameterValueTextDirect with parameter set in Xml tag.
		/// 
		/// </summary>
		[ParameterMapping("Bluetooth.IdString", Ixnemex.Mapping.Models.MappingAttrFlags.LmcParameter, null, Ixnemex.Core.Mapping.ItemProperty.IsAlarm, Ixnemex.Core.Mapping.ItemProperty.BitZSetGood, Ixnemex.Core.Mapping.ItemProperty.DataNodeExact, Ixnemex.Core.Mapping.ItemProperty.IsReadable, Ixnemex.Core.Mapping.ItemProperty.IsLoggable, Ixnemex.Core.Mapping.ItemProperty.IsDisplayed, Ixnemex.Core.Mapping.ItemProperty.IsExported)]
		[MappingRegisterDependency("Bluetooth.IdString", Ixnemex.Core.Mapping.ItemProperty.DefaultDatanodeDemand)]
		[MappingHelperMethodDependency("MapParameterValueTextDirect")]
		public string GetBluetoothIdString()
		{
			// This is the first text getter in the set. It calls Register.GetAsString instead of
			// Register.Get and MapParameterValueTextDirect instead of the numeric helper, then
			// ToStr, so the identifier stays a string throughout. The
			// MappingHelperMethodDependency attribute names the text helper, so switching this
			// body to the numeric pair would leave the metadata describing a different helper.
			return ToStr(MapParameterValueTextDirect(Register.GetAsString("Bluetooth.IdString")));
		
		}
		
		/// <summary>
		/// 
		/// 
		/// Generated from mapping function call MapParameterValueNumericDirect with parameter set in Xml tag.
		/// 
		/// </summary>
		[ParameterMapping("ColdPlateTemp", Ixnemex.Mapping.Models.MappingAttrFlags.LmcParameter, null, Ixnemex.Core.Mapping.ItemProperty.IsAlarm, Ixnemex.Core.Mapping.ItemProperty.BitZSetGood, Ixnemex.Core.Mapping.ItemProperty.DataNodeExact, Ixnemex.Core.Mapping.ItemProperty.IsReadable, Ixnemex.Core.Mapping.ItemProperty.IsLoggable, Ixnemex.Core.Mapping.ItemProperty.IsDisplayed, Ixnemex.Core.Mapping.ItemProperty.IsExported)]
		[MappingRegisterDependency("HW_Status.TempColdPlt", Ixnemex.Core.Mapping.ItemProperty.DefaultDatanodeDemand)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double GetColdPlateTemp()
		{
			// Reads "HW_Status.TempColdPlt" for ColdPlateTemp. This method applies no scaling or
			// offset, so the unit and resolution of the result are whatever Register.Get and
			// MapParameterValueNumericDirect deliver for that key.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("HW_Status.TempColdPlt")));
		
		}
		
		/// <summary>
		/// 
		/// 
		/// Generated from mapping function call MapParameterValueTextDirect with parameter set in Xml tag.
		/// 
		/// </summary>
		[ParameterMapping("ComprModelInfo", Ixnemex.Mapping.Models.MappingAttrFlags.LmcParameter, null, Ixnemex.Core.Mapping.ItemProperty.IsAlarm, Ixnemex.Core.Mapping.ItemProperty.BitZSetGood, Ixnemex.Core.Mapping.ItemProperty.DataNodeExact, Ixnemex.Core.Mapping.ItemProperty.IsReadable, Ixnemex.Core.Mapping.ItemProperty.IsLoggable, Ixnemex.Core.Mapping.ItemProperty.IsDisplayed, Ixnemex.Core.Mapping.ItemProperty.IsExported)]
		[MappingRegisterDependency("CompInfo.CompName", Ixnemex.Core.Mapping.ItemProperty.DefaultDatanodeDemand)]
		[MappingHelperMethodDependency("MapParameterValueTextDirect")]
		public string GetComprModelInfo()
		{
			// Returns the text held under "CompInfo.CompName" as ComprModelInfo. It uses the same
			// GetAsString, text helper and ToStr chain as GetBluetoothIdString; only the key and
			// the published name differ.
			return ToStr(MapParameterValueTextDirect(Register.GetAsString("CompInfo.CompName")));
		
		}
		
		/// <summary>
		/// 
		/// 
		/// Generated from mapping function call MapParameterValueTextDirect with parameter set in Xml tag.
		/// 
		/// </summary>
		[ParameterMapping("ComprSerialNoInfo", Ixnemex.Mapping.Models.MappingAttrFlags.LmcParameter, null, Ixnemex.Core.Mapping.ItemProperty.IsAlarm, Ixnemex.Core.Mapping.ItemProperty.BitZSetGood, Ixnemex.Core.Mapping.ItemProperty.DataNodeExact, Ixnemex.Core.Mapping.ItemProperty.IsReadable, Ixnemex.Core.Mapping.ItemProperty.IsLoggable, Ixnemex.Core.Mapping.ItemProperty.IsDisplayed, Ixnemex.Core.Mapping.ItemProperty.IsExported)]
		[MappingRegisterDependency("CompInfo.Product_SN", Ixnemex.Core.Mapping.ItemProperty.DefaultDatanodeDemand)]
		[MappingHelperMethodDependency("MapParameterValueTextDirect")]
		public string GetComprSerialNoInfo()
		{
			// Reads "CompInfo.Product_SN" as text for ComprSerialNoInfo. GetComprSerialNoFormatted
			// reads the separate key "CompInfo.Product_SNf", so the two serial strings come from
			// different registers, and this method does no formatting of its own.
			return ToStr(MapParameterValueTextDirect(Register.GetAsString("CompInfo.Product_SN")));
		
		}
		
		/// <summary>
		/// 
		/// 
		/// Generated from mapping function call MapParameterValueTextDirect with parameter set in Xml tag.
		/// 
		/// </summary>
		[ParameterMapping("CompInfo.Product_SNf", Ixnemex.Mapping.Models.MappingAttrFlags.LmcParameter, null, Ixnemex.Core.Mapping.ItemProperty.IsAlarm, Ixnemex.Core.Mapping.ItemProperty.BitZSetGood, Ixnemex.Core.Mapping.ItemProperty.DataNodeExact, Ixnemex.Core.Mapping.ItemProperty.IsReadable, Ixnemex.Core.Mapping.ItemProperty.IsLoggable, Ixnemex.Core.Mapping.ItemProperty.IsDisplayed, Ixnemex.Core.Mapping.ItemProperty.IsExported)]
		[MappingRegisterDependency("CompInfo.Product_SNf", Ixnemex.Core.Mapping.ItemProperty.DefaultDatanodeDemand)]
		[MappingHelperMethodDependency("MapParameterValueTextDirect")]
		public string GetComprSerialNoFormatted()
		{
			// Here the ParameterMapping name is the register key itself, "CompInfo.Product_SNf".
			// That is unlike GetComprSerialNoInfo, whose published name differs from its key. Both
			// methods go through MapParameterValueTextDirect and ToStr, so any difference between
			// the plain and formatted serial comes from the registers, not from this code.
			return ToStr(MapParameterValueTextDirect(Register.GetAsString("CompInfo.Product_SNf")));
		
		}
		
		/// <summary>
		/// 
		/// 
		/// Generated from mapping function call MapParameterValueNumericDirect with parameter set in Xml tag.
		/// 
		/// </summary>
		[ParameterMapping("ComprSpeedRpm", Ixnemex.Mapping.Models.MappingAttrFlags.LmcParameter, null, Ixnemex.Core.Mapping.ItemProperty.IsAlarm, Ixnemex.Core.Mapping.ItemProperty.BitZSetGood, Ixnemex.Core.Mapping.ItemProperty.DataNodeExact, Ixnemex.Core.Mapping.ItemProperty.IsReadable, Ixnemex.Core.Mapping.ItemProperty.IsLoggable, Ixnemex.Core.Mapping.ItemProperty.IsDisplayed, Ixnemex.Core.Mapping.ItemProperty.IsExported)]
		[MappingRegisterDependency("ApplStatus.MotorSpeed", Ixnemex.Core.Mapping.ItemProperty.DefaultDatanodeDemand)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double GetComprSpeedRpm()
		{
			// The method name mentions rpm, but no unit conversion happens here. The value of
			// "ApplStatus.MotorSpeed" reaches the caller in whatever unit the register and the
			// numeric helper produce.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("ApplStatus.MotorSpeed")));
		
		}
		
		/// <summary>
		/// 
		/// 
		/// Generated from mapping function call MapParameterValueNumericDirect with parameter set in Xml tag.
		/// 
		/// </summary>
		[ParameterMapping("ComprStartsTotal", Ixnemex.Mapping.Models.MappingAttrFlags.LmcParameter, null, Ixnemex.Core.Mapping.ItemProperty.IsAlarm, Ixnemex.Core.Mapping.ItemProperty.BitZSetGood, Ixnemex.Core.Mapping.ItemProperty.DataNodeExact, Ixnemex.Core.Mapping.ItemProperty.IsReadable, Ixnemex.Core.Mapping.ItemProperty.IsLoggable, Ixnemex.Core.Mapping.ItemProperty.IsDisplayed, Ixnemex.Core.Mapping.ItemProperty.IsExported)]
		[MappingRegisterDependency("OperatioData.NoOfStarts", Ixnemex.Core.Mapping.ItemProperty.DefaultDatanodeDemand)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double GetComprStartsTotal()
		{
			// The key "OperatioData.NoOfStarts" must be kept exactly as spelled, because the
			// lookup is by string and the dependency attribute repeats the same text. The start
			// count is returned as a double, which still holds whole numbers exactly up to 2^53.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("OperatioData.NoOfStarts")));
		
		}
		
		/// <summary>
		/// 
		/// 
		/// Generated from mapping function call MapParameterValueNumericDirect with parameter set in Xml tag.
		/// 
		/// </summary>
		[ParameterMapping("CondensingTemp", Ixnemex.Mapping.Models.MappingAttrFlags.LmcParameter, null, Ixnemex.Core.Mapping.ItemProperty.IsAlarm, Ixnemex.Core.Mapping.ItemProperty.BitZSetGood, Ixnemex.Core.Mapping.ItemProperty.DataNodeExact, Ixnemex.Core.Mapping.ItemProperty.IsReadable, Ixnemex.Core.Mapping.ItemProperty.IsLoggable, Ixnemex.Core.Mapping.ItemProperty.IsDisplayed, Ixnemex.Core.Mapping.ItemProperty.IsExported)]
		[MappingRegisterDependency("CompStatus.SatTempDis", Ixnemex.Core.Mapping.ItemProperty.DefaultDatanodeDemand)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double GetCondensingTemp()
		{
			// CondensingTemp is taken from "CompStatus.SatTempDis" through the numeric helper. The
			// published name and the register key differ, so a search for one will not find the
			// other.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("CompStatus.SatTempDis")));
		
		}
		
		/// <summary>
		/// 
		/// 
		/// Generated from mapping function call MapParameterValueNumericDirect with parameter set in Xml tag.
		/// 
		/// </summary>
		[ParameterMapping("CprOpTimeH", Ixnemex.Mapping.Models.MappingAttrFlags.LmcParameter, null, Ixnemex.Core.Mapping.ItemProperty.IsAlarm, Ixnemex.Core.Mapping.ItemProperty.BitZSetGood, Ixnemex.Core.Mapping.ItemProperty.DataNodeExact, Ixnemex.Core.Mapping.ItemProperty.IsReadable, Ixnemex.Core.Mapping.ItemProperty.IsLoggable, Ixnemex.Core.Mapping.ItemProperty.IsDisplayed, Ixnemex.Core.Mapping.ItemProperty.IsExported)]
		[MappingRegisterDependency("OperatioData.MotorOprHrs", Ixnemex.Core.Mapping.ItemProperty.DefaultDatanodeDemand)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double GetCprOpTimeHours()
		{
			// The published name CprOpTimeH, the method name GetCprOpTimeHours and the key
			// "OperatioData.MotorOprHrs" are three different strings. Only the key and the
			// dependency attribute must match each other. The hours value is returned as read,
			// with no conversion to other time units.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("OperatioData.MotorOprHrs")));
		
		}
		
		/// <summary>
		/// 
		/// 
		/// Generated from mapping function call MapParameterValueNumericDirect with parameter set in Xml tag.
		/// 
		/// </summary>
		[ParameterMapping("CtrlBoardTemp", Ixnemex.Mapping.Models.MappingAttrFlags.LmcParameter, null, Ixnemex.Core.Mapping.ItemProperty.IsAlarm, Ixnemex.Core.Mapping.ItemProperty.BitZSetGood, Ixnemex.Core.Mapping.ItemProperty.DataNodeExact, Ixnemex.Core.Mapping.ItemProperty.IsReadable, Ixnemex.Core.Mapping.ItemProperty.IsLoggable, Ixnemex.Core.Mapping.ItemProperty.IsDisplayed, Ixnemex.Core.Mapping.ItemProperty.IsExported)]
		[MappingRegisterDependency("HW_Status.TempCB", Ixnemex.Core.Mapping.ItemProperty.DefaultDatanodeDemand)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double GetCtrlBoardTemp()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("HW_Status.TempCB")));
		
		}
		
		/// <summary>
		/// 
		/// 
		/// Generated from mapping function call MapParameterValueNumericDirect with parameter set in Xml tag.
		/// 
		/// </summary>
		[ParameterMapping("DCLinkVoltage", Ixnemex.Mapping.Models.MappingAttrFlags.LmcParameter, null, Ixnemex.Core.Mapping.ItemProperty.IsAlarm, Ixnemex.Core.Mapping.ItemProperty.BitZSetGood, Ixnemex.Core.Mapping.ItemProperty.DataNodeExact, Ixnemex.Core.Mapping.ItemProperty.IsReadable, Ixnemex.Core.Mapping.ItemProperty.IsLoggable, Ixnemex.Core.Mapping.ItemProperty.IsDisplayed, Ixnemex.Core.Mapping.ItemProperty.IsExported)]
		[MappingRegisterDependency("FC_Status.UDC", Ixnemex.Core.Mapping.ItemProperty.DefaultDatanodeDemand)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double GetDCLinkVoltage()
		{
			// DCLinkVoltage comes from "FC_Status.UDC" as a double. This method does no range
			// check, so any value the register holds, including zero or a negative number, is
			// passed through to the caller.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("FC_Status.UDC")));
		
		}
		
		/// <summary>
		/// 
		/// 
		/// Generated from mapping function call MapParameterValueNumericDirect with parameter set in Xml tag.
		/// 
		/// </summary>
		[ParameterMapping("Date", Ixnemex.Mapping.Models.MappingAttrFlags.LmcParameter, null, Ixnemex.Core.Mapping.ItemProperty.IsAlarm, Ixnemex.Core.Mapping.ItemProperty.BitZSetGood, Ixnemex.Core.Mapping.ItemProperty.DataNodeExact, Ixnemex.Core.Mapping.ItemProperty.IsReadable, Ixnemex.Core.Mapping.ItemProperty.IsLoggable, Ixnemex.Core.Mapping.ItemProperty.IsDisplayed, Ixnemex.Core.Mapping.ItemProperty.IsExported)]
		[MappingRegisterDependency("DateAndTime.Date", Ixnemex.Core.Mapping.ItemProperty.DefaultDatanodeDemand)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double GetDate()
		{
			// Returns "DateAndTime.Date" through the numeric helper as a plain double. Nothing
			// here turns it into a DateTime, so callers receive the raw number and must interpret
			// it themselves.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("DateAndTime.Date")));
		
		}
		
		/// <summary>
		/// 
		/// 
		/// Generated from mapping function call MapParameterValueNumericDirect with parameter set in Xml tag.
		/// 
		/// </summary>
		[ParameterMapping("StartInterval", Ixnemex.Mapping.Models.MappingAttrFlags.LmcParameter, null, Ixnemex.Core.Mapping.ItemProperty.IsAlarm, Ixnemex.Core.Mapping.ItemProperty.BitZSetGood, Ixnemex.Core.Mapping.ItemProperty.DataNodeExact, Ixnemex.Core.Mapping.ItemProperty.IsReadable, Ixnemex.Core.Mapping.ItemProperty.IsLoggable, Ixnemex.Core.Mapping.ItemProperty.IsDisplayed, Ixnemex.Core.Mapping.ItemProperty.IsExported)]
		[MappingRegisterDependency("ApplConfig.StartToStart", Ixnemex.Core.Mapping.ItemProperty.DefaultDatanodeDemand)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double GetStartInterval()
		{
			// StartInterval is read from "ApplConfig.StartToStart" via Register.Get and the
			// numeric helper. The value is passed on without unit conversion or limits.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("ApplConfig.StartToStart")));
		
		}
		
		/// <summary>
		/// 
		/// 
		/// Generated from mapping function call MapParameterValueNumericDirect with parameter set in Xml tag.
		/// 
		/// </summary>
		[ParameterMapping("Refrigerant", Ixnemex.Mapping.Models.MappingAttrFlags.LmcParameter, null, Ixnemex.Core.Mapping.ItemProperty.IsAlarm, Ixnemex.Core.Mapping.ItemProperty.BitZSetGood, Ixnemex.Core.Mapping.ItemProperty.DataNodeExact, Ixnemex.Core.Mapping.ItemProperty.IsReadable, Ixnemex.Core.Mapping.ItemProperty.IsLoggable, Ixnemex.Core.Mapping.ItemProperty.IsDisplayed, Ixnemex.Core.Mapping.ItemProperty.IsExported)]
		[MappingRegisterDependency("CompConfig.Refrigerant", Ixnemex.Core.Mapping.ItemProperty.DefaultDatanodeDemand)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double GetRefrigerant()
		{
			// Returns "CompConfig.Refrigerant" as a number. No translation to a refrigerant name
			// happens in this method, so callers get the same numeric code that the helper
			// produces.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("CompConfig.Refrigerant")));
		
		}
		
		/// <summary>
		/// 
		/// 
		/// Generated from mapping function call MapParameterValueNumericDirect with parameter set in Xml tag.
		/// 
		/// </summary>
		[ParameterMapping("Envelope_FaultDelay", Ixnemex.Mapping.Models.MappingAttrFlags.LmcParameter, null, Ixnemex.Core.Mapping.ItemProperty.IsAlarm, Ixnemex.Core.Mapping.ItemProperty.BitZSetGood, Ixnemex.Core.Mapping.ItemProperty.DataNodeExact, Ixnemex.Core.Mapping.ItemProperty.IsReadable, Ixnemex.Core.Mapping.ItemProperty.IsLoggable, Ixnemex.Core.Mapping.ItemProperty.IsDisplayed, Ixnemex.Core.Mapping.ItemProperty.IsExported)]
		[MappingRegisterDependency("Control.AlarmReset", Ixnemex.Core.Mapping.ItemProperty.DefaultDatanodeDemand)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double GetEnvelopeFaultDelay()
		{
			// Reads "Control.AlarmReset" for the parameter Envelope_FaultDelay. The
			// MappingRegisterDependency attribute names that same key, so body and metadata agree.
			// Changing the register this parameter uses means editing both strings together.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.AlarmReset")));
		
		}
		
		/// <summary>
		/// 
		/// 
		/// Generated from mapping function call MapParameterValueNumericDirect with parameter set in Xml tag.
		/// 
		/// </summary>
		[ParameterMapping("Envelope_FaultLim_Z1", Ixnemex.Mapping.Models.MappingAttrFlags.LmcParameter, null, Ixnemex.Core.Mapping.ItemProperty.IsAlarm, Ixnemex.Core.Mapping.ItemProperty.BitZSetGood, Ixnemex.Core.Mapping.ItemProperty.DataNodeExact, Ixnemex.Core.Mapping.ItemProperty.IsReadable, Ixnemex.Core.Mapping.ItemProperty.IsLoggable, Ixnemex.Core.Mapping.ItemProperty.IsDisplayed, Ixnemex.Core.Mapping.ItemProperty.IsExported)]
		[MappingRegisterDependency("Envelope.FaultLimit", Ixnemex.Core.Mapping.ItemProperty.DefaultDatanodeDemand)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double GetEnvelopeFaultLimitZ1()
		{
			// Reads the single key "Envelope.FaultLimit" for zone Z1. GetEnvelopeFaultLimitZ2
			// through Z6 pass the same key to the same helper, so for one register state all six
			// getters return the same value.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.FaultLimit")));
		
		}
		
		/// <summary>
		/// 
		/// 
		/// Generated from mapping function call MapParameterValueNumericDirect with parameter set in Xml tag.
		/// 
		/// </summary>
		[ParameterMapping("Envelope_FaultLim_Z2", Ixnemex.Mapping.Models.MappingAttrFlags.LmcParameter, null, Ixnemex.Core.Mapping.ItemProperty.IsAlarm, Ixnemex.Core.Mapping.ItemProperty.BitZSetGood, Ixnemex.Core.Mapping.ItemProperty.DataNodeExact, Ixnemex.Core.Mapping.ItemProperty.IsReadable, Ixnemex.Core.Mapping.ItemProperty.IsLoggable, Ixnemex.Core.Mapping.ItemProperty.IsDisplayed, Ixnemex.Core.Mapping.ItemProperty.IsExported)]
		[MappingRegisterDependency("Envelope.FaultLimit", Ixnemex.Core.Mapping.ItemProperty.DefaultDatanodeDemand)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double GetEnvelopeFaultLimitZ2()
		{
			// Uses the same key "Envelope.FaultLimit" and the same helper as Z1. Only the
			// published name Envelope_FaultLim_Z2 and the method name set it apart from the other
			// zone getters.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.FaultLimit")));
		
		}
		
		/// <summary>
		/// 
		/// 
		/// Generated from mapping function call MapParameterValueNumericDirect with parameter set in Xml tag.
		/// 
		/// </summary>
		[ParameterMapping("Envelope_FaultLim_Z3", Ixnemex.Mapping.Models.MappingAttrFlags.LmcParameter, null, Ixnemex.Core.Mapping.ItemProperty.IsAlarm, Ixnemex.Core.Mapping.ItemProperty.BitZSetGood, Ixnemex.Core.Mapping.ItemProperty.DataNodeExact, Ixnemex.Core.Mapping.ItemProperty.IsReadable, Ixnemex.Core.Mapping.ItemProperty.IsLoggable, Ixnemex.Core.Mapping.ItemProperty.IsDisplayed, Ixnemex.Core.Mapping.ItemProperty.IsExported)]
		[MappingRegisterDependency("Envelope.FaultLimit", Ixnemex.Core.Mapping.ItemProperty.DefaultDatanodeDemand)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double GetEnvelopeFaultLimitZ3()
		{
			// Reads "Envelope.FaultLimit" as Z1 and Z2 do. Moving this zone to a key of its own
			// requires changing both this call and its MappingRegisterDependency attribute, while
			// leaving the other zone getters untouched.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.FaultLimit")));
		
		}
		
		/// <summary>
		/// 
		/// 
		/// Generated from mapping function call MapParameterValueNumericDirect with parameter set in Xml tag.
		/// 
		/// </summary>
		[ParameterMapping("Envelope_FaultLim_Z4", Ixnemex.Mapping.Models.MappingAttrFlags.LmcParameter, null, Ixnemex.Core.Mapping.ItemProperty.IsAlarm, Ixnemex.Core.Mapping.ItemProperty.BitZSetGood, Ixnemex.Core.Mapping.ItemProperty.DataNodeExact, Ixnemex.Core.Mapping.ItemProperty.IsReadable, Ixnemex.Core.Mapping.ItemProperty.IsLoggable, Ixnemex.Core.Mapping.ItemProperty.IsDisplayed, Ixnemex.Core.Mapping.ItemProperty.IsExported)]
		[MappingRegisterDependency("Envelope.FaultLimit", Ixnemex.Core.Mapping.ItemProperty.DefaultDatanodeDemand)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double GetEnvelopeFaultLimitZ4()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.FaultLimit")));
		
		}
		
		/// <summary>
		/// 
		/// 
		/// Generated from mapping function call MapParameterValueNumericDirect with parameter set in Xml tag.
		/// 
		/// </summary>
		[ParameterMapping("Envelope_FaultLim_Z5", Ixnemex.Mapping.Models.MappingAttrFlags.LmcParameter, null, Ixnemex.Core.Mapping.ItemProperty.IsAlarm, Ixnemex.Core.Mapping.ItemProperty.BitZSetGood, Ixnemex.Core.Mapping.ItemProperty.DataNodeExact, Ixnemex.Core.Mapping.ItemProperty.IsReadable, Ixnemex.Core.Mapping.ItemProperty.IsLoggable, Ixnemex.Core.Mapping.ItemProperty.IsDisplayed, Ixnemex.Core.Mapping.ItemProperty.IsExported)]
		[MappingRegisterDependency("Envelope.FaultLimit", Ixnemex.Core.Mapping.ItemProperty.DefaultDatanodeDemand)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double GetEnvelopeFaultLimitZ5()
		{
			// Nothing in the body depends on the zone number. Z5 yields exactly what
			// MapParameterValueNumericDirect returns for "Envelope.FaultLimit", converted to a
			// double.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.FaultLimit")));
		
		}
		
		/// <summary>
		/// 
		/// 
		/// Generated from mapping function call MapParameterValueNumericDirect with parameter set in Xml tag.
		/// 
		/// </summary>
		[ParameterMapping("Envelope_FaultLim_Z6", Ixnemex.Mapping.Models.MappingAttrFlags.LmcParameter, null, Ixnemex.Core.Mapping.ItemProperty.IsAlarm, Ixnemex.Core.Mapping.ItemProperty.BitZSetGood, Ixnemex.Core.Mapping.ItemProperty.DataNodeExact, Ixnemex.Core.Mapping.ItemProperty.IsReadable, Ixnemex.Core.Mapping.ItemProperty.IsLoggable, Ixnemex.Core.Mapping.ItemProperty.IsDisplayed, Ixnemex.Core.Mapping.ItemProperty.IsExported)]
		[MappingRegisterDependency("Envelope.FaultLimit", Ixnemex.Core.Mapping.ItemProperty.DefaultDatanodeDemand)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double GetEnvelopeFaultLimitZ6()
		{
			// Z6 is the last zone getter in this set, and like Z1 through Z5 it reads
			// "Envelope.FaultLimit". Any change to that key's name must be applied to all six
			// getters and their six dependency attributes.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.FaultLimit")));
		
		}
		#endregion

#pragma warning disable 1591
	}
}
#pragma warning restore 1591
