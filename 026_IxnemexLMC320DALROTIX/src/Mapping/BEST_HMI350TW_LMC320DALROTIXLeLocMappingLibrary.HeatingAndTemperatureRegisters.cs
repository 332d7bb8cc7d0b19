using Ixnemex.LMC320DALROTIX.Mapping;

using Ixnemex.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Core;
// using Ixnemex.Core.Extensions;
using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.LMC320DALROTIX.Mapping
{
	public partial class BEST_HMI350TW_LMC320DALROTIXLeLocMappingLibrary : LMC320DALROTIXMappingLibrary
	{
		/// <summary>
		/// The helper is named here by a string, not by a method reference. Renaming
		/// MapRegisterValueNumericDirect would leave this attribute, and every identical one below,
		/// out of step with the call in the body, and the compiler cannot catch that. The register
		/// name in the mapping attribute is the parameter key with its prefix removed:
		/// "_USER.HeatSPCtrl.CurPnt3" minus "_USER." gives "HeatSPCtrl.CurPnt3".
		/// </summary>
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.HeatSPCtrl.CurPnt3", ItemProperty.BASICVALUE)]
		[RegisterMapping("HeatSPCtrl.CurPnt3", MappingAttrFlags.SECINROW3)]
		public double ReadUserHeatSpCurPnt3()
		{
			// The key string appears three times per method: in the parameter-dependency
			// attribute, in Parameter.Get and in Parameter.DisplayFormat. All three must match
			// exactly. Otherwise the value read, the format handed to the helper and the declared
			// dependency would point at different parameters.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.HeatSPCtrl.CurPnt3"), Parameter.DisplayFormat("_USER.HeatSPCtrl.CurPnt3")));
		}

		/// <summary>
		/// The CurPnt3 to CurPnt7 readers differ only in the trailing digit of their key, register
		/// name and method name. A new point reader needs the digit changed in all five places.
		/// </summary>
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.HeatSPCtrl.CurPnt4", ItemProperty.BASICVALUE)]
		[RegisterMapping("HeatSPCtrl.CurPnt4", MappingAttrFlags.SECINROW3)]
		public double ReadUserHeatSpCurPnt4()
		{
			// Value and format are both fetched on every call, so the result follows whatever the
			// parameter and its format hold at that moment, with nothing cached between calls.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.HeatSPCtrl.CurPnt4"), Parameter.DisplayFormat("_USER.HeatSPCtrl.CurPnt4")));
		}

		/// <summary>
		/// Same shape as the readers above, with the key, register name and method name all ending
		/// in 5.
		/// </summary>
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.HeatSPCtrl.CurPnt5", ItemProperty.BASICVALUE)]
		[RegisterMapping("HeatSPCtrl.CurPnt5", MappingAttrFlags.SECINROW3)]
		public double ReadUserHeatSpCurPnt5()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.HeatSPCtrl.CurPnt5"), Parameter.DisplayFormat("_USER.HeatSPCtrl.CurPnt5")));
		}

		/// <summary>
		/// Same shape again, with the key, register name and method name all ending in 6.
		/// </summary>
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.HeatSPCtrl.CurPnt6", ItemProperty.BASICVALUE)]
		[RegisterMapping("HeatSPCtrl.CurPnt6", MappingAttrFlags.SECINROW3)]
		public double ReadUserHeatSpCurPnt6()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.HeatSPCtrl.CurPnt6"), Parameter.DisplayFormat("_USER.HeatSPCtrl.CurPnt6")));
		}

		/// <summary>
		/// Last of the HeatSPCtrl point readers, with the key, register name and method name all
		/// ending in 7.
		/// </summary>
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.HeatSPCtrl.CurPnt7", ItemProperty.BASICVALUE)]
		[RegisterMapping("HeatSPCtrl.CurPnt7", MappingAttrFlags.SECINROW3)]
		public double ReadUserHeatSpCurPnt7()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.HeatSPCtrl.CurPnt7"), Parameter.DisplayFormat("_USER.HeatSPCtrl.CurPnt7")));
		}

		/// <summary>
		/// HotWater.Source is read here only under the _USER prefix. By contrast, HotWater.SetPoint
		/// just below has both a _USER and a _MOBILE reader.
		/// </summary>
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.HotWater.Source", ItemProperty.BASICVALUE)]
		[RegisterMapping("HotWater.Source", MappingAttrFlags.SECINROW3)]
		public double ReadUserHotWaterSource()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.HotWater.Source"), Parameter.DisplayFormat("_USER.HotWater.Source")));
		}

		/// <summary>
		/// The first of two readers that share the register name HotWater.SetPoint. This one takes
		/// its value from the _USER-prefixed parameter.
		/// </summary>
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.HotWater.SetPoint", ItemProperty.BASICVALUE)]
		[RegisterMapping("HotWater.SetPoint", MappingAttrFlags.SECINROW3)]
		public double ReadUserHotWaterSetPoint()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.HotWater.SetPoint"), Parameter.DisplayFormat("_USER.HotWater.SetPoint")));
		}

		/// <summary>
		/// Maps the same register name as ReadUserHotWaterSetPoint but depends on the
		/// _MOBILE-prefixed parameter. The two methods return different numbers for one register
		/// whenever those two parameters hold different values.
		/// </summary>
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_MOBILE.HotWater.SetPoint", ItemProperty.BASICVALUE)]
		[RegisterMapping("HotWater.SetPoint", MappingAttrFlags.SECINROW3)]
		public double ReadMobileHotWaterSetPoint()
		{
			// The display format also comes from the _MOBILE key rather than the _USER one. Each
			// prefix therefore passes its own format to the helper, even for a shared register.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_MOBILE.HotWater.SetPoint"), Parameter.DisplayFormat("_MOBILE.HotWater.SetPoint")));
		}

		/// <summary>
		/// Heating.Source is read only under the _USER prefix.
		/// </summary>
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Heating.Source", ItemProperty.BASICVALUE)]
		[RegisterMapping("Heating.Source", MappingAttrFlags.SECINROW3)]
		public double ReadUserHeatingSource()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Heating.Source"), Parameter.DisplayFormat("_USER.Heating.Source")));
		}

		/// <summary>
		/// Heating.SetPointAct is read only under the _USER prefix, through the same helper and
		/// conversion as every other reader.
		/// </summary>
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Heating.SetPointAct", ItemProperty.BASICVALUE)]
		[RegisterMapping("Heating.SetPointAct", MappingAttrFlags.SECINROW3)]
		public double ReadUserHeatingSetPointAct()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Heating.SetPointAct"), Parameter.DisplayFormat("_USER.Heating.SetPointAct")));
		}

		/// <summary>
		/// Input.THeatSupply is one of two registers read under all three prefixes; the other is
		/// Input.TWaterTank. The _MOBILE reader for it follows next, and the _GRAPH reader follows
		/// further down.
		/// </summary>
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Input.THeatSupply", ItemProperty.BASICVALUE)]
		[RegisterMapping("Input.THeatSupply", MappingAttrFlags.SECINROW3)]
		public double ReadUserInputHeatSupplyTemp()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.THeatSupply"), Parameter.DisplayFormat("_USER.Input.THeatSupply")));
		}

		/// <summary>
		/// The second of three readers for Input.THeatSupply. The key, its display format and the
		/// declared dependency all use the _MOBILE prefix, while the register name stays the same.
		/// </summary>
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_MOBILE.Input.THeatSupply", ItemProperty.BASICVALUE)]
		[RegisterMapping("Input.THeatSupply", MappingAttrFlags.SECINROW3)]
		public double ReadMobileInputHeatSupplyTemp()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_MOBILE.Input.THeatSupply"), Parameter.DisplayFormat("_MOBILE.Input.THeatSupply")));
		}

		/// <summary>
		/// From here through Input.TSolarPanel, each Input register has a _USER reader and a
		/// matching _GRAPH reader below, except Input.TWaterTank, which also has a _MOBILE one.
		/// </summary>
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Input.THeatReturn", ItemProperty.BASICVALUE)]
		[RegisterMapping("Input.THeatReturn", MappingAttrFlags.SECINROW3)]
		public double ReadUserInputHeatReturnTemp()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.THeatReturn"), Parameter.DisplayFormat("_USER.Input.THeatReturn")));
		}

		/// <summary>
		/// The first of three readers that map Input.TWaterTank, one per prefix.
		/// </summary>
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Input.TWaterTank", ItemProperty.BASICVALUE)]
		[RegisterMapping("Input.TWaterTank", MappingAttrFlags.SECINROW3)]
		public double ReadUserInputWaterTankTemp()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.TWaterTank"), Parameter.DisplayFormat("_USER.Input.TWaterTank")));
		}

		/// <summary>
		/// The _MOBILE reader for Input.TWaterTank. It uses the same helper, so the only difference
		/// from the _USER reader is the parameter key and the format fetched for it.
		/// </summary>
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_MOBILE.Input.TWaterTank", ItemProperty.BASICVALUE)]
		[RegisterMapping("Input.TWaterTank", MappingAttrFlags.SECINROW3)]
		public double ReadMobileInputWaterTankTemp()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_MOBILE.Input.TWaterTank"), Parameter.DisplayFormat("_MOBILE.Input.TWaterTank")));
		}

		/// <summary>
		/// From Tamb to TSolarPanel, each _USER Input reader has a one-to-one _GRAPH counterpart
		/// with the same register name further down.
		/// </summary>
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Input.Tamb", ItemProperty.BASICVALUE)]
		[RegisterMapping("Input.Tamb", MappingAttrFlags.SECINROW3)]
		public double ReadUserInputAmbientTemp()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.Tamb"), Parameter.DisplayFormat("_USER.Input.Tamb")));
		}

		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Input.Troom", ItemProperty.BASICVALUE)]
		[RegisterMapping("Input.Troom", MappingAttrFlags.SECINROW3)]
		public double ReadUserInputRoomTemp()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.Troom"), Parameter.DisplayFormat("_USER.Input.Troom")));
		}

		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Input.THeatTank", ItemProperty.BASICVALUE)]
		[RegisterMapping("Input.THeatTank", MappingAttrFlags.SECINROW3)]
		public double ReadUserInputHeatTankTemp()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.THeatTank"), Parameter.DisplayFormat("_USER.Input.THeatTank")));
		}

		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Input.TColdSupply", ItemProperty.BASICVALUE)]
		[RegisterMapping("Input.TColdSupply", MappingAttrFlags.SECINROW3)]
		public double ReadUserInputColdSupplyTemp()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.TColdSupply"), Parameter.DisplayFormat("_USER.Input.TColdSupply")));
		}

		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Input.TColdReturn", ItemProperty.BASICVALUE)]
		[RegisterMapping("Input.TColdReturn", MappingAttrFlags.SECINROW3)]
		public double ReadUserInputColdReturnTemp()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.TColdReturn"), Parameter.DisplayFormat("_USER.Input.TColdReturn")));
		}

		/// <summary>
		/// Tevap keeps the pattern. A _USER key maps to register Input.Tevap, and
		/// ReadGraphInputEvaporatorTemp maps the same register from the _GRAPH key.
		/// </summary>
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Input.Tevap", ItemProperty.BASICVALUE)]
		[RegisterMapping("Input.Tevap", MappingAttrFlags.SECINROW3)]
		public double ReadUserInputEvaporatorTemp()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.Tevap"), Parameter.DisplayFormat("_USER.Input.Tevap")));
		}

		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Input.TSolarWater", ItemProperty.BASICVALUE)]
		[RegisterMapping("Input.TSolarWater", MappingAttrFlags.SECINROW3)]
		public double ReadUserInputSolarWaterTemp()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.TSolarWater"), Parameter.DisplayFormat("_USER.Input.TSolarWater")));
		}

		/// <summary>
		/// The last of the _USER Input readers. The Output registers that follow have no _MOBILE or
		/// _GRAPH counterpart.
		/// </summary>
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Input.TSolarPanel", ItemProperty.BASICVALUE)]
		[RegisterMapping("Input.TSolarPanel", MappingAttrFlags.SECINROW3)]
		public double ReadUserInputSolarPanelTemp()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.TSolarPanel"), Parameter.DisplayFormat("_USER.Input.TSolarPanel")));
		}

		/// <summary>
		/// The Output registers, from Compressor1 through ColdPumpVolt, are read here only under
		/// the _USER prefix.
		/// </summary>
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Output.Compressor1", ItemProperty.BASICVALUE)]
		[RegisterMapping("Output.Compressor1", MappingAttrFlags.SECINROW3)]
		public double ReadUserOutputCompressor1()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Output.Compressor1"), Parameter.DisplayFormat("_USER.Output.Compressor1")));
		}

		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Output.Compressor2", ItemProperty.BASICVALUE)]
		[RegisterMapping("Output.Compressor2", MappingAttrFlags.SECINROW3)]
		public double ReadUserOutputCompressor2()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Output.Compressor2"), Parameter.DisplayFormat("_USER.Output.Compressor2")));
		}

		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Output.CompVolt1", ItemProperty.BASICVALUE)]
		[RegisterMapping("Output.CompVolt1", MappingAttrFlags.SECINROW3)]
		public double ReadUserOutputCompressor1Voltage()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Output.CompVolt1"), Parameter.DisplayFormat("_USER.Output.CompVolt1")));
		}

		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Output.CompVolt2", ItemProperty.BASICVALUE)]
		[RegisterMapping("Output.CompVolt2", MappingAttrFlags.SECINROW3)]
		public double ReadUserOutputCompressor2Voltage()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Output.CompVolt2"), Parameter.DisplayFormat("_USER.Output.CompVolt2")));
		}

		/// <summary>
		/// Heater is read the same way as the compressor registers, as a single _USER parameter
		/// passed through the numeric helper.
		/// </summary>
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Output.Heater", ItemProperty.BASICVALUE)]
		[RegisterMapping("Output.Heater", MappingAttrFlags.SECINROW3)]
		public double ReadUserOutputHeater()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Output.Heater"), Parameter.DisplayFormat("_USER.Output.Heater")));
		}

		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Output.HotTapWater", ItemProperty.BASICVALUE)]
		[RegisterMapping("Output.HotTapWater", MappingAttrFlags.SECINROW3)]
		public double ReadUserOutputHotTapWater()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Output.HotTapWater"), Parameter.DisplayFormat("_USER.Output.HotTapWater")));
		}

		/// <summary>
		/// ColdPumpVolt is the last Output register and the last _USER reader before the _GRAPH
		/// group begins.
		/// </summary>
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Output.ColdPumpVolt", ItemProperty.BASICVALUE)]
		[RegisterMapping("Output.ColdPumpVolt", MappingAttrFlags.SECINROW3)]
		public double ReadUserOutputColdPumpVoltage()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Output.ColdPumpVolt"), Parameter.DisplayFormat("_USER.Output.ColdPumpVolt")));
		}

		/// <summary>
		/// The _GRAPH readers map the same Input register names as the _USER readers above, paired
		/// one to one. Each reads its own _GRAPH-prefixed parameter and that parameter's display
		/// format. The two readers of one register therefore draw value and format from separate
		/// keys.
		/// </summary>
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_GRAPH.Input.THeatSupply", ItemProperty.BASICVALUE)]
		[RegisterMapping("Input.THeatSupply", MappingAttrFlags.SECINROW3)]
		public double ReadGraphInputHeatSupplyTemp()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_GRAPH.Input.THeatSupply"), Parameter.DisplayFormat("_GRAPH.Input.THeatSupply")));
		}

		/// <summary>
		/// The _GRAPH counterpart of ReadUserInputHeatReturnTemp, differing only in the prefix of
		/// the key used in the attribute and in both lookups.
		/// </summary>
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_GRAPH.Input.THeatReturn", ItemProperty.BASICVALUE)]
		[RegisterMapping("Input.THeatReturn", MappingAttrFlags.SECINROW3)]
		public double ReadGraphInputHeatReturnTemp()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_GRAPH.Input.THeatReturn"), Parameter.DisplayFormat("_GRAPH.Input.THeatReturn")));
		}

		/// <summary>
		/// Together with the _USER and _MOBILE readers above, this completes the three readers of
		/// Input.TWaterTank.
		/// </summary>
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_GRAPH.Input.TWaterTank", ItemProperty.BASICVALUE)]
		[RegisterMapping("Input.TWaterTank", MappingAttrFlags.SECINROW3)]
		public double ReadGraphInputWaterTankTemp()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_GRAPH.Input.TWaterTank"), Parameter.DisplayFormat("_GRAPH.Input.TWaterTank")));
		}

		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_GRAPH.Input.Tamb", ItemProperty.BASICVALUE)]
		[RegisterMapping("Input.Tamb", MappingAttrFlags.SECINROW3)]
		public double ReadGraphInputAmbientTemp()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_GRAPH.Input.Tamb"), Parameter.DisplayFormat("_GRAPH.Input.Tamb")));
		}

		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_GRAPH.Input.Troom", ItemProperty.BASICVALUE)]
		[RegisterMapping("Input.Troom", MappingAttrFlags.SECINROW3)]
		public double ReadGraphInputRoomTemp()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_GRAPH.Input.Troom"), Parameter.DisplayFormat("_GRAPH.Input.Troom")));
		}

		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_GRAPH.Input.THeatTank", ItemProperty.BASICVALUE)]
		[RegisterMapping("Input.THeatTank", MappingAttrFlags.SECINROW3)]
		public double ReadGraphInputHeatTankTemp()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_GRAPH.Input.THeatTank"), Parameter.DisplayFormat("_GRAPH.Input.THeatTank")));
		}

		/// <summary>
		/// The cold-side supply and return readers mirror the _USER pair above. Only the _GRAPH
		/// prefix on the key changes.
		/// </summary>
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_GRAPH.Input.TColdSupply", ItemProperty.BASICVALUE)]
		[RegisterMapping("Input.TColdSupply", MappingAttrFlags.SECINROW3)]
		public double ReadGraphInputColdSupplyTemp()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_GRAPH.Input.TColdSupply"), Parameter.DisplayFormat("_GRAPH.Input.TColdSupply")));
		}

		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_GRAPH.Input.TColdReturn", ItemProperty.BASICVALUE)]
		[RegisterMapping("Input.TColdReturn", MappingAttrFlags.SECINROW3)]
		public double ReadGraphInputColdReturnTemp()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_GRAPH.Input.TColdReturn"), Parameter.DisplayFormat("_GRAPH.Input.TColdReturn")));
		}

		/// <summary>
		/// The _GRAPH counterpart of ReadUserInputEvaporatorTemp, reading "_GRAPH.Input.Tevap" for
		/// register Input.Tevap.
		/// </summary>
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_GRAPH.Input.Tevap", ItemProperty.BASICVALUE)]
		[RegisterMapping("Input.Tevap", MappingAttrFlags.SECINROW3)]
		public double ReadGraphInputEvaporatorTemp()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_GRAPH.Input.Tevap"), Parameter.DisplayFormat("_GRAPH.Input.Tevap")));
		}

		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_GRAPH.Input.TSolarWater", ItemProperty.BASICVALUE)]
		[RegisterMapping("Input.TSolarWater", MappingAttrFlags.SECINROW3)]
		public double ReadGraphInputSolarWaterTemp()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_GRAPH.Input.TSolarWater"), Parameter.DisplayFormat("_GRAPH.Input.TSolarWater")));
		}

		/// <summary>
		/// The last reader in the class. A new one is added by copying this shape and keeping the
		/// helper name, parameter key, register name and both lookups consistent with each other.
		/// </summary>
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_GRAPH.Input.TSolarPanel", ItemProperty.BASICVALUE)]
		[RegisterMapping("Input.TSolarPanel", MappingAttrFlags.SECINROW3)]
		public double ReadGraphInputSolarPanelTemp()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_GRAPH.Input.TSolarPanel"), Parameter.DisplayFormat("_GRAPH.Input.TSolarPanel")));
		}

	}
}
