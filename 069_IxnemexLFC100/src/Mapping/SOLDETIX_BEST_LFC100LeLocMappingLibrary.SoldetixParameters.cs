using System.Collections.Immutable;
using Ixnemex.Common.Collections;
using Ixnemex.Core.Mapping;
using Ixnemex.Datalog;
// using Ixnemex.Datalog.Tablix;
// using Ixnemex.Datalog.Tablix.Instructions;
// using Ixnemex.DevicelogDecoder;
using Ixnemex.IO;
// using Ixnemex.IO.Encoding;
using Ixnemex.LFC;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
using Ixnemex.Shared.TORDALIO;
// using Ixnemex.Shared.TORDALIO.Extensions;

namespace Ixnemex.LFC100.Mapping
{
	public partial class SOLDETIX_BEST_LFC100LeLocMappingLibrary : LFC100_MappingLibrary
	{
		/// <summary>
		/// Every optional output in this file lists the same six item properties. Each register
		/// dependency names DatalogVOM4 instead, which is not among them, so changing one list does
		/// not change the other.
		/// </summary>
		[ParameterMapping("SOLDETIX.ModuleOperateTime", MappingAttrFlags.OptionalParameter, null, ItemProperty.DatalogVOM5, ItemProperty.DatalogVIL5, ItemProperty.DatalogVIL4, ItemProperty.DatalogVIL3, ItemProperty.RawdatalogXD2Glbal, ItemProperty.TablixXD4Series)]
		[MappingRegisterDependency("OperatioData.FC_OprHrs", ItemProperty.DatalogVOM4)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapModuleOperateTime()
		{
			// The string passed to Register.Get must match the one in MappingRegisterDependency
			// character for character, because the attribute and the body each state it
			// separately.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("OperatioData.FC_OprHrs")));
		}
		
		/// <summary>
		/// The output name and the register name differ here (ComprStartCounts against NoOfStarts),
		/// so a search by one name will not find the other.
		/// </summary>
		[ParameterMapping("SOLDETIX.ComprStartCounts", MappingAttrFlags.OptionalParameter, null, ItemProperty.DatalogVOM5, ItemProperty.DatalogVIL5, ItemProperty.DatalogVIL4, ItemProperty.DatalogVIL3, ItemProperty.RawdatalogXD2Glbal, ItemProperty.TablixXD4Series)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("OperatioData.NoOfStarts", ItemProperty.DatalogVOM4)]
		public double MapComprStartCounts2()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("OperatioData.NoOfStarts")));
		}
		
		[ParameterMapping("SOLDETIX.ModulePowerUps", MappingAttrFlags.OptionalParameter, null, ItemProperty.DatalogVOM5, ItemProperty.DatalogVIL5, ItemProperty.DatalogVIL4, ItemProperty.DatalogVIL3, ItemProperty.RawdatalogXD2Glbal, ItemProperty.TablixXD4Series)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("OperatioData.NoOfPwrUp", ItemProperty.DatalogVOM4)]
		public double MapModulePowerUps2()
		{
			// The power-up count is read from the OperatioData group, the same group as the
			// operating hours and start count above.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("OperatioData.NoOfPwrUp")));
		}
		
		[ParameterMapping("SOLDETIX.FirmwareVersion", MappingAttrFlags.OptionalParameter, null, ItemProperty.DatalogVOM5, ItemProperty.DatalogVIL5, ItemProperty.DatalogVIL4, ItemProperty.DatalogVIL3, ItemProperty.RawdatalogXD2Glbal, ItemProperty.TablixXD4Series)]
		[MappingRegisterDependency("VerInfoSW.SW_Version", ItemProperty.DatalogVOM4)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapFirmwareVersion2()
		{
			// The firmware version goes through the numeric path and so comes out as a double. The
			// text outputs further down use GetAsString and ToStr instead.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("VerInfoSW.SW_Version")));
		}
		
		[ParameterMapping("SOLDETIX.MotorTemp", MappingAttrFlags.OptionalParameter, null, ItemProperty.DatalogVOM5, ItemProperty.DatalogVIL5, ItemProperty.DatalogVIL4, ItemProperty.DatalogVIL3, ItemProperty.RawdatalogXD2Glbal, ItemProperty.TablixXD4Series)]
		[MappingRegisterDependency("MotorStatus.TempMotor", ItemProperty.DatalogVOM4)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapMotorTemp3()
		{
			// The motor temperature is read from the MotorStatus group. The power module and cold
			// plate temperatures below come from HW_Status, so temperatures are spread over two
			// groups.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("MotorStatus.TempMotor")));
		}
		
		/// <summary>
		/// Output power is read from FC_Status and speed from ApplStatus. The SOLDETIX names do not show
		/// which register group a value comes from, so check the attribute before reusing a name.
		/// </summary>
		[ParameterMapping("SOLDETIX.MotorPower", MappingAttrFlags.OptionalParameter, null, ItemProperty.DatalogVOM5, ItemProperty.DatalogVIL5, ItemProperty.DatalogVIL4, ItemProperty.DatalogVIL3, ItemProperty.RawdatalogXD2Glbal, ItemProperty.TablixXD4Series)]
		[MappingRegisterDependency("FC_Status.OutputPower", ItemProperty.DatalogVOM4)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapMotorPower2()
		{
			// Renaming either side takes two edits: the attribute string and this literal. Only
			// the attribute carries the output name MotorPower.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("FC_Status.OutputPower")));
		}
		
		[ParameterMapping("SOLDETIX.CompressorSpeed", MappingAttrFlags.OptionalParameter, null, ItemProperty.DatalogVOM5, ItemProperty.DatalogVIL5, ItemProperty.DatalogVIL4, ItemProperty.DatalogVIL3, ItemProperty.RawdatalogXD2Glbal, ItemProperty.TablixXD4Series)]
		[MappingRegisterDependency("ApplStatus.MotorSpeed", ItemProperty.DatalogVOM4)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapCompressorSpeed2()
		{
			// The output is called CompressorSpeed, but the register is ApplStatus.MotorSpeed. The
			// link between the two exists only in this method's attributes.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("ApplStatus.MotorSpeed")));
		}
		
		/// <summary>
		/// The nine X and nine Y envelope points are mapped one register per method, from
		/// Envelope.X1 through Envelope.Y9. Adding or removing a point takes both a new attribute
		/// set and a new method; the output name SOLDETIX.Envelope_Xn must match the register index n.
		/// </summary>
		[ParameterMapping("SOLDETIX.Envelope_X1", MappingAttrFlags.OptionalParameter, null, ItemProperty.DatalogVOM5, ItemProperty.DatalogVIL5, ItemProperty.DatalogVIL4, ItemProperty.DatalogVIL3, ItemProperty.RawdatalogXD2Glbal, ItemProperty.TablixXD4Series)]
		[MappingRegisterDependency("Envelope.X1", ItemProperty.DatalogVOM4)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapEnvelopeX13()
		{
			// The point index lives in the two strings, Envelope.X1 and SOLDETIX.Envelope_X1. Do
			// not read it from the method name, which carries an extra trailing digit.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X1")));
		}
		
		[ParameterMapping("SOLDETIX.Envelope_X2", MappingAttrFlags.OptionalParameter, null, ItemProperty.DatalogVOM5, ItemProperty.DatalogVIL5, ItemProperty.DatalogVIL4, ItemProperty.DatalogVIL3, ItemProperty.RawdatalogXD2Glbal, ItemProperty.TablixXD4Series)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Envelope.X2", ItemProperty.DatalogVOM4)]
		public double MapEnvelopeX23()
		{
			// Each point is a separate optional output, so one point can be missing while its
			// neighbours are still mapped.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X2")));
		}
		
		[ParameterMapping("SOLDETIX.Envelope_X3", MappingAttrFlags.OptionalParameter, null, ItemProperty.DatalogVOM5, ItemProperty.DatalogVIL5, ItemProperty.DatalogVIL4, ItemProperty.DatalogVIL3, ItemProperty.RawdatalogXD2Glbal, ItemProperty.TablixXD4Series)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Envelope.X3", ItemProperty.DatalogVOM4)]
		public double MapEnvelopeX33()
		{
			// The same pattern holds for the third point: register Envelope.X3 feeds output
			// SOLDETIX.Envelope_X3.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X3")));
		}
		
		[ParameterMapping("SOLDETIX.Envelope_X4", MappingAttrFlags.OptionalParameter, null, ItemProperty.DatalogVOM5, ItemProperty.DatalogVIL5, ItemProperty.DatalogVIL4, ItemProperty.DatalogVIL3, ItemProperty.RawdatalogXD2Glbal, ItemProperty.TablixXD4Series)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Envelope.X4", ItemProperty.DatalogVOM4)]
		public double MapEnvelopeX43()
		{
			// On this and the following methods the helper attribute comes before the register
			// attribute, but both carry the same values as on the first point.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X4")));
		}
		
		[ParameterMapping("SOLDETIX.Envelope_X5", MappingAttrFlags.OptionalParameter, null, ItemProperty.DatalogVOM5, ItemProperty.DatalogVIL5, ItemProperty.DatalogVIL4, ItemProperty.DatalogVIL3, ItemProperty.RawdatalogXD2Glbal, ItemProperty.TablixXD4Series)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Envelope.X5", ItemProperty.DatalogVOM4)]
		public double MapEnvelopeX53()
		{
			// Points are not checked against each other. An X5 smaller than X4 passes through
			// unchanged.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X5")));
		}
		
		[ParameterMapping("SOLDETIX.Envelope_X6", MappingAttrFlags.OptionalParameter, null, ItemProperty.DatalogVOM5, ItemProperty.DatalogVIL5, ItemProperty.DatalogVIL4, ItemProperty.DatalogVIL3, ItemProperty.RawdatalogXD2Glbal, ItemProperty.TablixXD4Series)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Envelope.X6", ItemProperty.DatalogVOM4)]
		public double MapEnvelopeX63()
		{
			// A copied method whose register string is left unchanged would map the same register
			// twice under two output names. Check both the literal and the attributes.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X6")));
		}
		
		[ParameterMapping("SOLDETIX.Envelope_X7", MappingAttrFlags.OptionalParameter, null, ItemProperty.DatalogVOM5, ItemProperty.DatalogVIL5, ItemProperty.DatalogVIL4, ItemProperty.DatalogVIL3, ItemProperty.RawdatalogXD2Glbal, ItemProperty.TablixXD4Series)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Envelope.X7", ItemProperty.DatalogVOM4)]
		public double MapEnvelopeX73()
		{
			// The seventh X point reads Envelope.X7 and maps it to the output of the same index.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X7")));
		}
		
		[ParameterMapping("SOLDETIX.Envelope_X8", MappingAttrFlags.OptionalParameter, null, ItemProperty.DatalogVOM5, ItemProperty.DatalogVIL5, ItemProperty.DatalogVIL4, ItemProperty.DatalogVIL3, ItemProperty.RawdatalogXD2Glbal, ItemProperty.TablixXD4Series)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Envelope.X8", ItemProperty.DatalogVOM4)]
		public double MapEnvelopeX83()
		{
			// The eighth X point is built like the rest; only the index in the three strings
			// changes.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X8")));
		}
		
		[ParameterMapping("SOLDETIX.Envelope_X9", MappingAttrFlags.OptionalParameter, null, ItemProperty.DatalogVOM5, ItemProperty.DatalogVIL5, ItemProperty.DatalogVIL4, ItemProperty.DatalogVIL3, ItemProperty.RawdatalogXD2Glbal, ItemProperty.TablixXD4Series)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Envelope.X9", ItemProperty.DatalogVOM4)]
		public double MapEnvelopeX93()
		{
			// X9 is the last X point. The Y series starts at the next method with index 1 again.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X9")));
		}
		
		[ParameterMapping("SOLDETIX.Envelope_Y1", MappingAttrFlags.OptionalParameter, null, ItemProperty.DatalogVOM5, ItemProperty.DatalogVIL5, ItemProperty.DatalogVIL4, ItemProperty.DatalogVIL3, ItemProperty.RawdatalogXD2Glbal, ItemProperty.TablixXD4Series)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Envelope.Y1", ItemProperty.DatalogVOM4)]
		public double MapEnvelopeY13()
		{
			// Y points are mapped exactly like X points, so an X and its Y are paired only by
			// their shared index in the names.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y1")));
		}
		
		[ParameterMapping("SOLDETIX.Envelope_Y2", MappingAttrFlags.OptionalParameter, null, ItemProperty.DatalogVOM5, ItemProperty.DatalogVIL5, ItemProperty.DatalogVIL4, ItemProperty.DatalogVIL3, ItemProperty.RawdatalogXD2Glbal, ItemProperty.TablixXD4Series)]
		[MappingRegisterDependency("Envelope.Y2", ItemProperty.DatalogVOM4)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapEnvelopeY23()
		{
			// Here the register attribute comes before the helper attribute, the other way round
			// from Y1, but both carry the same content.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y2")));
		}
		
		[ParameterMapping("SOLDETIX.Envelope_Y3", MappingAttrFlags.OptionalParameter, null, ItemProperty.DatalogVOM5, ItemProperty.DatalogVIL5, ItemProperty.DatalogVIL4, ItemProperty.DatalogVIL3, ItemProperty.RawdatalogXD2Glbal, ItemProperty.TablixXD4Series)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Envelope.Y3", ItemProperty.DatalogVOM4)]
		public double MapEnvelopeY33()
		{
			// The Y3 point reads Envelope.Y3 and maps it to SOLDETIX.Envelope_Y3.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y3")));
		}
		
		[ParameterMapping("SOLDETIX.Envelope_Y4", MappingAttrFlags.OptionalParameter, null, ItemProperty.DatalogVOM5, ItemProperty.DatalogVIL5, ItemProperty.DatalogVIL4, ItemProperty.DatalogVIL3, ItemProperty.RawdatalogXD2Glbal, ItemProperty.TablixXD4Series)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Envelope.Y4", ItemProperty.DatalogVOM4)]
		public double MapEnvelopeY43()
		{
			// Nothing ties the Y values to a range or to their X partners. Each value is read and
			// converted on its own.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y4")));
		}
		
		[ParameterMapping("SOLDETIX.Envelope_Y5", MappingAttrFlags.OptionalParameter, null, ItemProperty.DatalogVOM5, ItemProperty.DatalogVIL5, ItemProperty.DatalogVIL4, ItemProperty.DatalogVIL3, ItemProperty.RawdatalogXD2Glbal, ItemProperty.TablixXD4Series)]
		[MappingRegisterDependency("Envelope.Y5", ItemProperty.DatalogVOM4)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapEnvelopeY53()
		{
			// The Y5 point follows the same register-to-output index rule as all the others.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y5")));
		}
		
		[ParameterMapping("SOLDETIX.Envelope_Y6", MappingAttrFlags.OptionalParameter, null, ItemProperty.DatalogVOM5, ItemProperty.DatalogVIL5, ItemProperty.DatalogVIL4, ItemProperty.DatalogVIL3, ItemProperty.RawdatalogXD2Glbal, ItemProperty.TablixXD4Series)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Envelope.Y6", ItemProperty.DatalogVOM4)]
		public double MapEnvelopeY63()
		{
			// The Y6 point reads Envelope.Y6. A change to the numeric helper affects every
			// envelope point alike.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y6")));
		}
		
		[ParameterMapping("SOLDETIX.Envelope_Y7", MappingAttrFlags.OptionalParameter, null, ItemProperty.DatalogVOM5, ItemProperty.DatalogVIL5, ItemProperty.DatalogVIL4, ItemProperty.DatalogVIL3, ItemProperty.RawdatalogXD2Glbal, ItemProperty.TablixXD4Series)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Envelope.Y7", ItemProperty.DatalogVOM4)]
		public double MapEnvelopeY73()
		{
			// The Y7 point is independent and optional, like its neighbours.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y7")));
		}
		
		[ParameterMapping("SOLDETIX.Envelope_Y8", MappingAttrFlags.OptionalParameter, null, ItemProperty.DatalogVOM5, ItemProperty.DatalogVIL5, ItemProperty.DatalogVIL4, ItemProperty.DatalogVIL3, ItemProperty.RawdatalogXD2Glbal, ItemProperty.TablixXD4Series)]
		[MappingRegisterDependency("Envelope.Y8", ItemProperty.DatalogVOM4)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapEnvelopeY83()
		{
			// The Y8 point puts its register attribute first; its content matches the other
			// points.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y8")));
		}
		
		[ParameterMapping("SOLDETIX.Envelope_Y9", MappingAttrFlags.OptionalParameter, null, ItemProperty.DatalogVOM5, ItemProperty.DatalogVIL5, ItemProperty.DatalogVIL4, ItemProperty.DatalogVIL3, ItemProperty.RawdatalogXD2Glbal, ItemProperty.TablixXD4Series)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Envelope.Y9", ItemProperty.DatalogVOM4)]
		public double MapEnvelopeY93()
		{
			// Y9 closes the envelope. After this, eighteen envelope outputs exist, nine X and nine
			// Y.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y9")));
		}
		
		[ParameterMapping("SOLDETIX.PowerModuleTemp", MappingAttrFlags.OptionalParameter, null, ItemProperty.DatalogVOM5, ItemProperty.DatalogVIL5, ItemProperty.DatalogVIL4, ItemProperty.DatalogVIL3, ItemProperty.RawdatalogXD2Glbal, ItemProperty.TablixXD4Series)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("HW_Status.TempPwrMod", ItemProperty.DatalogVOM4)]
		public double MapPowerModuleTemp2()
		{
			// The power module temperature comes from HW_Status.TempPwrMod through the numeric
			// helper.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("HW_Status.TempPwrMod")));
		}
		
		[ParameterMapping("SOLDETIX.ColdPlateTemp", MappingAttrFlags.OptionalParameter, null, ItemProperty.DatalogVOM5, ItemProperty.DatalogVIL5, ItemProperty.DatalogVIL4, ItemProperty.DatalogVIL3, ItemProperty.RawdatalogXD2Glbal, ItemProperty.TablixXD4Series)]
		[MappingRegisterDependency("HW_Status.TempColdPlt", ItemProperty.DatalogVOM4)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapColdPlateTemp2()
		{
			// The cold plate temperature uses the same group as the power module temperature,
			// HW_Status.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("HW_Status.TempColdPlt")));
		}
		
		/// <summary>
		/// The mandatory outputs target only DatalogVIL2, not the six item properties used above.
		/// None of them lists a helper dependency, because none calls
		/// MapParameterValueNumericDirect.
		/// </summary>
		[ParameterMapping("SOLDETIX.ComprStatus", MappingAttrFlags.Mandatory, null, ItemProperty.DatalogVIL2)]
		[MappingParameterDependency("_INT_CompressorStatus", ItemProperty.DatalogVOM4)]
		public double MapComprStatus()
		{
			return ToDouble(Parameter.Get("_INT_CompressorStatus"));
		}
		
		[ParameterMapping("SOLDETIX.ComprType", MappingAttrFlags.Mandatory, null, ItemProperty.DatalogVIL2)]
		[MappingRegisterDependency("CompInfo.CompName", ItemProperty.DatalogVOM4)]
		public string MapComprType()
		{
			// The register is read as text with GetAsString and handed to ToStr, so the output is
			// a string rather than a double.
			return ToStr(Register.GetAsString("CompInfo.CompName"));
		}
		
		/// <summary>
		/// The parameter dependency here lists DatalogVIL2, the same property as the output, unlike
		/// the DatalogVOM4 used by the other dependencies.
		/// </summary>
		[ParameterMapping("SOLDETIX.RefrType", MappingAttrFlags.Mandatory, null, ItemProperty.DatalogVIL2)]
		[MappingParameterDependency("LFC100.CompConfig.Refrigerant", ItemProperty.DatalogVIL2)]
		public string MapRefrType()
		{
			// The string result comes from Parameter.GetToggleText, so the output is the setting's
			// toggle text rather than its numeric value.
			return ToStr(Parameter.GetToggleText("LFC100.CompConfig.Refrigerant"));
		}
		
		/// <summary>
		/// The output name here lacks the SOLDETIX prefix used elsewhere, and the target is a Tablix
		/// item rather than the log item properties. Code that groups outputs by prefix will not
		/// find this value with the others.
		/// </summary>
		[ParameterMapping("Control.SerSetpoint", MappingAttrFlags.Mandatory, null, ItemProperty.TablixINS_0158929)]
		[MappingRegisterDependency("SerialCtlCfg.SerCtrlSrc", ItemProperty.DatalogVOM5, ItemProperty.DatalogVIL2, ItemProperty.DatalogVIL5)]
		public double MapSerialSetpointActive()
		{
			return ToDouble(Register.GetUserOrActualOrDefault("SerialCtlCfg.SerCtrlSrc") != 0);
		}
	}
}
