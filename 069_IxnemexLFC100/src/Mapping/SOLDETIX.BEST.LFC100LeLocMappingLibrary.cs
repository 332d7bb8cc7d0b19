/*
 * Turns raw readings into named mapping items in two directions. A few parameter mappings compute
 * a value from registers or other parameters, such as single bits of a digital output word, a
 * hardware-ID check and a temperature sum. A long run of generated register mappings copies
 * SOLDETIX parameters into LFC100 register names. Each method's attributes name the item it
 * produces and the register, parameter or helper it reads, so those names must stay in step with
 * the strings used in the body. The methods keep no fields of their own; every call reads fresh
 * values through Register or Parameter.
 */
using Ixnemex.Core.Mapping;
// using Ixnemex.Core.Mapping.Models;
// using Ixnemex.Core.Registers;
using Ixnemex.LFC100.Mapping;
// using Ixnemex.LFC100.Models;
// using Ixnemex.Mapping.Controller;
using Ixnemex.Mapping.Mapping;
// using Ixnemex.Mapping.Mapping.Template;
using Ixnemex.Mapping.Models;

namespace Ixnemex.LFC100.Mapping
{
	public partial class SOLDETIX_BEST_LFC100LeLocMappingLibrary : LFC100_MappingLibrary
	{
		/// <summary>
		/// Reads bit 5, counting from zero, of the digital outputs word. DigOutput7Flag and
		/// DigOutput8Flag repeat this body with shifts of 6 and 7, so the number in each parameter
		/// name is one more than its shift count.
		/// </summary>
		[ParameterMapping("IO_Status_DigOutput6", MappingAttrFlags.None, null, ItemProperty.Easy2Edit)]
		[MappingRegisterDependency("IO_Status.DigOutputs", ItemProperty.Actual)]
		public double DigOutput6Flag()
		{
			// Register.Get returns a double even for a packed bit word, so the value is converted
			// to an integer before any bit work.
			double value = Register.Get("IO_Status.DigOutputs");
			// The NaN test must come before the cast: converting NaN to uint gives an unspecified
			// integer, which would turn a missing reading into a plausible 0 or 1.
			if (double.IsNaN(value))
			{
				// NaN is passed on rather than 0, so an unread word stays distinct from an output
				// that is off.
				return double.NaN;
			}
			// The right shift by 5 moves bit 5 to position 0, and the mask keeps only that bit.
			// For a word of 96 (binary 1100000), 96 >> 5 is 3 and 3 & 1 gives 1. The cast drops
			// any fractional part first.
			return (((uint)value >> 5) & 0x1);
		}

		[ParameterMapping("IO_Status_DigOutput7", MappingAttrFlags.None, null, ItemProperty.Easy2Edit)]
		[MappingRegisterDependency("IO_Status.DigOutputs", ItemProperty.Actual)]
		public double DigOutput7Flag()
		{
			double value = Register.Get("IO_Status.DigOutputs");
			if (double.IsNaN(value))
			{
				return double.NaN;
			}
			// For the same word of 96, 96 >> 6 is 1, so this flag is also 1.
			return (((uint)value >> 6) & 0x1);
		}

		[ParameterMapping("IO_Status_DigOutput8", MappingAttrFlags.None, null, ItemProperty.Easy2Edit)]
		[MappingRegisterDependency("IO_Status.DigOutputs", ItemProperty.Actual)]
		public double DigOutput8Flag()
		{
			double value = Register.Get("IO_Status.DigOutputs");
			if (double.IsNaN(value))
			{
				return double.NaN;
			}
			// With 96, 96 >> 7 is 0 and the flag is 0; a word of 128 gives 128 >> 7 = 1.
			return (((uint)value >> 7) & 0x1);
		}

		/// <summary>
		/// Depends only on the hardware ID register and yields a yes/no result from an exact match
		/// against one ID value.
		/// </summary>
		[ParameterMapping("LFC_has_STO", MappingAttrFlags.None, null, ItemProperty.Easy2Edit)]
		[MappingRegisterDependency("VerInfoSW.HwID", ItemProperty.Actual)]
		public double HasStoSupport()
		{
			// Unlike the flag methods, this one checks that an actual value exists before reading
			// it, rather than relying on a NaN from Register.Get.
			if (!this.Register.HasActualValue("VerInfoSW.HwID"))
			{
				return double.NaN;
			}
			// The test is exact equality of doubles, so any other ID, even 47.5, gives the false
			// result of BooleanDouble. Only a missing value gives NaN.
			return MappingLibrary.BooleanDouble((this.Register.GetActual("VerInfoSW.HwID") == 47d));
		}

