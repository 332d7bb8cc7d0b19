/*
 * Exposes twenty-eight device register values as user-facing parameters, one public method per
 * register, in a partial mapping library class. Each method looks up one register key through
 * Register, passes the raw entry through the helper named in its MappingHelperMethodDependency
 * attribute, and converts the helper's result to the method's return type. The ParameterMapping
 * attribute publishes the value under the register key prefixed with "_USER." and lists the item
 * properties carried with it. MappingRegisterDependency records which register the method reads.
 * The methods keep no state of their own and do not call one another, so they can be invoked in
 * any order.
 */
using System;
using System.CodeDom.Compiler;
using Ixnemex.Core.Mapping;
using Ixnemex.ZALMEFEN.LHV5E7E;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.ZALMEFEN.LHV5E7E
{
	public partial class SOLDETIX_BEST_LOM320_ZALMEFENLHV5E7ELeLocMappingLibrary : ZALMEFENLHV5E7EMappingLibrary
	{
		#region Generated Methods
		
		// Parameter: Capacity.Tn
		[ParameterMapping("_USER.Capacity.Tn", MappingAttrFlags.Visible, null, ItemProperty.Code, ItemProperty.Text, ItemProperty.Unit, ItemProperty.MinVal, ItemProperty.MaxVal, ItemProperty.Default, ItemProperty.DisplayFormat)]
		[MappingRegisterDependency("Capacity.Tn", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapCapacityTn()
		{
			// The key "Capacity.Tn" appears in three places for this method: the ParameterMapping
			// name after "_USER.", the register dependency, and this lookup. Keep all three
			// identical so the declared dependency matches the register actually read.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Capacity.Tn")));
		}
		
		// Parameter: Capacity.Tset
		[ParameterMapping("_USER.Capacity.Tset", MappingAttrFlags.Visible, null, ItemProperty.Code, ItemProperty.Text, ItemProperty.Unit, ItemProperty.MinVal, ItemProperty.MaxVal, ItemProperty.Default, ItemProperty.DisplayFormat)]
		[MappingRegisterDependency("Capacity.Tset", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapCapacityTset()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Capacity.Tset")));
		}
		
		// Parameter: Com.IpAdr
		[ParameterMapping("_USER.Com.IpAdr", MappingAttrFlags.Visible, null, ItemProperty.Code, ItemProperty.Text, ItemProperty.Unit, ItemProperty.MinVal, ItemProperty.MaxVal, ItemProperty.Default, ItemProperty.DisplayFormat)]
		[MappingRegisterDependency("Com.IpAdr", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapComIpAddress()
		{
			// The IP address is read and returned as a single numeric double, not as dotted text.
			// Any caller that formats it must work from that number, unlike the MAC address below,
			// which takes the text path.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Com.IpAdr")));
		}
		
		// Parameter: Com.IpGateway
		[ParameterMapping("_USER.Com.IpGateway", MappingAttrFlags.Visible, null, ItemProperty.Code, ItemProperty.Text, ItemProperty.Unit, ItemProperty.MinVal, ItemProperty.MaxVal, ItemProperty.Default, ItemProperty.DisplayFormat)]
		[MappingRegisterDependency("Com.IpGateway", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapComIpGateway()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Com.IpGateway")));
		}
		
		// Parameter: Com.IpMask
		[ParameterMapping("_USER.Com.IpMask", MappingAttrFlags.Visible, null, ItemProperty.Code, ItemProperty.Text, ItemProperty.Unit, ItemProperty.MinVal, ItemProperty.MaxVal, ItemProperty.Default, ItemProperty.DisplayFormat)]
		[MappingRegisterDependency("Com.IpMask", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapComIpMask()
		{
			// The subnet mask also goes through the numeric helper. Returning it as text would
			// need the helper attribute, the register accessor, the helper call and the return
			// type changed together.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Com.IpMask")));
		}
		
		// Parameter: Com.MacAdr
		[ParameterMapping("_USER.Com.MacAdr", MappingAttrFlags.Visible, null, ItemProperty.Code, ItemProperty.Text, ItemProperty.Unit, ItemProperty.MinVal, ItemProperty.MaxVal, ItemProperty.Default, ItemProperty.DisplayFormat)]
		[MappingRegisterDependency("Com.MacAdr", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueTextDirect")]
		public String MapComMacAddress()
		{
			// The only text-valued parameter in this file. It reads with Register.GetAsString
			// instead of Register.Get and passes the result through MapParameterValueTextDirect,
			// which the attribute above names to match. It then converts with ToStr to return a
			// String.
			return ToStr(MapParameterValueTextDirect(Register.GetAsString("Com.MacAdr")));
		}
		
		// Parameter: Compres.AutoEmergEna
		[ParameterMapping("_USER.Compres.AutoEmergEna", MappingAttrFlags.Visible, null, ItemProperty.Code, ItemProperty.Text, ItemProperty.Unit, ItemProperty.MinVal, ItemProperty.MaxVal, ItemProperty.Default, ItemProperty.DisplayFormat)]
		[MappingRegisterDependency("Compres.AutoEmergEna", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapCompresAutoEmergencyEnable()
		{
			// Takes the numeric path for "Compres.AutoEmergEna". The double returned is whatever
			// the numeric helper yields, because this method applies no rounding or range check of
			// its own.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Compres.AutoEmergEna")));
		}
		
		// Parameter: Control.OilUseRelay
		[ParameterMapping("_USER.Control.OilUseRelay", MappingAttrFlags.Visible, null, ItemProperty.Code, ItemProperty.Text, ItemProperty.Unit, ItemProperty.MinVal, ItemProperty.MaxVal, ItemProperty.Default, ItemProperty.DisplayFormat)]
		[MappingRegisterDependency("Control.OilUseRelay", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapControlOilUseRelay()
		{
			// This method sits among the "Compres" parameters but reads the "Control.OilUseRelay"
			// register and is published as "_USER.Control.OilUseRelay". Its position in the file
			// has no effect on either key.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.OilUseRelay")));
		}
		
		// Parameter: Compres.OilRLimTim
		[ParameterMapping("_USER.Compres.OilRLimTim", MappingAttrFlags.Visible, null, ItemProperty.Code, ItemProperty.Text, ItemProperty.Unit, ItemProperty.MinVal, ItemProperty.MaxVal, ItemProperty.Default, ItemProperty.DisplayFormat)]
		[MappingRegisterDependency("Compres.OilRLimTim", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapCompresOilRunLimitTime()
		{
			// Reads "Compres.OilRLimTim" through the numeric helper. MinVal, MaxVal and Default
			// are listed as item properties in the attribute, but this method itself enforces no
			// limits on the value it returns.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Compres.OilRLimTim")));
		}
		
		// Parameter: Compres.OilRRun
		[ParameterMapping("_USER.Compres.OilRRun", MappingAttrFlags.Visible, null, ItemProperty.Code, ItemProperty.Text, ItemProperty.Unit, ItemProperty.MinVal, ItemProperty.MaxVal, ItemProperty.Default, ItemProperty.DisplayFormat)]
		[MappingRegisterDependency("Compres.OilRRun", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapCompresOilRunState()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Compres.OilRRun")));
		}
		
		// Parameter: Compres.OilRetFreq
		[ParameterMapping("_USER.Compres.OilRetFreq", MappingAttrFlags.Visible, null, ItemProperty.Code, ItemProperty.Text, ItemProperty.Unit, ItemProperty.MinVal, ItemProperty.MaxVal, ItemProperty.Default, ItemProperty.DisplayFormat)]
		[MappingRegisterDependency("Compres.OilRetFreq", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapCompresOilReturnFrequency()
		{
			// Reads "Compres.OilRetFreq". Any unit or display formatting is carried as the Unit
			// and DisplayFormat item properties in the attribute and is not applied in this body.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Compres.OilRetFreq")));
		}
		
		// Parameter: Compres.OilSwitchEna
		[ParameterMapping("_USER.Compres.OilSwitchEna", MappingAttrFlags.Visible, null, ItemProperty.Code, ItemProperty.Text, ItemProperty.Unit, ItemProperty.MinVal, ItemProperty.MaxVal, ItemProperty.Default, ItemProperty.DisplayFormat)]
		[MappingRegisterDependency("Compres.OilSwitchEna", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapCompresOilSwitchEnable()
		{
			// Takes the numeric path for "Compres.OilSwitchEna". The key passed to Register.Get
			// must match the MappingRegisterDependency key just above.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Compres.OilSwitchEna")));
		}
		
		// Parameter: Compres.CprOhSwEna
		[ParameterMapping("_USER.Compres.CprOhSwEna", MappingAttrFlags.Visible, null, ItemProperty.Code, ItemProperty.Text, ItemProperty.Unit, ItemProperty.MinVal, ItemProperty.MaxVal, ItemProperty.Default, ItemProperty.DisplayFormat)]
		[MappingRegisterDependency("Compres.CprOhSwEna", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapCompresCompressorOverheatSwitchEnable()
		{
			// Reads "Compres.CprOhSwEna". The method name is longer than the key, but only the
			// string literals decide which register is read and which user parameter is published.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Compres.CprOhSwEna")));
		}
		
		// Parameter: Compres.OilRetRst
		[ParameterMapping("_USER.Compres.OilRetRst", MappingAttrFlags.Visible, null, ItemProperty.Code, ItemProperty.Text, ItemProperty.Unit, ItemProperty.MinVal, ItemProperty.MaxVal, ItemProperty.Default, ItemProperty.DisplayFormat)]
		[MappingRegisterDependency("Compres.OilRetRst", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapCompresOilReturnReset()
		{
			// Reads "Compres.OilRetRst" as a number. Like every other method here, it only reads
			// the register and writes nothing back.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Compres.OilRetRst")));
		}
		
		// Parameter: Compres.PsucFCFreq
		[ParameterMapping("_USER.Compres.PsucFCFreq", MappingAttrFlags.Visible, null, ItemProperty.Code, ItemProperty.Text, ItemProperty.Unit, ItemProperty.MinVal, ItemProperty.MaxVal, ItemProperty.Default, ItemProperty.DisplayFormat)]
		[MappingRegisterDependency("Compres.PsucFCFreq", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapCompresSuctionPressureFcFrequency()
		{
			// Reads "Compres.PsucFCFreq" through the numeric helper and returns it as a double.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Compres.PsucFCFreq")));
		}
		
		// Parameter: Compres.RstT__2
		[ParameterMapping("_USER.Compres.RstT__2", MappingAttrFlags.Visible, null, ItemProperty.Code, ItemProperty.Text, ItemProperty.Unit, ItemProperty.MinVal, ItemProperty.MaxVal, ItemProperty.Default, ItemProperty.DisplayFormat)]
		[MappingRegisterDependency("Compres.RstT__2", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapCompresRestartTemperature2()
		{
			// The key "Compres.RstT__2" contains a double underscore. Copy it exactly in all three
			// places, since a key with one underscore names a different register.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Compres.RstT__2")));
		}
		
		// Parameter: Compres.MinT__2
		[ParameterMapping("_USER.Compres.MinT__2", MappingAttrFlags.Visible, null, ItemProperty.Code, ItemProperty.Text, ItemProperty.Unit, ItemProperty.MinVal, ItemProperty.MaxVal, ItemProperty.Default, ItemProperty.DisplayFormat)]
		[MappingRegisterDependency("Compres.MinT__2", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapCompresMinTemperature2()
		{
			// "Compres.MinT__2" uses the same double-underscore form. The literal here and the
			// keys in both attributes must stay the same character for character.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Compres.MinT__2")));
		}
		
		// Parameter: Compres.StartRun
		[ParameterMapping("_USER.Compres.StartRun", MappingAttrFlags.Visible, null, ItemProperty.Code, ItemProperty.Text, ItemProperty.Unit, ItemProperty.MinVal, ItemProperty.MaxVal, ItemProperty.Default, ItemProperty.DisplayFormat)]
		[MappingRegisterDependency("Compres.StartRun", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapCompresStartRun()
		{
			// Reads "Compres.StartRun" through the numeric helper. No value from another parameter
			// feeds into this result.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Compres.StartRun")));
		}
		
		// Parameter: Compres.TcFanSpeed
		[ParameterMapping("_USER.Compres.TcFanSpeed", MappingAttrFlags.Visible, null, ItemProperty.Code, ItemProperty.Text, ItemProperty.Unit, ItemProperty.MinVal, ItemProperty.MaxVal, ItemProperty.Default, ItemProperty.DisplayFormat)]
		[MappingRegisterDependency("Compres.TcFanSpeed", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapCompresCondenserFanSpeed()
		{
			// Reads "Compres.TcFanSpeed", which is a separate register from "Condens.FanSpeed"
			// read by MapCondensFanSpeed. The two methods return independent values.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Compres.TcFanSpeed")));
		}
		
		// Parameter: Compres.WinStRst
		[ParameterMapping("_USER.Compres.WinStRst", MappingAttrFlags.Visible, null, ItemProperty.Code, ItemProperty.Text, ItemProperty.Unit, ItemProperty.MinVal, ItemProperty.MaxVal, ItemProperty.Default, ItemProperty.DisplayFormat)]
		[MappingRegisterDependency("Compres.WinStRst", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapCompresWindingStartReset()
		{
			// Reads "Compres.WinStRst" as a double through the numeric helper.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Compres.WinStRst")));
		}
		
		// Parameter: Compres.WinStRun
		[ParameterMapping("_USER.Compres.WinStRun", MappingAttrFlags.Visible, null, ItemProperty.Code, ItemProperty.Text, ItemProperty.Unit, ItemProperty.MinVal, ItemProperty.MaxVal, ItemProperty.Default, ItemProperty.DisplayFormat)]
		[MappingRegisterDependency("Compres.WinStRun", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapCompresWindingStartRun()
		{
			// Reads "Compres.WinStRun". It shares the "Compres.WinSt" prefix with the previous
			// method, but the two are distinct registers and distinct user parameters.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Compres.WinStRun")));
		}
		
		// Parameter: Compres.dtToTamb
		[ParameterMapping("_USER.Compres.dtToTamb", MappingAttrFlags.Visible, null, ItemProperty.Code, ItemProperty.Text, ItemProperty.Unit, ItemProperty.MinVal, ItemProperty.MaxVal, ItemProperty.Default, ItemProperty.DisplayFormat)]
		[MappingRegisterDependency("Compres.dtToTamb", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapCompresDeltaTempToAmbient()
		{
			// In the key "Compres.dtToTamb" the part after the dot starts with a lowercase letter.
			// Keys are passed exactly as written, so keep the case the same here and in both
			// attributes.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Compres.dtToTamb")));
		}
		
		// Parameter: CondNet.Enabled
		[ParameterMapping("_USER.CondNet.Enabled", MappingAttrFlags.Visible, null, ItemProperty.Code, ItemProperty.Text, ItemProperty.Unit, ItemProperty.MinVal, ItemProperty.MaxVal, ItemProperty.Default, ItemProperty.DisplayFormat)]
		[MappingRegisterDependency("CondNet.Enabled", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapCondNetEnabled()
		{
			// Reads "CondNet.Enabled" through the numeric helper, so the result is a double rather
			// than a bool.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("CondNet.Enabled")));
		}
		
		// Parameter: CondNet.NodeType
		[ParameterMapping("_USER.CondNet.NodeType", MappingAttrFlags.Visible, null, ItemProperty.Code, ItemProperty.Text, ItemProperty.Unit, ItemProperty.MinVal, ItemProperty.MaxVal, ItemProperty.Default, ItemProperty.DisplayFormat)]
		[MappingRegisterDependency("CondNet.NodeType", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapCondNetNodeType()
		{
			// Reads "CondNet.NodeType" and returns the numeric helper's result as a double. No
			// mapping from numbers to type names happens in this method.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("CondNet.NodeType")));
		}
		
		// Parameter: Condens.FanSpeed
		[ParameterMapping("_USER.Condens.FanSpeed", MappingAttrFlags.Visible, null, ItemProperty.Code, ItemProperty.Text, ItemProperty.Unit, ItemProperty.MinVal, ItemProperty.MaxVal, ItemProperty.Default, ItemProperty.DisplayFormat)]
		[MappingRegisterDependency("Condens.FanSpeed", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapCondensFanSpeed()
		{
			// Reads "Condens.FanSpeed", which is unrelated to the "Compres.TcFanSpeed" register
			// read earlier in the file.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Condens.FanSpeed")));
		}
		
		// Parameter: Condens.Act_Tc_Set
		[ParameterMapping("_USER.Condens.Act_Tc_Set", MappingAttrFlags.Visible, null, ItemProperty.Code, ItemProperty.Text, ItemProperty.Unit, ItemProperty.MinVal, ItemProperty.MaxVal, ItemProperty.Default, ItemProperty.DisplayFormat)]
		[MappingRegisterDependency("Condens.Act_Tc_Set", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapCondensActualTcSetpoint()
		{
			// Reads "Condens.Act_Tc_Set", whose key mixes underscores with the dot separator. The
			// method name drops the underscores, but the literal must keep them.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Condens.Act_Tc_Set")));
		}
		
		// Parameter: Condens.AmbComp
		[ParameterMapping("_USER.Condens.AmbComp", MappingAttrFlags.Visible, null, ItemProperty.Code, ItemProperty.Text, ItemProperty.Unit, ItemProperty.MinVal, ItemProperty.MaxVal, ItemProperty.Default, ItemProperty.DisplayFormat)]
		[MappingRegisterDependency("Condens.AmbComp", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapCondensAmbientCompensation()
		{
			// Reads "Condens.AmbComp" and returns it as a double. No compensation is calculated in
			// this method; it only forwards the register value.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Condens.AmbComp")));
		}
		
		// Parameter: Condens.TC_StartDiff
		[ParameterMapping("_USER.Condens.TC_StartDiff", MappingAttrFlags.Visible, null, ItemProperty.Code, ItemProperty.Text, ItemProperty.Unit, ItemProperty.MinVal, ItemProperty.MaxVal, ItemProperty.Default, ItemProperty.DisplayFormat)]
		[MappingRegisterDependency("Condens.TC_StartDiff", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapCondensTcStartDifference()
		{
			// This is the last mapping in the region, reading "Condens.TC_StartDiff" through the
			// numeric helper. Any new parameter added here needs the same three attributes and a
			// matching key in its Register.Get call.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Condens.TC_StartDiff")));
		}
		
		#endregion Generated Methods
	}
}
