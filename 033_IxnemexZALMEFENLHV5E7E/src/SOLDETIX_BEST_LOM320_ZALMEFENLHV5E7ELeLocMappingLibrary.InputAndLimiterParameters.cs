using Ixnemex.Mapping.Mapping;
using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.ZALMEFEN.LHV5E7E
{
public partial class SOLDETIX_BEST_LOM320_ZALMEFENLHV5E7ELeLocMappingLibrary : ZALMEFENLHV5E7EMappingLibrary 
{
	// Mapping: _USER.FCAPI.Power

	[ParameterMapping(@"_USER.FCAPI.Power",
	    MappingAttrFlags.Read,
	    null,
	    ItemProperty.Ovr,
	    ItemProperty.Unknown,
	    ItemProperty.Driver,
	    ItemProperty.QuickVar,
	    ItemProperty.ShortDescription,
	    ItemProperty.Description		)
	]

	[MappingRegisterDependency("FCAPI.Power", ItemProperty.Other)]
	[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
	public double MapFcapiPower() {
		// Reads FCAPI.Power as a number. The key passed here matches the one in
		// MappingRegisterDependency, so a rename has to change both strings or the declared
		// dependency would name a different register from the one read.
		return ToDouble(MapParameterValueNumericDirect(Register.Get("FCAPI.Power")));
	}	
	
	// Mapping: _USER.FCAPI.Temp

	[ParameterMapping(@"_USER.FCAPI.Temp",
	    MappingAttrFlags.Read,
	    null,
	    ItemProperty.Ovr,
	    ItemProperty.Unknown,
	    ItemProperty.Driver,
	    ItemProperty.QuickVar,
	    ItemProperty.ShortDescription,
	    ItemProperty.Description		)
	]

	[MappingRegisterDependency("FCAPI.Temp", ItemProperty.Other)]
	[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
	public double MapFcapiTemp() {
		return ToDouble(MapParameterValueNumericDirect(Register.Get("FCAPI.Temp")));
	}	
	
	// Mapping: _USER.Feature.NightModeEna

	[ParameterMapping(@"_USER.Feature.NightModeEna",
	    MappingAttrFlags.Read,
	    null,
	    ItemProperty.Ovr,
	    ItemProperty.Unknown,
	    ItemProperty.Driver,
	    ItemProperty.QuickVar,
	    ItemProperty.ShortDescription,
	    ItemProperty.Description		)
	]

	[MappingRegisterDependency("Feature.NightModeEna", ItemProperty.Other)]
	[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
	public double MapNightModeEnable() {
		// The method name says Enable while the path and key keep NightModeEna, and the body reads
		// by the string key, not by the method name. The flag comes back as a double, not a bool.
		return ToDouble(MapParameterValueNumericDirect(Register.Get("Feature.NightModeEna")));
	}	
	
	// Mapping: _USER.Info.AppVersion

	[ParameterMapping(@"_USER.Info.AppVersion",
	    MappingAttrFlags.Read,
	    null,
	    ItemProperty.Ovr,
	    ItemProperty.Unknown,
	    ItemProperty.Driver,
	    ItemProperty.QuickVar,
	    ItemProperty.ShortDescription,
	    ItemProperty.Description		)
	]

	[MappingRegisterDependency("Info.AppVersion", ItemProperty.Other)]
	[MappingHelperMethodDependency("MapParameterValueTextDirect")]
	public string MapInfoAppVersion() {
		// Takes the text path: Register.GetAsString fetches a string, MapParameterValueTextDirect
		// maps it and ToStr converts it. The helper named in the dependency attribute is the text
		// helper, which matches this call.
		return ToStr(MapParameterValueTextDirect(Register.GetAsString("Info.AppVersion")));
	}
	
	// Mapping: _USER.Info.Serial

	[ParameterMapping(@"_USER.Info.Serial",
	    MappingAttrFlags.Read,
	    null,
	    ItemProperty.Ovr,
	    ItemProperty.Unknown,
	    ItemProperty.Driver,
	    ItemProperty.QuickVar,
	    ItemProperty.ShortDescription,
	    ItemProperty.Description		)
	]

	[MappingRegisterDependency("Info.Serial", ItemProperty.Other)]
	[MappingHelperMethodDependency("MapParameterValueTextDirect")]
	public string MapInfoSerial() {
		// Follows the same text path as the version mapping, so the serial is returned as a string
		// and never parsed into a number.
		return ToStr(MapParameterValueTextDirect(Register.GetAsString("Info.Serial")));
	}
	
	// Mapping: _USER.Input.T0

	[ParameterMapping(@"_USER.Input.T0",
	    MappingAttrFlags.Read,
	    null,
	    ItemProperty.Ovr,
	    ItemProperty.Unknown,
	    ItemProperty.Driver,
	    ItemProperty.QuickVar,
	    ItemProperty.ShortDescription,
	    ItemProperty.Description		)
	]

	[MappingRegisterDependency("Input.T0", ItemProperty.Other)]
	[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
	public double MapInputT0() {
		return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.T0")));
	}	
	
	// Mapping: _USER.Input.TC

	[ParameterMapping(@"_USER.Input.TC",
	    MappingAttrFlags.Read,
	    null,
	    ItemProperty.Ovr,
	    ItemProperty.Unknown,
	    ItemProperty.Driver,
	    ItemProperty.QuickVar,
	    ItemProperty.ShortDescription,
	    ItemProperty.Description		)
	]

	[MappingRegisterDependency("Input.TC", ItemProperty.Other)]
	[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
	public double MapInputTc() {
		// The method name writes Tc, but the key keeps TC in capitals. Keep the exact spelling in
		// both the attribute and the Register.Get argument.
		return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.TC")));
	}	
	
	// Mapping: _USER.Input.Tamb

	[ParameterMapping(@"_USER.Input.Tamb",
	    MappingAttrFlags.Read,
	    null,
	    ItemProperty.Ovr,
	    ItemProperty.Unknown,
	    ItemProperty.Driver,
	    ItemProperty.QuickVar,
	    ItemProperty.ShortDescription,
	    ItemProperty.Description		)
	]

	[MappingRegisterDependency("Input.Tamb", ItemProperty.Other)]
	[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
	public double MapInputTamb() {
		// Declared with MappingAttrFlags.Read alone, and the body contains no write path for
		// Input.Tamb.
		return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Tamb")));
	}	
	
	// Mapping: _USER.Input.Tdis

	[ParameterMapping(@"_USER.Input.Tdis",
	    MappingAttrFlags.Read,
	    null,
	    ItemProperty.Ovr,
	    ItemProperty.Unknown,
	    ItemProperty.Driver,
	    ItemProperty.QuickVar,
	    ItemProperty.ShortDescription,
	    ItemProperty.Description		)
	]

	[MappingRegisterDependency("Input.Tdis", ItemProperty.Other)]
	[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
	public double MapInputTdis() {
		// Input.Tdis and Limiter.Tdis_Lim are separate keys. Each mapping reads only its own
		// register, and neither method calls the other.
		return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Tdis")));
	}	
	
	// Mapping: _USER.Input.Pdis

	[ParameterMapping(@"_USER.Input.Pdis",
	    MappingAttrFlags.Read,
	    null,
	    ItemProperty.Ovr,
	    ItemProperty.Unknown,
	    ItemProperty.Driver,
	    ItemProperty.QuickVar,
	    ItemProperty.ShortDescription,
	    ItemProperty.Description		)
	]

	[MappingRegisterDependency("Input.Pdis", ItemProperty.Other)]
	[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
	public double MapInputPdis() {
		return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Pdis")));
	}
	
	// Mapping: _USER.Input.Psuc

	[ParameterMapping(@"_USER.Input.Psuc",
	    MappingAttrFlags.Read,
	    null,
	    ItemProperty.Ovr,
	    ItemProperty.Unknown,
	    ItemProperty.Driver,
	    ItemProperty.QuickVar,
	    ItemProperty.ShortDescription,
	    ItemProperty.Description		)
	]

	[MappingRegisterDependency("Input.Psuc", ItemProperty.Other)]
	[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
	public double MapInputPsuc() {
		// Input.Psuc is distinct from Limiter.Psuc_Lim further down. This method reads it without
		// comparing it to that limit.
		return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Psuc")));
	}	
	
	// Mapping: _USER.Input.Troom

	[ParameterMapping(@"_USER.Input.Troom",
	    MappingAttrFlags.Read,
	    null,
	    ItemProperty.Ovr,
	    ItemProperty.Unknown,
	    ItemProperty.Driver,
	    ItemProperty.QuickVar,
	    ItemProperty.ShortDescription,
	    ItemProperty.Description		)
	]

	[MappingRegisterDependency("Input.Troom", ItemProperty.Other)]
	[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
	public double MapInputTroom() {
		// Stores nothing between calls, so each call goes back to Register.Get for Input.Troom.
		return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Troom")));
	}
	
	// Mapping: _USER.Input.Tsh

	[ParameterMapping(@"_USER.Input.Tsh",
	    MappingAttrFlags.Read,
	    null,
	    ItemProperty.Ovr,
	    ItemProperty.Unknown,
	    ItemProperty.Driver,
	    ItemProperty.QuickVar,
	    ItemProperty.ShortDescription,
	    ItemProperty.Description		)
	]

	[MappingRegisterDependency("Input.Tsh", ItemProperty.Other)]
	[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
	public double MapInputTsh() {
		// To add another numeric input, copy this method and change the parameter path, the
		// dependency key and the Register.Get key together.
		return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Tsh")));
	}	
	
	// Mapping: _USER.Input.Tsuc

	[ParameterMapping(@"_USER.Input.Tsuc",
	    MappingAttrFlags.Read,
	    null,
	    ItemProperty.Ovr,
	    ItemProperty.Unknown,
	    ItemProperty.Driver,
	    ItemProperty.QuickVar,
	    ItemProperty.ShortDescription,
	    ItemProperty.Description		)
	]

	[MappingRegisterDependency("Input.Tsuc", ItemProperty.Other)]
	[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
	public double MapInputTsuc() {
		// Returns Input.Tsuc as a double. Its ItemProperty list is identical to every other
		// mapping in this class, so the list carries nothing specific to this parameter.
		return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Tsuc")));
	}	
	
	// Mapping: _USER.Input.TFC

	[ParameterMapping(@"_USER.Input.TFC",
	    MappingAttrFlags.Read,
	    null,
	    ItemProperty.Ovr,
	    ItemProperty.Unknown,
	    ItemProperty.Driver,
	    ItemProperty.QuickVar,
	    ItemProperty.ShortDescription,
	    ItemProperty.Description		)
	]

	[MappingRegisterDependency("Input.TFC", ItemProperty.Other)]
	[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
	public double MapInputTfc() {
		// MapInputTfc lowercases the key's TFC. The attribute path, the dependency key and the
		// Register.Get argument all keep the upper-case spelling.
		return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.TFC")));
	}	
	
	// Mapping: _USER.Limiter.Act_Limit

	[ParameterMapping(@"_USER.Limiter.Act_Limit",
	    MappingAttrFlags.Read,
	    null,
	    ItemProperty.Ovr,
	    ItemProperty.Unknown,
	    ItemProperty.Driver,
	    ItemProperty.QuickVar,
	    ItemProperty.ShortDescription,
	    ItemProperty.Description		)
	]

	[MappingRegisterDependency("Limiter.Act_Limit", ItemProperty.Other)]
	[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
	public double MapLimiterActLimit() {
		// Reads Limiter.Act_Limit as a double. The key keeps its underscore, which the method name
		// drops.
		return ToDouble(MapParameterValueNumericDirect(Register.Get("Limiter.Act_Limit")));
	}	
	
	// Mapping: _USER.Limiter.IFCLimCnt

	[ParameterMapping(@"_USER.Limiter.IFCLimCnt",
	    MappingAttrFlags.Read,
	    null,
	    ItemProperty.Ovr,
	    ItemProperty.Unknown,
	    ItemProperty.Driver,
	    ItemProperty.QuickVar,
	    ItemProperty.ShortDescription,
	    ItemProperty.Description		)
	]

	[MappingRegisterDependency("Limiter.IFCLimCnt", ItemProperty.Other)]
	[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
	public double MapLimiterIfcLimitCount() {
		// The method name expands LimCnt to LimitCount, but the body still reads
		// Limiter.IFCLimCnt. The count arrives as a double and needs converting if an integer is
		// wanted.
		return ToDouble(MapParameterValueNumericDirect(Register.Get("Limiter.IFCLimCnt")));
	}	
	
	// Mapping: _USER.Limiter.MaxSlope

	[ParameterMapping(@"_USER.Limiter.MaxSlope",
	    MappingAttrFlags.Read,
	    null,
	    ItemProperty.Ovr,
	    ItemProperty.Unknown,
	    ItemProperty.Driver,
	    ItemProperty.QuickVar,
	    ItemProperty.ShortDescription,
	    ItemProperty.Description		)
	]

	[MappingRegisterDependency("Limiter.MaxSlope", ItemProperty.Other)]
	[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
	public double MapLimiterMaxSlope() {
		// Limiter.MaxSlope passes through the numeric helper, and this method enforces no sign or
		// range rule on it.
		return ToDouble(MapParameterValueNumericDirect(Register.Get("Limiter.MaxSlope")));
	}	
	
	// Mapping: _USER.Limiter.Psuc_Lim

	[ParameterMapping(@"_USER.Limiter.Psuc_Lim",
	    MappingAttrFlags.Read,
	    null,
	    ItemProperty.Ovr,
	    ItemProperty.Unknown,
	    ItemProperty.Driver,
	    ItemProperty.QuickVar,
	    ItemProperty.ShortDescription,
	    ItemProperty.Description		)
	]

	[MappingRegisterDependency("Limiter.Psuc_Lim", ItemProperty.Other)]
	[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
	public double MapLimiterPsucLimit() {
		// Returns Limiter.Psuc_Lim without checking it against Input.Psuc or any bound.
		return ToDouble(MapParameterValueNumericDirect(Register.Get("Limiter.Psuc_Lim")));
	}	
	
	// Mapping: _USER.Limiter.SetLimCnt

	[ParameterMapping(@"_USER.Limiter.SetLimCnt",
	    MappingAttrFlags.Read,
	    null,
	    ItemProperty.Ovr,
	    ItemProperty.Unknown,
	    ItemProperty.Driver,
	    ItemProperty.QuickVar,
	    ItemProperty.ShortDescription,
	    ItemProperty.Description		)
	]

	[MappingRegisterDependency("Limiter.SetLimCnt", ItemProperty.Other)]
	[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
	public double MapLimiterSetLimitCount() {
		// Reads the Limiter.SetLimCnt count along the numeric path and returns it as a double.
		return ToDouble(MapParameterValueNumericDirect(Register.Get("Limiter.SetLimCnt")));
	}	
	
	// Mapping: _USER.Limiter.SetToLimCnt

	[ParameterMapping(@"_USER.Limiter.SetToLimCnt",
	    MappingAttrFlags.Read,
	    null,
	    ItemProperty.Ovr,
	    ItemProperty.Unknown,
	    ItemProperty.Driver,
	    ItemProperty.QuickVar,
	    ItemProperty.ShortDescription,
	    ItemProperty.Description		)
	]

	[MappingRegisterDependency("Limiter.SetToLimCnt", ItemProperty.Other)]
	[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
	public double MapLimiterSetToLimitCount() {
		// Limiter.SetToLimCnt differs from Limiter.SetLimCnt only by "To". Both the attribute key
		// and the Register.Get key need that part, or this method would read the other count.
		return ToDouble(MapParameterValueNumericDirect(Register.Get("Limiter.SetToLimCnt")));
	}	
	
	// Mapping: _USER.Limiter.TcLimCnt

	[ParameterMapping(@"_USER.Limiter.TcLimCnt",
	    MappingAttrFlags.Read,
	    null,
	    ItemProperty.Ovr,
	    ItemProperty.Unknown,
	    ItemProperty.Driver,
	    ItemProperty.QuickVar,
	    ItemProperty.ShortDescription,
	    ItemProperty.Description		)
	]

	[MappingRegisterDependency("Limiter.TcLimCnt", ItemProperty.Other)]
	[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
	public double MapLimiterTcLimitCount() {
		// The key writes Tc here but TC in Input.TC. Copy each spelling exactly instead of
		// normalising it.
		return ToDouble(MapParameterValueNumericDirect(Register.Get("Limiter.TcLimCnt")));
	}	
	
	// Mapping: _USER.Limiter.Tc_Limit

	[ParameterMapping(@"_USER.Limiter.Tc_Limit",
	    MappingAttrFlags.Read,
	    null,
	    ItemProperty.Ovr,
	    ItemProperty.Unknown,
	    ItemProperty.Driver,
	    ItemProperty.QuickVar,
	    ItemProperty.ShortDescription,
	    ItemProperty.Description		)
	]

	[MappingRegisterDependency("Limiter.Tc_Limit", ItemProperty.Other)]
	[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
	public double MapLimiterTcLimit() {
		// This key ends in _Limit, while Tdis_Lim and Psuc_Lim end in _Lim. The differing suffixes
		// are part of the keys and must be kept as written.
		return ToDouble(MapParameterValueNumericDirect(Register.Get("Limiter.Tc_Limit")));
	}	
	
	// Mapping: _USER.Limiter.TdisLimCnt

	[ParameterMapping(@"_USER.Limiter.TdisLimCnt",
	    MappingAttrFlags.Read,
	    null,
	    ItemProperty.Ovr,
	    ItemProperty.Unknown,
	    ItemProperty.Driver,
	    ItemProperty.QuickVar,
	    ItemProperty.ShortDescription,
	    ItemProperty.Description		)
	]

	[MappingRegisterDependency("Limiter.TdisLimCnt", ItemProperty.Other)]
	[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
	public double MapLimiterTdisLimitCount() {
		// Reads the Limiter.TdisLimCnt count as a double. It is a separate register from
		// Limiter.Tdis_Lim, which the next method reads.
		return ToDouble(MapParameterValueNumericDirect(Register.Get("Limiter.TdisLimCnt")));
	}	
	
	// Mapping: _USER.Limiter.Tdis_Lim

	[ParameterMapping(@"_USER.Limiter.Tdis_Lim",
	    MappingAttrFlags.Read,
	    null,
	    ItemProperty.Ovr,
	    ItemProperty.Unknown,
	    ItemProperty.Driver,
	    ItemProperty.QuickVar,
	    ItemProperty.ShortDescription,
	    ItemProperty.Description		)
	]

	[MappingRegisterDependency("Limiter.Tdis_Lim", ItemProperty.Other)]
	[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
	public double MapLimiterTdisLimit() {
		// The method name spells out Limit, but the key keeps _Lim. Only the key string decides
		// which register is read.
		return ToDouble(MapParameterValueNumericDirect(Register.Get("Limiter.Tdis_Lim")));
	}	
	
	// Mapping: _USER.Limiter.ToLimCnt

	[ParameterMapping(@"_USER.Limiter.ToLimCnt",
	    MappingAttrFlags.Read,
	    null,
	    ItemProperty.Ovr,
	    ItemProperty.Unknown,
	    ItemProperty.Driver,
	    ItemProperty.QuickVar,
	    ItemProperty.ShortDescription,
	    ItemProperty.Description		)
	]

	[MappingRegisterDependency("Limiter.ToLimCnt", ItemProperty.Other)]
	[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
	public double MapLimiterToLimitCount() {
		// Reads Limiter.ToLimCnt like the other counts. It shares the LimCnt suffix with
		// SetToLimCnt but is a distinct key.
		return ToDouble(MapParameterValueNumericDirect(Register.Get("Limiter.ToLimCnt")));
	}	
	
	// Mapping: _USER.LinuxUARTCfg.BaudRate

	[ParameterMapping(@"_USER.LinuxUARTCfg.BaudRate",
	    MappingAttrFlags.Read,
	    null,
	    ItemProperty.Ovr,
	    ItemProperty.Unknown,
	    ItemProperty.Driver,
	    ItemProperty.QuickVar,
	    ItemProperty.ShortDescription,
	    ItemProperty.Description		)
	]

	[MappingRegisterDependency("LinuxUARTCfg.BaudRate", ItemProperty.Other)]
	[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
	public double MapLinuxUartBaudRate() {
		// The baud rate goes through the numeric path, so a setting such as 9600 comes back as
		// 9600.0. A caller that configures a port has to convert it to an integer.
		return ToDouble(MapParameterValueNumericDirect(Register.Get("LinuxUARTCfg.BaudRate")));
	}
	
	// Mapping: _USER.LinuxUARTCfg.Parity

	[ParameterMapping(@"_USER.LinuxUARTCfg.Parity",
	    MappingAttrFlags.Read,
	    null,
	    ItemProperty.Ovr,
	    ItemProperty.Unknown,
	    ItemProperty.Driver,
	    ItemProperty.QuickVar,
	    ItemProperty.ShortDescription,
	    ItemProperty.Description		)
	]

	[MappingRegisterDependency("LinuxUARTCfg.Parity", ItemProperty.Other)]
	[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
	public double MapLinuxUartParity() {
		// Returns parity as the raw register number. This method does not decide which number
		// stands for which parity setting.
		return ToDouble(MapParameterValueNumericDirect(Register.Get("LinuxUARTCfg.Parity")));
	}		
}
}
