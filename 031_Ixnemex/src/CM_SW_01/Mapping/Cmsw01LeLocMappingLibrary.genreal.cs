using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
using Ixnemex.Core.Mapping;
using Ixnemex.CM_SW_01.Mapping;

namespace Ixnemex.CM_SW_01.Mapping
{
    /// <summary>
    /// <para>library to process manual mapping from server registers</para>
    ///	<para>server registers -> SOLDETIX</para>
    ///	<para target="Mapping.Markdown.MappingServerCode">Ixnemex</para> 
    ///	<para target="Mapping.Markdown.ShowRegisterCode">cls</para>
    /// </summary>
	[MappingLibraryIdentity("6745752eb10da820351896cdfb3efc0e531848aa", CodeGenTime.Test, new[] { "SOLDETIX", "BEST" })]
	public partial class SOLDETIX_BEST_Cmsw01LeLocMappingLibrary : Cmsw01MappingLibrary
    {
		// Hands the property, register and parameter objects to Cmsw01MappingLibrary unchanged and
		// adds no fields or setup of its own. The Register member that every getter below reads is
		// not assigned in this class, so whatever the base does with these arguments decides what
		// each getter sees. A getter called on an instance whose register source cannot supply a
		// named register behaves however Register.Get or Register.GetAsString behaves for that
		// name.
		public SOLDETIX_BEST_Cmsw01LeLocMappingLibrary(IProperty property, IRegister register, IParameter parameter) : base(property, register, parameter)
        {
        }

		#region helper functions
		private double ToDouble(bool value) => value ? 1.0 : 0.0;
		private double ToDouble(double value) => value;
		
		private string ToStr(bool value) => value ? "1" : "0";
		// Returns the text exactly as given, so a null or empty serial read from GetAsString or
		// produced by MapParameterValueTextDirect reaches the caller unchanged, with no trimming
		// or substitution. It exists so every text getter can wrap its source in ToStr whatever
		// that source's type.
		private string ToStr(string value) => value;
		#endregion
		#region auto mapped parameters

        /// <remarks>
		/// server register: CompInfo.Serial
		/// parameter: SOLDETIX.ComprSerial
		/// </remarks>
		[MappingRegisterDependency("CompInfo.Serial", new[] { ItemProperty.Value })]
		[ParameterMapping("SOLDETIX.ComprSerial", MappingAttrFlags.None, null, new[] { ItemProperty.IgnoreProperty })]
		public string GetCompressorSerial() => this.ToStr(Register.GetAsString("CompInfo.Serial"));

        /// <remarks>
		/// server register: VerInfoHW.Dev_Serial
		/// parameter: SOLDETIX.ModuleSerial
		/// </remarks>
		[ParameterMapping("SOLDETIX.ModuleSerial", MappingAttrFlags.None, null, new[] { ItemProperty.IgnoreProperty })]
		[MappingRegisterDependency("VerInfoHW.Dev_Serial", new[] { ItemProperty.Value })]
		public string GetModuleSerial() => this.ToStr(Register.GetAsString("VerInfoHW.Dev_Serial"));

        /// <remarks>
		/// server register: CompStatus.SatTempDis
		/// parameter: SOLDETIX.CondTemp
		/// </remarks>
		[ParameterMapping("SOLDETIX.CondTemp", MappingAttrFlags.None, null, new[] { ItemProperty.IgnoreProperty })]
		[MappingRegisterDependency("CompStatus.SatTempDis", new[] { ItemProperty.Value })]
		public double GetCondensingTemp() => this.ToDouble(Register.Get("CompStatus.SatTempDis"));

        /// <remarks>
		/// server register: CompStatus.SatTempSuc
		/// parameter: SOLDETIX.EvapTemp
		/// </remarks>
		[ParameterMapping("SOLDETIX.EvapTemp", MappingAttrFlags.None, null, new[] { ItemProperty.IgnoreProperty })]
		[MappingRegisterDependency("CompStatus.SatTempSuc", new[] { ItemProperty.Value })]
		public double GetEvaporatingTemp() => this.ToDouble(Register.Get("CompStatus.SatTempSuc"));

