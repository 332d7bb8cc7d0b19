using Ixnemex.Common.Collections;
using Ixnemex.Core.Mapping;
using Ixnemex.Datalog;
using Ixnemex.ICP.Mapping;
// using Ixnemex.Leloc.Device.Mapping;
// using Ixnemex.Leloc.Device.Mapping.Models;
// using Ixnemex.Leloc.ParameterListFramework.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
// using Ixnemex.Mapping.Utils;
// using Ixnemex.Shared.TORDALIO.Constants;

namespace Ixnemex.CM_SW_01.Mapping
{
	public partial class SOLDETIX_BEST_Cmsw01LeLocMappingLibrary : Cmsw01MappingLibrary
	{
		/// <summary>
		/// Register name and parameter key differ here: "CompStatus.SatTempSuc" is served from
		/// "SOLDETIX.EvapTemp". Keep the key in the dependency attribute and in both calls below
		/// identical, or the declared dependency will not match what is read.
		/// </summary>
		[RegisterMapping("CompStatus.SatTempSuc", MappingAttrFlags.CanRead)]
		[MappingParameterDependency("SOLDETIX.EvapTemp", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double GetEvapTemp()
		{
			// Value and format are both fetched with the same key, so the helper always gets a
			// value together with the format of that same parameter. Reading them under two
			// different keys would pair a value with another parameter's format.
			return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.EvapTemp"), this.Parameter.DisplayFormat("SOLDETIX.EvapTemp")));
		}

		/// <summary>
		/// Register "CompStatus.Tdis" is backed by "SOLDETIX.OilDiscGasTemp". As with every getter
		/// here, the register is read-only because the only flag given is CanRead.
		/// </summary>
		[MappingParameterDependency("SOLDETIX.OilDiscGasTemp", ItemProperty.Value)]
		[RegisterMapping("CompStatus.Tdis", MappingAttrFlags.CanRead)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double GetOilDischargeGasTemp()
		{
			// The key string appears three times, once in the attribute and twice in this call. A
			// rename must change all three.
			return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.OilDiscGasTemp"), this.Parameter.DisplayFormat("SOLDETIX.OilDiscGasTemp")));
		}

		/// <summary>
		/// "Status.CapacityAvg" reads the plain "SOLDETIX.Capacity" parameter; no averaging is done in
		/// this method.
		/// </summary>
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[RegisterMapping("Status.CapacityAvg", MappingAttrFlags.CanRead)]
		[MappingParameterDependency("SOLDETIX.Capacity", ItemProperty.Value)]
		public double GetCapacity2()
		{
			return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.Capacity"), this.Parameter.DisplayFormat("SOLDETIX.Capacity")));
		}

		/// <summary>
		/// "Control.Setpoint" is served here from "SOLDETIX.CapacitySet", the capacity setpoint
		/// parameter, and not from a "_USER." parameter.
		/// </summary>
		[MappingParameterDependency("SOLDETIX.CapacitySet", ItemProperty.Value)]
		[RegisterMapping("Control.Setpoint", MappingAttrFlags.CanRead)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double GetCapacitySetpoint2()
		{
			return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.CapacitySet"), this.Parameter.DisplayFormat("SOLDETIX.CapacitySet")));
		}

		/// <summary>
		/// The discharge and suction pressure registers ("Input.Pdis" and "Input.Psuc") each read
		/// their own SOLDETIX pressure parameter. They do not share a lookup.
		/// </summary>
		[RegisterMapping("Input.Pdis", MappingAttrFlags.CanRead)]
		[MappingParameterDependency("SOLDETIX.DischargePressure", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double GetDischargePressure2()
		{
			// The pressure goes through the same numeric display-format helper as the
			// temperatures, so any scaling comes only from that parameter's own display format.
			return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.DischargePressure"), this.Parameter.DisplayFormat("SOLDETIX.DischargePressure")));
		}

		/// <summary>
		/// Suction pressure follows the same three-key pattern as discharge pressure. Only the key
		/// string differs between the two getters.
		/// </summary>
		[MappingParameterDependency("SOLDETIX.SuctionPressure", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[RegisterMapping("Input.Psuc", MappingAttrFlags.CanRead)]
		public double GetSuctionPressure2()
		{
			return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.SuctionPressure"), this.Parameter.DisplayFormat("SOLDETIX.SuctionPressure")));
		}

		/// <summary>
		/// The time and count registers ("Log.RunTime", "Log.OperateTime", "Log.StartCount") come
		/// back as doubles like every other register in this class, even though they hold counters.
		/// </summary>
		[MappingParameterDependency("SOLDETIX.ComprRunTime", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[RegisterMapping("Log.RunTime", MappingAttrFlags.CanRead)]
		public double GetCompressorRunTime2()
		{
			// Reads "SOLDETIX.ComprRunTime". The register name "Log.RunTime" drops the "Compr"
			// part, so search by key, not by register name, when tracing this value.
			return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.ComprRunTime"), this.Parameter.DisplayFormat("SOLDETIX.ComprRunTime")));
		}

		[MappingParameterDependency("SOLDETIX.ModuleOperateTime", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[RegisterMapping("Log.OperateTime", MappingAttrFlags.CanRead)]
		public double GetModuleOperateTime()
		{
			// The module operate time is a separate parameter from compressor run time. The two
			// registers can show different values.
			return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.ModuleOperateTime"), this.Parameter.DisplayFormat("SOLDETIX.ModuleOperateTime")));
		}

		[MappingParameterDependency("SOLDETIX.ComprStartCounts", ItemProperty.Value)]
		[RegisterMapping("Log.StartCount", MappingAttrFlags.CanRead)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double GetCompressorStartCount()
		{
			// The parameter key uses the plural "ComprStartCounts" while the register is
			// "Log.StartCount". Lookups depend only on the exact key string.
			return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.ComprStartCounts"), this.Parameter.DisplayFormat("SOLDETIX.ComprStartCounts")));
		}

		/// <summary>
		/// "System.ResetCount" is served from the power-up counter "SOLDETIX.ModulePowerUps".
		/// </summary>
		[RegisterMapping("System.ResetCount", MappingAttrFlags.CanRead)]
		[MappingParameterDependency("SOLDETIX.ModulePowerUps", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double GetModulePowerUpCount()
		{
			// A power-up counter is mapped to a register named as a reset count. Clients reading
			// "System.ResetCount" get the power-up value unchanged apart from the helper's
			// formatting.
			return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.ModulePowerUps"), this.Parameter.DisplayFormat("SOLDETIX.ModulePowerUps")));
		}

		/// <summary>
		/// The head fan output is exposed under the "Output." register group. The register name and
		/// the parameter name end in the same word, "HeadFan".
		/// </summary>
		[RegisterMapping("Output.HeadFan", MappingAttrFlags.CanRead)]
		[MappingParameterDependency("SOLDETIX.HeadFan", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double GetHeadFanOutput()
		{
			// Reads "SOLDETIX.HeadFan" through the numeric helper. Whatever unit the display
			// format carries is the unit the register reports.
			return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.HeadFan"), this.Parameter.DisplayFormat("SOLDETIX.HeadFan")));
		}

		/// <summary>
		/// The key "SOLDETIX.RefigerantInjection" is used exactly as spelled in all three places.
		/// Changing it in one place only breaks the match with the device parameter list.
		/// </summary>
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[RegisterMapping("LiquidInject.OpenDegree", MappingAttrFlags.CanRead)]
		[MappingParameterDependency("SOLDETIX.RefigerantInjection", ItemProperty.Value)]
		public double GetRefrigerantInjection2()
		{
			return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.RefigerantInjection"), this.Parameter.DisplayFormat("SOLDETIX.RefigerantInjection")));
		}

		/// <summary>
		/// "Output.OilInject" is served from "SOLDETIX.OilInjectionValve", the valve parameter, and
		/// not from the oil-inject cycle counter read further down.
		/// </summary>
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[RegisterMapping("Output.OilInject", MappingAttrFlags.CanRead)]
		[MappingParameterDependency("SOLDETIX.OilInjectionValve", ItemProperty.Value)]
		public double GetOilInjectionValve2()
		{
			// Both this getter and the refrigerant injection getter above return a numeric
			// opening-type value through the same helper. Neither one writes to the valve.
			return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.OilInjectionValve"), this.Parameter.DisplayFormat("SOLDETIX.OilInjectionValve")));
		}

		/// <summary>
		/// "OilInject.CycleCntLife" reads "SOLDETIX.CycleCount". The register name, not the parameter
		/// name, is what clients address.
		/// </summary>
		[RegisterMapping("OilInject.CycleCntLife", MappingAttrFlags.CanRead)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("SOLDETIX.CycleCount", ItemProperty.Value)]
		public double GetOilInjectCycleCount()
		{
			// The lifetime cycle count for oil injection is read from the generic key
			// "SOLDETIX.CycleCount".
			return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.CycleCount"), this.Parameter.DisplayFormat("SOLDETIX.CycleCount")));
		}

		/// <summary>
		/// Envelope points X1..X10 and Y1..Y10 each map one-to-one to "SOLDETIX.Envelope_Xn" /
		/// "SOLDETIX.Envelope_Yn" with the same index n. Methods appear in string order (1, 10, 2, ...),
		/// not numeric order.
		/// </summary>
		[RegisterMapping("Envelope.X1", MappingAttrFlags.CanRead)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("SOLDETIX.Envelope_X1", ItemProperty.Value)]
		public double GetEnvelopeX12()
		{
			// The trailing "2" in each envelope method name is not part of the index. For example,
			// GetEnvelopeX12 serves index 1 and GetEnvelopeX102 serves index 10, so read the index
			// from the key, not from the method name.
			return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.Envelope_X1"), this.Parameter.DisplayFormat("SOLDETIX.Envelope_X1")));
		}

		/// <summary>
		/// Index 10 is the highest one here. There are ten X points and ten Y points in all, each
		/// read separately.
		/// </summary>
		[RegisterMapping("Envelope.X10", MappingAttrFlags.CanRead)]
		[MappingParameterDependency("SOLDETIX.Envelope_X10", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double GetEnvelopeX102()
		{
			return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.Envelope_X10"), this.Parameter.DisplayFormat("SOLDETIX.Envelope_X10")));
		}

		[MappingParameterDependency("SOLDETIX.Envelope_X2", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[RegisterMapping("Envelope.X2", MappingAttrFlags.CanRead)]
		public double GetEnvelopeX22()
		{
			// Reads envelope X point 2. Adding a point means adding a getter with matching
			// register name and key. Nothing in the class derives the index.
			return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.Envelope_X2"), this.Parameter.DisplayFormat("SOLDETIX.Envelope_X2")));
		}

		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[RegisterMapping("Envelope.X3", MappingAttrFlags.CanRead)]
		[MappingParameterDependency("SOLDETIX.Envelope_X3", ItemProperty.Value)]
		public double GetEnvelopeX32()
		{
			// Each X point is read on its own. Nothing in this class checks that the X values rise
			// from one index to the next.
			return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.Envelope_X3"), this.Parameter.DisplayFormat("SOLDETIX.Envelope_X3")));
		}

		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[RegisterMapping("Envelope.X4", MappingAttrFlags.CanRead)]
		[MappingParameterDependency("SOLDETIX.Envelope_X4", ItemProperty.Value)]
		public double GetEnvelopeX42()
		{
			return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.Envelope_X4"), this.Parameter.DisplayFormat("SOLDETIX.Envelope_X4")));
		}

		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[RegisterMapping("Envelope.X5", MappingAttrFlags.CanRead)]
		[MappingParameterDependency("SOLDETIX.Envelope_X5", ItemProperty.Value)]
		public double GetEnvelopeX52()
		{
			// Index 5 sits in the middle of the X series. It follows the same pattern as every
			// other point, with no special case.
			return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.Envelope_X5"), this.Parameter.DisplayFormat("SOLDETIX.Envelope_X5")));
		}

		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[RegisterMapping("Envelope.X6", MappingAttrFlags.CanRead)]
		[MappingParameterDependency("SOLDETIX.Envelope_X6", ItemProperty.Value)]
		public double GetEnvelopeX62()
		{
			return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.Envelope_X6"), this.Parameter.DisplayFormat("SOLDETIX.Envelope_X6")));
		}

		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[RegisterMapping("Envelope.X7", MappingAttrFlags.CanRead)]
		[MappingParameterDependency("SOLDETIX.Envelope_X7", ItemProperty.Value)]
		public double GetEnvelopeX72()
		{
			// The key and register suffix must agree ("X7" in both). A mismatch would serve one
			// point's value under another point's register.
			return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.Envelope_X7"), this.Parameter.DisplayFormat("SOLDETIX.Envelope_X7")));
		}

		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("SOLDETIX.Envelope_X8", ItemProperty.Value)]
		[RegisterMapping("Envelope.X8", MappingAttrFlags.CanRead)]
		public double GetEnvelopeX82()
		{
			return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.Envelope_X8"), this.Parameter.DisplayFormat("SOLDETIX.Envelope_X8")));
		}

		[MappingParameterDependency("SOLDETIX.Envelope_X9", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[RegisterMapping("Envelope.X9", MappingAttrFlags.CanRead)]
		public double GetEnvelopeX92()
		{
			// Reads "SOLDETIX.Envelope_X9", the last X getter in this listing.
			return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.Envelope_X9"), this.Parameter.DisplayFormat("SOLDETIX.Envelope_X9")));
		}

		/// <summary>
		/// The Y points follow the same scheme as the X points. Y n pairs with X n only through the
		/// shared index in the names. No code here reads an X and a Y point together.
		/// </summary>
		[MappingParameterDependency("SOLDETIX.Envelope_Y1", ItemProperty.Value)]
		[RegisterMapping("Envelope.Y1", MappingAttrFlags.CanRead)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double GetEnvelopeY12()
		{
			return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.Envelope_Y1"), this.Parameter.DisplayFormat("SOLDETIX.Envelope_Y1")));
		}

		[RegisterMapping("Envelope.Y10", MappingAttrFlags.CanRead)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("SOLDETIX.Envelope_Y10", ItemProperty.Value)]
		public double GetEnvelopeY102()
		{
			// Reads envelope Y point 10, which pairs by index with "Envelope.X10".
			return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.Envelope_Y10"), this.Parameter.DisplayFormat("SOLDETIX.Envelope_Y10")));
		}

		[MappingParameterDependency("SOLDETIX.Envelope_Y2", ItemProperty.Value)]
		[RegisterMapping("Envelope.Y2", MappingAttrFlags.CanRead)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double GetEnvelopeY22()
		{
			return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.Envelope_Y2"), this.Parameter.DisplayFormat("SOLDETIX.Envelope_Y2")));
		}

		[RegisterMapping("Envelope.Y3", MappingAttrFlags.CanRead)]
		[MappingParameterDependency("SOLDETIX.Envelope_Y3", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double GetEnvelopeY32()
		{
			// Reads envelope Y point 3. Like every point, it is read-only through this class.
			return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.Envelope_Y3"), this.Parameter.DisplayFormat("SOLDETIX.Envelope_Y3")));
		}

		[RegisterMapping("Envelope.Y4", MappingAttrFlags.CanRead)]
		[MappingParameterDependency("SOLDETIX.Envelope_Y4", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double GetEnvelopeY42()
		{
			return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.Envelope_Y4"), this.Parameter.DisplayFormat("SOLDETIX.Envelope_Y4")));
		}

		[MappingParameterDependency("SOLDETIX.Envelope_Y5", ItemProperty.Value)]
		[RegisterMapping("Envelope.Y5", MappingAttrFlags.CanRead)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double GetEnvelopeY52()
		{
			return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.Envelope_Y5"), this.Parameter.DisplayFormat("SOLDETIX.Envelope_Y5")));
		}

		[MappingParameterDependency("SOLDETIX.Envelope_Y6", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[RegisterMapping("Envelope.Y6", MappingAttrFlags.CanRead)]
		public double GetEnvelopeY62()
		{
			return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.Envelope_Y6"), this.Parameter.DisplayFormat("SOLDETIX.Envelope_Y6")));
		}

		[MappingParameterDependency("SOLDETIX.Envelope_Y7", ItemProperty.Value)]
		[RegisterMapping("Envelope.Y7", MappingAttrFlags.CanRead)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double GetEnvelopeY72()
		{
			// Reads envelope Y point 7. The register and key suffix must stay equal, as with every
			// envelope getter.
			return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.Envelope_Y7"), this.Parameter.DisplayFormat("SOLDETIX.Envelope_Y7")));
		}

		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[MappingParameterDependency("SOLDETIX.Envelope_Y8", ItemProperty.Value)]
		[RegisterMapping("Envelope.Y8", MappingAttrFlags.CanRead)]
		public double GetEnvelopeY82()
		{
			return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.Envelope_Y8"), this.Parameter.DisplayFormat("SOLDETIX.Envelope_Y8")));
		}

		[MappingParameterDependency("SOLDETIX.Envelope_Y9", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[RegisterMapping("Envelope.Y9", MappingAttrFlags.CanRead)]
		public double GetEnvelopeY92()
		{
			// The last envelope getter, for index 9 of the Y series.
			return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.Envelope_Y9"), this.Parameter.DisplayFormat("SOLDETIX.Envelope_Y9")));
		}

		/// <summary>
		/// Control and status words come from "_USER." parameters rather than "SOLDETIX." ones. They are
		/// still passed through the numeric display-format mapping, so any bit pattern reaches the
		/// register as a double.
		/// </summary>
		[RegisterMapping("Control.ControlWord", MappingAttrFlags.CanRead)]
		[MappingParameterDependency("_USER.Control.ControlWord", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double GetControlWord()
		{
			// Only the read side of the control word is mapped here (CanRead). Writing a control
			// word through this register is not provided by this method.
			return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Control.ControlWord"), this.Parameter.DisplayFormat("_USER.Control.ControlWord")));
		}

		[MappingParameterDependency("_USER.Control.StatusWord", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[RegisterMapping("Control.StatusWord", MappingAttrFlags.CanRead)]
		public double GetStatusWord()
		{
			// The status word is read from "_USER.Control.StatusWord" with its own display format,
			// separate from the control word.
			return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Control.StatusWord"), this.Parameter.DisplayFormat("_USER.Control.StatusWord")));
		}

		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[RegisterMapping("Control.SerCtrlWord", MappingAttrFlags.CanRead)]
		[MappingParameterDependency("_USER.Control.SerCtrlWord", ItemProperty.Value)]
		public double GetSerialControlWord()
		{
			// The serial control word has its own "_USER." parameter. It is separate from the
			// plain control word read above.
			return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Control.SerCtrlWord"), this.Parameter.DisplayFormat("_USER.Control.SerCtrlWord")));
		}

		[RegisterMapping("Control.SerSetpoint", MappingAttrFlags.CanRead)]
		[MappingParameterDependency("_USER.Control.SerSetpoint", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double GetSerialSetpoint()
		{
			// The serial setpoint is a different parameter from "_USER.Control.Setpoint". Its
			// register "Control.SerSetpoint" has its own name.
			return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Control.SerSetpoint"), this.Parameter.DisplayFormat("_USER.Control.SerSetpoint")));
		}

		[RegisterMapping("Control.Setpoint", MappingAttrFlags.CanRead)]
		[MappingParameterDependency("_USER.Control.Setpoint", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double GetControlSetpoint()
		{
			// This getter declares the register "Control.Setpoint" and reads
			// "_USER.Control.Setpoint" for it.
			return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Control.Setpoint"), this.Parameter.DisplayFormat("_USER.Control.Setpoint")));
		}

		[MappingParameterDependency("_USER.Control.Setpoint_modbus", ItemProperty.Value)]
		[RegisterMapping("Control.Setpoint", MappingAttrFlags.CanRead)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double GetModbusSetpoint()
		{
			// This getter also declares "Control.Setpoint", but reads the key
			// "_USER.Control.Setpoint_modbus". It shares the register name with the getter above
			// and differs only in its source parameter.
			return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.Control.Setpoint_modbus"), this.Parameter.DisplayFormat("_USER.Control.Setpoint_modbus")));
		}

		[MappingParameterDependency("_USER.DigOut.RE1", ItemProperty.Value)]
		[RegisterMapping("DigOut.RE1", MappingAttrFlags.CanRead)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double GetDigitalOutputRelay1()
		{
			// Relay outputs map straight across: register "DigOut.RE1" reads "_USER.DigOut.RE1". A
			// relay state is returned as a double, like the numeric registers.
			return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.DigOut.RE1"), this.Parameter.DisplayFormat("_USER.DigOut.RE1")));
		}

		[MappingParameterDependency("_USER.DigOut.RE2", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[RegisterMapping("DigOut.RE2", MappingAttrFlags.CanRead)]
		public double GetDigitalOutputRelay2()
		{
			// Relay 2 mirrors relay 1 with index 2 in both the register name and the key.
			return ToDouble(this.MapRegisterValueNumericDirect(this.Parameter.Get("_USER.DigOut.RE2"), this.Parameter.DisplayFormat("_USER.DigOut.RE2")));
		}
	}
}
