using Ixnemex.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
using Ixnemex.Core.Mapping;

namespace Ixnemex.ZALMEFEN.LHV5E7E
{
	public partial class BEST_LOM320_ZALMEFENLHV5E7ELeLocMappingLibrary : ZALMEFENLHV5E7EMappingLibrary
	{
		/// <summary>
		/// The three attributes and the body agree on one string. The register name "DigOut.RE1"
		/// becomes the parameter path "_USER.DigOut.RE1" by prefixing "_USER.", and that same path
		/// is passed to both Parameter calls. The helper named in MappingHelperMethodDependency is
		/// also the one invoked. Changing a path or helper in only one place leaves the declared
		/// dependency naming something other than what the method actually reads. Only
		/// MappingAttrFlags.Read is set, so no write is declared for this register.
		/// </summary>
		[RegisterMapping("DigOut.RE1", MappingAttrFlags.Read), MappingParameterDependency("_USER.DigOut.RE1", new ItemProperty[] { ItemProperty.Value }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double DigOutRelay1Value()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DigOut.RE1"), Parameter.DisplayFormat("_USER.DigOut.RE1")));
		}
		
		/// <summary>
		/// This method repeats the first relay's pattern. Only the index differs, and it must be
		/// the same in the register name, the dependency path and both Parameter calls.
		/// </summary>
		[RegisterMapping("DigOut.RE2", MappingAttrFlags.Read), MappingParameterDependency("_USER.DigOut.RE2", new ItemProperty[] { ItemProperty.Value }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double DigOutRelay2Value()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DigOut.RE2"), Parameter.DisplayFormat("_USER.DigOut.RE2")));
		}
		
		[RegisterMapping("DigOut.RE3", MappingAttrFlags.Read), MappingParameterDependency("_USER.DigOut.RE3", new ItemProperty[] { ItemProperty.Value }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double DigOutRelay3Value()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DigOut.RE3"), Parameter.DisplayFormat("_USER.DigOut.RE3")));
		}
		
		[RegisterMapping("DigOut.RE4", MappingAttrFlags.Read), MappingParameterDependency("_USER.DigOut.RE4", new ItemProperty[] { ItemProperty.Value }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double DigOutRelay4Value()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DigOut.RE4"), Parameter.DisplayFormat("_USER.DigOut.RE4")));
		}
		
		/// <summary>
		/// The relay registers run from RE1 to RE5 with one method each. Adding a relay means
		/// copying a block and changing the index in all four strings at once.
		/// </summary>
		[RegisterMapping("DigOut.RE5", MappingAttrFlags.Read), MappingParameterDependency("_USER.DigOut.RE5", new ItemProperty[] { ItemProperty.Value }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double DigOutRelay5Value()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.DigOut.RE5"), Parameter.DisplayFormat("_USER.DigOut.RE5")));
		}
		
		/// <summary>
		/// The FCAPI group uses the same numeric pattern. Method names differ from register names,
		/// so find a register by the string in RegisterMapping, not by the method name. For
		/// example, "FCAPI.FrqAct" is served by FcapiFrequencyActual and reads
		/// "_USER.FCAPI.FrqAct".
		/// </summary>
		[RegisterMapping("FCAPI.Current", MappingAttrFlags.Read), MappingParameterDependency("_USER.FCAPI.Current", new ItemProperty[] { ItemProperty.Value }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double FcapiCurrent()
		{
			// The value and the format come from the same "_USER.FCAPI.Current" path; a mismatch
			// between the two strings would pair one parameter's value with another's format.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FCAPI.Current"), Parameter.DisplayFormat("_USER.FCAPI.Current")));
		}
		
		[RegisterMapping("FCAPI.DCVoltage", MappingAttrFlags.Read), MappingParameterDependency("_USER.FCAPI.DCVoltage", new ItemProperty[] { ItemProperty.Value }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double FcapiDcVoltage()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FCAPI.DCVoltage"), Parameter.DisplayFormat("_USER.FCAPI.DCVoltage")));
		}
		
		[RegisterMapping("FCAPI.FrqAct", MappingAttrFlags.Read), MappingParameterDependency("_USER.FCAPI.FrqAct", new ItemProperty[] { ItemProperty.Value }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double FcapiFrequencyActual()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FCAPI.FrqAct"), Parameter.DisplayFormat("_USER.FCAPI.FrqAct")));
		}
		
		[RegisterMapping("FCAPI.Power", MappingAttrFlags.Read), MappingParameterDependency("_USER.FCAPI.Power", new ItemProperty[] { ItemProperty.Value }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double FcapiPower()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FCAPI.Power"), Parameter.DisplayFormat("_USER.FCAPI.Power")));
		}
		
		[RegisterMapping("FCAPI.Temp", MappingAttrFlags.Read), MappingParameterDependency("_USER.FCAPI.Temp", new ItemProperty[] { ItemProperty.Value }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double FcapiTemperature()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.FCAPI.Temp"), Parameter.DisplayFormat("_USER.FCAPI.Temp")));
		}
		
		[RegisterMapping("Feature.NightModeEna", MappingAttrFlags.Read), MappingParameterDependency("_USER.Feature.NightModeEna", new ItemProperty[] { ItemProperty.Value }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double NightModeEnabled()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Feature.NightModeEna"), Parameter.DisplayFormat("_USER.Feature.NightModeEna")));
		}
		
		/// <summary>
		/// Text registers differ from numeric ones in three places that must change together: the
		/// helper dependency names MapRegisterValueTextDirect, the body reads with
		/// Parameter.GetAsString, and the method returns string.
		/// </summary>
		[RegisterMapping("Info.AppVersion", MappingAttrFlags.Read), MappingParameterDependency("_USER.Info.AppVersion", new ItemProperty[] { ItemProperty.Value }), MappingHelperMethodDependency("MapRegisterValueTextDirect")]
		public string AppVersion()
		{
			// Unlike the numeric path, no display format is fetched. The single string value goes
			// to MapRegisterValueTextDirect, and ToStr turns the helper's result into the returned
			// string.
			return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.Info.AppVersion")));
		}
		
		[RegisterMapping("Info.Serial", MappingAttrFlags.Read), MappingParameterDependency("_USER.Info.Serial", new ItemProperty[] { ItemProperty.Value }), MappingHelperMethodDependency("MapRegisterValueTextDirect")]
		public string SerialNumber()
		{
			// This uses the same text path as AppVersion, reading "_USER.Info.Serial" once as a
			// string.
			return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.Info.Serial")));
		}
		
		/// <summary>
		/// Each Input register "Input.X" reads parameter "_USER.Input.X". For example, "Input.Tamb"
		/// reads "_USER.Input.Tamb" for both value and display format. The four copies of each
		/// string are written identically, casing included ("Input.TC" and "Input.TFC" next to
		/// "Input.Tamb"). Keeping them identical keeps the declared dependency equal to the
		/// parameter read.
		/// </summary>
		[RegisterMapping("Input.T0", MappingAttrFlags.Read), MappingParameterDependency("_USER.Input.T0", new ItemProperty[] { ItemProperty.Value }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double InputT0Temperature()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.T0"), Parameter.DisplayFormat("_USER.Input.T0")));
		}
		
		[RegisterMapping("Input.TC", MappingAttrFlags.Read), MappingParameterDependency("_USER.Input.TC", new ItemProperty[] { ItemProperty.Value }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double InputTcTemperature()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.TC"), Parameter.DisplayFormat("_USER.Input.TC")));
		}
		
		[RegisterMapping("Input.Tamb", MappingAttrFlags.Read), MappingParameterDependency("_USER.Input.Tamb", new ItemProperty[] { ItemProperty.Value }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double InputAmbientTemperature()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.Tamb"), Parameter.DisplayFormat("_USER.Input.Tamb")));
		}
		
		[RegisterMapping("Input.Tdis", MappingAttrFlags.Read), MappingParameterDependency("_USER.Input.Tdis", new ItemProperty[] { ItemProperty.Value }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double InputDischargeTemperature()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.Tdis"), Parameter.DisplayFormat("_USER.Input.Tdis")));
		}
		
		[RegisterMapping("Input.Pdis", MappingAttrFlags.Read), MappingParameterDependency("_USER.Input.Pdis", new ItemProperty[] { ItemProperty.Value }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double InputDischargePressure()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.Pdis"), Parameter.DisplayFormat("_USER.Input.Pdis")));
		}
		
		[RegisterMapping("Input.Psuc", MappingAttrFlags.Read), MappingParameterDependency("_USER.Input.Psuc", new ItemProperty[] { ItemProperty.Value }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double InputSuctionPressure()
		{
			// The suction and discharge pressure registers differ only in the path string, so
			// editing one does not affect the other.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.Psuc"), Parameter.DisplayFormat("_USER.Input.Psuc")));
		}
		
		[RegisterMapping("Input.Troom", MappingAttrFlags.Read), MappingParameterDependency("_USER.Input.Troom", new ItemProperty[] { ItemProperty.Value }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double InputRoomTemperature()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.Troom"), Parameter.DisplayFormat("_USER.Input.Troom")));
		}
		
		[RegisterMapping("Input.Tsh", MappingAttrFlags.Read), MappingParameterDependency("_USER.Input.Tsh", new ItemProperty[] { ItemProperty.Value }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double InputSuperheatTemperature()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.Tsh"), Parameter.DisplayFormat("_USER.Input.Tsh")));
		}
		
		[RegisterMapping("Input.Tsuc", MappingAttrFlags.Read), MappingParameterDependency("_USER.Input.Tsuc", new ItemProperty[] { ItemProperty.Value }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double InputSuctionTemperature()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.Tsuc"), Parameter.DisplayFormat("_USER.Input.Tsuc")));
		}
		
		[RegisterMapping("Input.TFC", MappingAttrFlags.Read), MappingParameterDependency("_USER.Input.TFC", new ItemProperty[] { ItemProperty.Value }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double InputFcTemperature()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.TFC"), Parameter.DisplayFormat("_USER.Input.TFC")));
		}
		
		/// <summary>
		/// Limiter registers keep their underscores and abbreviations verbatim in the parameter
		/// path. For example, "Limiter.Act_Limit" reads "_USER.Limiter.Act_Limit", and
		/// "Limiter.Psuc_Lim" reads "_USER.Limiter.Psuc_Lim".
		/// </summary>
		[RegisterMapping("Limiter.Act_Limit", MappingAttrFlags.Read), MappingParameterDependency("_USER.Limiter.Act_Limit", new ItemProperty[] { ItemProperty.Value }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double LimiterActualLimit()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Limiter.Act_Limit"), Parameter.DisplayFormat("_USER.Limiter.Act_Limit")));
		}
		
		/// <summary>
		/// Counter registers like this one go through the same numeric path as limit values, so a
		/// count is also returned as a double.
		/// </summary>
		[RegisterMapping("Limiter.IFCLimCnt", MappingAttrFlags.Read), MappingParameterDependency("_USER.Limiter.IFCLimCnt", new ItemProperty[] { ItemProperty.Value }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double LimiterIfcLimitCount()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Limiter.IFCLimCnt"), Parameter.DisplayFormat("_USER.Limiter.IFCLimCnt")));
		}
		
		[RegisterMapping("Limiter.MaxSlope", MappingAttrFlags.Read), MappingParameterDependency("_USER.Limiter.MaxSlope", new ItemProperty[] { ItemProperty.Value }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double LimiterMaxSlope()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Limiter.MaxSlope"), Parameter.DisplayFormat("_USER.Limiter.MaxSlope")));
		}
		
		[RegisterMapping("Limiter.Psuc_Lim", MappingAttrFlags.Read), MappingParameterDependency("_USER.Limiter.Psuc_Lim", new ItemProperty[] { ItemProperty.Value }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double LimiterSuctionPressureLimit()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Limiter.Psuc_Lim"), Parameter.DisplayFormat("_USER.Limiter.Psuc_Lim")));
		}
		
		/// <summary>
		/// "SetLimCnt" and "SetToLimCnt" differ only by "To". Each appears four times in its own
		/// block, so an edit to one must not be copied into the other.
		/// </summary>
		[RegisterMapping("Limiter.SetLimCnt", MappingAttrFlags.Read), MappingParameterDependency("_USER.Limiter.SetLimCnt", new ItemProperty[] { ItemProperty.Value }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double LimiterSetLimitCount()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Limiter.SetLimCnt"), Parameter.DisplayFormat("_USER.Limiter.SetLimCnt")));
		}
		
		[RegisterMapping("Limiter.SetToLimCnt", MappingAttrFlags.Read), MappingParameterDependency("_USER.Limiter.SetToLimCnt", new ItemProperty[] { ItemProperty.Value }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double LimiterSetToLimitCount()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Limiter.SetToLimCnt"), Parameter.DisplayFormat("_USER.Limiter.SetToLimCnt")));
		}
		
		[RegisterMapping("Limiter.TcLimCnt", MappingAttrFlags.Read), MappingParameterDependency("_USER.Limiter.TcLimCnt", new ItemProperty[] { ItemProperty.Value }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double LimiterTcLimitCount()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Limiter.TcLimCnt"), Parameter.DisplayFormat("_USER.Limiter.TcLimCnt")));
		}
		
		/// <summary>
		/// "Limiter.Tc_Limit" and "Limiter.TcLimCnt" share a prefix but are separate parameters;
		/// this block reads only "_USER.Limiter.Tc_Limit".
		/// </summary>
		[RegisterMapping("Limiter.Tc_Limit", MappingAttrFlags.Read), MappingParameterDependency("_USER.Limiter.Tc_Limit", new ItemProperty[] { ItemProperty.Value }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double LimiterTcLimit()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Limiter.Tc_Limit"), Parameter.DisplayFormat("_USER.Limiter.Tc_Limit")));
		}
		
		[RegisterMapping("Limiter.TdisLimCnt", MappingAttrFlags.Read), MappingParameterDependency("_USER.Limiter.TdisLimCnt", new ItemProperty[] { ItemProperty.Value }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double LimiterTdisLimitCount()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Limiter.TdisLimCnt"), Parameter.DisplayFormat("_USER.Limiter.TdisLimCnt")));
		}
		
		[RegisterMapping("Limiter.Tdis_Lim", MappingAttrFlags.Read), MappingParameterDependency("_USER.Limiter.Tdis_Lim", new ItemProperty[] { ItemProperty.Value }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double LimiterTdisLimit()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Limiter.Tdis_Lim"), Parameter.DisplayFormat("_USER.Limiter.Tdis_Lim")));
		}
		
		[RegisterMapping("Limiter.ToLimCnt", MappingAttrFlags.Read), MappingParameterDependency("_USER.Limiter.ToLimCnt", new ItemProperty[] { ItemProperty.Value }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double LimiterToLimitCount()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Limiter.ToLimCnt"), Parameter.DisplayFormat("_USER.Limiter.ToLimCnt")));
		}
		
		/// <summary>
		/// The UART registers are read-only like the rest. BaudRate, Parity and StopBits each come
		/// back as a double from the numeric helper, so any coded setting is passed through as a
		/// number and not decoded here.
		/// </summary>
		[RegisterMapping("LinuxUARTCfg.BaudRate", MappingAttrFlags.Read), MappingParameterDependency("_USER.LinuxUARTCfg.BaudRate", new ItemProperty[] { ItemProperty.Value }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double UartBaudRate()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.LinuxUARTCfg.BaudRate"), Parameter.DisplayFormat("_USER.LinuxUARTCfg.BaudRate")));
		}
		
		[RegisterMapping("LinuxUARTCfg.Parity", MappingAttrFlags.Read), MappingParameterDependency("_USER.LinuxUARTCfg.Parity", new ItemProperty[] { ItemProperty.Value }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double UartParity()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.LinuxUARTCfg.Parity"), Parameter.DisplayFormat("_USER.LinuxUARTCfg.Parity")));
		}
		
		[RegisterMapping("LinuxUARTCfg.StopBits", MappingAttrFlags.Read), MappingParameterDependency("_USER.LinuxUARTCfg.StopBits", new ItemProperty[] { ItemProperty.Value }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double UartStopBits()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.LinuxUARTCfg.StopBits"), Parameter.DisplayFormat("_USER.LinuxUARTCfg.StopBits")));
		}
		
		/// <summary>
		/// The LiqDet group applies the same rule of prefixing the register name with "_USER." to
		/// get the path. "LiqDet.SucMinOHTemp" reads "_USER.LiqDet.SucMinOHTemp".
		/// </summary>
		[RegisterMapping("LiqDet.SucMinOHTemp", MappingAttrFlags.Read), MappingParameterDependency("_USER.LiqDet.SucMinOHTemp", new ItemProperty[] { ItemProperty.Value }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double LiquidSuctionMinOverheat()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.LiqDet.SucMinOHTemp"), Parameter.DisplayFormat("_USER.LiqDet.SucMinOHTemp")));
		}
		
		[RegisterMapping("LiqDet.SucMode", MappingAttrFlags.Read), MappingParameterDependency("_USER.LiqDet.SucMode", new ItemProperty[] { ItemProperty.Value }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double LiquidSuctionMode()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.LiqDet.SucMode"), Parameter.DisplayFormat("_USER.LiqDet.SucMode")));
		}
		
		[RegisterMapping("LiqDet.SucMulDetCnt", MappingAttrFlags.Read), MappingParameterDependency("_USER.LiqDet.SucMulDetCnt", new ItemProperty[] { ItemProperty.Value }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double LiquidSuctionMultiDetectCount()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.LiqDet.SucMulDetCnt"), Parameter.DisplayFormat("_USER.LiqDet.SucMulDetCnt")));
		}
		
		/// <summary>
		/// This block pairs with the multi-detect count register above. The two differ only in the
		/// "Cnt"/"Tim" suffix, which must stay consistent in all four strings of each block.
		/// </summary>
		[RegisterMapping("LiqDet.SucMulDetTim", MappingAttrFlags.Read), MappingParameterDependency("_USER.LiqDet.SucMulDetTim", new ItemProperty[] { ItemProperty.Value }), MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double LiquidSuctionMultiDetectTime()
		{
			// If the string in MappingParameterDependency and the two Parameter calls drift apart,
			// this block, like every numeric one above, would read a different parameter than it
			// declares.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.LiqDet.SucMulDetTim"), Parameter.DisplayFormat("_USER.LiqDet.SucMulDetTim")));
		}
		
	}
}