        /// <remarks>
		/// server register: CompStatus.Tdis
		/// parameter: SOLDETIX.OilDiscGasTemp
		/// </remarks>
		[ParameterMapping("SOLDETIX.OilDiscGasTemp", MappingAttrFlags.None, null, new[] { ItemProperty.IgnoreProperty })]
		[MappingRegisterDependency("CompStatus.Tdis", new[] { ItemProperty.Value })]
		public double GetOilDischargeTemp() => this.ToDouble(Register.Get("CompStatus.Tdis"));

        /// <remarks>
		/// server register: Status.CapacityAvg
		/// parameter: SOLDETIX.Capacity
		/// </remarks>
		[MappingRegisterDependency("Status.CapacityAvg", new[] { ItemProperty.Value })]
		[ParameterMapping("SOLDETIX.Capacity", MappingAttrFlags.None, null, new[] { ItemProperty.IgnoreProperty })]
		public double GetCapacity() => this.ToDouble(Register.Get("Status.CapacityAvg"));

        /// <remarks>
		/// server register: Control.Setpoint
		/// parameter: SOLDETIX.CapacitySet
		/// </remarks>
		[ParameterMapping("SOLDETIX.CapacitySet", MappingAttrFlags.None, null, new[] { ItemProperty.IgnoreProperty })]
		[MappingRegisterDependency("Control.Setpoint", new[] { ItemProperty.Value })]
		public double GetCapacitySetpoint() => this.ToDouble(Register.Get("Control.Setpoint"));

        /// <remarks>
		/// server register: Input.Pdis
		/// parameter: SOLDETIX.DischargePressure
		/// </remarks>
		[ParameterMapping("SOLDETIX.DischargePressure", MappingAttrFlags.None, null, new[] { ItemProperty.IgnoreProperty })]
		[MappingRegisterDependency("Input.Pdis", new[] { ItemProperty.Value })]
		public double GetDischargePressure() => this.ToDouble(Register.Get("Input.Pdis"));

        /// <remarks>
		/// server register: Input.Psuc
		/// parameter: SOLDETIX.SuctionPressure
		/// </remarks>
		[ParameterMapping("SOLDETIX.SuctionPressure", MappingAttrFlags.None, null, new[] { ItemProperty.IgnoreProperty })]
		[MappingRegisterDependency("Input.Psuc", new[] { ItemProperty.Value })]
		public double GetSuctionPressure() => this.ToDouble(Register.Get("Input.Psuc"));

        /// <remarks>
		/// server register: Log.RunTime
		/// parameter: SOLDETIX.ComprRunTime
		/// </remarks>
		[ParameterMapping("SOLDETIX.ComprRunTime", MappingAttrFlags.None, null, new[] { ItemProperty.IgnoreProperty })]
		[MappingRegisterDependency("Log.RunTime", new[] { ItemProperty.Value })]
		public double GetCompressorRunTime() => this.ToDouble(Register.Get("Log.RunTime"));

        /// <remarks>
		/// server register: Log.OperateTime
		/// parameter: SOLDETIX.ModuleOperateTime
		/// </remarks>
		[ParameterMapping("SOLDETIX.ModuleOperateTime", MappingAttrFlags.None, null, new[] { ItemProperty.IgnoreProperty })]
		[MappingRegisterDependency("Log.OperateTime", new[] { ItemProperty.Value })]
		public double GetOperateTime() => this.ToDouble(Register.Get("Log.OperateTime"));

        /// <remarks>
		/// server register: Log.StartCount
		/// parameter: SOLDETIX.ComprStartCounts
		/// </remarks>
		[ParameterMapping("SOLDETIX.ComprStartCounts", MappingAttrFlags.None, null, new[] { ItemProperty.IgnoreProperty })]
		[MappingRegisterDependency("Log.StartCount", new[] { ItemProperty.Value })]
		public double GetStartCount() => this.ToDouble(Register.Get("Log.StartCount"));

        /// <remarks>
		/// server register: System.ResetCount
		/// parameter: SOLDETIX.ModulePowerUps
		/// </remarks>
		[MappingRegisterDependency("System.ResetCount", new[] { ItemProperty.Value })]
		[ParameterMapping("SOLDETIX.ModulePowerUps", MappingAttrFlags.None, null, new[] { ItemProperty.IgnoreProperty })]
		public double GetPowerUpCount() => this.ToDouble(Register.Get("System.ResetCount"));

