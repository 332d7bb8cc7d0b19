// using Ixnemex.CM_RC_02.LELOC410;
using Ixnemex.Core;
// using Ixnemex.Core.Device;
using Ixnemex.Core.Mapping;
// using Ixnemex.Core.StringManipulation;
using Ixnemex.Data;
// using Ixnemex.Data.Text;
using Ixnemex.Device;
// using Ixnemex.Device.Leloc;
using Ixnemex.Mapping;
// using Ixnemex.Mapping.ConditionFunctions;
// using Ixnemex.Mapping.Functions;
// using Ixnemex.Mapping.Logging;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
// using Ixnemex.Mapping.OperationFunctions;

namespace Ixnemex.CM_RC_02.Mapping
{
	public partial class SOLDETIX_BEST_Cmrc02LeLocMappingLibrary : Cmrc02MappingLibrary
	{
		/// <summary>
		/// Register Envelope.X1 is filled from parameter SOLDETIX.Envelope_X1. That key appears in
		/// the dependency attribute and twice in the body, so renaming the key means changing all
		/// three places; otherwise the declared dependency and the value actually read point at
		/// different parameters.
		/// </summary>
		[RegisterMapping("Envelope.X1", MappingAttrFlags.Generated)]
		[MappingParameterDependency("SOLDETIX.Envelope_X1", ItemProperty.Current)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double EnvelopeX1()
		{
			return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_X1"), Parameter.DisplayFormat("SOLDETIX.Envelope_X1")));
		}
		/// <summary>
		/// EnvelopeX1 through EnvelopeX10 differ only in the index. It appears in the method name,
		/// the register name Envelope.Xn and the key SOLDETIX.Envelope_Xn, so adding a point means
		/// changing all four in step.
		/// </summary>
		[RegisterMapping("Envelope.X2", MappingAttrFlags.Generated)]
		[MappingParameterDependency("SOLDETIX.Envelope_X2", ItemProperty.Current)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double EnvelopeX2()
		{
			// For X2 both calls use SOLDETIX.Envelope_X2. Pairing the value of X2 with the format
			// of X3 would still compile, but would format one point by another point's settings.
			return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_X2"), Parameter.DisplayFormat("SOLDETIX.Envelope_X2")));
		}
		[RegisterMapping("Envelope.X3", MappingAttrFlags.Generated)]
		[MappingParameterDependency("SOLDETIX.Envelope_X3", ItemProperty.Current)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double EnvelopeX3()
		{
			return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_X3"), Parameter.DisplayFormat("SOLDETIX.Envelope_X3")));
		}
		[RegisterMapping("Envelope.X4", MappingAttrFlags.Generated)]
		[MappingParameterDependency("SOLDETIX.Envelope_X4", ItemProperty.Current)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double EnvelopeX4()
		{
			return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_X4"), Parameter.DisplayFormat("SOLDETIX.Envelope_X4")));
		}
		/// <summary>
		/// EnvelopeX5 sits mid-run and has nothing of its own; any change to how one envelope point
		/// is read has to be repeated across the whole X and Y runs to keep them alike.
		/// </summary>
		[RegisterMapping("Envelope.X5", MappingAttrFlags.Generated)]
		[MappingParameterDependency("SOLDETIX.Envelope_X5", ItemProperty.Current)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double EnvelopeX5()
		{
			return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_X5"), Parameter.DisplayFormat("SOLDETIX.Envelope_X5")));
		}
		/// <summary>
		/// ItemProperty.Current is passed to the dependency attribute of every method in this file,
		/// so all of them declare the same kind of dependency on their key.
		/// </summary>
		[RegisterMapping("Envelope.X6", MappingAttrFlags.Generated)]
		[MappingParameterDependency("SOLDETIX.Envelope_X6", ItemProperty.Current)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double EnvelopeX6()
		{
			return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_X6"), Parameter.DisplayFormat("SOLDETIX.Envelope_X6")));
		}
		[RegisterMapping("Envelope.X7", MappingAttrFlags.Generated)]
		[MappingParameterDependency("SOLDETIX.Envelope_X7", ItemProperty.Current)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double EnvelopeX7()
		{
			return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_X7"), Parameter.DisplayFormat("SOLDETIX.Envelope_X7")));
		}
		/// <summary>
		/// X8 follows the same string pattern; the register group Envelope and the key stem
		/// SOLDETIX.Envelope_ are shared by the whole run.
		/// </summary>
		[RegisterMapping("Envelope.X8", MappingAttrFlags.Generated)]
		[MappingParameterDependency("SOLDETIX.Envelope_X8", ItemProperty.Current)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double EnvelopeX8()
		{
			return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_X8"), Parameter.DisplayFormat("SOLDETIX.Envelope_X8")));
		}
		[RegisterMapping("Envelope.X9", MappingAttrFlags.Generated)]
		[MappingParameterDependency("SOLDETIX.Envelope_X9", ItemProperty.Current)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double EnvelopeX9()
		{
			return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_X9"), Parameter.DisplayFormat("SOLDETIX.Envelope_X9")));
		}
		/// <summary>
		/// X10 closes the X run. There is no X0 and no X11 here, so the file maps ten X points.
		/// </summary>
		[RegisterMapping("Envelope.X10", MappingAttrFlags.Generated)]
		[MappingParameterDependency("SOLDETIX.Envelope_X10", ItemProperty.Current)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double EnvelopeX10()
		{
			return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_X10"), Parameter.DisplayFormat("SOLDETIX.Envelope_X10")));
		}
		[RegisterMapping("Envelope.Y1", MappingAttrFlags.Generated)]
		[MappingParameterDependency("SOLDETIX.Envelope_Y1", ItemProperty.Current)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double EnvelopeY1()
		{
			return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_Y1"), Parameter.DisplayFormat("SOLDETIX.Envelope_Y1")));
		}
		[RegisterMapping("Envelope.Y2", MappingAttrFlags.Generated)]
		[MappingParameterDependency("SOLDETIX.Envelope_Y2", ItemProperty.Current)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double EnvelopeY2()
		{
			return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_Y2"), Parameter.DisplayFormat("SOLDETIX.Envelope_Y2")));
		}
		[RegisterMapping("Envelope.Y3", MappingAttrFlags.Generated)]
		[MappingParameterDependency("SOLDETIX.Envelope_Y3", ItemProperty.Current)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double EnvelopeY3()
		{
			// For Y3 the value and format both come from SOLDETIX.Envelope_Y3, exactly as X3 does
			// with its own key.
			return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_Y3"), Parameter.DisplayFormat("SOLDETIX.Envelope_Y3")));
		}
		[RegisterMapping("Envelope.Y4", MappingAttrFlags.Generated)]
		[MappingParameterDependency("SOLDETIX.Envelope_Y4", ItemProperty.Current)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double EnvelopeY4()
		{
			return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_Y4"), Parameter.DisplayFormat("SOLDETIX.Envelope_Y4")));
		}
		[RegisterMapping("Envelope.Y5", MappingAttrFlags.Generated)]
		[MappingParameterDependency("SOLDETIX.Envelope_Y5", ItemProperty.Current)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double EnvelopeY5()
		{
			return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_Y5"), Parameter.DisplayFormat("SOLDETIX.Envelope_Y5")));
		}
		[RegisterMapping("Envelope.Y6", MappingAttrFlags.Generated)]
		[MappingParameterDependency("SOLDETIX.Envelope_Y6", ItemProperty.Current)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double EnvelopeY6()
		{
			// Y6, like every point, reads one key twice rather than caching it, so value and
			// format are each fetched at the moment this method runs.
			return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_Y6"), Parameter.DisplayFormat("SOLDETIX.Envelope_Y6")));
		}
		[RegisterMapping("Envelope.Y7", MappingAttrFlags.Generated)]
		[MappingParameterDependency("SOLDETIX.Envelope_Y7", ItemProperty.Current)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double EnvelopeY7()
		{
			return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_Y7"), Parameter.DisplayFormat("SOLDETIX.Envelope_Y7")));
		}
		[RegisterMapping("Envelope.Y8", MappingAttrFlags.Generated)]
		[MappingParameterDependency("SOLDETIX.Envelope_Y8", ItemProperty.Current)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double EnvelopeY8()
		{
			return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_Y8"), Parameter.DisplayFormat("SOLDETIX.Envelope_Y8")));
		}
		[RegisterMapping("Envelope.Y9", MappingAttrFlags.Generated)]
		[MappingParameterDependency("SOLDETIX.Envelope_Y9", ItemProperty.Current)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double EnvelopeY9()
		{
			return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_Y9"), Parameter.DisplayFormat("SOLDETIX.Envelope_Y9")));
		}
		[RegisterMapping("Envelope.Y10", MappingAttrFlags.Generated)]
		[MappingParameterDependency("SOLDETIX.Envelope_Y10", ItemProperty.Current)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double EnvelopeY10()
		{
			// Y10 closes the Y run, giving ten X and ten Y methods that all read SOLDETIX-prefixed
			// keys.
			return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.Envelope_Y10"), Parameter.DisplayFormat("SOLDETIX.Envelope_Y10")));
		}
		/// <summary>
		/// The timing parameters are read from keys without the SOLDETIX. prefix, unlike the envelope
		/// points above. Copying an envelope-point method as a template means dropping that prefix.
		/// </summary>
		[RegisterMapping("Envelope.StartupTime", MappingAttrFlags.Generated)]
		[MappingParameterDependency("Envelope_StartupTime", ItemProperty.Current)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double StartupTime()
		{
			// Envelope_StartupTime feeds both the value and the format, matching the key named in
			// the dependency attribute above.
			return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("Envelope_StartupTime"), Parameter.DisplayFormat("Envelope_StartupTime")));
		}
		/// <summary>
		/// The register Envelope.StopTime and the key Envelope_StopTime differ only in the
		/// separator, dot against underscore. They are separate string literals, so each must be
		/// written exactly as shown.
		/// </summary>
		[RegisterMapping("Envelope.StopTime", MappingAttrFlags.Generated)]
		[MappingParameterDependency("Envelope_StopTime", ItemProperty.Current)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double StopTime()
		{
			return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("Envelope_StopTime"), Parameter.DisplayFormat("Envelope_StopTime")));
		}
		/// <summary>
		/// FaultDelay is the last of the three timing methods. Like StartupTime and StopTime, its
		/// method name drops the Envelope part that the register name keeps.
		/// </summary>
		[RegisterMapping("Envelope.FaultDelay", MappingAttrFlags.Generated)]
		[MappingParameterDependency("Envelope_FaultDelay", ItemProperty.Current)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double FaultDelay()
		{
			// The pattern is the same as for the envelope points; only the key string
			// Envelope_FaultDelay changes.
			return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("Envelope_FaultDelay"), Parameter.DisplayFormat("Envelope_FaultDelay")));
		}
		/// <summary>
		/// The register name sits under OilInject while the parameter key is SOLDETIX.CycleCount.
		/// Register names and parameter keys are independent strings, so renaming one never renames
		/// the other.
		/// </summary>
		[RegisterMapping("OilInject.CycleCntLife", MappingAttrFlags.Generated)]
		[MappingParameterDependency("SOLDETIX.CycleCount", ItemProperty.Current)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double CycleCount()
		{
			return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("SOLDETIX.CycleCount"), Parameter.DisplayFormat("SOLDETIX.CycleCount")));
		}
		/// <summary>
		/// Control registers read keys under the _USER. prefix, with the rest of the key repeating
		/// the register name. For example, Control.ControlWord reads _USER.Control.ControlWord.
		/// </summary>
		[RegisterMapping("Control.ControlWord", MappingAttrFlags.Generated)]
		[MappingParameterDependency("_USER.Control.ControlWord", ItemProperty.Current)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double ControlWord()
		{
			// ControlWord goes through the same numeric helper as the envelope points; no bit
			// handling of the word happens in this method.
			return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.ControlWord"), Parameter.DisplayFormat("_USER.Control.ControlWord")));
		}
		/// <summary>
		/// StatusWord takes the same mapping path as ControlWord; only the register and key strings
		/// differ.
		/// </summary>
		[RegisterMapping("Control.StatusWord", MappingAttrFlags.Generated)]
		[MappingParameterDependency("_USER.Control.StatusWord", ItemProperty.Current)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double StatusWord()
		{
			return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.StatusWord"), Parameter.DisplayFormat("_USER.Control.StatusWord")));
		}
		/// <summary>
		/// SerCtrlWord keeps the abbreviated name in all three places: the register
		/// Control.SerCtrlWord, the key _USER.Control.SerCtrlWord and the method name.
		/// </summary>
		[RegisterMapping("Control.SerCtrlWord", MappingAttrFlags.Generated)]
		[MappingParameterDependency("_USER.Control.SerCtrlWord", ItemProperty.Current)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double SerCtrlWord()
		{
			return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.SerCtrlWord"), Parameter.DisplayFormat("_USER.Control.SerCtrlWord")));
		}
		/// <summary>
		/// SerSetpoint follows the _USER. rule, reading _USER.Control.SerSetpoint for register
		/// Control.SerSetpoint.
		/// </summary>
		[RegisterMapping("Control.SerSetpoint", MappingAttrFlags.Generated)]
		[MappingParameterDependency("_USER.Control.SerSetpoint", ItemProperty.Current)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double SerSetpoint()
		{
			return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.SerSetpoint"), Parameter.DisplayFormat("_USER.Control.SerSetpoint")));
		}
		/// <summary>
		/// Setpoint reads _USER.Control.Setpoint. The next method, SetpointModbus, carries the same
		/// register name, Control.Setpoint, but reads the key with the _modbus suffix.
		/// </summary>
		[RegisterMapping("Control.Setpoint", MappingAttrFlags.Generated)]
		[MappingParameterDependency("_USER.Control.Setpoint", ItemProperty.Current)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double Setpoint()
		{
			return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.Setpoint"), Parameter.DisplayFormat("_USER.Control.Setpoint")));
		}
		/// <summary>
		/// Here the key is not the register name with _USER. in front: the register is
		/// Control.Setpoint while the key is _USER.Control.Setpoint_modbus. The key cannot be
		/// derived from the register name for this method.
		/// </summary>
		[RegisterMapping("Control.Setpoint", MappingAttrFlags.Generated)]
		[MappingParameterDependency("_USER.Control.Setpoint_modbus", ItemProperty.Current)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double SetpointModbus()
		{
			// Both calls use the _modbus key, so the format applied is that parameter's own, not
			// the one belonging to _USER.Control.Setpoint.
			return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("_USER.Control.Setpoint_modbus"), Parameter.DisplayFormat("_USER.Control.Setpoint_modbus")));
		}
		/// <summary>
		/// DigOut registers are numbered RE0 through RE3, starting at zero, and the method names
		/// use the same numbers, DigOutRe0 to DigOutRe3.
		/// </summary>
		[RegisterMapping("DigOut.RE0", MappingAttrFlags.Generated)]
		[MappingParameterDependency("_USER.DigOut.RE0", ItemProperty.Current)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double DigOutRe0()
		{
			return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("_USER.DigOut.RE0"), Parameter.DisplayFormat("_USER.DigOut.RE0")));
		}
		[RegisterMapping("DigOut.RE1", MappingAttrFlags.Generated)]
		[MappingParameterDependency("_USER.DigOut.RE1", ItemProperty.Current)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double DigOutRe1()
		{
			return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("_USER.DigOut.RE1"), Parameter.DisplayFormat("_USER.DigOut.RE1")));
		}
		/// <summary>
		/// RE2 reads _USER.DigOut.RE2, keeping the upper-case RE that the method name DigOutRe2
		/// writes in mixed case.
		/// </summary>
		[RegisterMapping("DigOut.RE2", MappingAttrFlags.Generated)]
		[MappingParameterDependency("_USER.DigOut.RE2", ItemProperty.Current)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double DigOutRe2()
		{
			return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("_USER.DigOut.RE2"), Parameter.DisplayFormat("_USER.DigOut.RE2")));
		}
		[RegisterMapping("DigOut.RE3", MappingAttrFlags.Generated)]
		[MappingParameterDependency("_USER.DigOut.RE3", ItemProperty.Current)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double DigOutRe3()
		{
			return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("_USER.DigOut.RE3"), Parameter.DisplayFormat("_USER.DigOut.RE3")));
		}
		/// <summary>
		/// ControlOut registers run SSR1 through SSR6, starting at one unlike the DigOut run. The
		/// method names use Ssr with the same numbers.
		/// </summary>
		[RegisterMapping("ControlOut.SSR1", MappingAttrFlags.Generated)]
		[MappingParameterDependency("_USER.ControlOut.SSR1", ItemProperty.Current)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double ControlOutSsr1()
		{
			return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("_USER.ControlOut.SSR1"), Parameter.DisplayFormat("_USER.ControlOut.SSR1")));
		}
		[RegisterMapping("ControlOut.SSR2", MappingAttrFlags.Generated)]
		[MappingParameterDependency("_USER.ControlOut.SSR2", ItemProperty.Current)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double ControlOutSsr2()
		{
			return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("_USER.ControlOut.SSR2"), Parameter.DisplayFormat("_USER.ControlOut.SSR2")));
		}
		[RegisterMapping("ControlOut.SSR3", MappingAttrFlags.Generated)]
		[MappingParameterDependency("_USER.ControlOut.SSR3", ItemProperty.Current)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double ControlOutSsr3()
		{
			// SSR3 reads _USER.ControlOut.SSR3 for both value and format, like its neighbours in
			// the run.
			return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("_USER.ControlOut.SSR3"), Parameter.DisplayFormat("_USER.ControlOut.SSR3")));
		}
		[RegisterMapping("ControlOut.SSR4", MappingAttrFlags.Generated)]
		[MappingParameterDependency("_USER.ControlOut.SSR4", ItemProperty.Current)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double ControlOutSsr4()
		{
			return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("_USER.ControlOut.SSR4"), Parameter.DisplayFormat("_USER.ControlOut.SSR4")));
		}
		[RegisterMapping("ControlOut.SSR5", MappingAttrFlags.Generated)]
		[MappingParameterDependency("_USER.ControlOut.SSR5", ItemProperty.Current)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double ControlOutSsr5()
		{
			return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("_USER.ControlOut.SSR5"), Parameter.DisplayFormat("_USER.ControlOut.SSR5")));
		}
		/// <summary>
		/// SSR6 ends the run of six ControlOut methods; no SSR0 or SSR7 is mapped here.
		/// </summary>
		[RegisterMapping("ControlOut.SSR6", MappingAttrFlags.Generated)]
		[MappingParameterDependency("_USER.ControlOut.SSR6", ItemProperty.Current)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double ControlOutSsr6()
		{
			return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("_USER.ControlOut.SSR6"), Parameter.DisplayFormat("_USER.ControlOut.SSR6")));
		}
		/// <summary>
		/// AnaIn.PTC is the only AnaIn register here. It follows the _USER. key rule, reading
		/// _USER.AnaIn.PTC.
		/// </summary>
		[RegisterMapping("AnaIn.PTC", MappingAttrFlags.Generated)]
		[MappingParameterDependency("_USER.AnaIn.PTC", ItemProperty.Current)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double AnaInPtc()
		{
			// An analog input passes through the same direct numeric helper as the outputs and
			// setpoints; no scaling step appears in this method.
			return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("_USER.AnaIn.PTC"), Parameter.DisplayFormat("_USER.AnaIn.PTC")));
		}
		/// <summary>
		/// This reads the unprefixed Envelope_X1 key, while EnvelopeX1 reads SOLDETIX.Envelope_X1, and
		/// both carry the same register name.
		/// </summary>
		[RegisterMapping("Envelope.X1", MappingAttrFlags.Generated)]
		[MappingParameterDependency("Envelope_X1", ItemProperty.Current)]
		[MappingHelperMethodDependency("MapRegisterValueNumericDirect")]
		public double EnvelopeX1Plain()
		{
			// The value and format come from Envelope_X1. The results of this method and of
			// EnvelopeX1 can therefore differ whenever the two keys hold different values or
			// formats.
			return ToDouble(this.MapRegisterValueNumericDirect(Parameter.Get("Envelope_X1"), Parameter.DisplayFormat("Envelope_X1")));
		}
	}
}
