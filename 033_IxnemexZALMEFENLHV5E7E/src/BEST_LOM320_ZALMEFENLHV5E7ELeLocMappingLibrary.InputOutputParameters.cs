using System;
using Ixnemex.Alarms;
using Ixnemex.Common;
using Ixnemex.Core;
using Ixnemex.Core.Mapping;
using Ixnemex.DataFoundation;
using Ixnemex.Device;
using Ixnemex.Graph;
using Ixnemex.Mapping.Models;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Shared.TORDALIO;

namespace Ixnemex.ZALMEFEN.LHV5E7E
{
	public partial class BEST_LOM320_ZALMEFENLHV5E7ELeLocMappingLibrary : ZALMEFENLHV5E7EMappingLibrary
	{
		
		/// <summary>
		/// The register dependency names "DigIn.DI4" and asks only for its Code property. The
		/// parameter mapping publishes the value as "_USER.DigIn.DI4", with DeviceIndexSet and a
		/// null third argument, and requests Name, Address, UnitText, Factor, LinePrefix,
		/// IsReadOnly and Description. The key in both attributes and in Register.Get below must
		/// stay identical, because renaming only one of them makes the declared dependency disagree
		/// with the register that is actually read.
		/// </summary>
		[MappingRegisterDependencyAttribute("DigIn.DI4", new ItemProperty[] {ItemProperty.Code})]
		[ParameterMappingAttribute("_USER.DigIn.DI4", MappingAttrFlags.DeviceIndexSet, null, new ItemProperty[] {ItemProperty.Name, ItemProperty.Address, ItemProperty.UnitText, ItemProperty.Factor, ItemProperty.LinePrefix, ItemProperty.IsReadOnly, ItemProperty.Description})]
		[MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		public Double ReadDigitalInput4()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("DigIn.DI4")));
		}
		
		/// <summary>
		/// The parameter name is always the register key with "_USER." in front. For example,
		/// "DigIn.DIS1" becomes "_USER.DigIn.DIS1". Attribute order differs between methods here,
		/// but each method carries the same three attributes.
		/// </summary>
		[MappingRegisterDependencyAttribute("DigIn.DIS1", new ItemProperty[] {ItemProperty.Code})]
		[MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		[ParameterMappingAttribute("_USER.DigIn.DIS1", MappingAttrFlags.DeviceIndexSet, null, new ItemProperty[] {ItemProperty.Name, ItemProperty.Address, ItemProperty.UnitText, ItemProperty.Factor, ItemProperty.LinePrefix, ItemProperty.IsReadOnly, ItemProperty.Description})]
		public Double ReadDigitalInputS1()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("DigIn.DIS1")));
		}
		
		/// <summary>
		/// A new input added here needs all three attributes plus a body that reads the same key,
		/// or the declared and actual dependencies drift apart.
		/// </summary>
		[ParameterMappingAttribute("_USER.DigIn.DIS2", MappingAttrFlags.DeviceIndexSet, null, new ItemProperty[] {ItemProperty.Name, ItemProperty.Address, ItemProperty.UnitText, ItemProperty.Factor, ItemProperty.LinePrefix, ItemProperty.IsReadOnly, ItemProperty.Description})]
		[MappingRegisterDependencyAttribute("DigIn.DIS2", new ItemProperty[] {ItemProperty.Code})]
		[MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		public Double ReadDigitalInputS2()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("DigIn.DIS2")));
		}
		
		/// <summary>
		/// The outputs RE1 to RE5 use the same numeric path as the inputs. Like every method in
		/// this class, this one only returns a mapped value and contains no call that writes a
		/// register.
		/// </summary>
		[MappingRegisterDependencyAttribute("DigOut.RE1", new ItemProperty[] {ItemProperty.Code})]
		[ParameterMappingAttribute("_USER.DigOut.RE1", MappingAttrFlags.DeviceIndexSet, null, new ItemProperty[] {ItemProperty.Name, ItemProperty.Address, ItemProperty.UnitText, ItemProperty.Factor, ItemProperty.LinePrefix, ItemProperty.IsReadOnly, ItemProperty.Description})]
		[MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		public Double ReadDigitalOutputRelay1()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("DigOut.RE1")));
		}
		
		[MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		[MappingRegisterDependencyAttribute("DigOut.RE2", new ItemProperty[] {ItemProperty.Code})]
		[ParameterMappingAttribute("_USER.DigOut.RE2", MappingAttrFlags.DeviceIndexSet, null, new ItemProperty[] {ItemProperty.Name, ItemProperty.Address, ItemProperty.UnitText, ItemProperty.Factor, ItemProperty.LinePrefix, ItemProperty.IsReadOnly, ItemProperty.Description})]
		public Double ReadDigitalOutputRelay2()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("DigOut.RE2")));
		}
		
		/// <summary>
		/// The key "DigOut.RE3" appears twice in the attributes and once in the body, and all three
		/// occurrences must be edited together.
		/// </summary>
		[ParameterMappingAttribute("_USER.DigOut.RE3", MappingAttrFlags.DeviceIndexSet, null, new ItemProperty[] {ItemProperty.Name, ItemProperty.Address, ItemProperty.UnitText, ItemProperty.Factor, ItemProperty.LinePrefix, ItemProperty.IsReadOnly, ItemProperty.Description})]
		[MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		[MappingRegisterDependencyAttribute("DigOut.RE3", new ItemProperty[] {ItemProperty.Code})]
		public Double ReadDigitalOutputRelay3()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("DigOut.RE3")));
		}
		
		[MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		[MappingRegisterDependencyAttribute("DigOut.RE4", new ItemProperty[] {ItemProperty.Code})]
		[ParameterMappingAttribute("_USER.DigOut.RE4", MappingAttrFlags.DeviceIndexSet, null, new ItemProperty[] {ItemProperty.Name, ItemProperty.Address, ItemProperty.UnitText, ItemProperty.Factor, ItemProperty.LinePrefix, ItemProperty.IsReadOnly, ItemProperty.Description})]
		public Double ReadDigitalOutputRelay4()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("DigOut.RE4")));
		}
		
		/// <summary>
		/// Last of the five relay mappings. Its register key "DigOut.RE5" and parameter
		/// "_USER.DigOut.RE5" follow the same prefix rule.
		/// </summary>
		[MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		[ParameterMappingAttribute("_USER.DigOut.RE5", MappingAttrFlags.DeviceIndexSet, null, new ItemProperty[] {ItemProperty.Name, ItemProperty.Address, ItemProperty.UnitText, ItemProperty.Factor, ItemProperty.LinePrefix, ItemProperty.IsReadOnly, ItemProperty.Description})]
		[MappingRegisterDependencyAttribute("DigOut.RE5", new ItemProperty[] {ItemProperty.Code})]
		public Double ReadDigitalOutputRelay5()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("DigOut.RE5")));
		}
		
		/// <summary>
		/// The FCAPI group (Current, DCVoltage, FrqAct, Power, Temp) reads through the same numeric
		/// helper. Factor and UnitText are only requested as item properties in the attribute. The
		/// body applies no factor or unit conversion of its own.
		/// </summary>
		[MappingRegisterDependencyAttribute("FCAPI.Current", new ItemProperty[] {ItemProperty.Code})]
		[ParameterMappingAttribute("_USER.FCAPI.Current", MappingAttrFlags.DeviceIndexSet, null, new ItemProperty[] {ItemProperty.Name, ItemProperty.Address, ItemProperty.UnitText, ItemProperty.Factor, ItemProperty.LinePrefix, ItemProperty.IsReadOnly, ItemProperty.Description})]
		[MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		public Double ReadFcapiCurrent()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("FCAPI.Current")));
		}
		
		/// <summary>
		/// The method name spells the key differently from "FCAPI.DCVoltage", so trace a parameter
		/// by its key string, not by its method name.
		/// </summary>
		[MappingRegisterDependencyAttribute("FCAPI.DCVoltage", new ItemProperty[] {ItemProperty.Code})]
		[ParameterMappingAttribute("_USER.FCAPI.DCVoltage", MappingAttrFlags.DeviceIndexSet, null, new ItemProperty[] {ItemProperty.Name, ItemProperty.Address, ItemProperty.UnitText, ItemProperty.Factor, ItemProperty.LinePrefix, ItemProperty.IsReadOnly, ItemProperty.Description})]
		[MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		public Double ReadFcapiDcVoltage()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("FCAPI.DCVoltage")));
		}
		
		/// <summary>
		/// The key "FCAPI.FrqAct" is kept verbatim inside the parameter name "_USER.FCAPI.FrqAct".
		/// The method name is a longer spelling and does not take part in the mapping.
		/// </summary>
		[MappingRegisterDependencyAttribute("FCAPI.FrqAct", new ItemProperty[] {ItemProperty.Code})]
		[ParameterMappingAttribute("_USER.FCAPI.FrqAct", MappingAttrFlags.DeviceIndexSet, null, new ItemProperty[] {ItemProperty.Name, ItemProperty.Address, ItemProperty.UnitText, ItemProperty.Factor, ItemProperty.LinePrefix, ItemProperty.IsReadOnly, ItemProperty.Description})]
		[MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		public Double ReadFcapiFrequencyActual()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("FCAPI.FrqAct")));
		}
		
		/// <summary>
		/// The third argument of the parameter mapping is null here, as in every other mapping in
		/// this class.
		/// </summary>
		[ParameterMappingAttribute("_USER.FCAPI.Power", MappingAttrFlags.DeviceIndexSet, null, new ItemProperty[] {ItemProperty.Name, ItemProperty.Address, ItemProperty.UnitText, ItemProperty.Factor, ItemProperty.LinePrefix, ItemProperty.IsReadOnly, ItemProperty.Description})]
		[MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		[MappingRegisterDependencyAttribute("FCAPI.Power", new ItemProperty[] {ItemProperty.Code})]
		public Double ReadFcapiPower()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("FCAPI.Power")));
		}
		
		/// <summary>
		/// Last FCAPI mapping. The register "FCAPI.Temp" is returned as a Double through the same
		/// helper and converter as the current, voltage, frequency and power values above.
		/// </summary>
		[MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		[ParameterMappingAttribute("_USER.FCAPI.Temp", MappingAttrFlags.DeviceIndexSet, null, new ItemProperty[] {ItemProperty.Name, ItemProperty.Address, ItemProperty.UnitText, ItemProperty.Factor, ItemProperty.LinePrefix, ItemProperty.IsReadOnly, ItemProperty.Description})]
		[MappingRegisterDependencyAttribute("FCAPI.Temp", new ItemProperty[] {ItemProperty.Code})]
		public Double ReadFcapiTemperature()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("FCAPI.Temp")));
		}
		
		/// <summary>
		/// This flag is returned as a Double like every numeric mapping, not as a bool. Callers
		/// must therefore test its numeric value.
		/// </summary>
		[MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		[ParameterMappingAttribute("_USER.Feature.NightModeEna", MappingAttrFlags.DeviceIndexSet, null, new ItemProperty[] {ItemProperty.Name, ItemProperty.Address, ItemProperty.UnitText, ItemProperty.Factor, ItemProperty.LinePrefix, ItemProperty.IsReadOnly, ItemProperty.Description})]
		[MappingRegisterDependencyAttribute("Feature.NightModeEna", new ItemProperty[] {ItemProperty.Code})]
		public Double ReadNightModeEnabled()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Feature.NightModeEna")));
		}
		
		/// <summary>
		/// The first of the two text mappings. It declares MapParameterValueTextDirect instead of
		/// the numeric helper, and the method's return type is String.
		/// </summary>
		[MappingRegisterDependencyAttribute("Info.AppVersion", new ItemProperty[] {ItemProperty.Code})]
		[ParameterMappingAttribute("_USER.Info.AppVersion", MappingAttrFlags.DeviceIndexSet, null, new ItemProperty[] {ItemProperty.Name, ItemProperty.Address, ItemProperty.UnitText, ItemProperty.Factor, ItemProperty.LinePrefix, ItemProperty.IsReadOnly, ItemProperty.Description})]
		[MappingHelperMethodDependencyAttribute("MapParameterValueTextDirect")]
		public String ReadAppVersion()
		{
			// Register.GetAsString is used instead of Register.Get, so the text helper receives
			// the register's string form and ToStr produces the returned String. Switching this
			// method to the numeric path would mean changing the return type, the register call,
			// the helper and its dependency attribute together.
			return ToStr(MapParameterValueTextDirect(Register.GetAsString("Info.AppVersion")));
		}
		
		[MappingRegisterDependencyAttribute("Info.Serial", new ItemProperty[] {ItemProperty.Code})]
		[MappingHelperMethodDependencyAttribute("MapParameterValueTextDirect")]
		[ParameterMappingAttribute("_USER.Info.Serial", MappingAttrFlags.DeviceIndexSet, null, new ItemProperty[] {ItemProperty.Name, ItemProperty.Address, ItemProperty.UnitText, ItemProperty.Factor, ItemProperty.LinePrefix, ItemProperty.IsReadOnly, ItemProperty.Description})]
		public String ReadSerialNumber()
		{
			// Same text path as the version read above, with "Info.Serial" in both attributes and
			// in the GetAsString call.
			return ToStr(MapParameterValueTextDirect(Register.GetAsString("Info.Serial")));
		}
		
		/// <summary>
		/// The input group starts here. Ten registers, from "Input.T0" to "Input.TFC", all follow
		/// the numeric path with identical attribute sets.
		/// </summary>
		[ParameterMappingAttribute("_USER.Input.T0", MappingAttrFlags.DeviceIndexSet, null, new ItemProperty[] {ItemProperty.Name, ItemProperty.Address, ItemProperty.UnitText, ItemProperty.Factor, ItemProperty.LinePrefix, ItemProperty.IsReadOnly, ItemProperty.Description})]
		[MappingRegisterDependencyAttribute("Input.T0", new ItemProperty[] {ItemProperty.Code})]
		[MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		public Double ReadInputT0()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.T0")));
		}
		
		[ParameterMappingAttribute("_USER.Input.TC", MappingAttrFlags.DeviceIndexSet, null, new ItemProperty[] {ItemProperty.Name, ItemProperty.Address, ItemProperty.UnitText, ItemProperty.Factor, ItemProperty.LinePrefix, ItemProperty.IsReadOnly, ItemProperty.Description})]
		[MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		[MappingRegisterDependencyAttribute("Input.TC", new ItemProperty[] {ItemProperty.Code})]
		public Double ReadInputTc()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.TC")));
		}
		
		/// <summary>
		/// The parameter name "_USER.Input.Tamb" keeps the key's mixed case exactly. Any consumer
		/// that looks parameters up by name must therefore use the same casing.
		/// </summary>
		[MappingRegisterDependencyAttribute("Input.Tamb", new ItemProperty[] {ItemProperty.Code})]
		[MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		[ParameterMappingAttribute("_USER.Input.Tamb", MappingAttrFlags.DeviceIndexSet, null, new ItemProperty[] {ItemProperty.Name, ItemProperty.Address, ItemProperty.UnitText, ItemProperty.Factor, ItemProperty.LinePrefix, ItemProperty.IsReadOnly, ItemProperty.Description})]
		public Double ReadInputAmbientTemperature()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Tamb")));
		}
		
		[ParameterMappingAttribute("_USER.Input.Tdis", MappingAttrFlags.DeviceIndexSet, null, new ItemProperty[] {ItemProperty.Name, ItemProperty.Address, ItemProperty.UnitText, ItemProperty.Factor, ItemProperty.LinePrefix, ItemProperty.IsReadOnly, ItemProperty.Description})]
		[MappingRegisterDependencyAttribute("Input.Tdis", new ItemProperty[] {ItemProperty.Code})]
		[MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		public Double ReadInputDischargeTemperature()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Tdis")));
		}
		
		/// <summary>
		/// Pressure and temperature inputs share one numeric path here. The class keeps no unit
		/// distinction of its own beyond the requested UnitText property.
		/// </summary>
		[ParameterMappingAttribute("_USER.Input.Pdis", MappingAttrFlags.DeviceIndexSet, null, new ItemProperty[] {ItemProperty.Name, ItemProperty.Address, ItemProperty.UnitText, ItemProperty.Factor, ItemProperty.LinePrefix, ItemProperty.IsReadOnly, ItemProperty.Description})]
		[MappingRegisterDependencyAttribute("Input.Pdis", new ItemProperty[] {ItemProperty.Code})]
		[MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		public Double ReadInputDischargePressure()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Pdis")));
		}
		
		/// <summary>
		/// The key "Input.Psuc" must match across the register dependency, the parameter name
		/// "_USER.Input.Psuc" and the Register.Get call.
		/// </summary>
		[MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		[ParameterMappingAttribute("_USER.Input.Psuc", MappingAttrFlags.DeviceIndexSet, null, new ItemProperty[] {ItemProperty.Name, ItemProperty.Address, ItemProperty.UnitText, ItemProperty.Factor, ItemProperty.LinePrefix, ItemProperty.IsReadOnly, ItemProperty.Description})]
		[MappingRegisterDependencyAttribute("Input.Psuc", new ItemProperty[] {ItemProperty.Code})]
		public Double ReadInputSuctionPressure()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Psuc")));
		}
		
		[MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		[ParameterMappingAttribute("_USER.Input.Troom", MappingAttrFlags.DeviceIndexSet, null, new ItemProperty[] {ItemProperty.Name, ItemProperty.Address, ItemProperty.UnitText, ItemProperty.Factor, ItemProperty.LinePrefix, ItemProperty.IsReadOnly, ItemProperty.Description})]
		[MappingRegisterDependencyAttribute("Input.Troom", new ItemProperty[] {ItemProperty.Code})]
		public Double ReadInputRoomTemperature()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Troom")));
		}
		
		/// <summary>
		/// The key "Input.Tsh" is read as a plain register value through the same helper as the
		/// other inputs, with no extra arithmetic in the body.
		/// </summary>
		[MappingRegisterDependencyAttribute("Input.Tsh", new ItemProperty[] {ItemProperty.Code})]
		[MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		[ParameterMappingAttribute("_USER.Input.Tsh", MappingAttrFlags.DeviceIndexSet, null, new ItemProperty[] {ItemProperty.Name, ItemProperty.Address, ItemProperty.UnitText, ItemProperty.Factor, ItemProperty.LinePrefix, ItemProperty.IsReadOnly, ItemProperty.Description})]
		public Double ReadInputSuperheatTemperature()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Tsh")));
		}
		
		[ParameterMappingAttribute("_USER.Input.Tsuc", MappingAttrFlags.DeviceIndexSet, null, new ItemProperty[] {ItemProperty.Name, ItemProperty.Address, ItemProperty.UnitText, ItemProperty.Factor, ItemProperty.LinePrefix, ItemProperty.IsReadOnly, ItemProperty.Description})]
		[MappingRegisterDependencyAttribute("Input.Tsuc", new ItemProperty[] {ItemProperty.Code})]
		[MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		public Double ReadInputSuctionTemperature()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Tsuc")));
		}
		
		/// <summary>
		/// Last of the ten inputs. "Input.TFC" maps to "_USER.Input.TFC" by the usual prefix rule.
		/// </summary>
		[MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		[MappingRegisterDependencyAttribute("Input.TFC", new ItemProperty[] {ItemProperty.Code})]
		[ParameterMappingAttribute("_USER.Input.TFC", MappingAttrFlags.DeviceIndexSet, null, new ItemProperty[] {ItemProperty.Name, ItemProperty.Address, ItemProperty.UnitText, ItemProperty.Factor, ItemProperty.LinePrefix, ItemProperty.IsReadOnly, ItemProperty.Description})]
		public Double ReadInputFcTemperature()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.TFC")));
		}
		
		/// <summary>
		/// The limiter group holds two numeric mappings. The underscore in "Limiter.Act_Limit" is
		/// part of the key and is carried unchanged into "_USER.Limiter.Act_Limit".
		/// </summary>
		[ParameterMappingAttribute("_USER.Limiter.Act_Limit", MappingAttrFlags.DeviceIndexSet, null, new ItemProperty[] {ItemProperty.Name, ItemProperty.Address, ItemProperty.UnitText, ItemProperty.Factor, ItemProperty.LinePrefix, ItemProperty.IsReadOnly, ItemProperty.Description})]
		[MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		[MappingRegisterDependencyAttribute("Limiter.Act_Limit", new ItemProperty[] {ItemProperty.Code})]
		public Double ReadLimiterActiveLimit()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Limiter.Act_Limit")));
		}
		
		[MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
		[ParameterMappingAttribute("_USER.Limiter.IFCLimCnt", MappingAttrFlags.DeviceIndexSet, null, new ItemProperty[] {ItemProperty.Name, ItemProperty.Address, ItemProperty.UnitText, ItemProperty.Factor, ItemProperty.LinePrefix, ItemProperty.IsReadOnly, ItemProperty.Description})]
		[MappingRegisterDependencyAttribute("Limiter.IFCLimCnt", new ItemProperty[] {ItemProperty.Code})]
		public Double ReadLimiterIfcLimitCount()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Limiter.IFCLimCnt")));
		}
	}
}