        /// <remarks>
		/// server register: Output.HeadFan
		/// parameter: SOLDETIX.HeadFan
		/// </remarks>
		[ParameterMapping("SOLDETIX.HeadFan", MappingAttrFlags.None, null, new[] { ItemProperty.IgnoreProperty })]
		[MappingRegisterDependency("Output.HeadFan", new[] { ItemProperty.Value })]
		public double GetHeadFan() => this.ToDouble(Register.Get("Output.HeadFan"));

        /// <remarks>
		/// server register: LiquidInject.OpenDegree
		/// parameter: SOLDETIX.RefigerantInjection
		/// </remarks>
		[ParameterMapping("SOLDETIX.RefigerantInjection", MappingAttrFlags.None, null, new[] { ItemProperty.IgnoreProperty })]
		[MappingRegisterDependency("LiquidInject.OpenDegree", new[] { ItemProperty.Value })]
		public double GetRefrigerantInjection() => this.ToDouble(Register.Get("LiquidInject.OpenDegree"));

        /// <remarks>
		/// server register: Output.OilInject
		/// parameter: SOLDETIX.OilInjectionValve
		/// </remarks>
		[MappingRegisterDependency("Output.OilInject", new[] { ItemProperty.Value })]
		[ParameterMapping("SOLDETIX.OilInjectionValve", MappingAttrFlags.None, null, new[] { ItemProperty.IgnoreProperty })]
		public double GetOilInjectionValve() => this.ToDouble(Register.Get("Output.OilInject"));

        /// <remarks>
		/// server register: OilInject.CycleCntLife
		/// parameter: SOLDETIX.CycleCount
		/// </remarks>
		[ParameterMapping("SOLDETIX.CycleCount", MappingAttrFlags.None, null, new[] { ItemProperty.IgnoreProperty })]
		[MappingRegisterDependency("OilInject.CycleCntLife", new[] { ItemProperty.Value })]
		public double GetCycleCount() => this.ToDouble(Register.Get("OilInject.CycleCntLife"));

        /// <remarks>
		/// server register: Envelope.X1
		/// parameter: SOLDETIX.Envelope_X1
		/// </remarks>
		[ParameterMapping("SOLDETIX.Envelope_X1", MappingAttrFlags.None, null, new[] { ItemProperty.IgnoreProperty })]
		[MappingRegisterDependency("Envelope.X1", new[] { ItemProperty.Value })]
		public double GetEnvelopeX1() => this.ToDouble(Register.Get("Envelope.X1"));

        /// <remarks>
		/// server register: Envelope.X10
		/// parameter: SOLDETIX.Envelope_X10
		/// </remarks>
		[MappingRegisterDependency("Envelope.X10", new[] { ItemProperty.Value })]
		[ParameterMapping("SOLDETIX.Envelope_X10", MappingAttrFlags.None, null, new[] { ItemProperty.IgnoreProperty })]
		public double GetEnvelopeX10() => this.ToDouble(Register.Get("Envelope.X10"));

        /// <remarks>
		/// server register: Envelope.X2
		/// parameter: SOLDETIX.Envelope_X2
		/// </remarks>
		[ParameterMapping("SOLDETIX.Envelope_X2", MappingAttrFlags.None, null, new[] { ItemProperty.IgnoreProperty })]
		[MappingRegisterDependency("Envelope.X2", new[] { ItemProperty.Value })]
		public double GetEnvelopeX2() => this.ToDouble(Register.Get("Envelope.X2"));

        /// <remarks>
		/// server register: Envelope.X3
		/// parameter: SOLDETIX.Envelope_X3
		/// </remarks>
		[ParameterMapping("SOLDETIX.Envelope_X3", MappingAttrFlags.None, null, new[] { ItemProperty.IgnoreProperty })]
		[MappingRegisterDependency("Envelope.X3", new[] { ItemProperty.Value })]
		public double GetEnvelopeX3() => this.ToDouble(Register.Get("Envelope.X3"));

        /// <remarks>
		/// server register: Envelope.X4
		/// parameter: SOLDETIX.Envelope_X4
		/// </remarks>
		[ParameterMapping("SOLDETIX.Envelope_X4", MappingAttrFlags.None, null, new[] { ItemProperty.IgnoreProperty })]
		[MappingRegisterDependency("Envelope.X4", new[] { ItemProperty.Value })]
		public double GetEnvelopeX4() => this.ToDouble(Register.Get("Envelope.X4"));

