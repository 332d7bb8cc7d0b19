using System.Linq;

using Ixnemex.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
using Ixnemex.Core;
using Ixnemex.Core.Mapping;

namespace Ixnemex.ZALMEFEN.LHV5E7E
{
	public partial class BEST_ZALMEFENLHV5E7ELeLocMappingLibrary : ZALMEFENLHV5E7EMappingLibrary
    {
		#region Mapping methods
        
        
		/// <summary>
		/// ParameterMapping names the exposed parameter as "_USER." followed by the register name,
		/// marks it ReadOnly and passes null as its third argument. It also lists the item
		/// properties Min, Max, Default, Unit, Scaling, Decimals and Visibility, while
		/// MappingRegisterDependency lists only Quantizer for the register. Every method in this
		/// region repeats this shape, so a new mapping should copy all three attributes and keep
		/// both name strings in step with the Register.Get argument.
		/// </summary>
		[ParameterMapping("_USER.Compres.StartRun", MappingAttrFlags.ReadOnly, null, new ItemProperty[] {ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Scaling, ItemProperty.Decimals, ItemProperty.Visibility})]
		[MappingRegisterDependency("Compres.StartRun", new ItemProperty[] {ItemProperty.Quantizer})]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapCompresStartRun()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Compres.StartRun")));
		}
		/// <summary>
		/// The attributes here come in a different order than on the method above. C# treats a
		/// method's attributes as a set, so the order carries no meaning and need not be kept when
		/// adding or editing a mapping.
		/// </summary>
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[ParameterMapping("_USER.Compres.TcFanSpeed", MappingAttrFlags.ReadOnly, null, new ItemProperty[] {ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Scaling, ItemProperty.Decimals, ItemProperty.Visibility})]
		[MappingRegisterDependency("Compres.TcFanSpeed", new ItemProperty[] {ItemProperty.Quantizer})]
		public double MapCompresTcFanSpeed()
		{
			// The register name appears twice, once in MappingRegisterDependency and once here.
			// Renaming only one of them leaves the declared dependency pointing at a different
			// register from the one actually read.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Compres.TcFanSpeed")));
		}
		[ParameterMapping("_USER.Compres.WinStRst", MappingAttrFlags.ReadOnly, null, new ItemProperty[] {ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Scaling, ItemProperty.Decimals, ItemProperty.Visibility})]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Compres.WinStRst", new ItemProperty[] {ItemProperty.Quantizer})]
		public double MapCompresWinStRst()
		{
			// "WinStRst" and its neighbour "WinStRun" differ only in their last letters. The
			// compiler cannot catch a swap between the two strings, so check which literal belongs
			// to which method when editing either.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Compres.WinStRst")));
		}
		[ParameterMapping("_USER.Compres.WinStRun", MappingAttrFlags.ReadOnly, null, new ItemProperty[] {ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Scaling, ItemProperty.Decimals, ItemProperty.Visibility})]
		[MappingRegisterDependency("Compres.WinStRun", new ItemProperty[] {ItemProperty.Quantizer})]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapCompresWinStRun()
		{
			// Same pattern as the method above, reading "Compres.WinStRun"; its ParameterMapping
			// and MappingRegisterDependency strings must stay identical to this literal apart from
			// the "_USER." prefix.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Compres.WinStRun")));
		}
		[MappingRegisterDependency("Compres.dtToTamb", new ItemProperty[] {ItemProperty.Quantizer})]
		[ParameterMapping("_USER.Compres.dtToTamb", MappingAttrFlags.ReadOnly, null, new ItemProperty[] {ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Scaling, ItemProperty.Decimals, ItemProperty.Visibility})]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapCompresDtToTamb()
		{
			// The string keeps the lowercase "dtToTamb" spelling while the method name capitalises
			// it. The lookup uses the literal, not the method name, so leave its casing exactly as
			// written.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Compres.dtToTamb")));
		}
		[MappingRegisterDependency("CondNet.Enabled", new ItemProperty[] {ItemProperty.Quantizer})]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[ParameterMapping("_USER.CondNet.Enabled", MappingAttrFlags.ReadOnly, null, new ItemProperty[] {ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Scaling, ItemProperty.Decimals, ItemProperty.Visibility})]
		public double MapCondNetEnabled()
		{
			// Like every other mapping here, this one returns a double from the numeric helper;
			// there is no conversion to bool or to an enum in this method.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("CondNet.Enabled")));
		}
		[MappingRegisterDependency("CondNet.NodeType", new ItemProperty[] {ItemProperty.Quantizer})]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[ParameterMapping("_USER.CondNet.NodeType", MappingAttrFlags.ReadOnly, null, new ItemProperty[] {ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Scaling, ItemProperty.Decimals, ItemProperty.Visibility})]
		public double MapCondNetNodeType()
		{
			// A new register group starts here with "CondNet", and the "_USER." prefix in
			// ParameterMapping is added in the same way for each group, not only for "Compres".
			return ToDouble(MapParameterValueNumericDirect(Register.Get("CondNet.NodeType")));
		}
		[ParameterMapping("_USER.Condens.FanSpeed", MappingAttrFlags.ReadOnly, null, new ItemProperty[] {ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Scaling, ItemProperty.Decimals, ItemProperty.Visibility})]
		[MappingRegisterDependency("Condens.FanSpeed", new ItemProperty[] {ItemProperty.Quantizer})]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapCondensFanSpeed()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Condens.FanSpeed")));
		}
		[MappingRegisterDependency("Condens.Act_Tc_Set", new ItemProperty[] {ItemProperty.Quantizer})]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[ParameterMapping("_USER.Condens.Act_Tc_Set", MappingAttrFlags.ReadOnly, null, new ItemProperty[] {ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Scaling, ItemProperty.Decimals, ItemProperty.Visibility})]
		public double MapCondensActTcSet()
		{
			// The underscores in "Act_Tc_Set" stay in the register and parameter strings even
			// though the method name MapCondensActTcSet drops them. The method name is free to
			// change; the strings are not.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Condens.Act_Tc_Set")));
		}
		[ParameterMapping("_USER.Condens.AmbComp", MappingAttrFlags.ReadOnly, null, new ItemProperty[] {ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Scaling, ItemProperty.Decimals, ItemProperty.Visibility})]
		[MappingRegisterDependency("Condens.AmbComp", new ItemProperty[] {ItemProperty.Quantizer})]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapCondensAmbComp()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Condens.AmbComp")));
		}
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[ParameterMapping("_USER.Condens.TC_StartDiff", MappingAttrFlags.ReadOnly, null, new ItemProperty[] {ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Scaling, ItemProperty.Decimals, ItemProperty.Visibility})]
		[MappingRegisterDependency("Condens.TC_StartDiff", new ItemProperty[] {ItemProperty.Quantizer})]
		public double MapCondensTcStartDiff()
		{
			// The mixed casing of "TC_StartDiff" is part of the key passed to Register.Get and of
			// both attribute strings, so all three must change together or not at all.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Condens.TC_StartDiff")));
		}
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[ParameterMapping("_USER.Condens.Economy", MappingAttrFlags.ReadOnly, null, new ItemProperty[] {ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Scaling, ItemProperty.Decimals, ItemProperty.Visibility})]
		[MappingRegisterDependency("Condens.Economy", new ItemProperty[] {ItemProperty.Quantizer})]
		public double MapCondensEconomy()
		{
			// Each call reads the register afresh, because this class holds no field that caches
			// an earlier result between calls.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Condens.Economy")));
		}
		[ParameterMapping("_USER.Condens.HeatRecover", MappingAttrFlags.ReadOnly, null, new ItemProperty[] {ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Scaling, ItemProperty.Decimals, ItemProperty.Visibility})]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Condens.HeatRecover", new ItemProperty[] {ItemProperty.Quantizer})]
		public double MapCondensHeatRecover()
		{
			// ReadOnly in ParameterMapping and the absence of any setter in this class mean only
			// the read direction is declared for this parameter here.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Condens.HeatRecover")));
		}
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[ParameterMapping("_USER.Condens.Slope", MappingAttrFlags.ReadOnly, null, new ItemProperty[] {ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Scaling, ItemProperty.Decimals, ItemProperty.Visibility})]
		[MappingRegisterDependency("Condens.Slope", new ItemProperty[] {ItemProperty.Quantizer})]
		public double MapCondensSlope()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Condens.Slope")));
		}
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[ParameterMapping("_USER.Condens.TC_Set_Min", MappingAttrFlags.ReadOnly, null, new ItemProperty[] {ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Scaling, ItemProperty.Decimals, ItemProperty.Visibility})]
		[MappingRegisterDependency("Condens.TC_Set_Min", new ItemProperty[] {ItemProperty.Quantizer})]
		public double MapCondensTcSetMin()
		{
			// "TC_Set_Min" here and "TC_set" in the next method differ in the casing of "Set". The
			// method names MapCondensTcSetMin and MapCondensTcSet do not show that difference, so
			// copy each literal exactly.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Condens.TC_Set_Min")));
		}
		[ParameterMapping("_USER.Condens.TC_set", MappingAttrFlags.ReadOnly, null, new ItemProperty[] {ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Scaling, ItemProperty.Decimals, ItemProperty.Visibility})]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Condens.TC_set", new ItemProperty[] {ItemProperty.Quantizer})]
		public double MapCondensTcSet()
		{
			// Shares the "Condens" prefix and the start of its name with the method above, but
			// reads a separate register; the two mappings do not depend on each other.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Condens.TC_set")));
		}
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Control.CapMode", new ItemProperty[] {ItemProperty.Quantizer})]
		[ParameterMapping("_USER.Control.CapMode", MappingAttrFlags.ReadOnly, null, new ItemProperty[] {ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Scaling, ItemProperty.Decimals, ItemProperty.Visibility})]
		public double MapControlCapMode()
		{
			// The "Control" group begins here and follows the same three-attribute layout; only
			// the name strings change from the groups above.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.CapMode")));
		}
		[ParameterMapping("_USER.Control.DI_Func_1", MappingAttrFlags.ReadOnly, null, new ItemProperty[] {ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Scaling, ItemProperty.Decimals, ItemProperty.Visibility})]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Control.DI_Func_1", new ItemProperty[] {ItemProperty.Quantizer})]
		public double MapControlDiFunc1()
		{
			// "DI_Func_1" and "DI_Func_2" below form a numbered pair whose method names drop the
			// underscore. Keep the digit in each string matched to the digit in its method name.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.DI_Func_1")));
		}
		[ParameterMapping("_USER.Control.DI_Func_2", MappingAttrFlags.ReadOnly, null, new ItemProperty[] {ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Scaling, ItemProperty.Decimals, ItemProperty.Visibility})]
		[MappingRegisterDependency("Control.DI_Func_2", new ItemProperty[] {ItemProperty.Quantizer})]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapControlDiFunc2()
		{
			// Second of the numbered pair; its attribute strings and this literal all end in "_2".
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.DI_Func_2")));
		}
		[ParameterMapping("_USER.Control.ExtRef", MappingAttrFlags.ReadOnly, null, new ItemProperty[] {ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Scaling, ItemProperty.Decimals, ItemProperty.Visibility})]
		[MappingRegisterDependency("Control.ExtRef", new ItemProperty[] {ItemProperty.Quantizer})]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapControlExtRef()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.ExtRef")));
		}
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[ParameterMapping("_USER.Control.FC_Mode", MappingAttrFlags.ReadOnly, null, new ItemProperty[] {ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Scaling, ItemProperty.Decimals, ItemProperty.Visibility})]
		[MappingRegisterDependency("Control.FC_Mode", new ItemProperty[] {ItemProperty.Quantizer})]
		public double MapControlFcMode()
		{
			// "FC_Mode" keeps its underscore and capitals in every string, while the method name
			// becomes MapControlFcMode.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.FC_Mode")));
		}
		[ParameterMapping("_USER.Control.ForceStart", MappingAttrFlags.ReadOnly, null, new ItemProperty[] {ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Scaling, ItemProperty.Decimals, ItemProperty.Visibility})]
		[MappingRegisterDependency("Control.ForceStart", new ItemProperty[] {ItemProperty.Quantizer})]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapControlForceStart()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.ForceStart")));
		}
		[ParameterMapping("_USER.Control.MaxOffs", MappingAttrFlags.ReadOnly, null, new ItemProperty[] {ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Scaling, ItemProperty.Decimals, ItemProperty.Visibility})]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Control.MaxOffs", new ItemProperty[] {ItemProperty.Quantizer})]
		public double MapControlMaxOffs()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.MaxOffs")));
		}
		[MappingRegisterDependency("Control.OilHeat", new ItemProperty[] {ItemProperty.Quantizer})]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[ParameterMapping("_USER.Control.OilHeat", MappingAttrFlags.ReadOnly, null, new ItemProperty[] {ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Scaling, ItemProperty.Decimals, ItemProperty.Visibility})]
		public double MapControlOilHeat()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.OilHeat")));
		}
		[MappingRegisterDependency("Control.OilReturn", new ItemProperty[] {ItemProperty.Quantizer})]
		[ParameterMapping("_USER.Control.OilReturn", MappingAttrFlags.ReadOnly, null, new ItemProperty[] {ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Scaling, ItemProperty.Decimals, ItemProperty.Visibility})]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapControlOilReturn()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.OilReturn")));
		}
		[ParameterMapping("_USER.Control.PM_Mode", MappingAttrFlags.ReadOnly, null, new ItemProperty[] {ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Scaling, ItemProperty.Decimals, ItemProperty.Visibility})]
		[MappingRegisterDependency("Control.PM_Mode", new ItemProperty[] {ItemProperty.Quantizer})]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapControlPmMode()
		{
			// "PM_Mode" follows the same rule as "FC_Mode": the literal keeps its own spelling and
			// is not derived from the method name.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.PM_Mode")));
		}
		[ParameterMapping("_USER.Control.RFGtype", MappingAttrFlags.ReadOnly, null, new ItemProperty[] {ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Scaling, ItemProperty.Decimals, ItemProperty.Visibility})]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Control.RFGtype", new ItemProperty[] {ItemProperty.Quantizer})]
		public double MapControlRfgType()
		{
			// The register string "RFGtype" uses a lowercase "type" that the method name
			// MapControlRfgType rewrites. The literal is what Register.Get receives, so it must
			// not be normalised to match.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.RFGtype")));
		}
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[ParameterMapping("_USER.Control.Runtime", MappingAttrFlags.ReadOnly, null, new ItemProperty[] {ItemProperty.Min, ItemProperty.Max, ItemProperty.Default, ItemProperty.Unit, ItemProperty.Scaling, ItemProperty.Decimals, ItemProperty.Visibility})]
		[MappingRegisterDependency("Control.Runtime", new ItemProperty[] {ItemProperty.Quantizer})]
		public double MapControlRuntime()
		{
			// Last mapping in the region, with no special handling. Adding another register means
			// repeating this method with its three attributes and one Register.Get string, all
			// naming the same register.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.Runtime")));
		}
		#endregion
	}
}
