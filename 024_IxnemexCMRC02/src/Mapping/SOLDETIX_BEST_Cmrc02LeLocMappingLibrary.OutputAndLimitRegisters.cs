using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.CM_RC_02.Mapping
{
	/// <summary>
	/// Each public method is bound by its RegisterMapping attribute to the register of the same
	/// name, and the MappingParameterDependency and MappingHelperMethodDependency attributes
	/// declare what that method reads and calls. A new mapping needs all three attributes kept
	/// consistent with its body.
	/// </summary>
	// [MappingLibraryIdentity("74fa94c061efee8e6f62693a3b8c6013f9e74817", CodeGenTime.Unknown, "SOLDETIX", "BEST")]
	public partial class SOLDETIX_BEST_Cmrc02LeLocMappingLibrary : Cmrc02MappingLibrary
	{

		/// <summary>
		/// Take value of system parameter 'Output.MotorStart1' and format it according to the display format
		/// of the system parameter.
		/// </summary>
		[RegisterMapping("Output.MotorStart1", MappingAttrFlags.General)]
		[MappingParameterDependency("_USER.Output.MotorStart1", ItemProperty.DisplayAlternateText)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapOutputMotorStart1()
		{
			// The parameter is read under the "_USER." prefix, while the register name drops it.
			// The same prefixed name must be passed to both Parameter.Get and
			// Parameter.DisplayFormat, so the value is formatted with its own display format.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Output.MotorStart1"), Parameter.DisplayFormat("_USER.Output.MotorStart1")));
		}

		/// <summary>
		/// Take value of system parameter 'Output.MotorStart2' and format it according to the display format
		/// of the system parameter.
		/// </summary>
		[RegisterMapping("Output.MotorStart2", MappingAttrFlags.General)]
		[MappingParameterDependency("_USER.Output.MotorStart2", ItemProperty.DisplayAlternateText)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapOutputMotorStart2()
		{
			// This follows the same pattern as MotorStart1 and differs only in the parameter name,
			// which must match the RegisterMapping and the dependency attribute.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Output.MotorStart2"), Parameter.DisplayFormat("_USER.Output.MotorStart2")));
		}

		/// <summary>
		/// Take value of system parameter 'Output.OilHeater' and format it according to the display format
		/// of the system parameter.
		/// </summary>
		[RegisterMapping("Output.OilHeater", MappingAttrFlags.General)]
		[MappingParameterDependency("_USER.Output.OilHeater", ItemProperty.DisplayAlternateText)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapOutputOilHeater()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Output.OilHeater"), Parameter.DisplayFormat("_USER.Output.OilHeater")));
		}

		/// <summary>
		/// Take value of system parameter 'OilInject.OpenDegree' and format it according to the display format
		/// of the system parameter.
		/// </summary>
		[RegisterMapping("OilInject.OpenDegree", MappingAttrFlags.General)]
		[MappingParameterDependency("_USER.OilInject.OpenDegree", ItemProperty.DisplayAlternateText)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapOilInjectOpenDegree()
		{
			// The register name does not start with "Output." here, but the value is still read
			// through the "_USER." prefix like the others.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.OilInject.OpenDegree"), Parameter.DisplayFormat("_USER.OilInject.OpenDegree")));
		}

		/// <summary>
		/// Take value of system parameter 'Output.Unloader' and format it according to the display format
		/// of the system parameter.
		/// </summary>
		[RegisterMapping("Output.Unloader", MappingAttrFlags.General)]
		[MappingParameterDependency("_USER.Output.Unloader", ItemProperty.DisplayAlternateText)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapOutputUnloader()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Output.Unloader"), Parameter.DisplayFormat("_USER.Output.Unloader")));
		}

		/// <summary>
		/// Take value of system parameter 'PresLimit.Enable' and format it according to the display format
		/// of the system parameter.
		/// </summary>
		[RegisterMapping("PresLimit.Enable", MappingAttrFlags.General)]
		[MappingParameterDependency("_USER.PresLimit.Enable", ItemProperty.DisplayAlternateText)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapPresLimitEnable()
		{
			// This flag is returned as a number in its display format, like the measured values,
			// not as a boolean.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.PresLimit.Enable"), Parameter.DisplayFormat("_USER.PresLimit.Enable")));
		}

		/// <summary>
		/// Take value of system parameter 'PresLimit.HighPdisDiff' and format it according to the display format
		/// of the system parameter.
		/// </summary>
		[RegisterMapping("PresLimit.HighPdisDiff", MappingAttrFlags.General)]
		[MappingParameterDependency("_USER.PresLimit.HighPdisDiff", ItemProperty.DisplayAlternateText)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapPresLimitHighPdisDiff()
		{
			// The difference limits are mapped separately from the HighPdisVal and LowPsucVal
			// limits further down, so each one keeps its own display format.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.PresLimit.HighPdisDiff"), Parameter.DisplayFormat("_USER.PresLimit.HighPdisDiff")));
		}

		/// <summary>
		/// Take value of system parameter 'PresLimit.LowPsucDiff' and format it according to the display format
		/// of the system parameter.
		/// </summary>
		[RegisterMapping("PresLimit.LowPsucDiff", MappingAttrFlags.General)]
		[MappingParameterDependency("_USER.PresLimit.LowPsucDiff", ItemProperty.DisplayAlternateText)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapPresLimitLowPsucDiff()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.PresLimit.LowPsucDiff"), Parameter.DisplayFormat("_USER.PresLimit.LowPsucDiff")));
		}

		/// <summary>
		/// Take value of system parameter 'CprStart.WarningState' and format it according to the display format
		/// of the system parameter.
		/// </summary>
		[RegisterMapping("CprStart.WarningState", MappingAttrFlags.General)]
		[MappingParameterDependency("_USER.CprStart.WarningState", ItemProperty.DisplayAlternateText)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapCprStartWarningState()
		{
			// The warning state is passed through as the numeric value. Any text for it comes from
			// the declared DisplayAlternateText dependency, not from this method.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.CprStart.WarningState"), Parameter.DisplayFormat("_USER.CprStart.WarningState")));
		}

		/// <summary>
		/// Take value of system parameter 'CprStart.ShCycRemain' and format it according to the display format
		/// of the system parameter.
		/// </summary>
		[RegisterMapping("CprStart.ShCycRemain", MappingAttrFlags.General)]
		[MappingParameterDependency("_USER.CprStart.ShCycRemain", ItemProperty.DisplayAlternateText)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapCprStartShCycRemain()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.CprStart.ShCycRemain"), Parameter.DisplayFormat("_USER.CprStart.ShCycRemain")));
		}

		/// <summary>
		/// Take value of system parameter 'System.ResetCount' and format it according to the display format
		/// of the system parameter.
		/// </summary>
		[RegisterMapping("System.ResetCount", MappingAttrFlags.General)]
		[MappingParameterDependency("_USER.System.ResetCount", ItemProperty.DisplayAlternateText)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapSystemResetCount2()
		{
			// The trailing 2 in the method name does not change the register. Binding happens
			// through the RegisterMapping attribute, so only the attribute string has to match.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.System.ResetCount"), Parameter.DisplayFormat("_USER.System.ResetCount")));
		}

		/// <summary>
		/// Take value of text parameter 'VerInfoHW.Dev_Serial'.
		/// </summary>
		[RegisterMapping("VerInfoHW.Dev_Serial", MappingAttrFlags.General)]
		[MappingParameterDependency("_USER.VerInfoHW.Dev_Serial", ItemProperty.DisplayAlternateText)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueTextDirect))]
		public string MapVerInfoHwDevSerial()
		{
			// Text parameters are read with GetAsString and mapped without a display format. For
			// this reason the dependency attribute names MapRegisterValueTextDirect instead of the
			// numeric helper.
			return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.VerInfoHW.Dev_Serial")));
		}

		/// <summary>
		/// Take value of system parameter 'Bluetooth.Enable' and format it according to the display format
		/// of the system parameter.
		/// </summary>
		[RegisterMapping("Bluetooth.Enable", MappingAttrFlags.General)]
		[MappingParameterDependency("_USER.Bluetooth.Enable", ItemProperty.DisplayAlternateText)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapBluetoothEnable2()
		{
			// As with MapSystemResetCount2, the register comes from the attribute and not from the
			// method name.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Bluetooth.Enable"), Parameter.DisplayFormat("_USER.Bluetooth.Enable")));
		}

		/// <summary>
		/// Take value of text parameter 'Bluetooth.IdString'.
		/// </summary>
		[RegisterMapping("Bluetooth.IdString", MappingAttrFlags.General)]
		[MappingParameterDependency("_USER.Bluetooth.IdString", ItemProperty.DisplayAlternateText)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueTextDirect))]
		public string MapBluetoothIdString()
		{
			// The Bluetooth identifier is a text parameter, so it is returned as a string without
			// a display format.
			return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.Bluetooth.IdString")));
		}

		/// <summary>
		/// Take value of system parameter 'PresLimit.HighPdisVal' and format it according to the display format
		/// of the system parameter.
		/// </summary>
		[RegisterMapping("PresLimit.HighPdisVal", MappingAttrFlags.General)]
		[MappingParameterDependency("_USER.PresLimit.HighPdisVal", ItemProperty.DisplayAlternateText)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapPresLimitHighPdisVal()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.PresLimit.HighPdisVal"), Parameter.DisplayFormat("_USER.PresLimit.HighPdisVal")));
		}

		/// <summary>
		/// Take value of system parameter 'PresLimit.LowPsucVal' and format it according to the display format
		/// of the system parameter.
		/// </summary>
		[RegisterMapping("PresLimit.LowPsucVal", MappingAttrFlags.General)]
		[MappingParameterDependency("_USER.PresLimit.LowPsucVal", ItemProperty.DisplayAlternateText)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapPresLimitLowPsucVal()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.PresLimit.LowPsucVal"), Parameter.DisplayFormat("_USER.PresLimit.LowPsucVal")));
		}

		/// <summary>
		/// Take value of system parameter 'Input.Pdis' and format it according to the display format
		/// of the system parameter.
		/// </summary>
		[RegisterMapping("Input.Pdis", MappingAttrFlags.General)]
		[MappingParameterDependency("_USER.Input.Pdis", ItemProperty.DisplayAlternateText)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapInputPdis2()
		{
			// Suction and discharge readings go to their own registers, separate from the pressure
			// limit registers above.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.Pdis"), Parameter.DisplayFormat("_USER.Input.Pdis")));
		}

		/// <summary>
		/// Take value of system parameter 'Input.Psuc' and format it according to the display format
		/// of the system parameter.
		/// </summary>
		[RegisterMapping("Input.Psuc", MappingAttrFlags.General)]
		[MappingParameterDependency("_USER.Input.Psuc", ItemProperty.DisplayAlternateText)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapInputPsuc2()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.Psuc"), Parameter.DisplayFormat("_USER.Input.Psuc")));
		}
	}
}
