// using Ixnemex.Core.Contracts;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
using Ixnemex.Core.Mapping;
using Ixnemex.Core;
// using Ixnemex.Core.Units;
// using Ixnemex.LMC320DALROTIX.Functions;
// using Ixnemex.LMC320DALROTIX.Common;

namespace Ixnemex.LMC320DALROTIX.Mapping
{
	public partial class HMI350TW_LMC320DALROTIXLeLocMappingLibrary : LMC320DALROTIXMappingLibrary
	{
		#region LeLoc registers

		#region Output

		#region Compressor2

		/// <summary>
		/// The register "Output.Compressor2" is mapped for reading (MappingAttrFlags.GetValue) from
		/// the "_USER" parameter with the same path. The same register name is mapped again from
		/// "_GRAPH.Output.Compressor2" by MapGraphOutputCompressor22, so the two methods differ
		/// only in the prefix of the key they read.
		/// </summary>
		[RegisterMapping("Output.Compressor2", MappingAttrFlags.GetValue)]
		[MappingParameterDependency("_USER.Output.Compressor2", ItemProperty.DataState)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapUserOutputCompressor2()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Output.Compressor2"), Parameter.DisplayFormat("_USER.Output.Compressor2")));
		}

		#endregion

		#region CompVolt1

		/// <summary>
		/// This is the "_USER" source for "Output.CompVolt1". MapGraphOutputCompVolt1 maps the same
		/// register name from the "_GRAPH" key, so renaming the register string in one method and
		/// not the other splits the pair.
		/// </summary>
		[RegisterMapping("Output.CompVolt1", MappingAttrFlags.GetValue)]
		[MappingParameterDependency("_USER.Output.CompVolt1", ItemProperty.DataState)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapUserOutputCompVolt1()
		{
			// This line uses the same read, format and convert chain as the Compressor2 method,
			// with "_USER.Output.CompVolt1" as the key for both the value and its display format.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Output.CompVolt1"), Parameter.DisplayFormat("_USER.Output.CompVolt1")));
		}

		#endregion

		#region CompVolt2

		/// <summary>
		/// This is the "_USER" half of the "Output.CompVolt2" pair. Its "_GRAPH" twin is
		/// MapGraphOutputCompVolt2 further down.
		/// </summary>
		[RegisterMapping("Output.CompVolt2", MappingAttrFlags.GetValue)]
		[MappingParameterDependency("_USER.Output.CompVolt2", ItemProperty.DataState)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapUserOutputCompVolt2()
		{
			// The display format comes from the same key as the value, so a format change on
			// "_USER.Output.CompVolt2" alters only this mapping and not the "_GRAPH" one.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Output.CompVolt2"), Parameter.DisplayFormat("_USER.Output.CompVolt2")));
		}

		#endregion

		#region Heater

		/// <summary>
		/// This method reads "_USER.Output.Heater" under the register name "Output.Heater", which
		/// MapGraphOutputHeater also uses with the "_GRAPH" key.
		/// </summary>
		[RegisterMapping("Output.Heater", MappingAttrFlags.GetValue)]
		[MappingParameterDependency("_USER.Output.Heater", ItemProperty.DataState)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapUserOutputHeater()
		{
			// Heater goes through the numeric helper like the other outputs, so the register
			// yields a double rather than a string.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Output.Heater"), Parameter.DisplayFormat("_USER.Output.Heater")));
		}

		#endregion

		#region HotTapWater

		/// <summary>
		/// The "Output.HotTapWater" register is mapped from the "_USER" key here and from
		/// "_GRAPH.Output.HotTapWater" in MapGraphOutputHotTapWater.
		/// </summary>
		[RegisterMapping("Output.HotTapWater", MappingAttrFlags.GetValue)]
		[MappingParameterDependency("_USER.Output.HotTapWater", ItemProperty.DataState)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapUserOutputHotTapWater()
		{
			// The helper named in MappingHelperMethodDependency above is the one called here. If
			// this line switches helpers, that attribute has to change with it.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Output.HotTapWater"), Parameter.DisplayFormat("_USER.Output.HotTapWater")));
		}

		#endregion

		#region ColdPumpVolt

		/// <summary>
		/// This is the last "_USER" output in this group. Among the compressors, only Compressor2
		/// has a "_USER" mapping, while Compressor1 is mapped only from "_GRAPH".
		/// </summary>
		[RegisterMapping("Output.ColdPumpVolt", MappingAttrFlags.GetValue)]
		[MappingParameterDependency("_USER.Output.ColdPumpVolt", ItemProperty.DataState)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapUserOutputColdPumpVolt()
		{
			// The register string, the dependency key and both keys in this line all end in
			// "ColdPumpVolt" and differ only in their prefixes.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Output.ColdPumpVolt"), Parameter.DisplayFormat("_USER.Output.ColdPumpVolt")));
		}

		#endregion

		#endregion

		#region Input

		#region THeatSupply

		/// <summary>
		/// In this file the Input registers are mapped only from "_GRAPH.Input.*" keys. Unlike
		/// CompVolt1 or the EEVCtrl and Pressure entries, none of them has a "_USER" twin.
		/// </summary>
		[RegisterMapping("Input.THeatSupply", MappingAttrFlags.GetValue)]
		[MappingParameterDependency("_GRAPH.Input.THeatSupply", ItemProperty.DataState)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapGraphInputTHeatSupply()
		{
			// The value is read with Parameter.Get, not GetAsString, which is how the numeric
			// mappings differ from the Info and Misc text mappings at the end of the class.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_GRAPH.Input.THeatSupply"), Parameter.DisplayFormat("_GRAPH.Input.THeatSupply")));
		}

		#endregion

		#region THeatReturn

		/// <summary>
		/// This entry reads "_GRAPH.Input.THeatReturn" and declares it as its sole DataState
		/// dependency.
		/// </summary>
		[RegisterMapping("Input.THeatReturn", MappingAttrFlags.GetValue)]
		[MappingParameterDependency("_GRAPH.Input.THeatReturn", ItemProperty.DataState)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapGraphInputTHeatReturn()
		{
			// The key for the display format matches the value key, so the format applied belongs
			// to this parameter and not to THeatSupply.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_GRAPH.Input.THeatReturn"), Parameter.DisplayFormat("_GRAPH.Input.THeatReturn")));
		}

		#endregion

		#region TWaterTank

		/// <summary>
		/// This entry maps "Input.TWaterTank" from the "_GRAPH" source.
		/// </summary>
		[RegisterMapping("Input.TWaterTank", MappingAttrFlags.GetValue)]
		[MappingParameterDependency("_GRAPH.Input.TWaterTank", ItemProperty.DataState)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapGraphInputTWaterTank()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_GRAPH.Input.TWaterTank"), Parameter.DisplayFormat("_GRAPH.Input.TWaterTank")));
		}

		#endregion

		#region Tamb

		/// <summary>
		/// The register and parameter names keep the same casing ("Tamb"), and both strings must
		/// stay identical apart from the "_GRAPH." prefix.
		/// </summary>
		[RegisterMapping("Input.Tamb", MappingAttrFlags.GetValue)]
		[MappingParameterDependency("_GRAPH.Input.Tamb", ItemProperty.DataState)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapGraphInputTamb()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_GRAPH.Input.Tamb"), Parameter.DisplayFormat("_GRAPH.Input.Tamb")));
		}

		#endregion

		#region Troom

		/// <summary>
		/// This entry maps "Input.Troom" from the "_GRAPH" key with the same DataState dependency
		/// pattern as its neighbours.
		/// </summary>
		[RegisterMapping("Input.Troom", MappingAttrFlags.GetValue)]
		[MappingParameterDependency("_GRAPH.Input.Troom", ItemProperty.DataState)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapGraphInputTroom()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_GRAPH.Input.Troom"), Parameter.DisplayFormat("_GRAPH.Input.Troom")));
		}

		#endregion

		#region THeatTank

		/// <summary>
		/// This entry maps "Input.THeatTank"; its body differs from THeatSupply's only in the key
		/// string.
		/// </summary>
		[RegisterMapping("Input.THeatTank", MappingAttrFlags.GetValue)]
		[MappingParameterDependency("_GRAPH.Input.THeatTank", ItemProperty.DataState)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapGraphInputTHeatTank()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_GRAPH.Input.THeatTank"), Parameter.DisplayFormat("_GRAPH.Input.THeatTank")));
		}

		#endregion

		#region TColdSupply

		/// <summary>
		/// This entry reads "_GRAPH.Input.TColdSupply" through the numeric helper.
		/// </summary>
		[RegisterMapping("Input.TColdSupply", MappingAttrFlags.GetValue)]
		[MappingParameterDependency("_GRAPH.Input.TColdSupply", ItemProperty.DataState)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapGraphInputTColdSupply()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_GRAPH.Input.TColdSupply"), Parameter.DisplayFormat("_GRAPH.Input.TColdSupply")));
		}

		#endregion

		#region TColdReturn

		/// <summary>
		/// This entry reads "_GRAPH.Input.TColdReturn" through the numeric helper.
		/// </summary>
		[RegisterMapping("Input.TColdReturn", MappingAttrFlags.GetValue)]
		[MappingParameterDependency("_GRAPH.Input.TColdReturn", ItemProperty.DataState)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapGraphInputTColdReturn()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_GRAPH.Input.TColdReturn"), Parameter.DisplayFormat("_GRAPH.Input.TColdReturn")));
		}

		#endregion

		#region Tevap

		/// <summary>
		/// This entry maps "Input.Tevap" from "_GRAPH.Input.Tevap". The register name is the key
		/// with its "_GRAPH." prefix removed, as in every other mapping in this file.
		/// </summary>
		[RegisterMapping("Input.Tevap", MappingAttrFlags.GetValue)]
		[MappingParameterDependency("_GRAPH.Input.Tevap", ItemProperty.DataState)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapGraphInputTevap()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_GRAPH.Input.Tevap"), Parameter.DisplayFormat("_GRAPH.Input.Tevap")));
		}

		#endregion

		#region TSolarWater

		/// <summary>
		/// This entry maps "Input.TSolarWater" from the "_GRAPH" source.
		/// </summary>
		[RegisterMapping("Input.TSolarWater", MappingAttrFlags.GetValue)]
		[MappingParameterDependency("_GRAPH.Input.TSolarWater", ItemProperty.DataState)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapGraphInputTSolarWater()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_GRAPH.Input.TSolarWater"), Parameter.DisplayFormat("_GRAPH.Input.TSolarWater")));
		}

		#endregion

		#region TSolarPanel

		/// <summary>
		/// This is the last Input register. It reads "_GRAPH.Input.TSolarPanel" under the same
		/// conventions.
		/// </summary>
		[RegisterMapping("Input.TSolarPanel", MappingAttrFlags.GetValue)]
		[MappingParameterDependency("_GRAPH.Input.TSolarPanel", ItemProperty.DataState)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapGraphInputTSolarPanel()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_GRAPH.Input.TSolarPanel"), Parameter.DisplayFormat("_GRAPH.Input.TSolarPanel")));
		}

		#endregion

		#endregion

		#region Output

		#region CompVolt1

		/// <summary>
		/// The "_GRAPH" Output group begins here, with the same register names as the "_USER"
		/// Output group above. CompVolt1 here pairs with MapUserOutputCompVolt1.
		/// </summary>
		[RegisterMapping("Output.CompVolt1", MappingAttrFlags.GetValue)]
		[MappingParameterDependency("_GRAPH.Output.CompVolt1", ItemProperty.DataState)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapGraphOutputCompVolt1()
		{
			// The chain is identical to the "_USER" version except for the key prefix, so both
			// return doubles shaped by their own parameter's display format.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_GRAPH.Output.CompVolt1"), Parameter.DisplayFormat("_GRAPH.Output.CompVolt1")));
		}

		#endregion

		#region CompVolt2

		/// <summary>
		/// This is the "_GRAPH" twin of MapUserOutputCompVolt2, with the register name
		/// "Output.CompVolt2".
		/// </summary>
		[RegisterMapping("Output.CompVolt2", MappingAttrFlags.GetValue)]
		[MappingParameterDependency("_GRAPH.Output.CompVolt2", ItemProperty.DataState)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapGraphOutputCompVolt2()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_GRAPH.Output.CompVolt2"), Parameter.DisplayFormat("_GRAPH.Output.CompVolt2")));
		}

		#endregion

		#region Heater

		/// <summary>
		/// This is the "_GRAPH" twin of MapUserOutputHeater.
		/// </summary>
		[RegisterMapping("Output.Heater", MappingAttrFlags.GetValue)]
		[MappingParameterDependency("_GRAPH.Output.Heater", ItemProperty.DataState)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapGraphOutputHeater()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_GRAPH.Output.Heater"), Parameter.DisplayFormat("_GRAPH.Output.Heater")));
		}

		#endregion

		#region HotTapWater

		/// <summary>
		/// This is the "_GRAPH" twin of MapUserOutputHotTapWater.
		/// </summary>
		[RegisterMapping("Output.HotTapWater", MappingAttrFlags.GetValue)]
		[MappingParameterDependency("_GRAPH.Output.HotTapWater", ItemProperty.DataState)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapGraphOutputHotTapWater()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_GRAPH.Output.HotTapWater"), Parameter.DisplayFormat("_GRAPH.Output.HotTapWater")));
		}

		#endregion

		#region ColdPumpVolt

		/// <summary>
		/// This is the "_GRAPH" twin of MapUserOutputColdPumpVolt.
		/// </summary>
		[RegisterMapping("Output.ColdPumpVolt", MappingAttrFlags.GetValue)]
		[MappingParameterDependency("_GRAPH.Output.ColdPumpVolt", ItemProperty.DataState)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapGraphOutputColdPumpVolt()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_GRAPH.Output.ColdPumpVolt"), Parameter.DisplayFormat("_GRAPH.Output.ColdPumpVolt")));
		}

		#endregion

		#region Compressor1

		/// <summary>
		/// "Output.Compressor1" is mapped only here, from the "_GRAPH" key. The keys name
		/// Compressor1, and the trailing "12" of the method name appears in none of them.
		/// </summary>
		[RegisterMapping("Output.Compressor1", MappingAttrFlags.GetValue)]
		[MappingParameterDependency("_GRAPH.Output.Compressor1", ItemProperty.DataState)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapGraphOutputCompressor12()
		{
			// All three key strings name Compressor1, so the value and display format come from
			// "_GRAPH.Output.Compressor1".
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_GRAPH.Output.Compressor1"), Parameter.DisplayFormat("_GRAPH.Output.Compressor1")));
		}

		#endregion

		#region Compressor2

		/// <summary>
		/// This is the "_GRAPH" counterpart of MapUserOutputCompressor2. The keys name Compressor2,
		/// and the "22" ending of the method name does not appear in them.
		/// </summary>
		[RegisterMapping("Output.Compressor2", MappingAttrFlags.GetValue)]
		[MappingParameterDependency("_GRAPH.Output.Compressor2", ItemProperty.DataState)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapGraphOutputCompressor22()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_GRAPH.Output.Compressor2"), Parameter.DisplayFormat("_GRAPH.Output.Compressor2")));
		}

		#endregion

		#endregion

		#region EEVCtrl

		#region SuperHeatAct

		/// <summary>
		/// The EEVCtrl registers are mapped twice, first from "_GRAPH" keys in this group and then
		/// from "_USER" keys in the next group, with the same register names in both.
		/// </summary>
		[RegisterMapping("EEVCtrl.SuperHeatAct", MappingAttrFlags.GetValue)]
		[MappingParameterDependency("_GRAPH.EEVCtrl.SuperHeatAct", ItemProperty.DataState)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapGraphEevCtrlSuperHeatAct()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_GRAPH.EEVCtrl.SuperHeatAct"), Parameter.DisplayFormat("_GRAPH.EEVCtrl.SuperHeatAct")));
		}

		#endregion

		#region Tdew

		/// <summary>
		/// This entry maps "EEVCtrl.Tdew" from the "_GRAPH" source.
		/// </summary>
		[RegisterMapping("EEVCtrl.Tdew", MappingAttrFlags.GetValue)]
		[MappingParameterDependency("_GRAPH.EEVCtrl.Tdew", ItemProperty.DataState)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapGraphEevCtrlTdew()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_GRAPH.EEVCtrl.Tdew"), Parameter.DisplayFormat("_GRAPH.EEVCtrl.Tdew")));
		}

		#endregion

		#region Tsuc

		/// <summary>
		/// This entry maps "EEVCtrl.Tsuc" from the "_GRAPH" source.
		/// </summary>
		[RegisterMapping("EEVCtrl.Tsuc", MappingAttrFlags.GetValue)]
		[MappingParameterDependency("_GRAPH.EEVCtrl.Tsuc", ItemProperty.DataState)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapGraphEevCtrlTsuc()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_GRAPH.EEVCtrl.Tsuc"), Parameter.DisplayFormat("_GRAPH.EEVCtrl.Tsuc")));
		}

		#endregion

		#region Tdis

		/// <summary>
		/// This entry maps "EEVCtrl.Tdis" from the "_GRAPH" source.
		/// </summary>
		[RegisterMapping("EEVCtrl.Tdis", MappingAttrFlags.GetValue)]
		[MappingParameterDependency("_GRAPH.EEVCtrl.Tdis", ItemProperty.DataState)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapGraphEevCtrlTdis()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_GRAPH.EEVCtrl.Tdis"), Parameter.DisplayFormat("_GRAPH.EEVCtrl.Tdis")));
		}

		#endregion

		#region EEVSetp

		/// <summary>
		/// The register and parameter strings keep the casing "EEVSetp", while the method name uses
		/// "EevSetp". Only the strings carry the key.
		/// </summary>
		[RegisterMapping("EEVCtrl.EEVSetp", MappingAttrFlags.GetValue)]
		[MappingParameterDependency("_GRAPH.EEVCtrl.EEVSetp", ItemProperty.DataState)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapGraphEevCtrlEevSetp()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_GRAPH.EEVCtrl.EEVSetp"), Parameter.DisplayFormat("_GRAPH.EEVCtrl.EEVSetp")));
		}

		#endregion

		#endregion

		#region EEVCtrl

		#region SuperHeatAct

		/// <summary>
		/// The "_USER" EEVCtrl group starts here. Its methods mirror the "_GRAPH" ones above, with
		/// "Graph" replaced by "User" in the method names and "_GRAPH" by "_USER" in the keys.
		/// </summary>
		[RegisterMapping("EEVCtrl.SuperHeatAct", MappingAttrFlags.GetValue)]
		[MappingParameterDependency("_USER.EEVCtrl.SuperHeatAct", ItemProperty.DataState)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapUserEevCtrlSuperHeatAct()
		{
			// The display format is taken from "_USER.EEVCtrl.SuperHeatAct", so it may differ from
			// the format the "_GRAPH" twin applies to the same register name.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.EEVCtrl.SuperHeatAct"), Parameter.DisplayFormat("_USER.EEVCtrl.SuperHeatAct")));
		}

		#endregion

		#region Tdew

		/// <summary>
		/// This is the "_USER" source for "EEVCtrl.Tdew".
		/// </summary>
		[RegisterMapping("EEVCtrl.Tdew", MappingAttrFlags.GetValue)]
		[MappingParameterDependency("_USER.EEVCtrl.Tdew", ItemProperty.DataState)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapUserEevCtrlTdew()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.EEVCtrl.Tdew"), Parameter.DisplayFormat("_USER.EEVCtrl.Tdew")));
		}

		#endregion

		#region Tsuc

		/// <summary>
		/// This is the "_USER" source for "EEVCtrl.Tsuc".
		/// </summary>
		[RegisterMapping("EEVCtrl.Tsuc", MappingAttrFlags.GetValue)]
		[MappingParameterDependency("_USER.EEVCtrl.Tsuc", ItemProperty.DataState)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapUserEevCtrlTsuc()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.EEVCtrl.Tsuc"), Parameter.DisplayFormat("_USER.EEVCtrl.Tsuc")));
		}

		#endregion

		#region Tdis

		/// <summary>
		/// This is the "_USER" source for "EEVCtrl.Tdis".
		/// </summary>
		[RegisterMapping("EEVCtrl.Tdis", MappingAttrFlags.GetValue)]
		[MappingParameterDependency("_USER.EEVCtrl.Tdis", ItemProperty.DataState)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapUserEevCtrlTdis()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.EEVCtrl.Tdis"), Parameter.DisplayFormat("_USER.EEVCtrl.Tdis")));
		}

		#endregion

		#region EEVSetp

		/// <summary>
		/// This is the "_USER" source for "EEVCtrl.EEVSetp". Its key strings use the same casing as
		/// the "_GRAPH" version.
		/// </summary>
		[RegisterMapping("EEVCtrl.EEVSetp", MappingAttrFlags.GetValue)]
		[MappingParameterDependency("_USER.EEVCtrl.EEVSetp", ItemProperty.DataState)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapUserEevCtrlEevSetp()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.EEVCtrl.EEVSetp"), Parameter.DisplayFormat("_USER.EEVCtrl.EEVSetp")));
		}

		#endregion

		#endregion

		#region Pressure

		#region Psuc

		/// <summary>
		/// The Pressure registers follow the EEVCtrl layout: the "_GRAPH" source comes first and
		/// the "_USER" group after it, both mapped to "Pressure.Psuc" and "Pressure.Pdis".
		/// </summary>
		[RegisterMapping("Pressure.Psuc", MappingAttrFlags.GetValue)]
		[MappingParameterDependency("_GRAPH.Pressure.Psuc", ItemProperty.DataState)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapGraphPressurePsuc()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_GRAPH.Pressure.Psuc"), Parameter.DisplayFormat("_GRAPH.Pressure.Psuc")));
		}

		#endregion

		#region Pdis

		/// <summary>
		/// This entry maps "Pressure.Pdis" from "_GRAPH.Pressure.Pdis".
		/// </summary>
		[RegisterMapping("Pressure.Pdis", MappingAttrFlags.GetValue)]
		[MappingParameterDependency("_GRAPH.Pressure.Pdis", ItemProperty.DataState)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapGraphPressurePdis()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_GRAPH.Pressure.Pdis"), Parameter.DisplayFormat("_GRAPH.Pressure.Pdis")));
		}

		#endregion

		#endregion

		#region Pressure

		#region Psuc

		/// <summary>
		/// This is the "_USER" twin of MapGraphPressurePsuc.
		/// </summary>
		[RegisterMapping("Pressure.Psuc", MappingAttrFlags.GetValue)]
		[MappingParameterDependency("_USER.Pressure.Psuc", ItemProperty.DataState)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapUserPressurePsuc()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Pressure.Psuc"), Parameter.DisplayFormat("_USER.Pressure.Psuc")));
		}

		#endregion

		#region Pdis

		/// <summary>
		/// This is the "_USER" twin of MapGraphPressurePdis, and the last numeric mapping in the
		/// file.
		/// </summary>
		[RegisterMapping("Pressure.Pdis", MappingAttrFlags.GetValue)]
		[MappingParameterDependency("_USER.Pressure.Pdis", ItemProperty.DataState)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double MapUserPressurePdis()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Pressure.Pdis"), Parameter.DisplayFormat("_USER.Pressure.Pdis")));
		}

		#endregion

		#endregion

		#region Info

		#region Serial

		/// <summary>
		/// The text mappings start here. This method returns a string and names
		/// MapRegisterValueTextDirect as its helper dependency instead of the numeric helper.
		/// </summary>
		[RegisterMapping("Info.Serial", MappingAttrFlags.GetValue)]
		[MappingParameterDependency("_USER.Info.Serial", ItemProperty.DataState)]
		[MappingHelperMethodDependency("MapRegisterValueTextDirect")]
		public string MapUserInfoSerial2()
		{
			// The value is read with GetAsString and passed to the text helper on its own, with no
			// display format, and ToStr converts the helper's result into the returned string.
			return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.Info.Serial")));
		}

		#endregion

		#region AppVersion

		/// <summary>
		/// This entry maps "Info.AppVersion" from the "_USER" key through the same text chain as
		/// Info.Serial.
		/// </summary>
		[RegisterMapping("Info.AppVersion", MappingAttrFlags.GetValue)]
		[MappingParameterDependency("_USER.Info.AppVersion", ItemProperty.DataState)]
		[MappingHelperMethodDependency("MapRegisterValueTextDirect")]
		public string MapUserInfoAppVersion2()
		{
			// As with Serial, no DisplayFormat lookup is made, so only the parameter's string
			// value shapes the result.
			return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.Info.AppVersion")));
		}

		#endregion

		#endregion

		#region Misc

		#region HMI350SWVer

		/// <summary>
		/// This entry maps "Misc.HMI350SWVer" as text from "_USER.Misc.HMI350SWVer". The method
		/// name spells the key differently ("Hmi350SwVersion2"), and only the strings carry the
		/// key.
		/// </summary>
		[RegisterMapping("Misc.HMI350SWVer", MappingAttrFlags.GetValue)]
		[MappingParameterDependency("_USER.Misc.HMI350SWVer", ItemProperty.DataState)]
		[MappingHelperMethodDependency("MapRegisterValueTextDirect")]
		public string MapUserMiscHmi350SwVersion2()
		{
			// This is the last mapping in the file. Like the Info entries, it uses GetAsString and
			// ToStr and has no display-format argument.
			return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.Misc.HMI350SWVer")));
		}

		#endregion

		#endregion

		#endregion
	}
}
