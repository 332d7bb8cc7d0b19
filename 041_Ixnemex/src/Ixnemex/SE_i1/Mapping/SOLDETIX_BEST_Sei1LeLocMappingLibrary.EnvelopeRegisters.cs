using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.SE_i1.Mapping
{
	public partial class SOLDETIX_BEST_Sei1LeLocMappingLibrary : Sei1MappingLibrary
	{
		//---------------------------------------------------------------
		[RegisterMapping("Log.StartCount", MappingAttrFlags.ReadWrite)]
		[MappingParameterDependency("SOLDETIX.ComprStartCounts", ItemProperty.RangeMax)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double LogStartCount()
		{
			// The parameter key appears three times in each method: in the dependency attribute,
			// in Parameter.Get and in Parameter.DisplayFormat. A rename must change all three, or
			// the declared dependency and the value actually read will point at different
			// parameters. The register here is Log.StartCount but the parameter is
			// SOLDETIX.ComprStartCounts, so a search by register name will not find the parameter.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.ComprStartCounts"),Parameter.DisplayFormat("SOLDETIX.ComprStartCounts")));
		}

		/// <summary>
		/// System.ResetCount is backed by SOLDETIX.ModulePowerUps. As with Log.StartCount, the
		/// register and parameter names differ, so the RegisterMapping and dependency attributes on
		/// this method are where the pairing is recorded.
		/// </summary>
		[RegisterMapping("System.ResetCount", MappingAttrFlags.ReadWrite)]
		[MappingParameterDependency("SOLDETIX.ModulePowerUps", ItemProperty.RangeMax)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double SystemResetCount()
		{
			// Value and display format are both looked up under the same key, so the helper always
			// receives a matching pair. The conversion to double happens only on the helper's
			// result, not on the raw parameter value.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.ModulePowerUps"),Parameter.DisplayFormat("SOLDETIX.ModulePowerUps")));
		}

		/// <summary>
		/// This register name, Envelope.X1, is declared again further down on EnvelopeX1Param,
		/// where it reads Envelope_X1 without the SOLDETIX prefix. Which declaration takes effect
		/// depends on how the mapping library resolves duplicate register names. Check both methods
		/// before changing either one.
		/// </summary>
		[RegisterMapping("Envelope.X1", MappingAttrFlags.ReadWrite)]
		[MappingParameterDependency("SOLDETIX.Envelope_X1", ItemProperty.RangeMax)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double EnvelopeX12()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_X1"),Parameter.DisplayFormat("SOLDETIX.Envelope_X1")));
		}

		/// <summary>
		/// The Envelope entries run in string order, so X10 sits between X1 and X2, and Y10 between
		/// Y1 and Y2. The unprefixed block lower down follows the same order.
		/// </summary>
		[RegisterMapping("Envelope.X10", MappingAttrFlags.ReadWrite)]
		[MappingParameterDependency("SOLDETIX.Envelope_X10", ItemProperty.RangeMax)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double EnvelopeX102()
		{
			// EnvelopeX102 serves register Envelope.X10 and reads SOLDETIX.Envelope_X10. The
			// method EnvelopeX10Param lower down declares Envelope.X10 again, against the
			// unprefixed key Envelope_X10.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_X10"),Parameter.DisplayFormat("SOLDETIX.Envelope_X10")));
		}

		[RegisterMapping("Envelope.X2", MappingAttrFlags.ReadWrite)]
		[MappingParameterDependency("SOLDETIX.Envelope_X2", ItemProperty.RangeMax)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double EnvelopeX22()
		{
			// Each Envelope.X register from X1 to X10 in this block has a counterpart in the
			// unprefixed block below. Editing a key here leaves the other declaration of the same
			// register unchanged, so both sides need checking.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_X2"),Parameter.DisplayFormat("SOLDETIX.Envelope_X2")));
		}

		[RegisterMapping("Envelope.X3", MappingAttrFlags.ReadWrite)]
		[MappingParameterDependency("SOLDETIX.Envelope_X3", ItemProperty.RangeMax)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double EnvelopeX32()
		{
			// Envelope.X3 reads SOLDETIX.Envelope_X3. Its second declaration is EnvelopeX3Param,
			// which reads Envelope_X3.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_X3"),Parameter.DisplayFormat("SOLDETIX.Envelope_X3")));
		}

		[RegisterMapping("Envelope.X4", MappingAttrFlags.ReadWrite)]
		[MappingParameterDependency("SOLDETIX.Envelope_X4", ItemProperty.RangeMax)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double EnvelopeX42()
		{
			// Envelope.X4 follows the same pattern. Its counterpart is EnvelopeX4Param, reading
			// Envelope_X4.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_X4"),Parameter.DisplayFormat("SOLDETIX.Envelope_X4")));
		}

		[RegisterMapping("Envelope.X5", MappingAttrFlags.ReadWrite)]
		[MappingParameterDependency("SOLDETIX.Envelope_X5", ItemProperty.RangeMax)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double EnvelopeX5()
		{
			// From EnvelopeX5 onward the method names drop the trailing 2 used on the X1 to X4 and
			// X10 methods. The register served is still fixed by the RegisterMapping string, not
			// by the method name.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_X5"),Parameter.DisplayFormat("SOLDETIX.Envelope_X5")));
		}

		[RegisterMapping("Envelope.X6", MappingAttrFlags.ReadWrite)]
		[MappingParameterDependency("SOLDETIX.Envelope_X6", ItemProperty.RangeMax)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double EnvelopeX6()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_X6"),Parameter.DisplayFormat("SOLDETIX.Envelope_X6")));
		}

		[RegisterMapping("Envelope.X7", MappingAttrFlags.ReadWrite)]
		[MappingParameterDependency("SOLDETIX.Envelope_X7", ItemProperty.RangeMax)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double EnvelopeX7()
		{
			// Envelope.X7 reads SOLDETIX.Envelope_X7. EnvelopeX7Param lower down maps the same
			// register to Envelope_X7.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_X7"),Parameter.DisplayFormat("SOLDETIX.Envelope_X7")));
		}

		[RegisterMapping("Envelope.X8", MappingAttrFlags.ReadWrite)]
		[MappingParameterDependency("SOLDETIX.Envelope_X8", ItemProperty.RangeMax)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double EnvelopeX8()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_X8"),Parameter.DisplayFormat("SOLDETIX.Envelope_X8")));
		}

		[RegisterMapping("Envelope.X9", MappingAttrFlags.ReadWrite)]
		[MappingParameterDependency("SOLDETIX.Envelope_X9", ItemProperty.RangeMax)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double EnvelopeX9()
		{
			// EnvelopeX9 closes the SOLDETIX-prefixed X series. Envelope.X9 is declared a second
			// time by EnvelopeX9Param.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_X9"),Parameter.DisplayFormat("SOLDETIX.Envelope_X9")));
		}

		/// <summary>
		/// Envelope.Y1, Y10 and Y2 each get a second declaration further down. Y3 to Y9 are
		/// declared only here, against the SOLDETIX-prefixed parameters.
		/// </summary>
		[RegisterMapping("Envelope.Y1", MappingAttrFlags.ReadWrite)]
		[MappingParameterDependency("SOLDETIX.Envelope_Y1", ItemProperty.RangeMax)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double EnvelopeY1()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_Y1"),Parameter.DisplayFormat("SOLDETIX.Envelope_Y1")));
		}

		[RegisterMapping("Envelope.Y10", MappingAttrFlags.ReadWrite)]
		[MappingParameterDependency("SOLDETIX.Envelope_Y10", ItemProperty.RangeMax)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double EnvelopeY10()
		{
			// The register is Envelope.Y10, and the key carries the same suffix:
			// SOLDETIX.Envelope_Y10.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_Y10"),Parameter.DisplayFormat("SOLDETIX.Envelope_Y10")));
		}

		[RegisterMapping("Envelope.Y2", MappingAttrFlags.ReadWrite)]
		[MappingParameterDependency("SOLDETIX.Envelope_Y2", ItemProperty.RangeMax)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double EnvelopeY2()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_Y2"),Parameter.DisplayFormat("SOLDETIX.Envelope_Y2")));
		}

		/// <summary>
		/// Like every method here, this one only reads. The ReadWrite flag is declared on the
		/// attribute, and nothing in the method body writes to the parameter.
		/// </summary>
		[RegisterMapping("Envelope.Y3", MappingAttrFlags.ReadWrite)]
		[MappingParameterDependency("SOLDETIX.Envelope_Y3", ItemProperty.RangeMax)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double EnvelopeY3()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_Y3"),Parameter.DisplayFormat("SOLDETIX.Envelope_Y3")));
		}

		[RegisterMapping("Envelope.Y4", MappingAttrFlags.ReadWrite)]
		[MappingParameterDependency("SOLDETIX.Envelope_Y4", ItemProperty.RangeMax)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double EnvelopeY4()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_Y4"),Parameter.DisplayFormat("SOLDETIX.Envelope_Y4")));
		}

		[RegisterMapping("Envelope.Y5", MappingAttrFlags.ReadWrite)]
		[MappingParameterDependency("SOLDETIX.Envelope_Y5", ItemProperty.RangeMax)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double EnvelopeY5()
		{
			// Envelope.Y5 maps one to one onto SOLDETIX.Envelope_Y5, with no second declaration in
			// this class.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_Y5"),Parameter.DisplayFormat("SOLDETIX.Envelope_Y5")));
		}

		[RegisterMapping("Envelope.Y6", MappingAttrFlags.ReadWrite)]
		[MappingParameterDependency("SOLDETIX.Envelope_Y6", ItemProperty.RangeMax)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double EnvelopeY6()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_Y6"),Parameter.DisplayFormat("SOLDETIX.Envelope_Y6")));
		}

		[RegisterMapping("Envelope.Y7", MappingAttrFlags.ReadWrite)]
		[MappingParameterDependency("SOLDETIX.Envelope_Y7", ItemProperty.RangeMax)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double EnvelopeY7()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_Y7"),Parameter.DisplayFormat("SOLDETIX.Envelope_Y7")));
		}

		[RegisterMapping("Envelope.Y8", MappingAttrFlags.ReadWrite)]
		[MappingParameterDependency("SOLDETIX.Envelope_Y8", ItemProperty.RangeMax)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double EnvelopeY8()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_Y8"),Parameter.DisplayFormat("SOLDETIX.Envelope_Y8")));
		}

		[RegisterMapping("Envelope.Y9", MappingAttrFlags.ReadWrite)]
		[MappingParameterDependency("SOLDETIX.Envelope_Y9", ItemProperty.RangeMax)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double EnvelopeY9()
		{
			// EnvelopeY9 is the last SOLDETIX-prefixed Envelope entry. Registers after it switch
			// to other key families.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_Y9"),Parameter.DisplayFormat("SOLDETIX.Envelope_Y9")));
		}

		/// <summary>
		/// The register sits under CompStatus but reads the auxiliary temperature parameter
		/// SOLDETIX.TempAux.
		/// </summary>
		[RegisterMapping("CompStatus.Taux", MappingAttrFlags.ReadWrite)]
		[MappingParameterDependency("SOLDETIX.TempAux", ItemProperty.RangeMax)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double CompStatusTaux()
		{
			// The key SOLDETIX.TempAux is used for the dependency, the value and the display
			// format alike. Changing the register name in the attribute does not change which
			// parameter is read.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.TempAux"),Parameter.DisplayFormat("SOLDETIX.TempAux")));
		}

		/// <summary>
		/// The control, status and service words come from parameters under the _USER prefix, not
		/// SOLDETIX. They are returned as a plain number, so any bit layout is left to the consumer of
		/// the double.
		/// </summary>
		[RegisterMapping("Control.ControlWord", MappingAttrFlags.ReadWrite)]
		[MappingParameterDependency("_USER.Control.ControlWord", ItemProperty.RangeMax)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double ControlWord()
		{
			// The control word reads _USER.Control.ControlWord. The register path
			// Control.ControlWord and the key share the same tail, so the key is the register path
			// behind the _USER prefix.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.ControlWord"),Parameter.DisplayFormat("_USER.Control.ControlWord")));
		}

		[RegisterMapping("Control.StatusWord", MappingAttrFlags.ReadWrite)]
		[MappingParameterDependency("_USER.Control.StatusWord", ItemProperty.RangeMax)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double StatusWord()
		{
			// Control.StatusWord is flagged ReadWrite like the control word. The flag sits on the
			// attribute and is not checked inside the method.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.StatusWord"),Parameter.DisplayFormat("_USER.Control.StatusWord")));
		}

		[RegisterMapping("Control.SerCtrlWord", MappingAttrFlags.ReadWrite)]
		[MappingParameterDependency("_USER.Control.SerCtrlWord", ItemProperty.RangeMax)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double SerCtrlWord()
		{
			// Control.SerCtrlWord reads _USER.Control.SerCtrlWord. It follows the same
			// register-path-under-_USER naming as the two words above.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.SerCtrlWord"),Parameter.DisplayFormat("_USER.Control.SerCtrlWord")));
		}

		[RegisterMapping("AnaIn.PTC", MappingAttrFlags.ReadWrite)]
		[MappingParameterDependency("_USER.AnaIn.PTC", ItemProperty.RangeMax)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double AnaInPtc()
		{
			// AnaIn.PTC is the only analogue-input register in this class. Its key is
			// _USER.AnaIn.PTC.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.AnaIn.PTC"),Parameter.DisplayFormat("_USER.AnaIn.PTC")));
		}

		[RegisterMapping("Envelope.FaultDelay", MappingAttrFlags.ReadWrite)]
		[MappingParameterDependency("Envelope_FaultDelay", ItemProperty.RangeMax)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double EnvelopeFaultDelay2()
		{
			// FaultDelay, StartupTime and StopTime read unprefixed Envelope_ keys and have no
			// SOLDETIX-prefixed counterpart in this class. They are each declared once.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_FaultDelay"),Parameter.DisplayFormat("Envelope_FaultDelay")));
		}

		[RegisterMapping("Envelope.StartupTime", MappingAttrFlags.ReadWrite)]
		[MappingParameterDependency("Envelope_StartupTime", ItemProperty.RangeMax)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double EnvelopeStartupTime2()
		{
			// Envelope.StartupTime reads Envelope_StartupTime. Its method name ends in 2 even
			// though no other declaration of this register exists here.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_StartupTime"),Parameter.DisplayFormat("Envelope_StartupTime")));
		}

		[RegisterMapping("Envelope.StopTime", MappingAttrFlags.ReadWrite)]
		[MappingParameterDependency("Envelope_StopTime", ItemProperty.RangeMax)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double EnvelopeStopTime2()
		{
			// Envelope.StopTime reads Envelope_StopTime. After this method, the unprefixed block
			// repeats registers already declared above with SOLDETIX keys.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_StopTime"),Parameter.DisplayFormat("Envelope_StopTime")));
		}

		/// <summary>
		/// This is the second mapping for register Envelope.X1. It reads Envelope_X1, whereas
		/// EnvelopeX12 reads SOLDETIX.Envelope_X1.
		/// </summary>
		[RegisterMapping("Envelope.X1", MappingAttrFlags.ReadWrite)]
		[MappingParameterDependency("Envelope_X1", ItemProperty.RangeMax)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double EnvelopeX1Param()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_X1"),Parameter.DisplayFormat("Envelope_X1")));
		}

		[RegisterMapping("Envelope.X10", MappingAttrFlags.ReadWrite)]
		[MappingParameterDependency("Envelope_X10", ItemProperty.RangeMax)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double EnvelopeX10Param()
		{
			// Envelope.X10 is declared here for the second time, now against Envelope_X10 instead
			// of SOLDETIX.Envelope_X10.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_X10"),Parameter.DisplayFormat("Envelope_X10")));
		}

		[RegisterMapping("Envelope.X2", MappingAttrFlags.ReadWrite)]
		[MappingParameterDependency("Envelope_X2", ItemProperty.RangeMax)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double EnvelopeX2Param()
		{
			// EnvelopeX2Param pairs with EnvelopeX22. Both carry the same ReadWrite flag and
			// RangeMax dependency, and differ only in the parameter key.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_X2"),Parameter.DisplayFormat("Envelope_X2")));
		}

		[RegisterMapping("Envelope.X3", MappingAttrFlags.ReadWrite)]
		[MappingParameterDependency("Envelope_X3", ItemProperty.RangeMax)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double EnvelopeX3Param()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_X3"),Parameter.DisplayFormat("Envelope_X3")));
		}

		[RegisterMapping("Envelope.X4", MappingAttrFlags.ReadWrite)]
		[MappingParameterDependency("Envelope_X4", ItemProperty.RangeMax)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double EnvelopeX4Param()
		{
			// Envelope.X4 against Envelope_X4. Its SOLDETIX-side partner is EnvelopeX42.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_X4"),Parameter.DisplayFormat("Envelope_X4")));
		}

		[RegisterMapping("Envelope.X5", MappingAttrFlags.ReadWrite)]
		[MappingParameterDependency("Envelope_X5", ItemProperty.RangeMax)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double EnvelopeX5Param()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_X5"),Parameter.DisplayFormat("Envelope_X5")));
		}

		[RegisterMapping("Envelope.X6", MappingAttrFlags.ReadWrite)]
		[MappingParameterDependency("Envelope_X6", ItemProperty.RangeMax)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double EnvelopeX6Param()
		{
			// Envelope.X6 against Envelope_X6. Its SOLDETIX-side partner is EnvelopeX6.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_X6"),Parameter.DisplayFormat("Envelope_X6")));
		}

		[RegisterMapping("Envelope.X7", MappingAttrFlags.ReadWrite)]
		[MappingParameterDependency("Envelope_X7", ItemProperty.RangeMax)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double EnvelopeX7Param()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_X7"),Parameter.DisplayFormat("Envelope_X7")));
		}

		[RegisterMapping("Envelope.X8", MappingAttrFlags.ReadWrite)]
		[MappingParameterDependency("Envelope_X8", ItemProperty.RangeMax)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double EnvelopeX8Param()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_X8"),Parameter.DisplayFormat("Envelope_X8")));
		}

		[RegisterMapping("Envelope.X9", MappingAttrFlags.ReadWrite)]
		[MappingParameterDependency("Envelope_X9", ItemProperty.RangeMax)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double EnvelopeX9Param()
		{
			// EnvelopeX9Param ends the unprefixed X series. Together with the block above, every
			// register from Envelope.X1 to Envelope.X10 has exactly two declarations in this
			// class.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_X9"),Parameter.DisplayFormat("Envelope_X9")));
		}

		/// <summary>
		/// This is the second mapping for Envelope.Y1. It reads Envelope_Y1, whereas EnvelopeY1
		/// reads SOLDETIX.Envelope_Y1.
		/// </summary>
		[RegisterMapping("Envelope.Y1", MappingAttrFlags.ReadWrite)]
		[MappingParameterDependency("Envelope_Y1", ItemProperty.RangeMax)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double EnvelopeY1Param()
		{
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_Y1"),Parameter.DisplayFormat("Envelope_Y1")));
		}

		[RegisterMapping("Envelope.Y10", MappingAttrFlags.ReadWrite)]
		[MappingParameterDependency("Envelope_Y10", ItemProperty.RangeMax)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double EnvelopeY10Param()
		{
			// Envelope.Y10 against Envelope_Y10. Its SOLDETIX-side partner is EnvelopeY10.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_Y10"),Parameter.DisplayFormat("Envelope_Y10")));
		}

		[RegisterMapping("Envelope.Y2", MappingAttrFlags.ReadWrite)]
		[MappingParameterDependency("Envelope_Y2", ItemProperty.RangeMax)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double EnvelopeY2Param()
		{
			// EnvelopeY2Param is the last unprefixed Envelope.Y declaration. Y3 to Y9 have no
			// counterpart in this block, so for them only the SOLDETIX keys are declared.
			return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("Envelope_Y2"),Parameter.DisplayFormat("Envelope_Y2")));
		}
	}
}