		/// <summary>
		/// Builds a parameter from two other parameters. Both appear as dependencies to match the
		/// two reads below.
		/// </summary>
		[ParameterMapping("ColdPlateOutletTemp", MappingAttrFlags.None, null, ItemProperty.Easy2Edit)]
		[MappingParameterDependency("LFC100.CPC_Control.EevActTemp", ItemProperty.Actual)]
		[MappingParameterDependency("LFC100.CPC_Control.PcpTemp", ItemProperty.Actual)]
		public double ColdPlateOutletTempSum()
		{
			double pcpTemp = this.Parameter.Get("LFC100.CPC_Control.PcpTemp");
			double eevActTemp = this.Parameter.Get("LFC100.CPC_Control.EevActTemp");
			// If either read is NaN, floating-point addition makes the sum NaN, so a missing input
			// still surfaces as NaN. For example, 20 + 5 gives 25, while NaN + 5 gives NaN.
			return (pcpTemp + eevActTemp);
		}

		/// <summary>
		/// Text mappings follow the numeric pattern, but they read the parameter with GetAsString
		/// and pass no display format. The helper named in MappingHelperMethodDependency is the one
		/// the body calls, and the two must match.
		/// </summary>
		[MappingHelperMethodDependency("MapRegisterValueTextDirect")]
		[RegisterMapping("CompInfo.Product_SN", MappingAttrFlags.Generated)]
		[MappingParameterDependency("SOLDETIX.ComprSerial", ItemProperty.Actual)]
		public string CompressorSerialNumber()
		{
			// The serial is passed through as text and never parsed as a number. ToStr turns the
			// helper's result into the string returned.
			return ToStr(MapRegisterValueTextDirect(this.Parameter.GetAsString("SOLDETIX.ComprSerial")));
		}

		/// <summary>
		/// Uses the same text path as CompressorSerialNumber but writes the module serial into a
		/// hardware version register.
		/// </summary>
		[MappingHelperMethodDependency("MapRegisterValueTextDirect")]
		[RegisterMapping("VerInfoHW.LFC_SN", MappingAttrFlags.Generated)]
		[MappingParameterDependency("SOLDETIX.ModuleSerial", ItemProperty.Actual)]
		public string ModuleSerialNumber()
		{
			return ToStr(MapRegisterValueTextDirect(this.Parameter.GetAsString("SOLDETIX.ModuleSerial")));
		}

		/// <summary>
		/// Starts the generated numeric mappings. Each reads one parameter and targets the one
		/// register named in RegisterMapping, flagged MappingAttrFlags.Generated.
		/// </summary>
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[RegisterMapping("CompStatus.SatTempDis", MappingAttrFlags.Generated)]
		[MappingParameterDependency("SOLDETIX.CondTemp", ItemProperty.Actual)]
		public double SatTempDischarge()
		{
			// The parameter name appears twice, once for the value and once for its DisplayFormat.
			// Edit both together when the source changes, or the value would be formatted with
			// another parameter's format.
			return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.CondTemp"), this.Parameter.DisplayFormat("SOLDETIX.CondTemp")));
		}

		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[RegisterMapping("CompStatus.SatTempSuc", MappingAttrFlags.Generated)]
		[MappingParameterDependency("SOLDETIX.EvapTemp", ItemProperty.Actual)]
		public double SatTempSuction()
		{
			return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.EvapTemp"), this.Parameter.DisplayFormat("SOLDETIX.EvapTemp")));
		}

		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[RegisterMapping("CompStatus.TempOil", MappingAttrFlags.Generated)]
		[MappingParameterDependency("SOLDETIX.OilDiscGasTemp", ItemProperty.Actual)]
		public double OilTemperature()
		{
			return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.OilDiscGasTemp"), this.Parameter.DisplayFormat("SOLDETIX.OilDiscGasTemp")));
		}

		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[RegisterMapping("CompStatus.PressDisc", MappingAttrFlags.Generated)]
		[MappingParameterDependency("SOLDETIX.DischargePressure", ItemProperty.Actual)]
		public double DischargePressureValue2()
		{
			// The target register comes from the RegisterMapping attribute and the source from the
			// string given to Get, so both strings decide where this pressure goes.
			return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.DischargePressure"), this.Parameter.DisplayFormat("SOLDETIX.DischargePressure")));
		}

		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[RegisterMapping("CompStatus.PressSuc", MappingAttrFlags.Generated)]
		[MappingParameterDependency("SOLDETIX.SuctionPressure", ItemProperty.Actual)]
		public double SuctionPressureValue2()
		{
			return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.SuctionPressure"), this.Parameter.DisplayFormat("SOLDETIX.SuctionPressure")));
		}

