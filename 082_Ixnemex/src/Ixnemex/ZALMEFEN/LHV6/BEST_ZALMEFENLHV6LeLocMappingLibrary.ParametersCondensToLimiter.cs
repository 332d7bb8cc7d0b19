using Ixnemex.ZALMEFEN.LHV6;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
using Ixnemex.Core.Mapping;

namespace Ixnemex.ZALMEFEN.LHV6
{
    public partial class BEST_ZALMEFENLHV6LeLocMappingLibrary : ZALMEFENLHV6MappingLibrary
    {
		/// <summary>
		/// Every entry pairs three attributes with a one-line body, and four strings must agree:
		/// the key in MappingRegisterDependency, the part of the ParameterMapping path after
		/// "_USER.", the key passed to Register.Get, and the helper named in
		/// MappingHelperMethodDependency. When adding or renaming an entry, change all four
		/// together. Otherwise the declared dependency or parameter path describes a different
		/// register or helper from the one the body actually reads.
		/// </summary>
		[MappingRegisterDependency("Condens.Fan_Restart", ItemProperty.Value)]
		[ParameterMapping("_USER.Condens.Fan_Restart", MappingAttrFlags.Mandatory, null, ItemProperty.PreName, ItemProperty.Unit, ItemProperty.MandatoryStatus, ItemProperty.DisabledStatus, ItemProperty.DefaultValue, ItemProperty.MaxValue, ItemProperty.MinValue)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double FanRestartValue() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Condens.Fan_Restart"))); }
		/// <summary>
		/// The DigIn entries go through the numeric path, so an input state comes back as a double
		/// rather than a bool. A caller that needs on or off has to interpret the number itself.
		/// The third ParameterMapping argument is null here, as in every entry in this class.
		/// </summary>
		[MappingRegisterDependency("DigIn.DIS1", ItemProperty.Value)]
		[ParameterMapping("_USER.DigIn.DIS1", MappingAttrFlags.Mandatory, null, ItemProperty.PreName, ItemProperty.Unit, ItemProperty.MandatoryStatus, ItemProperty.DisabledStatus, ItemProperty.DefaultValue, ItemProperty.MaxValue, ItemProperty.MinValue)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double DigitalInput1Value() { return ToDouble(MapParameterValueNumericDirect(Register.Get("DigIn.DIS1"))); }
		/// <summary>
		/// This is identical to the DIS1 entry except for the key, which appears in the dependency,
		/// the parameter path and the Register.Get call.
		/// </summary>
		[MappingRegisterDependency("DigIn.DIS2", ItemProperty.Value)]
		[ParameterMapping("_USER.DigIn.DIS2", MappingAttrFlags.Mandatory, null, ItemProperty.PreName, ItemProperty.Unit, ItemProperty.MandatoryStatus, ItemProperty.DisabledStatus, ItemProperty.DefaultValue, ItemProperty.MaxValue, ItemProperty.MinValue)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double DigitalInput2Value() { return ToDouble(MapParameterValueNumericDirect(Register.Get("DigIn.DIS2"))); }
		/// <summary>
		/// The five DigOut entries, RE1 through RE5, differ only in the numeric suffix of the key.
		/// Each relay needs its own method, so another output means another attributed method with
		/// all four strings changed.
		/// </summary>
		[MappingRegisterDependency("DigOut.RE1", ItemProperty.Value)]
		[ParameterMapping("_USER.DigOut.RE1", MappingAttrFlags.Mandatory, null, ItemProperty.PreName, ItemProperty.Unit, ItemProperty.MandatoryStatus, ItemProperty.DisabledStatus, ItemProperty.DefaultValue, ItemProperty.MaxValue, ItemProperty.MinValue)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double DigitalOutput1Value() { return ToDouble(MapParameterValueNumericDirect(Register.Get("DigOut.RE1"))); }
		/// <summary>
		/// The body reads "DigOut.RE2", matching both attributes above it.
		/// </summary>
		[MappingRegisterDependency("DigOut.RE2", ItemProperty.Value)]
		[ParameterMapping("_USER.DigOut.RE2", MappingAttrFlags.Mandatory, null, ItemProperty.PreName, ItemProperty.Unit, ItemProperty.MandatoryStatus, ItemProperty.DisabledStatus, ItemProperty.DefaultValue, ItemProperty.MaxValue, ItemProperty.MinValue)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double DigitalOutput2Value() { return ToDouble(MapParameterValueNumericDirect(Register.Get("DigOut.RE2"))); }
		/// <summary>
		/// The body reads "DigOut.RE3", matching both attributes above it.
		/// </summary>
		[MappingRegisterDependency("DigOut.RE3", ItemProperty.Value)]
		[ParameterMapping("_USER.DigOut.RE3", MappingAttrFlags.Mandatory, null, ItemProperty.PreName, ItemProperty.Unit, ItemProperty.MandatoryStatus, ItemProperty.DisabledStatus, ItemProperty.DefaultValue, ItemProperty.MaxValue, ItemProperty.MinValue)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double DigitalOutput3Value() { return ToDouble(MapParameterValueNumericDirect(Register.Get("DigOut.RE3"))); }
		/// <summary>
		/// The body reads "DigOut.RE4", matching both attributes above it.
		/// </summary>
		[MappingRegisterDependency("DigOut.RE4", ItemProperty.Value)]
		[ParameterMapping("_USER.DigOut.RE4", MappingAttrFlags.Mandatory, null, ItemProperty.PreName, ItemProperty.Unit, ItemProperty.MandatoryStatus, ItemProperty.DisabledStatus, ItemProperty.DefaultValue, ItemProperty.MaxValue, ItemProperty.MinValue)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double DigitalOutput4Value() { return ToDouble(MapParameterValueNumericDirect(Register.Get("DigOut.RE4"))); }
		/// <summary>
		/// This is the last DigOut entry. Its key "DigOut.RE5" appears in both attributes and in
		/// the body.
		/// </summary>
		[MappingRegisterDependency("DigOut.RE5", ItemProperty.Value)]
		[ParameterMapping("_USER.DigOut.RE5", MappingAttrFlags.Mandatory, null, ItemProperty.PreName, ItemProperty.Unit, ItemProperty.MandatoryStatus, ItemProperty.DisabledStatus, ItemProperty.DefaultValue, ItemProperty.MaxValue, ItemProperty.MinValue)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double DigitalOutput5Value() { return ToDouble(MapParameterValueNumericDirect(Register.Get("DigOut.RE5"))); }
		[MappingRegisterDependency("FCAPI.Current", ItemProperty.Value)]
		[ParameterMapping("_USER.FCAPI.Current", MappingAttrFlags.Mandatory, null, ItemProperty.PreName, ItemProperty.Unit, ItemProperty.MandatoryStatus, ItemProperty.DisabledStatus, ItemProperty.DefaultValue, ItemProperty.MaxValue, ItemProperty.MinValue)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double FcapiCurrentValue() { return ToDouble(MapParameterValueNumericDirect(Register.Get("FCAPI.Current"))); }
		/// <summary>
		/// This entry has the same shape as the other FCAPI readings. Only the key
		/// "FCAPI.DCVoltage" differs.
		/// </summary>
		[MappingRegisterDependency("FCAPI.DCVoltage", ItemProperty.Value)]
		[ParameterMapping("_USER.FCAPI.DCVoltage", MappingAttrFlags.Mandatory, null, ItemProperty.PreName, ItemProperty.Unit, ItemProperty.MandatoryStatus, ItemProperty.DisabledStatus, ItemProperty.DefaultValue, ItemProperty.MaxValue, ItemProperty.MinValue)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double FcapiDcVoltageValue() { return ToDouble(MapParameterValueNumericDirect(Register.Get("FCAPI.DCVoltage"))); }
		/// <summary>
		/// This entry has the same shape as the other FCAPI readings. Only the key "FCAPI.FrqSet"
		/// differs.
		/// </summary>
		[MappingRegisterDependency("FCAPI.FrqSet", ItemProperty.Value)]
		[ParameterMapping("_USER.FCAPI.FrqSet", MappingAttrFlags.Mandatory, null, ItemProperty.PreName, ItemProperty.Unit, ItemProperty.MandatoryStatus, ItemProperty.DisabledStatus, ItemProperty.DefaultValue, ItemProperty.MaxValue, ItemProperty.MinValue)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double FcapiFrequencySetValue() { return ToDouble(MapParameterValueNumericDirect(Register.Get("FCAPI.FrqSet"))); }
		/// <summary>
		/// This entry has the same shape as the other FCAPI readings. Only the key "FCAPI.Power"
		/// differs.
		/// </summary>
		[MappingRegisterDependency("FCAPI.Power", ItemProperty.Value)]
		[ParameterMapping("_USER.FCAPI.Power", MappingAttrFlags.Mandatory, null, ItemProperty.PreName, ItemProperty.Unit, ItemProperty.MandatoryStatus, ItemProperty.DisabledStatus, ItemProperty.DefaultValue, ItemProperty.MaxValue, ItemProperty.MinValue)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double FcapiPowerValue() { return ToDouble(MapParameterValueNumericDirect(Register.Get("FCAPI.Power"))); }
		/// <summary>
		/// This entry has the same shape as the other FCAPI readings. Only the key "FCAPI.Temp"
		/// differs.
		/// </summary>
		[MappingRegisterDependency("FCAPI.Temp", ItemProperty.Value)]
		[ParameterMapping("_USER.FCAPI.Temp", MappingAttrFlags.Mandatory, null, ItemProperty.PreName, ItemProperty.Unit, ItemProperty.MandatoryStatus, ItemProperty.DisabledStatus, ItemProperty.DefaultValue, ItemProperty.MaxValue, ItemProperty.MinValue)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double FcapiTemperatureValue() { return ToDouble(MapParameterValueNumericDirect(Register.Get("FCAPI.Temp"))); }
		/// <summary>
		/// This and the Serial entry are the only two on the text path. They read with
		/// Register.GetAsString instead of Register.Get, pass the value to
		/// MapParameterValueTextDirect, convert with ToStr and return a string. The helper named in
		/// the attribute changes to match. Keep the read, the helper, the conversion and the return
		/// type matched as a set when moving an entry between the numeric and text paths.
		/// </summary>
		[MappingRegisterDependency("Info.AppVersion", ItemProperty.Value)]
		[ParameterMapping("_USER.Info.AppVersion", MappingAttrFlags.Mandatory, null, ItemProperty.PreName, ItemProperty.Unit, ItemProperty.MandatoryStatus, ItemProperty.DisabledStatus, ItemProperty.DefaultValue, ItemProperty.MaxValue, ItemProperty.MinValue)]
		[MappingHelperMethodDependency("MapParameterValueTextDirect")]
		public string AppVersionText() { return ToStr(MapParameterValueTextDirect(Register.GetAsString("Info.AppVersion"))); }
		/// <summary>
		/// This entry follows the same text path as AppVersion, and its helper attribute likewise
		/// names MapParameterValueTextDirect rather than the numeric helper.
		/// </summary>
		[MappingRegisterDependency("Info.Serial", ItemProperty.Value)]
		[ParameterMapping("_USER.Info.Serial", MappingAttrFlags.Mandatory, null, ItemProperty.PreName, ItemProperty.Unit, ItemProperty.MandatoryStatus, ItemProperty.DisabledStatus, ItemProperty.DefaultValue, ItemProperty.MaxValue, ItemProperty.MinValue)]
		[MappingHelperMethodDependency("MapParameterValueTextDirect")]
		public string SerialNumberText() { return ToStr(MapParameterValueTextDirect(Register.GetAsString("Info.Serial"))); }
		/// <summary>
		/// The Input entries return to the numeric path. Each reads one register with Register.Get
		/// and returns the helper's result as a double.
		/// </summary>
		[MappingRegisterDependency("Input.T0", ItemProperty.Value)]
		[ParameterMapping("_USER.Input.T0", MappingAttrFlags.Mandatory, null, ItemProperty.PreName, ItemProperty.Unit, ItemProperty.MandatoryStatus, ItemProperty.DisabledStatus, ItemProperty.DefaultValue, ItemProperty.MaxValue, ItemProperty.MinValue)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double InputT0Value() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.T0"))); }
		/// <summary>
		/// This is the same numeric path as Input.T0, with the key "Input.TC". The method name
		/// spells the key as InputTcValue while the strings keep the register's own casing.
		/// </summary>
		[MappingRegisterDependency("Input.TC", ItemProperty.Value)]
		[ParameterMapping("_USER.Input.TC", MappingAttrFlags.Mandatory, null, ItemProperty.PreName, ItemProperty.Unit, ItemProperty.MandatoryStatus, ItemProperty.DisabledStatus, ItemProperty.DefaultValue, ItemProperty.MaxValue, ItemProperty.MinValue)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double InputTcValue() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.TC"))); }
		/// <summary>
		/// Method names in this group expand the key suffix, but the mapping relies only on the
		/// strings. Keep "Input.Tamb" exact in both attributes and the body.
		/// </summary>
		[MappingRegisterDependency("Input.Tamb", ItemProperty.Value)]
		[ParameterMapping("_USER.Input.Tamb", MappingAttrFlags.Mandatory, null, ItemProperty.PreName, ItemProperty.Unit, ItemProperty.MandatoryStatus, ItemProperty.DisabledStatus, ItemProperty.DefaultValue, ItemProperty.MaxValue, ItemProperty.MinValue)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double InputAmbientTempValue() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Tamb"))); }
		/// <summary>
		/// This follows the same numeric path, with the key "Input.Tdis" in all three places.
		/// </summary>
		[MappingRegisterDependency("Input.Tdis", ItemProperty.Value)]
		[ParameterMapping("_USER.Input.Tdis", MappingAttrFlags.Mandatory, null, ItemProperty.PreName, ItemProperty.Unit, ItemProperty.MandatoryStatus, ItemProperty.DisabledStatus, ItemProperty.DefaultValue, ItemProperty.MaxValue, ItemProperty.MinValue)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double InputDischargeTempValue() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Tdis"))); }
		/// <summary>
		/// This follows the same numeric path, with the key "Input.Troom" in all three places.
		/// </summary>
		[MappingRegisterDependency("Input.Troom", ItemProperty.Value)]
		[ParameterMapping("_USER.Input.Troom", MappingAttrFlags.Mandatory, null, ItemProperty.PreName, ItemProperty.Unit, ItemProperty.MandatoryStatus, ItemProperty.DisabledStatus, ItemProperty.DefaultValue, ItemProperty.MaxValue, ItemProperty.MinValue)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double InputRoomTempValue() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Troom"))); }
		/// <summary>
		/// This follows the same numeric path, with the key "Input.Tsh" in all three places.
		/// </summary>
		[MappingRegisterDependency("Input.Tsh", ItemProperty.Value)]
		[ParameterMapping("_USER.Input.Tsh", MappingAttrFlags.Mandatory, null, ItemProperty.PreName, ItemProperty.Unit, ItemProperty.MandatoryStatus, ItemProperty.DisabledStatus, ItemProperty.DefaultValue, ItemProperty.MaxValue, ItemProperty.MinValue)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double InputSuperheatTempValue() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Tsh"))); }
		/// <summary>
		/// This is the last Input entry, keyed "Input.Tsuc" in the dependency, the parameter path
		/// and the read.
		/// </summary>
		[MappingRegisterDependency("Input.Tsuc", ItemProperty.Value)]
		[ParameterMapping("_USER.Input.Tsuc", MappingAttrFlags.Mandatory, null, ItemProperty.PreName, ItemProperty.Unit, ItemProperty.MandatoryStatus, ItemProperty.DisabledStatus, ItemProperty.DefaultValue, ItemProperty.MaxValue, ItemProperty.MinValue)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double InputSuctionTempValue() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Tsuc"))); }
		/// <summary>
		/// The Limiter entries use the same numeric path. Act_Limit and Psuc_Lim keep their
		/// underscores in all three strings, though the method names drop them.
		/// </summary>
		[MappingRegisterDependency("Limiter.Act_Limit", ItemProperty.Value)]
		[ParameterMapping("_USER.Limiter.Act_Limit", MappingAttrFlags.Mandatory, null, ItemProperty.PreName, ItemProperty.Unit, ItemProperty.MandatoryStatus, ItemProperty.DisabledStatus, ItemProperty.DefaultValue, ItemProperty.MaxValue, ItemProperty.MinValue)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double LimiterActiveLimitValue() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Limiter.Act_Limit"))); }
		/// <summary>
		/// The count-style Limiter registers (IFCLimCnt, SetLimCnt, SetToLimCnt) are also returned
		/// as double. A caller that needs an integer count must convert the result itself.
		/// </summary>
		[MappingRegisterDependency("Limiter.IFCLimCnt", ItemProperty.Value)]
		[ParameterMapping("_USER.Limiter.IFCLimCnt", MappingAttrFlags.Mandatory, null, ItemProperty.PreName, ItemProperty.Unit, ItemProperty.MandatoryStatus, ItemProperty.DisabledStatus, ItemProperty.DefaultValue, ItemProperty.MaxValue, ItemProperty.MinValue)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double LimiterIfcLimitCountValue() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Limiter.IFCLimCnt"))); }
		/// <summary>
		/// This follows the same numeric path, with the key "Limiter.MaxSlope".
		/// </summary>
		[MappingRegisterDependency("Limiter.MaxSlope", ItemProperty.Value)]
		[ParameterMapping("_USER.Limiter.MaxSlope", MappingAttrFlags.Mandatory, null, ItemProperty.PreName, ItemProperty.Unit, ItemProperty.MandatoryStatus, ItemProperty.DisabledStatus, ItemProperty.DefaultValue, ItemProperty.MaxValue, ItemProperty.MinValue)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double LimiterMaxSlopeValue() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Limiter.MaxSlope"))); }
		/// <summary>
		/// This follows the same numeric path. The key "Limiter.Psuc_Lim" must keep its underscore
		/// in the dependency, the parameter path and the Register.Get call.
		/// </summary>
		[MappingRegisterDependency("Limiter.Psuc_Lim", ItemProperty.Value)]
		[ParameterMapping("_USER.Limiter.Psuc_Lim", MappingAttrFlags.Mandatory, null, ItemProperty.PreName, ItemProperty.Unit, ItemProperty.MandatoryStatus, ItemProperty.DisabledStatus, ItemProperty.DefaultValue, ItemProperty.MaxValue, ItemProperty.MinValue)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double LimiterSuctionPressureLimitValue() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Limiter.Psuc_Lim"))); }
		/// <summary>
		/// This is another count register returned as a double, with the key "Limiter.SetLimCnt" in
		/// all three places.
		/// </summary>
		[MappingRegisterDependency("Limiter.SetLimCnt", ItemProperty.Value)]
		[ParameterMapping("_USER.Limiter.SetLimCnt", MappingAttrFlags.Mandatory, null, ItemProperty.PreName, ItemProperty.Unit, ItemProperty.MandatoryStatus, ItemProperty.DisabledStatus, ItemProperty.DefaultValue, ItemProperty.MaxValue, ItemProperty.MinValue)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double LimiterSetLimitCountValue() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Limiter.SetLimCnt"))); }
		/// <summary>
		/// This is the last entry in the class and follows the same numeric pattern. Its key
		/// "Limiter.SetToLimCnt" is distinct from "Limiter.SetLimCnt" above, so take care not to
		/// swap the two when editing.
		/// </summary>
		[MappingRegisterDependency("Limiter.SetToLimCnt", ItemProperty.Value)]
		[ParameterMapping("_USER.Limiter.SetToLimCnt", MappingAttrFlags.Mandatory, null, ItemProperty.PreName, ItemProperty.Unit, ItemProperty.MandatoryStatus, ItemProperty.DisabledStatus, ItemProperty.DefaultValue, ItemProperty.MaxValue, ItemProperty.MinValue)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double LimiterSetToLimitCountValue() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Limiter.SetToLimCnt"))); }
    }
}
