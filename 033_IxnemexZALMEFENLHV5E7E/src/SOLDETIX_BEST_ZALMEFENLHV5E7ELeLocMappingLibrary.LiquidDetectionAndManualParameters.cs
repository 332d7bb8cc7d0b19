using Ixnemex.ZALMEFEN.LHV5E7E;
using Ixnemex.Shared.TORDALIO;
using Ixnemex.Core;
using Ixnemex.Core.Mapping;
using Ixnemex.DataFoundation;
using Ixnemex.Device;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
namespace Ixnemex.ZALMEFEN.LHV5E7E
{
	public partial class SOLDETIX_BEST_ZALMEFENLHV5E7ELeLocMappingLibrary: ZALMEFENLHV5E7EMappingLibrary
	{
		
		/// <summary>
		/// Every mapping in this class repeats this attribute list, changing only the name:
		/// IgnoreLimitsChecking, a null third argument and the same seven item properties, from
		/// ChangedByUser through Visible. The parameter name is "_USER." plus the register path, so
		/// "LinuxUARTCfg.StopBits" becomes "_USER.LinuxUARTCfg.StopBits".
		/// </summary>
		[ParameterMappingAttribute("_USER.LinuxUARTCfg.StopBits", MappingAttrFlags.IgnoreLimitsChecking, null, ItemProperty.ChangedByUser, ItemProperty.IsParameter, ItemProperty.CanReadFromDevice, ItemProperty.CanWriteToDevice, ItemProperty.MustLoadFromEeProm, ItemProperty.IsLogged, ItemProperty.Visible)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("LinuxUARTCfg.StopBits", ItemProperty.CanWriteToEeprom)]
		public double MapUartStopBits()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("LinuxUARTCfg.StopBits")));
		}
	
		/// <summary>
		/// The register dependency carries only CanWriteToEeprom, while the parameter lists
		/// MustLoadFromEeProm among its own properties. The two property sets are declared
		/// separately in every mapping here.
		/// </summary>
		[ParameterMappingAttribute("_USER.LiqDet.SucMinOHTemp", MappingAttrFlags.IgnoreLimitsChecking, null, ItemProperty.ChangedByUser, ItemProperty.IsParameter, ItemProperty.CanReadFromDevice, ItemProperty.CanWriteToDevice, ItemProperty.MustLoadFromEeProm, ItemProperty.IsLogged, ItemProperty.Visible)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("LiqDet.SucMinOHTemp", ItemProperty.CanWriteToEeprom)]
		public double MapSucMinOhTemp()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("LiqDet.SucMinOHTemp")));
		}
	
		/// <summary>
		/// The helper name in MappingHelperMethodDependency is a plain string, so the compiler does
		/// not tie it to the call in the body. Switching the body to another helper leaves this
		/// attribute naming the old one unless it is edited too.
		/// </summary>
		[ParameterMappingAttribute("_USER.LiqDet.SucMode", MappingAttrFlags.IgnoreLimitsChecking, null, ItemProperty.ChangedByUser, ItemProperty.IsParameter, ItemProperty.CanReadFromDevice, ItemProperty.CanWriteToDevice, ItemProperty.MustLoadFromEeProm, ItemProperty.IsLogged, ItemProperty.Visible)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("LiqDet.SucMode", ItemProperty.CanWriteToEeprom)]
		public double MapSucMode()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("LiqDet.SucMode")));
		}
	
		/// <summary>
		/// The prefix "_USER." plus "LiqDet.SucMulDetCnt" gives the parameter name. The register
		/// path on the next two attributes and in Register.Get is the same string without the
		/// prefix.
		/// </summary>
		[ParameterMappingAttribute("_USER.LiqDet.SucMulDetCnt", MappingAttrFlags.IgnoreLimitsChecking, null, ItemProperty.ChangedByUser, ItemProperty.IsParameter, ItemProperty.CanReadFromDevice, ItemProperty.CanWriteToDevice, ItemProperty.MustLoadFromEeProm, ItemProperty.IsLogged, ItemProperty.Visible)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("LiqDet.SucMulDetCnt", ItemProperty.CanWriteToEeprom)]
		public double MapSucMulDetCount()
		{
			// Lookup goes only by the string literal, so MapSucMulDetCount reads
			// LiqDet.SucMulDetCnt exactly as spelled there, regardless of the longer wording in
			// the method name.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("LiqDet.SucMulDetCnt")));
		}
	
		[ParameterMappingAttribute("_USER.LiqDet.SucMulDetTim", MappingAttrFlags.IgnoreLimitsChecking, null, ItemProperty.ChangedByUser, ItemProperty.IsParameter, ItemProperty.CanReadFromDevice, ItemProperty.CanWriteToDevice, ItemProperty.MustLoadFromEeProm, ItemProperty.IsLogged, ItemProperty.Visible)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("LiqDet.SucMulDetTim", ItemProperty.CanWriteToEeprom)]
		public double MapSucMulDetTime()
		{
			// Each LiqDet mapping reads a single register and combines nothing with its
			// neighbours. LiqDet.SucMulDetTim and LiqDet.SucMulDetCnt are mapped and returned
			// independently of each other.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("LiqDet.SucMulDetTim")));
		}
	
		[ParameterMappingAttribute("_USER.LiqDet.SucSinDetTim", MappingAttrFlags.IgnoreLimitsChecking, null, ItemProperty.ChangedByUser, ItemProperty.IsParameter, ItemProperty.CanReadFromDevice, ItemProperty.CanWriteToDevice, ItemProperty.MustLoadFromEeProm, ItemProperty.IsLogged, ItemProperty.Visible)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("LiqDet.SucSinDetTim", ItemProperty.CanWriteToEeprom)]
		public double MapSucSinDetTime()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("LiqDet.SucSinDetTim")));
		}
	
		[ParameterMappingAttribute("_USER.LiqDet.SucStartDel", MappingAttrFlags.IgnoreLimitsChecking, null, ItemProperty.ChangedByUser, ItemProperty.IsParameter, ItemProperty.CanReadFromDevice, ItemProperty.CanWriteToDevice, ItemProperty.MustLoadFromEeProm, ItemProperty.IsLogged, ItemProperty.Visible)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("LiqDet.SucStartDel", ItemProperty.CanWriteToEeprom)]
		public double MapSucStartDelay()
		{
			// The method has no default and no branch of its own for the lookup, so the outcome
			// for LiqDet.SucStartDel rests entirely on what Register.Get returns for that name.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("LiqDet.SucStartDel")));
		}
	
		[ParameterMappingAttribute("_USER.LiqDet.TohCntLimit", MappingAttrFlags.IgnoreLimitsChecking, null, ItemProperty.ChangedByUser, ItemProperty.IsParameter, ItemProperty.CanReadFromDevice, ItemProperty.CanWriteToDevice, ItemProperty.MustLoadFromEeProm, ItemProperty.IsLogged, ItemProperty.Visible)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("LiqDet.TohCntLimit", ItemProperty.CanWriteToEeprom)]
		public double MapTohCountLimit()
		{
			// TohCntLimit is the last LiqDet mapping. Its parameter name, its dependency name and
			// its lookup all use the same "LiqDet.TohCntLimit" path.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("LiqDet.TohCntLimit")));
		}
	
		/// <summary>
		/// The Manual mappings start here. They keep the "Manual." path unchanged after the
		/// "_USER." prefix, so "Manual.AO1_FanSp" maps to "_USER.Manual.AO1_FanSp", and they carry
		/// the same editable, logged and visible property set as the LiqDet group.
		/// </summary>
		[ParameterMappingAttribute("_USER.Manual.AO1_FanSp", MappingAttrFlags.IgnoreLimitsChecking, null, ItemProperty.ChangedByUser, ItemProperty.IsParameter, ItemProperty.CanReadFromDevice, ItemProperty.CanWriteToDevice, ItemProperty.MustLoadFromEeProm, ItemProperty.IsLogged, ItemProperty.Visible)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Manual.AO1_FanSp", ItemProperty.CanWriteToEeprom)]
		public double MapManualAo1FanSpeed()
		{
			// MapManualAo1FanSpeed and MapManualAo4FanSpeed read two separate registers, AO1_FanSp
			// and AO4_FanSp. They share nothing beyond the common helper call.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Manual.AO1_FanSp")));
		}
	
		[ParameterMappingAttribute("_USER.Manual.AO2_CprSp", MappingAttrFlags.IgnoreLimitsChecking, null, ItemProperty.ChangedByUser, ItemProperty.IsParameter, ItemProperty.CanReadFromDevice, ItemProperty.CanWriteToDevice, ItemProperty.MustLoadFromEeProm, ItemProperty.IsLogged, ItemProperty.Visible)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Manual.AO2_CprSp", ItemProperty.CanWriteToEeprom)]
		public double MapManualAo2CompressorSetpoint()
		{
			// The method name and the register name are spelled differently here
			// (Ao2CompressorSetpoint against AO2_CprSp). Only the literal passed to Register.Get
			// decides which register is read.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Manual.AO2_CprSp")));
		}
	
		[ParameterMappingAttribute("_USER.Manual.AO3", MappingAttrFlags.IgnoreLimitsChecking, null, ItemProperty.ChangedByUser, ItemProperty.IsParameter, ItemProperty.CanReadFromDevice, ItemProperty.CanWriteToDevice, ItemProperty.MustLoadFromEeProm, ItemProperty.IsLogged, ItemProperty.Visible)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Manual.AO3", ItemProperty.CanWriteToEeprom)]
		public double MapManualAo3()
		{
			// Manual.AO3 has no suffix in its register path or its method name, and it is mapped
			// exactly like the suffixed outputs around it.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Manual.AO3")));
		}
	
		[ParameterMappingAttribute("_USER.Manual.AO4_FanSp", MappingAttrFlags.IgnoreLimitsChecking, null, ItemProperty.ChangedByUser, ItemProperty.IsParameter, ItemProperty.CanReadFromDevice, ItemProperty.CanWriteToDevice, ItemProperty.MustLoadFromEeProm, ItemProperty.IsLogged, ItemProperty.Visible)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Manual.AO4_FanSp", ItemProperty.CanWriteToEeprom)]
		public double MapManualAo4FanSpeed()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Manual.AO4_FanSp")));
		}
	
		[ParameterMappingAttribute("_USER.Manual.FCFreq", MappingAttrFlags.IgnoreLimitsChecking, null, ItemProperty.ChangedByUser, ItemProperty.IsParameter, ItemProperty.CanReadFromDevice, ItemProperty.CanWriteToDevice, ItemProperty.MustLoadFromEeProm, ItemProperty.IsLogged, ItemProperty.Visible)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Manual.FCFreq", ItemProperty.CanWriteToEeprom)]
		public double MapManualFcFrequency()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Manual.FCFreq")));
		}
	
		[ParameterMappingAttribute("_USER.Manual.R1_K1", MappingAttrFlags.IgnoreLimitsChecking, null, ItemProperty.ChangedByUser, ItemProperty.IsParameter, ItemProperty.CanReadFromDevice, ItemProperty.CanWriteToDevice, ItemProperty.MustLoadFromEeProm, ItemProperty.IsLogged, ItemProperty.Visible)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Manual.R1_K1", ItemProperty.CanWriteToEeprom)]
		public double MapManualR1K1()
		{
			// The nine registers Manual.R1_K1 through Manual.R9_KrRst each get their own method,
			// and the bodies differ only in the register name.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Manual.R1_K1")));
		}
	
		[ParameterMappingAttribute("_USER.Manual.R2_LLV", MappingAttrFlags.IgnoreLimitsChecking, null, ItemProperty.ChangedByUser, ItemProperty.IsParameter, ItemProperty.CanReadFromDevice, ItemProperty.CanWriteToDevice, ItemProperty.MustLoadFromEeProm, ItemProperty.IsLogged, ItemProperty.Visible)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Manual.R2_LLV", ItemProperty.CanWriteToEeprom)]
		public double MapManualR2Llv()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Manual.R2_LLV")));
		}
	
		[ParameterMappingAttribute("_USER.Manual.R3_CCH", MappingAttrFlags.IgnoreLimitsChecking, null, ItemProperty.ChangedByUser, ItemProperty.IsParameter, ItemProperty.CanReadFromDevice, ItemProperty.CanWriteToDevice, ItemProperty.MustLoadFromEeProm, ItemProperty.IsLogged, ItemProperty.Visible)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Manual.R3_CCH", ItemProperty.CanWriteToEeprom)]
		public double MapManualR3Cch()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Manual.R3_CCH")));
		}
	
		[ParameterMappingAttribute("_USER.Manual.R4_OLC_SE", MappingAttrFlags.IgnoreLimitsChecking, null, ItemProperty.ChangedByUser, ItemProperty.IsParameter, ItemProperty.CanReadFromDevice, ItemProperty.CanWriteToDevice, ItemProperty.MustLoadFromEeProm, ItemProperty.IsLogged, ItemProperty.Visible)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Manual.R4_OLC_SE", ItemProperty.CanWriteToEeprom)]
		public double MapManualR4OlcSe()
		{
			// The register path Manual.R4_OLC_SE contains two underscores. The method name drops
			// them as MapManualR4OlcSe, but the lookup string keeps the exact register spelling.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Manual.R4_OLC_SE")));
		}
	
		[ParameterMappingAttribute("_USER.Manual.R5_CTS", MappingAttrFlags.IgnoreLimitsChecking, null, ItemProperty.ChangedByUser, ItemProperty.IsParameter, ItemProperty.CanReadFromDevice, ItemProperty.CanWriteToDevice, ItemProperty.MustLoadFromEeProm, ItemProperty.IsLogged, ItemProperty.Visible)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Manual.R5_CTS", ItemProperty.CanWriteToEeprom)]
		public double MapManualR5Cts()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Manual.R5_CTS")));
		}
	
		[ParameterMappingAttribute("_USER.Manual.R6_CIC", MappingAttrFlags.IgnoreLimitsChecking, null, ItemProperty.ChangedByUser, ItemProperty.IsParameter, ItemProperty.CanReadFromDevice, ItemProperty.CanWriteToDevice, ItemProperty.MustLoadFromEeProm, ItemProperty.IsLogged, ItemProperty.Visible)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Manual.R6_CIC", ItemProperty.CanWriteToEeprom)]
		public double MapManualR6Cic()
		{
			// Each mapping reads only its own register, so the value returned for Manual.R6_CIC
			// does not depend on any other Manual register.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Manual.R6_CIC")));
		}
	
		[ParameterMappingAttribute("_USER.Manual.R7_Fan1", MappingAttrFlags.IgnoreLimitsChecking, null, ItemProperty.ChangedByUser, ItemProperty.IsParameter, ItemProperty.CanReadFromDevice, ItemProperty.CanWriteToDevice, ItemProperty.MustLoadFromEeProm, ItemProperty.IsLogged, ItemProperty.Visible)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Manual.R7_Fan1", ItemProperty.CanWriteToEeprom)]
		public double MapManualR7Fan1()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Manual.R7_Fan1")));
		}
	
		[ParameterMappingAttribute("_USER.Manual.R8_Fan2", MappingAttrFlags.IgnoreLimitsChecking, null, ItemProperty.ChangedByUser, ItemProperty.IsParameter, ItemProperty.CanReadFromDevice, ItemProperty.CanWriteToDevice, ItemProperty.MustLoadFromEeProm, ItemProperty.IsLogged, ItemProperty.Visible)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Manual.R8_Fan2", ItemProperty.CanWriteToEeprom)]
		public double MapManualR8Fan2()
		{
			// The Fan1 and Fan2 registers are mapped by separate methods, and nothing in this
			// class links the two values.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Manual.R8_Fan2")));
		}
	
		[ParameterMappingAttribute("_USER.Manual.R9_KrRst", MappingAttrFlags.IgnoreLimitsChecking, null, ItemProperty.ChangedByUser, ItemProperty.IsParameter, ItemProperty.CanReadFromDevice, ItemProperty.CanWriteToDevice, ItemProperty.MustLoadFromEeProm, ItemProperty.IsLogged, ItemProperty.Visible)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Manual.R9_KrRst", ItemProperty.CanWriteToEeprom)]
		public double MapManualR9KrRst()
		{
			// Manual.R9_KrRst is the last Manual mapping, and its body matches R1 through R8 apart
			// from the name.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Manual.R9_KrRst")));
		}
	
		/// <summary>
		/// The FanExtra mappings use the same attribute set as the rest. As a result, PreRunEn,
		/// PreRunActive, Setpoint, AmbTemp and PreRunSec are all declared ChangedByUser,
		/// CanWriteToDevice and MustLoadFromEeProm alike.
		/// </summary>
		[ParameterMappingAttribute("_USER.FanExtra.PreRunEn", MappingAttrFlags.IgnoreLimitsChecking, null, ItemProperty.ChangedByUser, ItemProperty.IsParameter, ItemProperty.CanReadFromDevice, ItemProperty.CanWriteToDevice, ItemProperty.MustLoadFromEeProm, ItemProperty.IsLogged, ItemProperty.Visible)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("FanExtra.PreRunEn", ItemProperty.CanWriteToEeprom)]
		public double MapFanExtraPreRunEnable()
		{
			// An enable register is still returned as a double, so a caller reading
			// FanExtra.PreRunEn gets the helper's numeric result rather than a boolean.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("FanExtra.PreRunEn")));
		}
	
		[ParameterMappingAttribute("_USER.FanExtra.PreRunActive", MappingAttrFlags.IgnoreLimitsChecking, null, ItemProperty.ChangedByUser, ItemProperty.IsParameter, ItemProperty.CanReadFromDevice, ItemProperty.CanWriteToDevice, ItemProperty.MustLoadFromEeProm, ItemProperty.IsLogged, ItemProperty.Visible)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("FanExtra.PreRunActive", ItemProperty.CanWriteToEeprom)]
		public double MapFanExtraPreRunActive()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("FanExtra.PreRunActive")));
		}
	
		[ParameterMappingAttribute("_USER.FanExtra.Setpoint", MappingAttrFlags.IgnoreLimitsChecking, null, ItemProperty.ChangedByUser, ItemProperty.IsParameter, ItemProperty.CanReadFromDevice, ItemProperty.CanWriteToDevice, ItemProperty.MustLoadFromEeProm, ItemProperty.IsLogged, ItemProperty.Visible)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("FanExtra.Setpoint", ItemProperty.CanWriteToEeprom)]
		public double MapFanExtraSetpoint()
		{
			// FanExtra.Setpoint and FanExtra.AmbTemp are separate registers with separate methods,
			// and no comparison between them happens here.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("FanExtra.Setpoint")));
		}
	
		[ParameterMappingAttribute("_USER.FanExtra.AmbTemp", MappingAttrFlags.IgnoreLimitsChecking, null, ItemProperty.ChangedByUser, ItemProperty.IsParameter, ItemProperty.CanReadFromDevice, ItemProperty.CanWriteToDevice, ItemProperty.MustLoadFromEeProm, ItemProperty.IsLogged, ItemProperty.Visible)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("FanExtra.AmbTemp", ItemProperty.CanWriteToEeprom)]
		public double MapFanExtraAmbientTemp()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("FanExtra.AmbTemp")));
		}
	
		[ParameterMappingAttribute("_USER.FanExtra.PreRunSec", MappingAttrFlags.IgnoreLimitsChecking, null, ItemProperty.ChangedByUser, ItemProperty.IsParameter, ItemProperty.CanReadFromDevice, ItemProperty.CanWriteToDevice, ItemProperty.MustLoadFromEeProm, ItemProperty.IsLogged, ItemProperty.Visible)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("FanExtra.PreRunSec", ItemProperty.CanWriteToEeprom)]
		public double MapFanExtraPreRunSeconds()
		{
			// FanExtra.PreRunSec is the last mapping in this class. Its value is returned without
			// any change of unit inside this method.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("FanExtra.PreRunSec")));
		}
	}
}
