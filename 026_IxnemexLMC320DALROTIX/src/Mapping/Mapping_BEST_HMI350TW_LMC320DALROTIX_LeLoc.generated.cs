using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
using Ixnemex.Core;
using Ixnemex.Core.Mapping;

namespace Ixnemex.LMC320DALROTIX.Mapping
{
	/// <summary>
	/// Product/Component Customization-specific mapping library for BEST HMI350 TW / LeLoc.
	/// <remarks>This is generated code, do not change!</remarks>
	/// </summary>
	public partial class BEST_HMI350TW_LMC320DALROTIXLeLocMappingLibrary : LMC320DALROTIXMappingLibrary
	{
		/// <summary>
		/// Every mapping in the class follows this attribute pattern: a path made of the _USER or
		/// _MOBILE prefix plus the register name, MappingAttrFlags.ReadOnly, and the same seven
		/// item properties, Min, Max, Default, Unit, Decimals, Name and Description. The register
		/// dependency lists only ItemProperty.Val. Here _USER.HeatSPCtrl.CurPnt4 is tied to
		/// register HeatSPCtrl.CurPnt4.
		/// </summary>
		[ParameterMapping("_USER.HeatSPCtrl.CurPnt4", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("HeatSPCtrl.CurPnt4", ItemProperty.Val)]
		public double MapHeatSpCtrlCurPnt4()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("HeatSPCtrl.CurPnt4")));
		}

		/// <summary>
		/// Same pattern as CurPnt4, moved to point 5 of HeatSPCtrl; the path suffix, the dependency
		/// and the Register.Get string all carry the same CurPnt5 name.
		/// </summary>
		[ParameterMapping("_USER.HeatSPCtrl.CurPnt5", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("HeatSPCtrl.CurPnt5", ItemProperty.Val)]
		public double MapHeatSpCtrlCurPnt5()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("HeatSPCtrl.CurPnt5")));
		}

		/// <summary>
		/// Point 6 of HeatSPCtrl, built exactly like points 4 and 5.
		/// </summary>
		[ParameterMapping("_USER.HeatSPCtrl.CurPnt6", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("HeatSPCtrl.CurPnt6", ItemProperty.Val)]
		public double MapHeatSpCtrlCurPnt6()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("HeatSPCtrl.CurPnt6")));
		}

		/// <summary>
		/// Point 7, the last HeatSPCtrl point mapped in this class.
		/// </summary>
		[ParameterMapping("_USER.HeatSPCtrl.CurPnt7", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("HeatSPCtrl.CurPnt7", ItemProperty.Val)]
		public double MapHeatSpCtrlCurPnt7()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("HeatSPCtrl.CurPnt7")));
		}

		[ParameterMapping("_USER.HotWater.Source", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("HotWater.Source", ItemProperty.Val)]
		public double MapHotWaterSource()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("HotWater.Source")));
		}

		/// <summary>
		/// The _USER view of HotWater.SetPoint. The _MOBILE mapping below reads the same register
		/// through an identical body, so both paths give the same number for a given register
		/// state.
		/// </summary>
		[ParameterMapping("_USER.HotWater.SetPoint", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("HotWater.SetPoint", ItemProperty.Val)]
		public double MapHotWaterSetPoint()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("HotWater.SetPoint")));
		}

		/// <summary>
		/// Second path onto HotWater.SetPoint. Because it is its own method rather than a call to
		/// MapHotWaterSetPoint, an edit to one of the two bodies does not carry over to the other.
		/// </summary>
		[ParameterMapping("_MOBILE.HotWater.SetPoint", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("HotWater.SetPoint", ItemProperty.Val)]
		public double MapMobileHotWaterSetPoint()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("HotWater.SetPoint")));
		}

		/// <summary>
		/// Heating.Source published under _USER, following the same read-map-convert chain as
		/// HotWater.Source.
		/// </summary>
		[ParameterMapping("_USER.Heating.Source", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Heating.Source", ItemProperty.Val)]
		public double MapHeatingSource()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Heating.Source")));
		}

		/// <summary>
		/// Publishes Heating.SetPointAct; the method name keeps the register's Act suffix.
		/// </summary>
		[ParameterMapping("_USER.Heating.SetPointAct", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Heating.SetPointAct", ItemProperty.Val)]
		public double MapHeatingSetPointAct()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Heating.SetPointAct")));
		}

		/// <summary>
		/// The method name differs from the register string: the body reads Input.THeatSupply,
		/// which is also the path suffix and the declared dependency.
		/// </summary>
		[ParameterMapping("_USER.Input.THeatSupply", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Input.THeatSupply", ItemProperty.Val)]
		public double MapInputHeatSupplyTemp()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.THeatSupply")));
		}

		/// <summary>
		/// _MOBILE twin of the heat-supply mapping above, with the same register and the same body.
		/// </summary>
		[ParameterMapping("_MOBILE.Input.THeatSupply", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Input.THeatSupply", ItemProperty.Val)]
		public double MapMobileInputHeatSupplyTemp()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.THeatSupply")));
		}

		/// <summary>
		/// Reads Input.THeatReturn; as with the supply mapping, the method name is reworded while
		/// the register and path strings keep their original form.
		/// </summary>
		[ParameterMapping("_USER.Input.THeatReturn", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Input.THeatReturn", ItemProperty.Val)]
		public double MapInputHeatReturnTemp()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.THeatReturn")));
		}

		/// <summary>
		/// _USER view of Input.TWaterTank; a _MOBILE twin with an identical body follows.
		/// </summary>
		[ParameterMapping("_USER.Input.TWaterTank", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Input.TWaterTank", ItemProperty.Val)]
		public double MapInputWaterTankTemp()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.TWaterTank")));
		}

		/// <summary>
		/// _MOBILE copy of the water-tank mapping. With the two SetPoint mappings and the two
		/// heat-supply mappings, this gives three registers in this class that are each read by two
		/// methods.
		/// </summary>
		[ParameterMapping("_MOBILE.Input.TWaterTank", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Input.TWaterTank", ItemProperty.Val)]
		public double MapMobileInputWaterTankTemp()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.TWaterTank")));
		}

		/// <summary>
		/// The method name spells out Ambient, while the register and the path keep the short
		/// Input.Tamb.
		/// </summary>
		[ParameterMapping("_USER.Input.Tamb", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Input.Tamb", ItemProperty.Val)]
		public double MapInputAmbientTemp()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Tamb")));
		}

		/// <summary>
		/// Reads Input.Troom under the _USER path only.
		/// </summary>
		[ParameterMapping("_USER.Input.Troom", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Input.Troom", ItemProperty.Val)]
		public double MapInputRoomTemp()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Troom")));
		}

		/// <summary>
		/// Reads Input.THeatTank; this is a separate register from Input.TWaterTank, with its own
		/// path and dependency.
		/// </summary>
		[ParameterMapping("_USER.Input.THeatTank", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Input.THeatTank", ItemProperty.Val)]
		public double MapInputHeatTankTemp()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.THeatTank")));
		}

		/// <summary>
		/// Cold-side counterpart of the heat-supply mapping, reading Input.TColdSupply.
		/// </summary>
		[ParameterMapping("_USER.Input.TColdSupply", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Input.TColdSupply", ItemProperty.Val)]
		public double MapInputColdSupplyTemp()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.TColdSupply")));
		}

		/// <summary>
		/// Reads Input.TColdReturn, pairing with the cold-supply mapping just as THeatReturn pairs
		/// with THeatSupply.
		/// </summary>
		[ParameterMapping("_USER.Input.TColdReturn", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Input.TColdReturn", ItemProperty.Val)]
		public double MapInputColdReturnTemp()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.TColdReturn")));
		}

		/// <summary>
		/// The method name expands Tevap to Evaporator; the body still reads the Input.Tevap
		/// register.
		/// </summary>
		[ParameterMapping("_USER.Input.Tevap", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Input.Tevap", ItemProperty.Val)]
		public double MapInputEvaporatorTemp()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Tevap")));
		}

		/// <summary>
		/// Reads Input.TSolarWater, one of two mappings in this class on the Input.TSolar
		/// registers.
		/// </summary>
		[ParameterMapping("_USER.Input.TSolarWater", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Input.TSolarWater", ItemProperty.Val)]
		public double MapInputSolarWaterTemp()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.TSolarWater")));
		}

		/// <summary>
		/// Reads Input.TSolarPanel; apart from the register string, its path and dependency match
		/// the solar-water mapping.
		/// </summary>
		[ParameterMapping("_USER.Input.TSolarPanel", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Input.TSolarPanel", ItemProperty.Val)]
		public double MapInputSolarPanelTemp()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.TSolarPanel")));
		}

		/// <summary>
		/// The Output mappings start here and keep the same read-only numeric pattern. The value
		/// comes back as a double like every other mapping, whatever form the register holds.
		/// </summary>
		[ParameterMapping("_USER.Output.Compressor1", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Output.Compressor1", ItemProperty.Val)]
		public double MapOutputCompressor1()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Output.Compressor1")));
		}

		/// <summary>
		/// Second compressor output, indexed 2 in the method name, the path and the register alike.
		/// </summary>
		[ParameterMapping("_USER.Output.Compressor2", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Output.Compressor2", ItemProperty.Val)]
		public double MapOutputCompressor2()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Output.Compressor2")));
		}

		/// <summary>
		/// The method name spells out CompressorVoltage for the register Output.CompVolt1; both the
		/// path and the dependency use the short form.
		/// </summary>
		[ParameterMapping("_USER.Output.CompVolt1", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Output.CompVolt1", ItemProperty.Val)]
		public double MapOutputCompressorVoltage1()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Output.CompVolt1")));
		}

		/// <summary>
		/// Voltage mapping for the second compressor, built like CompVolt1.
		/// </summary>
		[ParameterMapping("_USER.Output.CompVolt2", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Output.CompVolt2", ItemProperty.Val)]
		public double MapOutputCompressorVoltage2()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Output.CompVolt2")));
		}

		/// <summary>
		/// Reads Output.Heater under the _USER path.
		/// </summary>
		[ParameterMapping("_USER.Output.Heater", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Output.Heater", ItemProperty.Val)]
		public double MapOutputHeater()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Output.Heater")));
		}

		/// <summary>
		/// Reads Output.HotTapWater, the last mapping in the class; a new mapping added after it
		/// would need the same three attributes and a matching register string in its body.
		/// </summary>
		[ParameterMapping("_USER.Output.HotTapWater", MappingAttrFlags.ReadOnly, null, new[] { ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Decimals, ItemProperty.Name, ItemProperty.Description })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Output.HotTapWater", ItemProperty.Val)]
		public double MapOutputHotTapWater()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Output.HotTapWater")));
		}
	}
}