		/// <summary>
		/// The hour meters and counters below map exactly like the temperatures. No scaling or unit
		/// change happens in these methods.
		/// </summary>
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[RegisterMapping("OperatioData.MotorOprHrs", MappingAttrFlags.Generated)]
		[MappingParameterDependency("SOLDETIX.ComprRunTime", ItemProperty.Actual)]
		public double MotorRunHours()
		{
			return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.ComprRunTime"), this.Parameter.DisplayFormat("SOLDETIX.ComprRunTime")));
		}

		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[RegisterMapping("OperatioData.FC_OprHrs", MappingAttrFlags.Generated)]
		[MappingParameterDependency("SOLDETIX.ModuleOperateTime", ItemProperty.Actual)]
		public double ModuleOperateHours()
		{
			return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.ModuleOperateTime"), this.Parameter.DisplayFormat("SOLDETIX.ModuleOperateTime")));
		}

		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[RegisterMapping("OperatioData.NoOfStarts", MappingAttrFlags.Generated)]
		[MappingParameterDependency("SOLDETIX.ComprStartCounts", ItemProperty.Actual)]
		public double CompressorStartCount()
		{
			return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.ComprStartCounts"), this.Parameter.DisplayFormat("SOLDETIX.ComprStartCounts")));
		}

		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[RegisterMapping("OperatioData.NoOfPwrUp", MappingAttrFlags.Generated)]
		[MappingParameterDependency("SOLDETIX.ModulePowerUps", ItemProperty.Actual)]
		public double ModulePowerUpCount()
		{
			return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.ModulePowerUps"), this.Parameter.DisplayFormat("SOLDETIX.ModulePowerUps")));
		}

		/// <summary>
		/// The version is mapped through the numeric helper, not the text one, so it is returned as
		/// a double rather than a string.
		/// </summary>
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[RegisterMapping("VerInfoSW.SW_Version", MappingAttrFlags.Generated)]
		[MappingParameterDependency("SOLDETIX.FirmwareVersion", ItemProperty.Actual)]
		public double FirmwareVersionValue()
		{
			return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.FirmwareVersion"), this.Parameter.DisplayFormat("SOLDETIX.FirmwareVersion")));
		}

		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[RegisterMapping("MotorStatus.TempMotor", MappingAttrFlags.Generated)]
		[MappingParameterDependency("SOLDETIX.MotorTemp", ItemProperty.Actual)]
		public double MotorTemperature()
		{
			return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.MotorTemp"), this.Parameter.DisplayFormat("SOLDETIX.MotorTemp")));
		}

		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[RegisterMapping("FC_Status.OutputPower", MappingAttrFlags.Generated)]
		[MappingParameterDependency("SOLDETIX.MotorPower", ItemProperty.Actual)]
		public double OutputPowerValue()
		{
			return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.MotorPower"), this.Parameter.DisplayFormat("SOLDETIX.MotorPower")));
		}

		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[RegisterMapping("ApplStatus.MotorSpeed", MappingAttrFlags.Generated)]
		[MappingParameterDependency("SOLDETIX.CompressorSpeed", ItemProperty.Actual)]
		public double CompressorSpeedValue()
		{
			return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.CompressorSpeed"), this.Parameter.DisplayFormat("SOLDETIX.CompressorSpeed")));
		}