        /// <remarks>
		/// server register: Envelope.X5
		/// parameter: SOLDETIX.Envelope_X5
		/// </remarks>
		[ParameterMapping("SOLDETIX.Envelope_X5", MappingAttrFlags.None, null, new[] { ItemProperty.IgnoreProperty })]
		[MappingRegisterDependency("Envelope.X5", new[] { ItemProperty.Value })]
		public double GetEnvelopeX5() => this.ToDouble(Register.Get("Envelope.X5"));

        /// <remarks>
		/// server register: Envelope.X6
		/// parameter: SOLDETIX.Envelope_X6
		/// </remarks>
		[MappingRegisterDependency("Envelope.X6", new[] { ItemProperty.Value })]
		[ParameterMapping("SOLDETIX.Envelope_X6", MappingAttrFlags.None, null, new[] { ItemProperty.IgnoreProperty })]
		public double GetEnvelopeX6() => this.ToDouble(Register.Get("Envelope.X6"));

        /// <remarks>
		/// server register: Envelope.X7
		/// parameter: SOLDETIX.Envelope_X7
		/// </remarks>
		[ParameterMapping("SOLDETIX.Envelope_X7", MappingAttrFlags.None, null, new[] { ItemProperty.IgnoreProperty })]
		[MappingRegisterDependency("Envelope.X7", new[] { ItemProperty.Value })]
		public double GetEnvelopeX7() => this.ToDouble(Register.Get("Envelope.X7"));

        /// <remarks>
		/// server register: Envelope.X8
		/// parameter: SOLDETIX.Envelope_X8
		/// </remarks>
		[ParameterMapping("SOLDETIX.Envelope_X8", MappingAttrFlags.None, null, new[] { ItemProperty.IgnoreProperty })]
		[MappingRegisterDependency("Envelope.X8", new[] { ItemProperty.Value })]
		public double GetEnvelopeX8() => this.ToDouble(Register.Get("Envelope.X8"));

        /// <remarks>
		/// server register: Envelope.X9
		/// parameter: SOLDETIX.Envelope_X9
		/// </remarks>
		[ParameterMapping("SOLDETIX.Envelope_X9", MappingAttrFlags.None, null, new[] { ItemProperty.IgnoreProperty })]
		[MappingRegisterDependency("Envelope.X9", new[] { ItemProperty.Value })]
		public double GetEnvelopeX9() => this.ToDouble(Register.Get("Envelope.X9"));

        /// <remarks>
		/// server register: Envelope.Y1
		/// parameter: SOLDETIX.Envelope_Y1
		/// </remarks>
		[ParameterMapping("SOLDETIX.Envelope_Y1", MappingAttrFlags.None, null, new[] { ItemProperty.IgnoreProperty })]
		[MappingRegisterDependency("Envelope.Y1", new[] { ItemProperty.Value })]
		public double GetEnvelopeY1() => this.ToDouble(Register.Get("Envelope.Y1"));

        /// <remarks>
		/// server register: Envelope.Y10
		/// parameter: SOLDETIX.Envelope_Y10
		/// </remarks>
		[ParameterMapping("SOLDETIX.Envelope_Y10", MappingAttrFlags.None, null, new[] { ItemProperty.IgnoreProperty })]
		[MappingRegisterDependency("Envelope.Y10", new[] { ItemProperty.Value })]
		public double GetEnvelopeY10() => this.ToDouble(Register.Get("Envelope.Y10"));

        /// <remarks>
		/// server register: Envelope.Y2
		/// parameter: SOLDETIX.Envelope_Y2
		/// </remarks>
		[MappingRegisterDependency("Envelope.Y2", new[] { ItemProperty.Value })]
		[ParameterMapping("SOLDETIX.Envelope_Y2", MappingAttrFlags.None, null, new[] { ItemProperty.IgnoreProperty })]
		public double GetEnvelopeY2() => this.ToDouble(Register.Get("Envelope.Y2"));

        /// <remarks>
		/// server register: Envelope.Y3
		/// parameter: SOLDETIX.Envelope_Y3
		/// </remarks>
		[MappingRegisterDependency("Envelope.Y3", new[] { ItemProperty.Value })]
		[ParameterMapping("SOLDETIX.Envelope_Y3", MappingAttrFlags.None, null, new[] { ItemProperty.IgnoreProperty })]
		public double GetEnvelopeY3() => this.ToDouble(Register.Get("Envelope.Y3"));

