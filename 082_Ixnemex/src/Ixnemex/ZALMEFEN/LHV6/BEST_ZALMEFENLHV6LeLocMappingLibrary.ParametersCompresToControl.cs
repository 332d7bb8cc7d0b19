using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
using Ixnemex.Core.Mapping;
using static Ixnemex.Core.Mapping.ItemProperty;


namespace Ixnemex.ZALMEFEN.LHV6
{
	public partial class BEST_ZALMEFENLHV6LeLocMappingLibrary : ZALMEFENLHV6MappingLibrary
	{
		/// <summary>
		/// The parameter name is the register name with "_USER." in front, and the same register
		/// string appears in MappingRegisterDependency and in Register.Get. All three must change
		/// together when a register is renamed, or the declared dependency and the actual read
		/// would diverge. Here the helper dependency is listed before the register dependency, the
		/// reverse of the order used by the other methods.
		/// </summary>
		[ParameterMapping("_USER.Compres.ToMinTime", MappingAttrFlags.Read, null, UserExposedBasic, UserExposedAdvanced, RoomDevice, DeviceStatus, ExchangeInOut, ServiceStatus, ServiceExchange)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Compres.ToMinTime", Read)]
		public double MapCompresToMinTime()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Compres.ToMinTime")));
		}

		/// <summary>
		/// Same chain as MapCompresToMinTime: "Compres.WinStRst" is looked up, passed through the
		/// numeric helper and returned as a double. No scaling, clamping or range check is applied
		/// in this method.
		/// </summary>
		[ParameterMapping("_USER.Compres.WinStRst", MappingAttrFlags.Read, null, UserExposedBasic, UserExposedAdvanced, RoomDevice, DeviceStatus, ExchangeInOut, ServiceStatus, ServiceExchange)]
		[MappingRegisterDependency("Compres.WinStRst", Read)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapCompresWinStRst()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Compres.WinStRst")));
		}

		[ParameterMapping("_USER.Compres.WinStRun", MappingAttrFlags.Read, null, UserExposedBasic, UserExposedAdvanced, RoomDevice, DeviceStatus, ExchangeInOut, ServiceStatus, ServiceExchange)]
		[MappingRegisterDependency("Compres.WinStRun", Read)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapCompresWinStRun()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Compres.WinStRun")));
		}

		/// <summary>
		/// The method name changes the casing to DtToTamb, but only the strings "Compres.dtToTamb"
		/// and "_USER.Compres.dtToTamb" carry the register spelling used by the lookup.
		/// </summary>
		[ParameterMapping("_USER.Compres.dtToTamb", MappingAttrFlags.Read, null, UserExposedBasic, UserExposedAdvanced, RoomDevice, DeviceStatus, ExchangeInOut, ServiceStatus, ServiceExchange)]
		[MappingRegisterDependency("Compres.dtToTamb", Read)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapCompresDtToTamb()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Compres.dtToTamb")));
		}

		/// <summary>
		/// Reads the register "Condens.Act_Tc_Set" with the same three-step chain. Keep the
		/// underscore spelling in both the attribute and the Get call.
		/// </summary>
		[ParameterMapping("_USER.Condens.Act_Tc_Set", MappingAttrFlags.Read, null, UserExposedBasic, UserExposedAdvanced, RoomDevice, DeviceStatus, ExchangeInOut, ServiceStatus, ServiceExchange)]
		[MappingRegisterDependency("Condens.Act_Tc_Set", Read)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapCondensActTcSet()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Condens.Act_Tc_Set")));
		}

		/// <summary>
		/// Every attribute list in this file passes null as the third ParameterMapping argument and
		/// the same set of item properties. A new mapping copied from here inherits that exposure
		/// unless the list is edited.
		/// </summary>
		[ParameterMapping("_USER.Condens.AmbComp", MappingAttrFlags.Read, null, UserExposedBasic, UserExposedAdvanced, RoomDevice, DeviceStatus, ExchangeInOut, ServiceStatus, ServiceExchange)]
		[MappingRegisterDependency("Condens.AmbComp", Read)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapCondensAmbComp()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Condens.AmbComp")));
		}

		/// <summary>
		/// The register string "Condens.TC_StartDiff" appears twice, once in the dependency
		/// attribute and once in Register.Get. A typo in only one of them would leave the declared
		/// dependency pointing at a different register than the one read.
		/// </summary>
		[ParameterMapping("_USER.Condens.TC_StartDiff", MappingAttrFlags.Read, null, UserExposedBasic, UserExposedAdvanced, RoomDevice, DeviceStatus, ExchangeInOut, ServiceStatus, ServiceExchange)]
		[MappingRegisterDependency("Condens.TC_StartDiff", Read)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapCondensTcStartDiff()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Condens.TC_StartDiff")));
		}

		/// <summary>
		/// Returns the mapped value of "Condens.Economy" as a double. Any on/off or mode meaning of
		/// the number is not interpreted here.
		/// </summary>
		[ParameterMapping("_USER.Condens.Economy", MappingAttrFlags.Read, null, UserExposedBasic, UserExposedAdvanced, RoomDevice, DeviceStatus, ExchangeInOut, ServiceStatus, ServiceExchange)]
		[MappingRegisterDependency("Condens.Economy", Read)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapCondensEconomy()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Condens.Economy")));
		}