		/// <summary>
		/// Envelope points X1 to X9 and Y1 to Y9 each pair one parameter with the register of the
		/// same suffix. The eighteen methods differ only in that suffix. Adding a point means
		/// copying one method and changing the suffix in all four places: RegisterMapping,
		/// MappingParameterDependency, Get and DisplayFormat.
		/// </summary>
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[RegisterMapping("Envelope.X1", MappingAttrFlags.Generated)]
		[MappingParameterDependency("SOLDETIX.Envelope_X1", ItemProperty.Actual)]
		public double EnvelopeX1Value()
		{
			return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.Envelope_X1"), this.Parameter.DisplayFormat("SOLDETIX.Envelope_X1")));
		}

		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[RegisterMapping("Envelope.X2", MappingAttrFlags.Generated)]
		[MappingParameterDependency("SOLDETIX.Envelope_X2", ItemProperty.Actual)]
		public double EnvelopeX2Value()
		{
			return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.Envelope_X2"), this.Parameter.DisplayFormat("SOLDETIX.Envelope_X2")));
		}

		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[RegisterMapping("Envelope.X3", MappingAttrFlags.Generated)]
		[MappingParameterDependency("SOLDETIX.Envelope_X3", ItemProperty.Actual)]
		public double EnvelopeX3Value()
		{
			return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.Envelope_X3"), this.Parameter.DisplayFormat("SOLDETIX.Envelope_X3")));
		}

		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[RegisterMapping("Envelope.X4", MappingAttrFlags.Generated)]
		[MappingParameterDependency("SOLDETIX.Envelope_X4", ItemProperty.Actual)]
		public double EnvelopeX4Value()
		{
			return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.Envelope_X4"), this.Parameter.DisplayFormat("SOLDETIX.Envelope_X4")));
		}

		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[RegisterMapping("Envelope.X5", MappingAttrFlags.Generated)]
		[MappingParameterDependency("SOLDETIX.Envelope_X5", ItemProperty.Actual)]
		public double EnvelopeX5Value()
		{
			return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.Envelope_X5"), this.Parameter.DisplayFormat("SOLDETIX.Envelope_X5")));
		}

		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[RegisterMapping("Envelope.X6", MappingAttrFlags.Generated)]
		[MappingParameterDependency("SOLDETIX.Envelope_X6", ItemProperty.Actual)]
		public double EnvelopeX6Value()
		{
			return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.Envelope_X6"), this.Parameter.DisplayFormat("SOLDETIX.Envelope_X6")));
		}

		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[RegisterMapping("Envelope.X7", MappingAttrFlags.Generated)]
		[MappingParameterDependency("SOLDETIX.Envelope_X7", ItemProperty.Actual)]
		public double EnvelopeX7Value()
		{
			return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.Envelope_X7"), this.Parameter.DisplayFormat("SOLDETIX.Envelope_X7")));
		}

		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[RegisterMapping("Envelope.X8", MappingAttrFlags.Generated)]
		[MappingParameterDependency("SOLDETIX.Envelope_X8", ItemProperty.Actual)]
		public double EnvelopeX8Value()
		{
			return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.Envelope_X8"), this.Parameter.DisplayFormat("SOLDETIX.Envelope_X8")));
		}

		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[RegisterMapping("Envelope.X9", MappingAttrFlags.Generated)]
		[MappingParameterDependency("SOLDETIX.Envelope_X9", ItemProperty.Actual)]
		public double EnvelopeX9Value()
		{
			return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.Envelope_X9"), this.Parameter.DisplayFormat("SOLDETIX.Envelope_X9")));
		}

