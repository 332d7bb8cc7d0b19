#pragma warning disable 162

using System.Security.Cryptography;
using Ixnemex.Core.Mapping;
// using Ixnemex.ConfigurationTool.LMC320;
// using Ixnemex.INet.SystemModel;
// using Ixnemex.INet.Protocol;
// using Ixnemex.QueryTool;
// using Ixnemex.EasyPlus;
using Ixnemex.Core;
using Ixnemex.Common;
// using Ixnemex.Constants;
// using Ixnemex.ItemModel;
// using Ixnemex.Common.Mapping;
// using Ixnemex.Common.Model;
// using Ixnemex.Common.Util;
using Ixnemex.DataFoundation;
// using Ixnemex.Graphics;
using Ixnemex.Leloc;
using Ixnemex.PageBuilder;
using Ixnemex.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.LMC320.Mapping
{
	public partial class HMI350TW_LMC320LeLocMappingLibrary: LMC320MappingLibrary
	{
		/// <summary>
		/// The key "_USER.Parameters.MainSwitch" is written three times: in the dependency
		/// attribute, in Get and in DisplayFormat. All three must match. If they drift apart, the
		/// declared dependency names a parameter other than the one the method actually reads.
		/// </summary>
		[RegisterMapping("Parameters.MainSwitch",MappingAttrFlags.Output)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Parameters.MainSwitch", ItemProperty.QualityContainer)]
		public double MapRegister_146() { return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Parameters.MainSwitch"), this.Parameter.DisplayFormat("_USER.Parameters.MainSwitch"))); }
		
		/// <summary>
		/// This is the _MOBILE twin of MapRegister_146. It declares the same register name,
		/// "Parameters.MainSwitch", but reads "_MOBILE.Parameters.MainSwitch". Renaming the
		/// register string in one method and not the other splits the pair.
		/// </summary>
		[RegisterMapping("Parameters.MainSwitch",MappingAttrFlags.Output)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_MOBILE.Parameters.MainSwitch", ItemProperty.QualityContainer)]
		public double MapRegister_147() { return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_MOBILE.Parameters.MainSwitch"), this.Parameter.DisplayFormat("_MOBILE.Parameters.MainSwitch"))); }
		
		/// <summary>
		/// "Parameters.SeasonMode" has only a _USER mapping in this file. Unlike MainSwitch, no
		/// _MOBILE method declares this register name.
		/// </summary>
		[RegisterMapping("Parameters.SeasonMode",MappingAttrFlags.Output)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Parameters.SeasonMode", ItemProperty.QualityContainer)]
		public double MapRegister_148() { return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Parameters.SeasonMode"), this.Parameter.DisplayFormat("_USER.Parameters.SeasonMode"))); }
		
		/// <summary>
		/// The string in MappingHelperMethodDependency names the helper the body calls. If the body
		/// is changed to call another helper, this string must change with it, or the declared
		/// dependency no longer matches the call.
		/// </summary>
		[RegisterMapping("HeatPump.SeasonState",MappingAttrFlags.Output)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.HeatPump.SeasonState", ItemProperty.QualityContainer)]
		public double MapRegister_149() { return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.HeatPump.SeasonState"), this.Parameter.DisplayFormat("_USER.HeatPump.SeasonState"))); }
		
		[RegisterMapping("HeatPump.SeasonState",MappingAttrFlags.Output)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_MOBILE.HeatPump.SeasonState", ItemProperty.QualityContainer)]
		public double MapRegister_150() { return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_MOBILE.HeatPump.SeasonState"), this.Parameter.DisplayFormat("_MOBILE.HeatPump.SeasonState"))); }
		
		/// <summary>
		/// The display format is fetched on every call, because this method keeps no copy of it.
		/// Whatever DisplayFormat returns for "_USER.HeatPump.RunTime" at call time is what the
		/// helper receives.
		/// </summary>
		[RegisterMapping("HeatPump.RunTime",MappingAttrFlags.Output)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.HeatPump.RunTime", ItemProperty.QualityContainer)]
		public double MapRegister_151() { return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.HeatPump.RunTime"), this.Parameter.DisplayFormat("_USER.HeatPump.RunTime"))); }
		
		/// <summary>
		/// "HeatPump.State" is read from a _USER key only. The method has no fallback, so the value
		/// Get returns goes straight into the helper without any check here.
		/// </summary>
		[RegisterMapping("HeatPump.State",MappingAttrFlags.Output)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.HeatPump.State", ItemProperty.QualityContainer)]
		public double MapRegister_152() { return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.HeatPump.State"), this.Parameter.DisplayFormat("_USER.HeatPump.State"))); }
		
		/// <summary>
		/// ItemProperty.QualityContainer is the same in every dependency attribute in this file.
		/// Only the key string differs from one method to the next.
		/// </summary>
		[RegisterMapping("HeatPump.CapacityAct",MappingAttrFlags.Output)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.HeatPump.CapacityAct", ItemProperty.QualityContainer)]
		public double MapRegister_153() { return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.HeatPump.CapacityAct"), this.Parameter.DisplayFormat("_USER.HeatPump.CapacityAct"))); }
		
		/// <summary>
		/// This is the first of the "HeatSPCtrl.TsetAct" pair. It reads the _USER key, while
		/// MapRegister_155 reads the _MOBILE key under the same register name.
		/// </summary>
		[RegisterMapping("HeatSPCtrl.TsetAct",MappingAttrFlags.Output)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.HeatSPCtrl.TsetAct", ItemProperty.QualityContainer)]
		public double MapRegister_154() { return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.HeatSPCtrl.TsetAct"), this.Parameter.DisplayFormat("_USER.HeatSPCtrl.TsetAct"))); }
		
		/// <summary>
		/// This mirrors MapRegister_154, with "_MOBILE.HeatSPCtrl.TsetAct" in all three places
		/// where the key appears.
		/// </summary>
		[RegisterMapping("HeatSPCtrl.TsetAct",MappingAttrFlags.Output)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_MOBILE.HeatSPCtrl.TsetAct", ItemProperty.QualityContainer)]
		public double MapRegister_155() { return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_MOBILE.HeatSPCtrl.TsetAct"), this.Parameter.DisplayFormat("_MOBILE.HeatSPCtrl.TsetAct"))); }
		
		/// <summary>
		/// This is the _USER half of the "HeatSPCtrl.ToffSet" pair. The register name keeps the
		/// mixed case "ToffSet" exactly as written. Both the attribute and the key use that
		/// spelling.
		/// </summary>
		[RegisterMapping("HeatSPCtrl.ToffSet",MappingAttrFlags.Output)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.HeatSPCtrl.ToffSet", ItemProperty.QualityContainer)]
		public double MapRegister_156() { return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.HeatSPCtrl.ToffSet"), this.Parameter.DisplayFormat("_USER.HeatSPCtrl.ToffSet"))); }
		
		/// <summary>
		/// This is the _MOBILE counterpart of MapRegister_156. Apart from the key prefix, the
		/// attributes and body are identical.
		/// </summary>
		[RegisterMapping("HeatSPCtrl.ToffSet",MappingAttrFlags.Output)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_MOBILE.HeatSPCtrl.ToffSet", ItemProperty.QualityContainer)]
		public double MapRegister_157() { return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_MOBILE.HeatSPCtrl.ToffSet"), this.Parameter.DisplayFormat("_MOBILE.HeatSPCtrl.ToffSet"))); }
		
		/// <summary>
		/// "HeatSPCtrl.Type" goes through the same numeric helper as the others. The result is
		/// returned as a double even though the name suggests a selector rather than a measurement.
		/// </summary>
		[RegisterMapping("HeatSPCtrl.Type",MappingAttrFlags.Output)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.HeatSPCtrl.Type", ItemProperty.QualityContainer)]
		public double MapRegister_158() { return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.HeatSPCtrl.Type"), this.Parameter.DisplayFormat("_USER.HeatSPCtrl.Type"))); }
		
		/// <summary>
		/// "HeatSPCtrl.Curve" is a single _USER mapping. It is read and converted exactly like the
		/// curve points that follow.
		/// </summary>
		[RegisterMapping("HeatSPCtrl.Curve",MappingAttrFlags.Output)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.HeatSPCtrl.Curve", ItemProperty.QualityContainer)]
		public double MapRegister_159() { return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.HeatSPCtrl.Curve"), this.Parameter.DisplayFormat("_USER.HeatSPCtrl.Curve"))); }
		
		/// <summary>
		/// CurPnt1 through CurPnt7 (MapRegister_160 to MapRegister_166) form a run of seven
		/// mappings. They differ only in the trailing digit of the register name and key. Each has
		/// a _USER source and none has a _MOBILE one.
		/// </summary>
		[RegisterMapping("HeatSPCtrl.CurPnt1",MappingAttrFlags.Output)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.HeatSPCtrl.CurPnt1", ItemProperty.QualityContainer)]
		public double MapRegister_160() { return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.HeatSPCtrl.CurPnt1"), this.Parameter.DisplayFormat("_USER.HeatSPCtrl.CurPnt1"))); }
		
		[RegisterMapping("HeatSPCtrl.CurPnt2",MappingAttrFlags.Output)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.HeatSPCtrl.CurPnt2", ItemProperty.QualityContainer)]
		public double MapRegister_161() { return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.HeatSPCtrl.CurPnt2"), this.Parameter.DisplayFormat("_USER.HeatSPCtrl.CurPnt2"))); }
		
		/// <summary>
		/// The third curve point. The key "_USER.HeatSPCtrl.CurPnt3" must carry the same digit as
		/// the register name "HeatSPCtrl.CurPnt3", or the point is read from the wrong parameter.
		/// </summary>
		[RegisterMapping("HeatSPCtrl.CurPnt3",MappingAttrFlags.Output)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.HeatSPCtrl.CurPnt3", ItemProperty.QualityContainer)]
		public double MapRegister_162() { return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.HeatSPCtrl.CurPnt3"), this.Parameter.DisplayFormat("_USER.HeatSPCtrl.CurPnt3"))); }
		
		[RegisterMapping("HeatSPCtrl.CurPnt4",MappingAttrFlags.Output)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.HeatSPCtrl.CurPnt4", ItemProperty.QualityContainer)]
		public double MapRegister_163() { return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.HeatSPCtrl.CurPnt4"), this.Parameter.DisplayFormat("_USER.HeatSPCtrl.CurPnt4"))); }
		
		[RegisterMapping("HeatSPCtrl.CurPnt5",MappingAttrFlags.Output)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.HeatSPCtrl.CurPnt5", ItemProperty.QualityContainer)]
		public double MapRegister_164() { return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.HeatSPCtrl.CurPnt5"), this.Parameter.DisplayFormat("_USER.HeatSPCtrl.CurPnt5"))); }
		
		[RegisterMapping("HeatSPCtrl.CurPnt6",MappingAttrFlags.Output)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.HeatSPCtrl.CurPnt6", ItemProperty.QualityContainer)]
		public double MapRegister_165() { return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.HeatSPCtrl.CurPnt6"), this.Parameter.DisplayFormat("_USER.HeatSPCtrl.CurPnt6"))); }
		
		/// <summary>
		/// This is the last of the curve-point run. Nothing in this file loops over the points, so
		/// adding another point means writing a new method with its own three attributes.
		/// </summary>
		[RegisterMapping("HeatSPCtrl.CurPnt7",MappingAttrFlags.Output)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.HeatSPCtrl.CurPnt7", ItemProperty.QualityContainer)]
		public double MapRegister_166() { return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.HeatSPCtrl.CurPnt7"), this.Parameter.DisplayFormat("_USER.HeatSPCtrl.CurPnt7"))); }
		
		[RegisterMapping("HotWater.Source",MappingAttrFlags.Output)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.HotWater.Source", ItemProperty.QualityContainer)]
		public double MapRegister_167() { return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.HotWater.Source"), this.Parameter.DisplayFormat("_USER.HotWater.Source"))); }
		
		/// <summary>
		/// This is the _USER half of the "HotWater.SetPoint" pair. Its partner, MapRegister_169,
		/// reads the _MOBILE key.
		/// </summary>
		[RegisterMapping("HotWater.SetPoint",MappingAttrFlags.Output)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.HotWater.SetPoint", ItemProperty.QualityContainer)]
		public double MapRegister_168() { return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.HotWater.SetPoint"), this.Parameter.DisplayFormat("_USER.HotWater.SetPoint"))); }
		
		/// <summary>
		/// This is the _MOBILE partner of MapRegister_168. Both methods declare the register
		/// "HotWater.SetPoint" with MappingAttrFlags.Output.
		/// </summary>
		[RegisterMapping("HotWater.SetPoint",MappingAttrFlags.Output)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_MOBILE.HotWater.SetPoint", ItemProperty.QualityContainer)]
		public double MapRegister_169() { return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_MOBILE.HotWater.SetPoint"), this.Parameter.DisplayFormat("_MOBILE.HotWater.SetPoint"))); }
		
		/// <summary>
		/// "Heating.Source" is read from the _USER key alone.
		/// </summary>
		[RegisterMapping("Heating.Source",MappingAttrFlags.Output)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Heating.Source", ItemProperty.QualityContainer)]
		public double MapRegister_170() { return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Heating.Source"), this.Parameter.DisplayFormat("_USER.Heating.Source"))); }
		
		/// <summary>
		/// "Heating.SetPointAct" has no _MOBILE twin in this file, unlike "HotWater.SetPoint"
		/// above.
		/// </summary>
		[RegisterMapping("Heating.SetPointAct",MappingAttrFlags.Output)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Heating.SetPointAct", ItemProperty.QualityContainer)]
		public double MapRegister_171() { return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Heating.SetPointAct"), this.Parameter.DisplayFormat("_USER.Heating.SetPointAct"))); }
		
		/// <summary>
		/// This is the _USER half of the "Input.THeatSupply" pair. It is one of only two Input
		/// registers that also have a _MOBILE mapping.
		/// </summary>
		[RegisterMapping("Input.THeatSupply",MappingAttrFlags.Output)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Input.THeatSupply", ItemProperty.QualityContainer)]
		public double MapRegister_172() { return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Input.THeatSupply"), this.Parameter.DisplayFormat("_USER.Input.THeatSupply"))); }
		
		/// <summary>
		/// This is the _MOBILE counterpart of MapRegister_172. Its only change from that method is
		/// the key prefix.
		/// </summary>
		[RegisterMapping("Input.THeatSupply",MappingAttrFlags.Output)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_MOBILE.Input.THeatSupply", ItemProperty.QualityContainer)]
		public double MapRegister_173() { return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_MOBILE.Input.THeatSupply"), this.Parameter.DisplayFormat("_MOBILE.Input.THeatSupply"))); }
		
		/// <summary>
		/// "Input.THeatReturn" has a _USER mapping only.
		/// </summary>
		[RegisterMapping("Input.THeatReturn",MappingAttrFlags.Output)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Input.THeatReturn", ItemProperty.QualityContainer)]
		public double MapRegister_174() { return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Input.THeatReturn"), this.Parameter.DisplayFormat("_USER.Input.THeatReturn"))); }
		
		/// <summary>
		/// This is the _USER half of the "Input.TWaterTank" pair. It is the second Input register
		/// that also appears with a _MOBILE key.
		/// </summary>
		[RegisterMapping("Input.TWaterTank",MappingAttrFlags.Output)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Input.TWaterTank", ItemProperty.QualityContainer)]
		public double MapRegister_175() { return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Input.TWaterTank"), this.Parameter.DisplayFormat("_USER.Input.TWaterTank"))); }
		
		/// <summary>
		/// This is the _MOBILE twin of MapRegister_175. It is the last of the seven paired register
		/// names in this file.
		/// </summary>
		[RegisterMapping("Input.TWaterTank",MappingAttrFlags.Output)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_MOBILE.Input.TWaterTank", ItemProperty.QualityContainer)]
		public double MapRegister_176() { return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_MOBILE.Input.TWaterTank"), this.Parameter.DisplayFormat("_MOBILE.Input.TWaterTank"))); }
		
		/// <summary>
		/// From here to MapRegister_184, each Input register has one _USER mapping and no _MOBILE
		/// twin.
		/// </summary>
		[RegisterMapping("Input.Tamb",MappingAttrFlags.Output)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Input.Tamb", ItemProperty.QualityContainer)]
		public double MapRegister_177() { return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Input.Tamb"), this.Parameter.DisplayFormat("_USER.Input.Tamb"))); }
		
		[RegisterMapping("Input.Troom",MappingAttrFlags.Output)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Input.Troom", ItemProperty.QualityContainer)]
		public double MapRegister_178() { return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Input.Troom"), this.Parameter.DisplayFormat("_USER.Input.Troom"))); }
		
		/// <summary>
		/// "Input.THeatTank" has a single _USER mapping. Note that "Input.TWaterTank" above is a
		/// different register, with its own key and its own pair of methods.
		/// </summary>
		[RegisterMapping("Input.THeatTank",MappingAttrFlags.Output)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Input.THeatTank", ItemProperty.QualityContainer)]
		public double MapRegister_179() { return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Input.THeatTank"), this.Parameter.DisplayFormat("_USER.Input.THeatTank"))); }
		
		[RegisterMapping("Input.TColdSupply",MappingAttrFlags.Output)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Input.TColdSupply", ItemProperty.QualityContainer)]
		public double MapRegister_180() { return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Input.TColdSupply"), this.Parameter.DisplayFormat("_USER.Input.TColdSupply"))); }
		
		[RegisterMapping("Input.TColdReturn",MappingAttrFlags.Output)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Input.TColdReturn", ItemProperty.QualityContainer)]
		public double MapRegister_181() { return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Input.TColdReturn"), this.Parameter.DisplayFormat("_USER.Input.TColdReturn"))); }
		
		/// <summary>
		/// The register name "Input.Tevap" and its key must keep the same exact spelling and case
		/// in all three places it is written.
		/// </summary>
		[RegisterMapping("Input.Tevap",MappingAttrFlags.Output)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Input.Tevap", ItemProperty.QualityContainer)]
		public double MapRegister_182() { return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Input.Tevap"), this.Parameter.DisplayFormat("_USER.Input.Tevap"))); }
		
		[RegisterMapping("Input.TSolarWater",MappingAttrFlags.Output)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Input.TSolarWater", ItemProperty.QualityContainer)]
		public double MapRegister_183() { return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Input.TSolarWater"), this.Parameter.DisplayFormat("_USER.Input.TSolarWater"))); }
		
		/// <summary>
		/// This is the last of the Input mappings. It reads "_USER.Input.TSolarPanel" through the
		/// same helper path.
		/// </summary>
		[RegisterMapping("Input.TSolarPanel",MappingAttrFlags.Output)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Input.TSolarPanel", ItemProperty.QualityContainer)]
		public double MapRegister_184() { return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Input.TSolarPanel"), this.Parameter.DisplayFormat("_USER.Input.TSolarPanel"))); }
		
		/// <summary>
		/// "Output.Compressor1" and "Output.Compressor2" use the same RegisterMapping flag,
		/// MappingAttrFlags.Output, as every other method here. The "Output." prefix in the
		/// register name is separate from that flag.
		/// </summary>
		[RegisterMapping("Output.Compressor1",MappingAttrFlags.Output)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Output.Compressor1", ItemProperty.QualityContainer)]
		public double MapRegister_185() { return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Output.Compressor1"), this.Parameter.DisplayFormat("_USER.Output.Compressor1"))); }
		
		/// <summary>
		/// This is the last mapping in the class. It differs from MapRegister_185 only in the
		/// trailing digit of the register name and key.
		/// </summary>
		[RegisterMapping("Output.Compressor2",MappingAttrFlags.Output)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("_USER.Output.Compressor2", ItemProperty.QualityContainer)]
		public double MapRegister_186() { return this.ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Output.Compressor2"), this.Parameter.DisplayFormat("_USER.Output.Compressor2"))); }
	}
}
