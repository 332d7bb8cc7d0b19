using Ixnemex;
using Ixnemex.Datalog;
using Ixnemex.DataFoundation;
using Ixnemex.Leloc;
using Ixnemex.Graph;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
using Ixnemex.Alarms;
using Ixnemex.Core;
using Ixnemex.Core.Mapping;

namespace Ixnemex.ZALMEFEN.LHV5E7E
{
	/// <summary>
	/// Every method in this class has the same shape. The ParameterMapping name is "_USER."
	/// followed by the register name, the MappingRegisterDependency names that register, and the
	/// MappingHelperMethodDependency names the helper called in the body. When a parameter is added
	/// or renamed, all three attributes and the Register.Get key must be changed together.
	/// </summary>
	// (the identity is given once, in SOLDETIX_BEST_ZALMEFENLHV5E7ELeLocMappingLibrary.cs) [MappingLibraryIdentity("217b8068f57d16c4170df5f02ff10990465892d9", CodeGenTime.Unknown, new string[] { "SOLDETIX", "BEST" })]
	public partial class SOLDETIX_BEST_ZALMEFENLHV5E7ELeLocMappingLibrary : ZALMEFENLHV5E7EMappingLibrary
	{
		#region Mapping Parameters
		/// <summary>
		/// Each ParameterMapping in this region passes MappingAttrFlags.Enabled, null and the same
		/// seven ItemProperty values, from Persistent to DataSource. Each MappingRegisterDependency
		/// lists only DefaultRegValue. Copying an existing method is the simplest way to keep that
		/// set identical when adding a parameter.
		/// </summary>
		[ParameterMapping("_USER.Capacity.Tn", MappingAttrFlags.Enabled, null, new ItemProperty[] { ItemProperty.Persistent, ItemProperty.DisplayName, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.InitValue, ItemProperty.Misc, ItemProperty.DataSource })]
		[MappingRegisterDependency("Capacity.Tn", new ItemProperty[] { ItemProperty.DefaultRegValue })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapCapacityTn()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Capacity.Tn")));
		}