		/// <summary>
		/// The Y points start here, in the same order as the X points above.
		/// </summary>
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[RegisterMapping("Envelope.Y1", MappingAttrFlags.Generated)]
		[MappingParameterDependency("SOLDETIX.Envelope_Y1", ItemProperty.Actual)]
		public double EnvelopeY1Value()
		{
			return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.Envelope_Y1"), this.Parameter.DisplayFormat("SOLDETIX.Envelope_Y1")));
		}

		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[RegisterMapping("Envelope.Y2", MappingAttrFlags.Generated)]
		[MappingParameterDependency("SOLDETIX.Envelope_Y2", ItemProperty.Actual)]
		public double EnvelopeY2Value()
		{
			return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.Envelope_Y2"), this.Parameter.DisplayFormat("SOLDETIX.Envelope_Y2")));
		}

		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[RegisterMapping("Envelope.Y3", MappingAttrFlags.Generated)]
		[MappingParameterDependency("SOLDETIX.Envelope_Y3", ItemProperty.Actual)]
		public double EnvelopeY3Value()
		{
			return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.Envelope_Y3"), this.Parameter.DisplayFormat("SOLDETIX.Envelope_Y3")));
		}

		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[RegisterMapping("Envelope.Y4", MappingAttrFlags.Generated)]
		[MappingParameterDependency("SOLDETIX.Envelope_Y4", ItemProperty.Actual)]
		public double EnvelopeY4Value()
		{
			return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.Envelope_Y4"), this.Parameter.DisplayFormat("SOLDETIX.Envelope_Y4")));
		}

		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[RegisterMapping("Envelope.Y5", MappingAttrFlags.Generated)]
		[MappingParameterDependency("SOLDETIX.Envelope_Y5", ItemProperty.Actual)]
		public double EnvelopeY5Value()
		{
			return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.Envelope_Y5"), this.Parameter.DisplayFormat("SOLDETIX.Envelope_Y5")));
		}

		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[RegisterMapping("Envelope.Y6", MappingAttrFlags.Generated)]
		[MappingParameterDependency("SOLDETIX.Envelope_Y6", ItemProperty.Actual)]
		public double EnvelopeY6Value()
		{
			return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.Envelope_Y6"), this.Parameter.DisplayFormat("SOLDETIX.Envelope_Y6")));
		}

		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[RegisterMapping("Envelope.Y7", MappingAttrFlags.Generated)]
		[MappingParameterDependency("SOLDETIX.Envelope_Y7", ItemProperty.Actual)]
		public double EnvelopeY7Value()
		{
			return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.Envelope_Y7"), this.Parameter.DisplayFormat("SOLDETIX.Envelope_Y7")));
		}

		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[RegisterMapping("Envelope.Y8", MappingAttrFlags.Generated)]
		[MappingParameterDependency("SOLDETIX.Envelope_Y8", ItemProperty.Actual)]
		public double EnvelopeY8Value()
		{
			return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.Envelope_Y8"), this.Parameter.DisplayFormat("SOLDETIX.Envelope_Y8")));
		}

		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[RegisterMapping("Envelope.Y9", MappingAttrFlags.Generated)]
		[MappingParameterDependency("SOLDETIX.Envelope_Y9", ItemProperty.Actual)]
		public double EnvelopeY9Value()
		{
			return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.Envelope_Y9"), this.Parameter.DisplayFormat("SOLDETIX.Envelope_Y9")));
		}

		/// <summary>
		/// The hardware status temperatures use the same numeric path as the compressor values.
		/// </summary>
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[RegisterMapping("HW_Status.TempPwrMod", MappingAttrFlags.Generated)]
		[MappingParameterDependency("SOLDETIX.PowerModuleTemp", ItemProperty.Actual)]
		public double PowerModuleTempValue()
		{
			return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.PowerModuleTemp"), this.Parameter.DisplayFormat("SOLDETIX.PowerModuleTemp")));
		}

		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[RegisterMapping("HW_Status.TempColdPlt", MappingAttrFlags.Generated)]
		[MappingParameterDependency("SOLDETIX.ColdPlateTemp", ItemProperty.Actual)]
		public double ColdPlateTempValue()
		{
			return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("SOLDETIX.ColdPlateTemp"), this.Parameter.DisplayFormat("SOLDETIX.ColdPlateTemp")));
		}

		/// <summary>
		/// Here the parameter and the register share the name Control.FC_CtrlWord. The value still
		/// goes through the parameter side and the numeric helper rather than being copied from
		/// register to register.
		/// </summary>
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[RegisterMapping("Control.FC_CtrlWord", MappingAttrFlags.Generated)]
		[MappingParameterDependency("Control.FC_CtrlWord", ItemProperty.Actual)]
		public double FcControlWord()
		{
			return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("Control.FC_CtrlWord"), this.Parameter.DisplayFormat("Control.FC_CtrlWord")));
		}

		/// <summary>
		/// The status word also has the same name on both sides. It is returned as a whole double
		/// with no bit decoding, unlike the DigOutput flags above.
		/// </summary>
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		[RegisterMapping("Control.FC_StatusWrd", MappingAttrFlags.Generated)]
		[MappingParameterDependency("Control.FC_StatusWrd", ItemProperty.Actual)]
		public double FcStatusWord()
		{
			return ToDouble(MapRegisterValueNumericDirect(this.Parameter.Get("Control.FC_StatusWrd"), this.Parameter.DisplayFormat("Control.FC_StatusWrd")));
		}

	}
}