        /// <remarks>
		/// server register: Envelope.Y4
		/// parameter: SOLDETIX.Envelope_Y4
		/// </remarks>
		[ParameterMapping("SOLDETIX.Envelope_Y4", MappingAttrFlags.None, null, new[] { ItemProperty.IgnoreProperty })]
		[MappingRegisterDependency("Envelope.Y4", new[] { ItemProperty.Value })]
		public double GetEnvelopeY4() => this.ToDouble(Register.Get("Envelope.Y4"));

        /// <remarks>
		/// server register: Envelope.Y5
		/// parameter: SOLDETIX.Envelope_Y5
		/// </remarks>
		[ParameterMapping("SOLDETIX.Envelope_Y5", MappingAttrFlags.None, null, new[] { ItemProperty.IgnoreProperty })]
		[MappingRegisterDependency("Envelope.Y5", new[] { ItemProperty.Value })]
		public double GetEnvelopeY5() => this.ToDouble(Register.Get("Envelope.Y5"));

        /// <remarks>
		/// server register: Envelope.Y6
		/// parameter: SOLDETIX.Envelope_Y6
		/// </remarks>
		[MappingRegisterDependency("Envelope.Y6", new[] { ItemProperty.Value })]
		[ParameterMapping("SOLDETIX.Envelope_Y6", MappingAttrFlags.None, null, new[] { ItemProperty.IgnoreProperty })]
		public double GetEnvelopeY6() => this.ToDouble(Register.Get("Envelope.Y6"));

        /// <remarks>
		/// server register: Envelope.Y7
		/// parameter: SOLDETIX.Envelope_Y7
		/// </remarks>
		[ParameterMapping("SOLDETIX.Envelope_Y7", MappingAttrFlags.None, null, new[] { ItemProperty.IgnoreProperty })]
		[MappingRegisterDependency("Envelope.Y7", new[] { ItemProperty.Value })]
		public double GetEnvelopeY7() => this.ToDouble(Register.Get("Envelope.Y7"));

        /// <remarks>
		/// server register: Envelope.Y8
		/// parameter: SOLDETIX.Envelope_Y8
		/// </remarks>
		[ParameterMapping("SOLDETIX.Envelope_Y8", MappingAttrFlags.None, null, new[] { ItemProperty.IgnoreProperty })]
		[MappingRegisterDependency("Envelope.Y8", new[] { ItemProperty.Value })]
		public double GetEnvelopeY8() => this.ToDouble(Register.Get("Envelope.Y8"));

        /// <remarks>
		/// server register: Envelope.Y9
		/// parameter: SOLDETIX.Envelope_Y9
		/// </remarks>
		[ParameterMapping("SOLDETIX.Envelope_Y9", MappingAttrFlags.None, null, new[] { ItemProperty.IgnoreProperty })]
		[MappingRegisterDependency("Envelope.Y9", new[] { ItemProperty.Value })]
		public double GetEnvelopeY9() => this.ToDouble(Register.Get("Envelope.Y9"));

#endregion
		#region manual mapped parameters

        /// <remarks>
		/// server register: CompInfo.Serial
		/// parameter: SOLDETIX.ComprSerial
		/// </remarks>
		[MappingRegisterDependency("CompInfo.Serial", new[] { ItemProperty.Value })]
		[MappingHelperMethodDependency("MapParameterValueTextDirect")]
		[ParameterMapping("SOLDETIX.ComprSerial", MappingAttrFlags.ManuallyMapped, null, new[] { ItemProperty.IgnoreRegister, ItemProperty.BitNotValid, ItemProperty.UpdateOnly, ItemProperty.IncludeProperty, ItemProperty.IncludeRegister, ItemProperty.AutomaticRegisterInitiation })]
		public string GetCompressorSerialText() => this.ToStr(MapParameterValueTextDirect(Register.GetAsString("CompInfo.Serial")));