		[ParameterMapping("_USER.Capacity.Tset", MappingAttrFlags.Enabled, null, new ItemProperty[] { ItemProperty.Persistent, ItemProperty.DisplayName, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.InitValue, ItemProperty.Misc, ItemProperty.DataSource })]
		[MappingRegisterDependency("Capacity.Tset", new ItemProperty[] { ItemProperty.DefaultRegValue })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapCapacityTset()
		{
			// This is the same as MapCapacityTn except for the key. Nothing in this method
			// compares the key with the attribute strings, so a wrong key would map the other
			// capacity register without any error here.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Capacity.Tset")));
		}


		/// <summary>
		/// The IP address, gateway and mask are read through the numeric path and returned as
		/// double, so callers get a number rather than dotted text. The MAC address below is the
		/// only parameter here that takes the text path.
		/// </summary>
		[ParameterMapping("_USER.Com.IpAdr", MappingAttrFlags.Enabled, null, new ItemProperty[] { ItemProperty.Persistent, ItemProperty.DisplayName, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.InitValue, ItemProperty.Misc, ItemProperty.DataSource })]
		[MappingRegisterDependency("Com.IpAdr", new ItemProperty[] { ItemProperty.DefaultRegValue })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapComIpAdr()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Com.IpAdr")));
		}


		[ParameterMapping("_USER.Com.IpGateway", MappingAttrFlags.Enabled, null, new ItemProperty[] { ItemProperty.Persistent, ItemProperty.DisplayName, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.InitValue, ItemProperty.Misc, ItemProperty.DataSource })]
		[MappingRegisterDependency("Com.IpGateway", new ItemProperty[] { ItemProperty.DefaultRegValue })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapComIpGateway()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Com.IpGateway")));
		}


		[ParameterMapping("_USER.Com.IpMask", MappingAttrFlags.Enabled, null, new ItemProperty[] { ItemProperty.Persistent, ItemProperty.DisplayName, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.InitValue, ItemProperty.Misc, ItemProperty.DataSource })]
		[MappingRegisterDependency("Com.IpMask", new ItemProperty[] { ItemProperty.DefaultRegValue })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapComIpMask()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Com.IpMask")));
		}


		/// <summary>
		/// Both the register dependency and the helper dependency name the text variant here. If
		/// the body is switched back to the numeric path, the MapParameterValueTextDirect attribute
		/// must change with it, or the two would disagree.
		/// </summary>
		[ParameterMapping("_USER.Com.MacAdr", MappingAttrFlags.Enabled, null, new ItemProperty[] { ItemProperty.Persistent, ItemProperty.DisplayName, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.InitValue, ItemProperty.Misc, ItemProperty.DataSource })]
		[MappingRegisterDependency("Com.MacAdr", new ItemProperty[] { ItemProperty.DefaultRegValue })]
		[MappingHelperMethodDependency("MapParameterValueTextDirect")]
		public string MapComMacAdr()
		{
			// GetAsString, MapParameterValueTextDirect and ToStr replace the three numeric steps
			// one for one, so the value stays a string from register to return.
			return ToStr(MapParameterValueTextDirect(Register.GetAsString("Com.MacAdr")));
		}


		/// <summary>
		/// Enable flags such as AutoEmergEna are still returned as double; no method in this class
		/// converts anything to bool.
		/// </summary>
		[ParameterMapping("_USER.Compres.AutoEmergEna", MappingAttrFlags.Enabled, null, new ItemProperty[] { ItemProperty.Persistent, ItemProperty.DisplayName, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.InitValue, ItemProperty.Misc, ItemProperty.DataSource })]
		[MappingRegisterDependency("Compres.AutoEmergEna", new ItemProperty[] { ItemProperty.DefaultRegValue })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapCompresAutoEmergEna()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Compres.AutoEmergEna")));
		}


		/// <summary>
		/// The key starts with Control, not Compres, so the parameter is _USER.Control.OilUseRelay
		/// even though it sits among compressor parameters. The method name follows the key's
		/// prefix.
		/// </summary>
		[ParameterMapping("_USER.Control.OilUseRelay", MappingAttrFlags.Enabled, null, new ItemProperty[] { ItemProperty.Persistent, ItemProperty.DisplayName, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.InitValue, ItemProperty.Misc, ItemProperty.DataSource })]
		[MappingRegisterDependency("Control.OilUseRelay", new ItemProperty[] { ItemProperty.DefaultRegValue })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapControlOilUseRelay()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.OilUseRelay")));
		}


		/// <summary>
		/// OilRLimTim, OilRRun, OilRetFreq, OilSwitchEna and OilRetRst each map a single register
		/// on their own. No method here reads two registers or combines values.
		/// </summary>
		[ParameterMapping("_USER.Compres.OilRLimTim", MappingAttrFlags.Enabled, null, new ItemProperty[] { ItemProperty.Persistent, ItemProperty.DisplayName, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.InitValue, ItemProperty.Misc, ItemProperty.DataSource })]
		[MappingRegisterDependency("Compres.OilRLimTim", new ItemProperty[] { ItemProperty.DefaultRegValue })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapCompresOilRLimTim()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Compres.OilRLimTim")));
		}


		[ParameterMapping("_USER.Compres.OilRRun", MappingAttrFlags.Enabled, null, new ItemProperty[] { ItemProperty.Persistent, ItemProperty.DisplayName, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.InitValue, ItemProperty.Misc, ItemProperty.DataSource })]
		[MappingRegisterDependency("Compres.OilRRun", new ItemProperty[] { ItemProperty.DefaultRegValue })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapCompresOilRRun()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Compres.OilRRun")));
		}


		[ParameterMapping("_USER.Compres.OilRetFreq", MappingAttrFlags.Enabled, null, new ItemProperty[] { ItemProperty.Persistent, ItemProperty.DisplayName, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.InitValue, ItemProperty.Misc, ItemProperty.DataSource })]
		[MappingRegisterDependency("Compres.OilRetFreq", new ItemProperty[] { ItemProperty.DefaultRegValue })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapCompresOilRetFreq()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Compres.OilRetFreq")));
		}


		[ParameterMapping("_USER.Compres.OilSwitchEna", MappingAttrFlags.Enabled, null, new ItemProperty[] { ItemProperty.Persistent, ItemProperty.DisplayName, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.InitValue, ItemProperty.Misc, ItemProperty.DataSource })]
		[MappingRegisterDependency("Compres.OilSwitchEna", new ItemProperty[] { ItemProperty.DefaultRegValue })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapCompresOilSwitchEna()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Compres.OilSwitchEna")));
		}


		/// <summary>
		/// Here the method name MapCompresCprOhSwEna matches the mixed-case key exactly. That is
		/// not true of every entry in this class, so always check the key string rather than the
		/// method name.
		/// </summary>
		[ParameterMapping("_USER.Compres.CprOhSwEna", MappingAttrFlags.Enabled, null, new ItemProperty[] { ItemProperty.Persistent, ItemProperty.DisplayName, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.InitValue, ItemProperty.Misc, ItemProperty.DataSource })]
		[MappingRegisterDependency("Compres.CprOhSwEna", new ItemProperty[] { ItemProperty.DefaultRegValue })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapCompresCprOhSwEna()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Compres.CprOhSwEna")));
		}


		[ParameterMapping("_USER.Compres.OilRetRst", MappingAttrFlags.Enabled, null, new ItemProperty[] { ItemProperty.Persistent, ItemProperty.DisplayName, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.InitValue, ItemProperty.Misc, ItemProperty.DataSource })]
		[MappingRegisterDependency("Compres.OilRetRst", new ItemProperty[] { ItemProperty.DefaultRegValue })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapCompresOilRetRst()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Compres.OilRetRst")));
		}


		/// <summary>
		/// The method name and the key differ in case: the method says PsucFcFreq, but the key and
		/// both attribute strings use PsucFCFreq. Register names must be copied exactly, not
		/// rebuilt from the method name.
		/// </summary>
		[ParameterMapping("_USER.Compres.PsucFCFreq", MappingAttrFlags.Enabled, null, new ItemProperty[] { ItemProperty.Persistent, ItemProperty.DisplayName, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.InitValue, ItemProperty.Misc, ItemProperty.DataSource })]
		[MappingRegisterDependency("Compres.PsucFCFreq", new ItemProperty[] { ItemProperty.DefaultRegValue })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapCompresPsucFcFreq()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Compres.PsucFCFreq")));
		}


		/// <summary>
		/// The key RstT__2 has a double underscore that the method name MapCompresRstT2 drops; the
		/// attribute strings and the Register.Get key must keep the underscores. MapCompresMinT2
		/// below follows the same rule with MinT__2.
		/// </summary>
		[ParameterMapping("_USER.Compres.RstT__2", MappingAttrFlags.Enabled, null, new ItemProperty[] { ItemProperty.Persistent, ItemProperty.DisplayName, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.InitValue, ItemProperty.Misc, ItemProperty.DataSource })]
		[MappingRegisterDependency("Compres.RstT__2", new ItemProperty[] { ItemProperty.DefaultRegValue })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapCompresRstT2()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Compres.RstT__2")));
		}


		[ParameterMapping("_USER.Compres.MinT__2", MappingAttrFlags.Enabled, null, new ItemProperty[] { ItemProperty.Persistent, ItemProperty.DisplayName, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.InitValue, ItemProperty.Misc, ItemProperty.DataSource })]
		[MappingRegisterDependency("Compres.MinT__2", new ItemProperty[] { ItemProperty.DefaultRegValue })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapCompresMinT2()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Compres.MinT__2")));
		}


		/// <summary>
		/// StartRun, like every entry here, is read through Register.Get each time the method runs;
		/// this class stores no copy of it.
		/// </summary>
		[ParameterMapping("_USER.Compres.StartRun", MappingAttrFlags.Enabled, null, new ItemProperty[] { ItemProperty.Persistent, ItemProperty.DisplayName, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.InitValue, ItemProperty.Misc, ItemProperty.DataSource })]
		[MappingRegisterDependency("Compres.StartRun", new ItemProperty[] { ItemProperty.DefaultRegValue })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapCompresStartRun()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Compres.StartRun")));
		}


		/// <summary>
		/// TcFanSpeed here and Condens.FanSpeed further down are separate registers with separate
		/// parameters; all they share is the numeric path.
		/// </summary>
		[ParameterMapping("_USER.Compres.TcFanSpeed", MappingAttrFlags.Enabled, null, new ItemProperty[] { ItemProperty.Persistent, ItemProperty.DisplayName, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.InitValue, ItemProperty.Misc, ItemProperty.DataSource })]
		[MappingRegisterDependency("Compres.TcFanSpeed", new ItemProperty[] { ItemProperty.DefaultRegValue })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapCompresTcFanSpeed()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Compres.TcFanSpeed")));
		}


		/// <summary>
		/// WinStRst and WinStRun are neighbouring keys that differ only in their last letters. A
		/// slip between these two methods would still compile and would map the other register.
		/// </summary>
		[ParameterMapping("_USER.Compres.WinStRst", MappingAttrFlags.Enabled, null, new ItemProperty[] { ItemProperty.Persistent, ItemProperty.DisplayName, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.InitValue, ItemProperty.Misc, ItemProperty.DataSource })]
		[MappingRegisterDependency("Compres.WinStRst", new ItemProperty[] { ItemProperty.DefaultRegValue })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapCompresWinStRst()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Compres.WinStRst")));
		}


		[ParameterMapping("_USER.Compres.WinStRun", MappingAttrFlags.Enabled, null, new ItemProperty[] { ItemProperty.Persistent, ItemProperty.DisplayName, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.InitValue, ItemProperty.Misc, ItemProperty.DataSource })]
		[MappingRegisterDependency("Compres.WinStRun", new ItemProperty[] { ItemProperty.DefaultRegValue })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapCompresWinStRun()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Compres.WinStRun")));
		}


		/// <summary>
		/// The key dtToTamb begins with a lower-case letter, while the method name capitalises it
		/// as DtToTamb. Only the key spelling reaches the register lookup.
		/// </summary>
		[ParameterMapping("_USER.Compres.dtToTamb", MappingAttrFlags.Enabled, null, new ItemProperty[] { ItemProperty.Persistent, ItemProperty.DisplayName, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.InitValue, ItemProperty.Misc, ItemProperty.DataSource })]
		[MappingRegisterDependency("Compres.dtToTamb", new ItemProperty[] { ItemProperty.DefaultRegValue })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapCompresDtToTamb()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Compres.dtToTamb")));
		}


		/// <summary>
		/// CondNet.Enabled and CondNet.NodeType form their own key prefix, giving parameters under
		/// _USER.CondNet. Both use the numeric path, like the compressor entries.
		/// </summary>
		[ParameterMapping("_USER.CondNet.Enabled", MappingAttrFlags.Enabled, null, new ItemProperty[] { ItemProperty.Persistent, ItemProperty.DisplayName, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.InitValue, ItemProperty.Misc, ItemProperty.DataSource })]
		[MappingRegisterDependency("CondNet.Enabled", new ItemProperty[] { ItemProperty.DefaultRegValue })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapCondNetEnabled()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("CondNet.Enabled")));
		}