		/// <summary>
		/// Same direct numeric mapping for "Condens.HeatRecover". The result depends entirely on
		/// what MapParameterValueNumericDirect returns for that register.
		/// </summary>
		[ParameterMapping("_USER.Condens.HeatRecover", MappingAttrFlags.Read, null, UserExposedBasic, UserExposedAdvanced, RoomDevice, DeviceStatus, ExchangeInOut, ServiceStatus, ServiceExchange)]
		[MappingRegisterDependency("Condens.HeatRecover", Read)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapCondensHeatRecover()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Condens.HeatRecover")));
		}

		[ParameterMapping("_USER.Condens.Slope", MappingAttrFlags.Read, null, UserExposedBasic, UserExposedAdvanced, RoomDevice, DeviceStatus, ExchangeInOut, ServiceStatus, ServiceExchange)]
		[MappingRegisterDependency("Condens.Slope", Read)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapCondensSlope()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Condens.Slope")));
		}

		/// <summary>
		/// The parameter and register both use "TC_Set_Min", while the next mapping uses lowercase
		/// "TC_set". Each string must keep its own casing exactly as written.
		/// </summary>
		[ParameterMapping("_USER.Condens.TC_Set_Min", MappingAttrFlags.Read, null, UserExposedBasic, UserExposedAdvanced, RoomDevice, DeviceStatus, ExchangeInOut, ServiceStatus, ServiceExchange)]
		[MappingRegisterDependency("Condens.TC_Set_Min", Read)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapCondensTcSetMin()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Condens.TC_Set_Min")));
		}

		/// <summary>
		/// Maps "Condens.TC_set", a distinct string from "Condens.Act_Tc_Set" and
		/// "Condens.TC_Set_Min" above. Each of the three has its own method and register lookup.
		/// </summary>
		[ParameterMapping("_USER.Condens.TC_set", MappingAttrFlags.Read, null, UserExposedBasic, UserExposedAdvanced, RoomDevice, DeviceStatus, ExchangeInOut, ServiceStatus, ServiceExchange)]
		[MappingRegisterDependency("Condens.TC_set", Read)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapCondensTcSet()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Condens.TC_set")));
		}

		/// <summary>
		/// The Control mappings start here. A mode register such as "Control.CapMode" is still
		/// returned as a plain double, with no enumeration applied.
		/// </summary>
		[ParameterMapping("_USER.Control.CapMode", MappingAttrFlags.Read, null, UserExposedBasic, UserExposedAdvanced, RoomDevice, DeviceStatus, ExchangeInOut, ServiceStatus, ServiceExchange)]
		[MappingRegisterDependency("Control.CapMode", Read)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapControlCapMode()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.CapMode")));
		}

		/// <summary>
		/// "Control.DI_Func_1" and "Control.DI_Func_2" are two separate registers with two separate
		/// methods. Adding a third input means adding another method with its own strings.
		/// </summary>
		[ParameterMapping("_USER.Control.DI_Func_1", MappingAttrFlags.Read, null, UserExposedBasic, UserExposedAdvanced, RoomDevice, DeviceStatus, ExchangeInOut, ServiceStatus, ServiceExchange)]
		[MappingRegisterDependency("Control.DI_Func_1", Read)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapControlDiFunc1()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.DI_Func_1")));
		}

		[ParameterMapping("_USER.Control.DI_Func_2", MappingAttrFlags.Read, null, UserExposedBasic, UserExposedAdvanced, RoomDevice, DeviceStatus, ExchangeInOut, ServiceStatus, ServiceExchange)]
		[MappingRegisterDependency("Control.DI_Func_2", Read)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapControlDiFunc2()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.DI_Func_2")));
		}

		/// <summary>
		/// Reads "Control.ExtRef" through the same helper and conversion as the rest of the file.
		/// </summary>
		[ParameterMapping("_USER.Control.ExtRef", MappingAttrFlags.Read, null, UserExposedBasic, UserExposedAdvanced, RoomDevice, DeviceStatus, ExchangeInOut, ServiceStatus, ServiceExchange)]
		[MappingRegisterDependency("Control.ExtRef", Read)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapControlExtRef()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.ExtRef")));
		}

		/// <summary>
		/// "Control.FC_Mode" is returned as a number like the other mode registers. Callers
		/// interpret the value themselves.
		/// </summary>
		[ParameterMapping("_USER.Control.FC_Mode", MappingAttrFlags.Read, null, UserExposedBasic, UserExposedAdvanced, RoomDevice, DeviceStatus, ExchangeInOut, ServiceStatus, ServiceExchange)]
		[MappingRegisterDependency("Control.FC_Mode", Read)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapControlFcMode()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.FC_Mode")));
		}

