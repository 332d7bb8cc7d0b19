using System;

using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

using Ixnemex.Core.Mapping;

namespace Ixnemex.LMC310.Mapping
{
	public partial class BEST_HMI350TW_LMC310LeLocMappingLibrary : LMC310MappingLibrary
	{
		/// <summary>
		/// The mapped name and the key in the next attribute differ only by the _USER. prefix,
		/// which is the usual pairing in this class.
		/// </summary>
		[RegisterMapping("AirQual.RH", MappingAttrFlags.DefaultProperty)]
		[MappingParameterDependency("_USER.AirQual.RH", ItemProperty.InterlockedTextType)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapRegister_210()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirQual.RH"), Parameter.DisplayFormat("_USER.AirQual.RH")));
		}

		/// <summary>
		/// Follows the same numeric pattern as AirQual.RH, but reads _USER.AirQual.CO2.
		/// </summary>
		[RegisterMapping("AirQual.CO2", MappingAttrFlags.DefaultProperty)]
		[MappingParameterDependency("_USER.AirQual.CO2", ItemProperty.InterlockedTextType)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapRegister_211()
		{
			// When renaming this key, change it in the dependency attribute and in both calls, so
			// that the declared dependency matches the parameter actually read.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirQual.CO2"), Parameter.DisplayFormat("_USER.AirQual.CO2")));
		}

		/// <summary>
		/// The helper named in this attribute is the one called in the body. Keep the two in step
		/// if the body changes.
		/// </summary>
		[RegisterMapping("AirFlow.AirExchMode", MappingAttrFlags.DefaultProperty)]
		[MappingParameterDependency("_USER.AirFlow.AirExchMode", ItemProperty.InterlockedTextType)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapRegister_212()
		{
			// Reads _USER.AirFlow.AirExchMode together with its display format, and returns the
			// numeric result as a double.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirFlow.AirExchMode"), Parameter.DisplayFormat("_USER.AirFlow.AirExchMode")));
		}

		/// <summary>
		/// This is another _USER-prefixed numeric mapping, and it has the same three-attribute
		/// layout as the others.
		/// </summary>
		[RegisterMapping("AirFlow.WinterVent", MappingAttrFlags.DefaultProperty)]
		[MappingParameterDependency("_USER.AirFlow.WinterVent", ItemProperty.InterlockedTextType)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapRegister_213()
		{
			// The value and the display format are fetched separately, and both are passed to the
			// numeric helper in that order.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirFlow.WinterVent"), Parameter.DisplayFormat("_USER.AirFlow.WinterVent")));
		}

		/// <summary>
		/// Numeric mapping for AirFlow.WinterTemp, which reads its _USER counterpart.
		/// </summary>
		[RegisterMapping("AirFlow.WinterTemp", MappingAttrFlags.DefaultProperty)]
		[MappingParameterDependency("_USER.AirFlow.WinterTemp", ItemProperty.InterlockedTextType)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapRegister_214()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirFlow.WinterTemp"), Parameter.DisplayFormat("_USER.AirFlow.WinterTemp")));
		}

		/// <summary>
		/// This is the first of two methods that declare AirFlow.ExhaustAct. This one depends on
		/// the _USER key.
		/// </summary>
		[RegisterMapping("AirFlow.ExhaustAct", MappingAttrFlags.DefaultProperty)]
		[MappingParameterDependency("_USER.AirFlow.ExhaustAct", ItemProperty.InterlockedTextType)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapRegister_215()
		{
			// Reads _USER.AirFlow.ExhaustAct. MapRegister_216 differs from this method only in its
			// _MOBILE key.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirFlow.ExhaustAct"), Parameter.DisplayFormat("_USER.AirFlow.ExhaustAct")));
		}

		/// <summary>
		/// Declares the same mapping name as MapRegister_215 but depends on
		/// _MOBILE.AirFlow.ExhaustAct. As a result, two methods carry AirFlow.ExhaustAct as a
		/// default property, and they differ only in the parameter they read.
		/// </summary>
		[RegisterMapping("AirFlow.ExhaustAct", MappingAttrFlags.DefaultProperty)]
		[MappingParameterDependency("_MOBILE.AirFlow.ExhaustAct", ItemProperty.InterlockedTextType)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapRegister_216()
		{
			// Apart from the _MOBILE key, this body matches MapRegister_215 step for step.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_MOBILE.AirFlow.ExhaustAct"), Parameter.DisplayFormat("_MOBILE.AirFlow.ExhaustAct")));
		}

		/// <summary>
		/// Starts a run of Output mappings. Each one reads the _USER key of the same name.
		/// </summary>
		[RegisterMapping("Output.InletSpeed", MappingAttrFlags.DefaultProperty)]
		[MappingParameterDependency("_USER.Output.InletSpeed", ItemProperty.InterlockedTextType)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapRegister_217()
		{
			// The display format read alongside the value is passed to the numeric helper without
			// being changed.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Output.InletSpeed"), Parameter.DisplayFormat("_USER.Output.InletSpeed")));
		}

		/// <summary>
		/// Numeric mapping for Output.ExhaustSpeed.
		/// </summary>
		[RegisterMapping("Output.ExhaustSpeed", MappingAttrFlags.DefaultProperty)]
		[MappingParameterDependency("_USER.Output.ExhaustSpeed", ItemProperty.InterlockedTextType)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapRegister_218()
		{
			// Same two reads and conversion as Output.InletSpeed, but with the ExhaustSpeed key.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Output.ExhaustSpeed"), Parameter.DisplayFormat("_USER.Output.ExhaustSpeed")));
		}

		/// <summary>
		/// Numeric mapping for Output.AirFlap, using the usual _USER key pairing.
		/// </summary>
		[RegisterMapping("Output.AirFlap", MappingAttrFlags.DefaultProperty)]
		[MappingParameterDependency("_USER.Output.AirFlap", ItemProperty.InterlockedTextType)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapRegister_219()
		{
			// Passes the value and the display format of _USER.Output.AirFlap to the numeric
			// helper.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Output.AirFlap"), Parameter.DisplayFormat("_USER.Output.AirFlap")));
		}

		/// <summary>
		/// Numeric mapping for Output.SmokeFlap.
		/// </summary>
		[RegisterMapping("Output.SmokeFlap", MappingAttrFlags.DefaultProperty)]
		[MappingParameterDependency("_USER.Output.SmokeFlap", ItemProperty.InterlockedTextType)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapRegister_220()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Output.SmokeFlap"), Parameter.DisplayFormat("_USER.Output.SmokeFlap")));
		}

		/// <summary>
		/// AirBypass.IsOpen goes through the numeric helper too, so its result is returned as a
		/// double rather than a bool.
		/// </summary>
		[RegisterMapping("AirBypass.IsOpen", MappingAttrFlags.DefaultProperty)]
		[MappingParameterDependency("_USER.AirBypass.IsOpen", ItemProperty.InterlockedTextType)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapRegister_221()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirBypass.IsOpen"), Parameter.DisplayFormat("_USER.AirBypass.IsOpen")));
		}

		/// <summary>
		/// Numeric mapping for AirBypass.CapAct.
		/// </summary>
		[RegisterMapping("AirBypass.CapAct", MappingAttrFlags.DefaultProperty)]
		[MappingParameterDependency("_USER.AirBypass.CapAct", ItemProperty.InterlockedTextType)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapRegister_222()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirBypass.CapAct"), Parameter.DisplayFormat("_USER.AirBypass.CapAct")));
		}

		/// <summary>
		/// Numeric mapping for AirPreHeat.Cap, reading the _USER key of the same name.
		/// </summary>
		[RegisterMapping("AirPreHeat.Cap", MappingAttrFlags.DefaultProperty)]
		[MappingParameterDependency("_USER.AirPreHeat.Cap", ItemProperty.InterlockedTextType)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapRegister_223()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirPreHeat.Cap"), Parameter.DisplayFormat("_USER.AirPreHeat.Cap")));
		}

		/// <summary>
		/// Numeric mapping for AirHeat.CapAct.
		/// </summary>
		[RegisterMapping("AirHeat.CapAct", MappingAttrFlags.DefaultProperty)]
		[MappingParameterDependency("_USER.AirHeat.CapAct", ItemProperty.InterlockedTextType)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapRegister_224()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirHeat.CapAct"), Parameter.DisplayFormat("_USER.AirHeat.CapAct")));
		}

		/// <summary>
		/// Numeric mapping for AirFlow.InletAct.
		/// </summary>
		[RegisterMapping("AirFlow.InletAct", MappingAttrFlags.DefaultProperty)]
		[MappingParameterDependency("_USER.AirFlow.InletAct", ItemProperty.InterlockedTextType)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapRegister_225()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AirFlow.InletAct"), Parameter.DisplayFormat("_USER.AirFlow.InletAct")));
		}

		/// <summary>
		/// Starts five Time mappings, from Year through Minute. Each is a separate numeric
		/// parameter, and none of them is combined into a date here.
		/// </summary>
		[RegisterMapping("Time.Year", MappingAttrFlags.DefaultProperty)]
		[MappingParameterDependency("_USER.Time.Year", ItemProperty.InterlockedTextType)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapRegister_226()
		{
			// Reads the year on its own, with its own display format, and converts it to a double.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Time.Year"), Parameter.DisplayFormat("_USER.Time.Year")));
		}

		[RegisterMapping("Time.Month", MappingAttrFlags.DefaultProperty)]
		[MappingParameterDependency("_USER.Time.Month", ItemProperty.InterlockedTextType)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapRegister_227()
		{
			// The month is read in the same way as the year.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Time.Month"), Parameter.DisplayFormat("_USER.Time.Month")));
		}

		[RegisterMapping("Time.Day", MappingAttrFlags.DefaultProperty)]
		[MappingParameterDependency("_USER.Time.Day", ItemProperty.InterlockedTextType)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapRegister_228()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Time.Day"), Parameter.DisplayFormat("_USER.Time.Day")));
		}

		[RegisterMapping("Time.Hour", MappingAttrFlags.DefaultProperty)]
		[MappingParameterDependency("_USER.Time.Hour", ItemProperty.InterlockedTextType)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapRegister_229()
		{
			// The hour is read with the same numeric helper as the other Time fields.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Time.Hour"), Parameter.DisplayFormat("_USER.Time.Hour")));
		}

		[RegisterMapping("Time.Minute", MappingAttrFlags.DefaultProperty)]
		[MappingParameterDependency("_USER.Time.Minute", ItemProperty.InterlockedTextType)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapRegister_230()
		{
			// The minute is the last Time field. It is handled like the others.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Time.Minute"), Parameter.DisplayFormat("_USER.Time.Minute")));
		}

		/// <summary>
		/// Text mapping: the dependency attribute names MapRegisterValueTextDirect instead of the
		/// numeric helper, and the return type is string.
		/// </summary>
		[RegisterMapping("Info.Serial", MappingAttrFlags.DefaultProperty)]
		[MappingParameterDependency("_USER.Info.Serial", ItemProperty.InterlockedTextType)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueTextDirect))]
		public string MapRegister_231()
		{
			// No display format is read here. The value is fetched with GetAsString, passed to the
			// text helper and converted with ToStr.
			return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.Info.Serial")));
		}

		/// <summary>
		/// Text mapping for Info.AppVersion, built in the same way as Info.Serial.
		/// </summary>
		[RegisterMapping("Info.AppVersion", MappingAttrFlags.DefaultProperty)]
		[MappingParameterDependency("_USER.Info.AppVersion", ItemProperty.InterlockedTextType)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueTextDirect))]
		public string MapRegister_232()
		{
			// Fetches the value as a string with GetAsString, passes it to the text helper and
			// converts the result with ToStr.
			return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.Info.AppVersion")));
		}

		/// <summary>
		/// This is the last text mapping. The mappings after it return to the numeric helper.
		/// </summary>
		[RegisterMapping("Misc.HMI350SWVer", MappingAttrFlags.DefaultProperty)]
		[MappingParameterDependency("_USER.Misc.HMI350SWVer", ItemProperty.InterlockedTextType)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueTextDirect))]
		public string MapRegister_233()
		{
			// Same GetAsString, text helper and ToStr path as the two Info mappings.
			return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.Misc.HMI350SWVer")));
		}

		/// <summary>
		/// Back to the numeric pattern. Misc.UpdProgress is read with its display format.
		/// </summary>
		[RegisterMapping("Misc.UpdProgress", MappingAttrFlags.DefaultProperty)]
		[MappingParameterDependency("_USER.Misc.UpdProgress", ItemProperty.InterlockedTextType)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapRegister_234()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Misc.UpdProgress"), Parameter.DisplayFormat("_USER.Misc.UpdProgress")));
		}

		/// <summary>
		/// Numeric mapping for Misc.HMI350TUpd.
		/// </summary>
		[RegisterMapping("Misc.HMI350TUpd", MappingAttrFlags.DefaultProperty)]
		[MappingParameterDependency("_USER.Misc.HMI350TUpd", ItemProperty.InterlockedTextType)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapRegister_235()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Misc.HMI350TUpd"), Parameter.DisplayFormat("_USER.Misc.HMI350TUpd")));
		}

		/// <summary>
		/// Application.SysTime is mapped as a number, not as text.
		/// </summary>
		[RegisterMapping("Application.SysTime", MappingAttrFlags.DefaultProperty)]
		[MappingParameterDependency("_USER.Application.SysTime", ItemProperty.InterlockedTextType)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapRegister_236()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Application.SysTime"), Parameter.DisplayFormat("_USER.Application.SysTime")));
		}

		/// <summary>
		/// Numeric mapping for Application.RunTime.
		/// </summary>
		[RegisterMapping("Application.RunTime", MappingAttrFlags.DefaultProperty)]
		[MappingParameterDependency("_USER.Application.RunTime", ItemProperty.InterlockedTextType)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapRegister_237()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Application.RunTime"), Parameter.DisplayFormat("_USER.Application.RunTime")));
		}

		/// <summary>
		/// Starts the Modbus mappings. Each one reads the _USER key of the same name through the
		/// numeric helper.
		/// </summary>
		[RegisterMapping("Modbus.Address", MappingAttrFlags.DefaultProperty)]
		[MappingParameterDependency("_USER.Modbus.Address", ItemProperty.InterlockedTextType)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapRegister_238()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Modbus.Address"), Parameter.DisplayFormat("_USER.Modbus.Address")));
		}

		/// <summary>
		/// The three counter mappings that begin here follow the same pattern, one for each key.
		/// </summary>
		[RegisterMapping("Modbus.ReceiveCnt", MappingAttrFlags.DefaultProperty)]
		[MappingParameterDependency("_USER.Modbus.ReceiveCnt", ItemProperty.InterlockedTextType)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapRegister_239()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Modbus.ReceiveCnt"), Parameter.DisplayFormat("_USER.Modbus.ReceiveCnt")));
		}

		[RegisterMapping("Modbus.TransmitCnt", MappingAttrFlags.DefaultProperty)]
		[MappingParameterDependency("_USER.Modbus.TransmitCnt", ItemProperty.InterlockedTextType)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapRegister_240()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Modbus.TransmitCnt"), Parameter.DisplayFormat("_USER.Modbus.TransmitCnt")));
		}

		[RegisterMapping("Modbus.ErrorCnt", MappingAttrFlags.DefaultProperty)]
		[MappingParameterDependency("_USER.Modbus.ErrorCnt", ItemProperty.InterlockedTextType)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapRegister_241()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Modbus.ErrorCnt"), Parameter.DisplayFormat("_USER.Modbus.ErrorCnt")));
		}

		/// <summary>
		/// Modbus.Exception is also returned as a double through the numeric helper.
		/// </summary>
		[RegisterMapping("Modbus.Exception", MappingAttrFlags.DefaultProperty)]
		[MappingParameterDependency("_USER.Modbus.Exception", ItemProperty.InterlockedTextType)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapRegister_242()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Modbus.Exception"), Parameter.DisplayFormat("_USER.Modbus.Exception")));
		}

		/// <summary>
		/// Begins a group of four mappings that read _GRAPH keys. MapRegister_247 to
		/// MapRegister_250 declare the same four names again with _USER keys.
		/// </summary>
		[RegisterMapping("Input.T1_Intake", MappingAttrFlags.DefaultProperty)]
		[MappingParameterDependency("_GRAPH.Input.T1_Intake", ItemProperty.InterlockedTextType)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapRegister_243()
		{
			// Same numeric read as the _USER mappings, but both the value and the display format
			// come from the _GRAPH key.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_GRAPH.Input.T1_Intake"), Parameter.DisplayFormat("_GRAPH.Input.T1_Intake")));
		}

		/// <summary>
		/// _GRAPH mapping for Input.T7_Inlet. Its _USER counterpart is MapRegister_248.
		/// </summary>
		[RegisterMapping("Input.T7_Inlet", MappingAttrFlags.DefaultProperty)]
		[MappingParameterDependency("_GRAPH.Input.T7_Inlet", ItemProperty.InterlockedTextType)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapRegister_244()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_GRAPH.Input.T7_Inlet"), Parameter.DisplayFormat("_GRAPH.Input.T7_Inlet")));
		}

		/// <summary>
		/// _GRAPH mapping for Input.T3_Exhaust. Its _USER counterpart is MapRegister_249.
		/// </summary>
		[RegisterMapping("Input.T3_Exhaust", MappingAttrFlags.DefaultProperty)]
		[MappingParameterDependency("_GRAPH.Input.T3_Exhaust", ItemProperty.InterlockedTextType)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapRegister_245()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_GRAPH.Input.T3_Exhaust"), Parameter.DisplayFormat("_GRAPH.Input.T3_Exhaust")));
		}

		/// <summary>
		/// _GRAPH mapping for Input.T4_Outlet, the last of the _GRAPH group. Its _USER counterpart
		/// is MapRegister_250.
		/// </summary>
		[RegisterMapping("Input.T4_Outlet", MappingAttrFlags.DefaultProperty)]
		[MappingParameterDependency("_GRAPH.Input.T4_Outlet", ItemProperty.InterlockedTextType)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapRegister_246()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_GRAPH.Input.T4_Outlet"), Parameter.DisplayFormat("_GRAPH.Input.T4_Outlet")));
		}

		/// <summary>
		/// This is the second declaration of Input.T1_Intake, this time reading the _USER key. Its
		/// _GRAPH counterpart is MapRegister_243.
		/// </summary>
		[RegisterMapping("Input.T1_Intake", MappingAttrFlags.DefaultProperty)]
		[MappingParameterDependency("_USER.Input.T1_Intake", ItemProperty.InterlockedTextType)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapRegister_247()
		{
			// The body matches MapRegister_243 except for the prefix of the key, which appears in
			// both the Get and the DisplayFormat call.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.T1_Intake"), Parameter.DisplayFormat("_USER.Input.T1_Intake")));
		}

		/// <summary>
		/// Repeats the mapping name of MapRegister_244, reading the _USER key.
		/// </summary>
		[RegisterMapping("Input.T7_Inlet", MappingAttrFlags.DefaultProperty)]
		[MappingParameterDependency("_USER.Input.T7_Inlet", ItemProperty.InterlockedTextType)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapRegister_248()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.T7_Inlet"), Parameter.DisplayFormat("_USER.Input.T7_Inlet")));
		}

		/// <summary>
		/// Repeats the mapping name of MapRegister_245, reading the _USER key.
		/// </summary>
		[RegisterMapping("Input.T3_Exhaust", MappingAttrFlags.DefaultProperty)]
		[MappingParameterDependency("_USER.Input.T3_Exhaust", ItemProperty.InterlockedTextType)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapRegister_249()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.T3_Exhaust"), Parameter.DisplayFormat("_USER.Input.T3_Exhaust")));
		}

		/// <summary>
		/// Repeats the mapping name of MapRegister_246, reading the _USER key.
		/// </summary>
		[RegisterMapping("Input.T4_Outlet", MappingAttrFlags.DefaultProperty)]
		[MappingParameterDependency("_USER.Input.T4_Outlet", ItemProperty.InterlockedTextType)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapRegister_250()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.T4_Outlet"), Parameter.DisplayFormat("_USER.Input.T4_Outlet")));
		}

		/// <summary>
		/// Input.T8_Outdoor has only this _USER mapping. No _GRAPH method in this class declares
		/// it.
		/// </summary>
		[RegisterMapping("Input.T8_Outdoor", MappingAttrFlags.DefaultProperty)]
		[MappingParameterDependency("_USER.Input.T8_Outdoor", ItemProperty.InterlockedTextType)]
		[MappingHelperMethodDependency(nameof(MapRegisterValueNumericDirect))]
		public double MapRegister_251()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Input.T8_Outdoor"), Parameter.DisplayFormat("_USER.Input.T8_Outdoor")));
		}


	}
}