		[ParameterMapping("_USER.CondNet.NodeType", MappingAttrFlags.Enabled, null, new ItemProperty[] { ItemProperty.Persistent, ItemProperty.DisplayName, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.InitValue, ItemProperty.Misc, ItemProperty.DataSource })]
		[MappingRegisterDependency("CondNet.NodeType", new ItemProperty[] { ItemProperty.DefaultRegValue })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapCondNetNodeType()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("CondNet.NodeType")));
		}


		[ParameterMapping("_USER.Condens.FanSpeed", MappingAttrFlags.Enabled, null, new ItemProperty[] { ItemProperty.Persistent, ItemProperty.DisplayName, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.InitValue, ItemProperty.Misc, ItemProperty.DataSource })]
		[MappingRegisterDependency("Condens.FanSpeed", new ItemProperty[] { ItemProperty.DefaultRegValue })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapCondensFanSpeed()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Condens.FanSpeed")));
		}


		/// <summary>
		/// Act_Tc_Set keeps its underscores in the key and in both attributes, while the method
		/// name MapCondensActTcSet removes them. Searching by method name will not find the
		/// register name.
		/// </summary>
		[ParameterMapping("_USER.Condens.Act_Tc_Set", MappingAttrFlags.Enabled, null, new ItemProperty[] { ItemProperty.Persistent, ItemProperty.DisplayName, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.InitValue, ItemProperty.Misc, ItemProperty.DataSource })]
		[MappingRegisterDependency("Condens.Act_Tc_Set", new ItemProperty[] { ItemProperty.DefaultRegValue })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapCondensActTcSet()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Condens.Act_Tc_Set")));
		}


		/// <summary>
		/// AmbComp follows the plain numeric path, and its method name matches the key with no
		/// change of case or underscores.
		/// </summary>
		[ParameterMapping("_USER.Condens.AmbComp", MappingAttrFlags.Enabled, null, new ItemProperty[] { ItemProperty.Persistent, ItemProperty.DisplayName, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.InitValue, ItemProperty.Misc, ItemProperty.DataSource })]
		[MappingRegisterDependency("Condens.AmbComp", new ItemProperty[] { ItemProperty.DefaultRegValue })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapCondensAmbComp()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Condens.AmbComp")));
		}


		/// <summary>
		/// The same split applies here: the key is TC_StartDiff, while the method is
		/// MapCondensTcStartDiff.
		/// </summary>
		[ParameterMapping("_USER.Condens.TC_StartDiff", MappingAttrFlags.Enabled, null, new ItemProperty[] { ItemProperty.Persistent, ItemProperty.DisplayName, ItemProperty.MinValue, ItemProperty.MaxValue, ItemProperty.InitValue, ItemProperty.Misc, ItemProperty.DataSource })]
		[MappingRegisterDependency("Condens.TC_StartDiff", new ItemProperty[] { ItemProperty.DefaultRegValue })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapCondensTcStartDiff()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Condens.TC_StartDiff")));
		}
		#endregion
	}
}