		/// <summary>
		/// Only a read mapping is declared for "Control.ForceStart". This method fetches the value
		/// and does not change the register.
		/// </summary>
		[ParameterMapping("_USER.Control.ForceStart", MappingAttrFlags.Read, null, UserExposedBasic, UserExposedAdvanced, RoomDevice, DeviceStatus, ExchangeInOut, ServiceStatus, ServiceExchange)]
		[MappingRegisterDependency("Control.ForceStart", Read)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapControlForceStart()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.ForceStart")));
		}

		[ParameterMapping("_USER.Control.MaxOffs", MappingAttrFlags.Read, null, UserExposedBasic, UserExposedAdvanced, RoomDevice, DeviceStatus, ExchangeInOut, ServiceStatus, ServiceExchange)]
		[MappingRegisterDependency("Control.MaxOffs", Read)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapControlMaxOffs()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.MaxOffs")));
		}

		/// <summary>
		/// Reads "Control.OilHeat". The next method reads the different register
		/// "Control.OilReturn".
		/// </summary>
		[ParameterMapping("_USER.Control.OilHeat", MappingAttrFlags.Read, null, UserExposedBasic, UserExposedAdvanced, RoomDevice, DeviceStatus, ExchangeInOut, ServiceStatus, ServiceExchange)]
		[MappingRegisterDependency("Control.OilHeat", Read)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapControlOilHeat()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.OilHeat")));
		}

		[ParameterMapping("_USER.Control.OilReturn", MappingAttrFlags.Read, null, UserExposedBasic, UserExposedAdvanced, RoomDevice, DeviceStatus, ExchangeInOut, ServiceStatus, ServiceExchange)]
		[MappingRegisterDependency("Control.OilReturn", Read)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapControlOilReturn()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.OilReturn")));
		}

		[ParameterMapping("_USER.Control.PM_Mode", MappingAttrFlags.Read, null, UserExposedBasic, UserExposedAdvanced, RoomDevice, DeviceStatus, ExchangeInOut, ServiceStatus, ServiceExchange)]
		[MappingRegisterDependency("Control.PM_Mode", Read)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapControlPmMode()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.PM_Mode")));
		}

		/// <summary>
		/// The method name spells RfgType, while the register and parameter strings keep "RFGtype".
		/// The strings decide which register is read.
		/// </summary>
		[ParameterMapping("_USER.Control.RFGtype", MappingAttrFlags.Read, null, UserExposedBasic, UserExposedAdvanced, RoomDevice, DeviceStatus, ExchangeInOut, ServiceStatus, ServiceExchange)]
		[MappingRegisterDependency("Control.RFGtype", Read)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapControlRfgType()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.RFGtype")));
		}

		/// <summary>
		/// The method is named MapControlRuntime2, but it reads the register "Control.Runtime" and
		/// exposes "_USER.Control.Runtime". Renaming the method does not change which register it
		/// reads.
		/// </summary>
		[ParameterMapping("_USER.Control.Runtime", MappingAttrFlags.Read, null, UserExposedBasic, UserExposedAdvanced, RoomDevice, DeviceStatus, ExchangeInOut, ServiceStatus, ServiceExchange)]
		[MappingRegisterDependency("Control.Runtime", Read)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapControlRuntime2()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Control.Runtime")));
		}

		[ParameterMapping("_USER.Condens.Fan_Mode", MappingAttrFlags.Read, null, UserExposedBasic, UserExposedAdvanced, RoomDevice, DeviceStatus, ExchangeInOut, ServiceStatus, ServiceExchange)]
		[MappingRegisterDependency("Condens.Fan_Mode", Read)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapCondensFanMode()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Condens.Fan_Mode")));
		}

		/// <summary>
		/// "Condens.FanMinOn" and the following "Condens.FanMinOff" are separate registers. Each
		/// has its own lookup and is converted independently.
		/// </summary>
		[ParameterMapping("_USER.Condens.FanMinOn", MappingAttrFlags.Read, null, UserExposedBasic, UserExposedAdvanced, RoomDevice, DeviceStatus, ExchangeInOut, ServiceStatus, ServiceExchange)]
		[MappingRegisterDependency("Condens.FanMinOn", Read)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapCondensFanMinOn()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Condens.FanMinOn")));
		}

		[ParameterMapping("_USER.Condens.FanMinOff", MappingAttrFlags.Read, null, UserExposedBasic, UserExposedAdvanced, RoomDevice, DeviceStatus, ExchangeInOut, ServiceStatus, ServiceExchange)]
		[MappingRegisterDependency("Condens.FanMinOff", Read)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapCondensFanMinOff()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Condens.FanMinOff")));
		}

		/// <summary>
		/// The last mapping reads "Condens.FanPeriod". As in every method here, the register string
		/// in MappingRegisterDependency matches the one passed to Register.Get.
		/// </summary>
		[ParameterMapping("_USER.Condens.FanPeriod", MappingAttrFlags.Read, null, UserExposedBasic, UserExposedAdvanced, RoomDevice, DeviceStatus, ExchangeInOut, ServiceStatus, ServiceExchange)]
		[MappingRegisterDependency("Condens.FanPeriod", Read)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapCondensFanPeriod()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Condens.FanPeriod")));
		}
	}
}