        /// <remarks>
		/// server register: VerInfoHW.Dev_Serial
		/// parameter: SOLDETIX.ModuleSerial
		/// </remarks>
		[ParameterMapping("SOLDETIX.ModuleSerial", MappingAttrFlags.ManuallyMapped, null, new[] { ItemProperty.IgnoreRegister, ItemProperty.BitNotValid, ItemProperty.UpdateOnly, ItemProperty.IncludeProperty, ItemProperty.IncludeRegister, ItemProperty.AutomaticRegisterInitiation })]
		[MappingRegisterDependency("VerInfoHW.Dev_Serial", new[] { ItemProperty.Value })]
		[MappingHelperMethodDependency("MapParameterValueTextDirect")]
		public string GetModuleSerialText() => this.ToStr(MapParameterValueTextDirect(Register.GetAsString("VerInfoHW.Dev_Serial")));

        /// <remarks>
		/// server register: CompStatus.SatTempDis
		/// parameter: SOLDETIX.CondTemp
		/// </remarks>
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("CompStatus.SatTempDis", new[] { ItemProperty.Value })]
		[ParameterMapping("SOLDETIX.CondTemp", MappingAttrFlags.ManuallyMapped, null, new[] { ItemProperty.IgnoreRegister, ItemProperty.BitNotValid, ItemProperty.UpdateOnly, ItemProperty.IncludeProperty, ItemProperty.IncludeRegister, ItemProperty.AutomaticRegisterInitiation })]
		public double GetCondensingTempDirect() => this.ToDouble(MapParameterValueNumericDirect(Register.Get("CompStatus.SatTempDis")));

        /// <remarks>
		/// server register: CompStatus.SatTempSuc
		/// parameter: SOLDETIX.EvapTemp
		/// </remarks>
		[ParameterMapping("SOLDETIX.EvapTemp", MappingAttrFlags.ManuallyMapped, null, new[] { ItemProperty.IgnoreRegister, ItemProperty.BitNotValid, ItemProperty.UpdateOnly, ItemProperty.IncludeProperty, ItemProperty.IncludeRegister, ItemProperty.AutomaticRegisterInitiation })]
		[MappingRegisterDependency("CompStatus.SatTempSuc", new[] { ItemProperty.Value })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double GetEvaporatingTempDirect() => this.ToDouble(MapParameterValueNumericDirect(Register.Get("CompStatus.SatTempSuc")));

        /// <remarks>
		/// server register: CompStatus.Tdis
		/// parameter: SOLDETIX.OilDiscGasTemp
		/// </remarks>
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("CompStatus.Tdis", new[] { ItemProperty.Value })]
		[ParameterMapping("SOLDETIX.OilDiscGasTemp", MappingAttrFlags.ManuallyMapped, null, new[] { ItemProperty.IgnoreRegister, ItemProperty.BitNotValid, ItemProperty.UpdateOnly, ItemProperty.IncludeProperty, ItemProperty.IncludeRegister, ItemProperty.AutomaticRegisterInitiation })]
		public double GetOilDischargeTempDirect() => this.ToDouble(MapParameterValueNumericDirect(Register.Get("CompStatus.Tdis")));

        /// <remarks>
		/// server register: Status.CapacityAvg
		/// parameter: SOLDETIX.Capacity
		/// </remarks>
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Status.CapacityAvg", new[] { ItemProperty.Value })]
		[ParameterMapping("SOLDETIX.Capacity", MappingAttrFlags.ManuallyMapped, null, new[] { ItemProperty.IgnoreRegister, ItemProperty.BitNotValid, ItemProperty.UpdateOnly, ItemProperty.IncludeProperty, ItemProperty.IncludeRegister, ItemProperty.AutomaticRegisterInitiation })]
		public double GetCapacityDirect() => this.ToDouble(MapParameterValueNumericDirect(Register.Get("Status.CapacityAvg")));

        /// <remarks>
		/// server register: Control.Setpoint
		/// parameter: SOLDETIX.CapacitySet
		/// </remarks>
		[ParameterMapping("SOLDETIX.CapacitySet", MappingAttrFlags.ManuallyMapped, null, new[] { ItemProperty.IgnoreRegister, ItemProperty.BitNotValid, ItemProperty.UpdateOnly, ItemProperty.IncludeProperty, ItemProperty.IncludeRegister, ItemProperty.AutomaticRegisterInitiation })]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		[MappingRegisterDependency("Control.Setpoint", new[] { ItemProperty.Value })]
		public double GetCapacitySetpointDirect() => this.ToDouble(MapParameterValueNumericDirect(Register.Get("Control.Setpoint")));

#endregion
	}
}
