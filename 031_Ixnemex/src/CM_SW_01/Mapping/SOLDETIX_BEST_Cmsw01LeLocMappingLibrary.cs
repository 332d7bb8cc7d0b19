using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.CM_SW_01.Mapping
{
    public partial class SOLDETIX_BEST_Cmsw01LeLocMappingLibrary : Cmsw01MappingLibrary
    {
		/// <summary>The mapping for SOLDETIX.DischargePressure</summary>
		[ParameterMapping("SOLDETIX.DischargePressure", MappingAttrFlags.NoProps, null, ItemProperty.Trend, ItemProperty.Alarm, ItemProperty.Check, ItemProperty.RangeMin , ItemProperty.RangeMax , ItemProperty.Unit )]
		[MappingRegisterDependency("Input.Pdis", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapDischargePressure() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Pdis"))); }
		/// <summary>The mapping for SOLDETIX.SuctionPressure</summary>
		[ParameterMapping("SOLDETIX.SuctionPressure", MappingAttrFlags.NoProps, null, ItemProperty.Trend, ItemProperty.Alarm, ItemProperty.Check, ItemProperty.RangeMin , ItemProperty.RangeMax , ItemProperty.Unit )]
		[MappingRegisterDependency("Input.Psuc", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapSuctionPressure() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Input.Psuc"))); }
		/// <summary>The mapping for SOLDETIX.ComprRunTime</summary>
		[ParameterMapping("SOLDETIX.ComprRunTime", MappingAttrFlags.NoProps, null, ItemProperty.Trend, ItemProperty.Alarm, ItemProperty.Check, ItemProperty.RangeMin , ItemProperty.RangeMax , ItemProperty.Unit )]
		[MappingRegisterDependency("Log.RunTime", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapComprRunTime() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Log.RunTime"))); }
		/// <summary>The mapping for SOLDETIX.ModuleOperateTime</summary>
		[ParameterMapping("SOLDETIX.ModuleOperateTime", MappingAttrFlags.NoProps, null, ItemProperty.Trend, ItemProperty.Alarm, ItemProperty.Check, ItemProperty.RangeMin , ItemProperty.RangeMax , ItemProperty.Unit )]
		[MappingRegisterDependency("Log.OperateTime", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapModuleOperateTime() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Log.OperateTime"))); }
		/// <summary>The mapping for SOLDETIX.ComprStartCounts</summary>
		[ParameterMapping("SOLDETIX.ComprStartCounts", MappingAttrFlags.NoProps, null, ItemProperty.Trend, ItemProperty.Alarm, ItemProperty.Check, ItemProperty.RangeMin , ItemProperty.RangeMax , ItemProperty.Unit )]
		[MappingRegisterDependency("Log.StartCount", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapComprStartCounts() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Log.StartCount"))); }
		/// <summary>The mapping for SOLDETIX.ModulePowerUps</summary>
		[ParameterMapping("SOLDETIX.ModulePowerUps", MappingAttrFlags.NoProps, null, ItemProperty.Trend, ItemProperty.Alarm, ItemProperty.Check, ItemProperty.RangeMin , ItemProperty.RangeMax , ItemProperty.Unit )]
		[MappingRegisterDependency("System.ResetCount", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapModulePowerUps() { return ToDouble(MapParameterValueNumericDirect(Register.Get("System.ResetCount"))); }
		/// <summary>The mapping for SOLDETIX.HeadFan</summary>
		[ParameterMapping("SOLDETIX.HeadFan", MappingAttrFlags.NoProps, null, ItemProperty.Trend, ItemProperty.Alarm, ItemProperty.Check, ItemProperty.RangeMin , ItemProperty.RangeMax , ItemProperty.Unit )]
		[MappingRegisterDependency("Output.HeadFan", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapHeadFan() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Output.HeadFan"))); }
		/// <summary>The mapping for SOLDETIX.RefigerantInjection</summary>
		[ParameterMapping("SOLDETIX.RefigerantInjection", MappingAttrFlags.NoProps, null, ItemProperty.Trend, ItemProperty.Alarm, ItemProperty.Check, ItemProperty.RangeMin , ItemProperty.RangeMax , ItemProperty.Unit )]
		[MappingRegisterDependency("LiquidInject.OpenDegree", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapRefrigerantInjection() { return ToDouble(MapParameterValueNumericDirect(Register.Get("LiquidInject.OpenDegree"))); }
		/// <summary>The mapping for SOLDETIX.OilInjectionValve</summary>
		[ParameterMapping("SOLDETIX.OilInjectionValve", MappingAttrFlags.NoProps, null, ItemProperty.Trend, ItemProperty.Alarm, ItemProperty.Check, ItemProperty.RangeMin , ItemProperty.RangeMax , ItemProperty.Unit )]
		[MappingRegisterDependency("Output.OilInject", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapOilInjectionValve() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Output.OilInject"))); }
		/// <summary>The mapping for SOLDETIX.CycleCount</summary>
		[ParameterMapping("SOLDETIX.CycleCount", MappingAttrFlags.NoProps, null, ItemProperty.Trend, ItemProperty.Alarm, ItemProperty.Check, ItemProperty.RangeMin , ItemProperty.RangeMax , ItemProperty.Unit )]
		[MappingRegisterDependency("OilInject.CycleCntLife", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapCycleCount() { return ToDouble(MapParameterValueNumericDirect(Register.Get("OilInject.CycleCntLife"))); }
		/// <summary>The mapping for SOLDETIX.Envelope_X1</summary>
		[ParameterMapping("SOLDETIX.Envelope_X1", MappingAttrFlags.NoProps, null, ItemProperty.Trend, ItemProperty.Alarm, ItemProperty.Check, ItemProperty.RangeMin , ItemProperty.RangeMax , ItemProperty.Unit )]
		[MappingRegisterDependency("Envelope.X1", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapEnvelopeX1() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X1"))); }
		/// <summary>The mapping for SOLDETIX.Envelope_X10</summary>
		[ParameterMapping("SOLDETIX.Envelope_X10", MappingAttrFlags.NoProps, null, ItemProperty.Trend, ItemProperty.Alarm, ItemProperty.Check, ItemProperty.RangeMin , ItemProperty.RangeMax , ItemProperty.Unit )]
		[MappingRegisterDependency("Envelope.X10", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapEnvelopeX10() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X10"))); }
		/// <summary>The mapping for SOLDETIX.Envelope_X2</summary>
		[ParameterMapping("SOLDETIX.Envelope_X2", MappingAttrFlags.NoProps, null, ItemProperty.Trend, ItemProperty.Alarm, ItemProperty.Check, ItemProperty.RangeMin , ItemProperty.RangeMax , ItemProperty.Unit )]
		[MappingRegisterDependency("Envelope.X2", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapEnvelopeX2() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X2"))); }
		/// <summary>The mapping for SOLDETIX.Envelope_X3</summary>
		[ParameterMapping("SOLDETIX.Envelope_X3", MappingAttrFlags.NoProps, null, ItemProperty.Trend, ItemProperty.Alarm, ItemProperty.Check, ItemProperty.RangeMin , ItemProperty.RangeMax , ItemProperty.Unit )]
		[MappingRegisterDependency("Envelope.X3", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapEnvelopeX3() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X3"))); }
		/// <summary>The mapping for SOLDETIX.Envelope_X4</summary>
		[ParameterMapping("SOLDETIX.Envelope_X4", MappingAttrFlags.NoProps, null, ItemProperty.Trend, ItemProperty.Alarm, ItemProperty.Check, ItemProperty.RangeMin , ItemProperty.RangeMax , ItemProperty.Unit )]
		[MappingRegisterDependency("Envelope.X4", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapEnvelopeX4() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X4"))); }
		/// <summary>The mapping for SOLDETIX.Envelope_X5</summary>
		[ParameterMapping("SOLDETIX.Envelope_X5", MappingAttrFlags.NoProps, null, ItemProperty.Trend, ItemProperty.Alarm, ItemProperty.Check, ItemProperty.RangeMin , ItemProperty.RangeMax , ItemProperty.Unit )]
		[MappingRegisterDependency("Envelope.X5", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapEnvelopeX5() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X5"))); }
		/// <summary>The mapping for SOLDETIX.Envelope_X6</summary>
		[ParameterMapping("SOLDETIX.Envelope_X6", MappingAttrFlags.NoProps, null, ItemProperty.Trend, ItemProperty.Alarm, ItemProperty.Check, ItemProperty.RangeMin , ItemProperty.RangeMax , ItemProperty.Unit )]
		[MappingRegisterDependency("Envelope.X6", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapEnvelopeX6() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X6"))); }
		/// <summary>The mapping for SOLDETIX.Envelope_X7</summary>
		[ParameterMapping("SOLDETIX.Envelope_X7", MappingAttrFlags.NoProps, null, ItemProperty.Trend, ItemProperty.Alarm, ItemProperty.Check, ItemProperty.RangeMin , ItemProperty.RangeMax , ItemProperty.Unit )]
		[MappingRegisterDependency("Envelope.X7", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapEnvelopeX7() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X7"))); }
		/// <summary>The mapping for SOLDETIX.Envelope_X8</summary>
		[ParameterMapping("SOLDETIX.Envelope_X8", MappingAttrFlags.NoProps, null, ItemProperty.Trend, ItemProperty.Alarm, ItemProperty.Check, ItemProperty.RangeMin , ItemProperty.RangeMax , ItemProperty.Unit )]
		[MappingRegisterDependency("Envelope.X8", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapEnvelopeX8() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X8"))); }
		/// <summary>The mapping for SOLDETIX.Envelope_X9</summary>
		[ParameterMapping("SOLDETIX.Envelope_X9", MappingAttrFlags.NoProps, null, ItemProperty.Trend, ItemProperty.Alarm, ItemProperty.Check, ItemProperty.RangeMin , ItemProperty.RangeMax , ItemProperty.Unit )]
		[MappingRegisterDependency("Envelope.X9", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapEnvelopeX9() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X9"))); }
		/// <summary>The mapping for SOLDETIX.Envelope_Y1</summary>
		[ParameterMapping("SOLDETIX.Envelope_Y1", MappingAttrFlags.NoProps, null, ItemProperty.Trend, ItemProperty.Alarm, ItemProperty.Check, ItemProperty.RangeMin , ItemProperty.RangeMax , ItemProperty.Unit )]
		[MappingRegisterDependency("Envelope.Y1", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapEnvelopeY1() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y1"))); }
		/// <summary>The mapping for SOLDETIX.Envelope_Y10</summary>
		[ParameterMapping("SOLDETIX.Envelope_Y10", MappingAttrFlags.NoProps, null, ItemProperty.Trend, ItemProperty.Alarm, ItemProperty.Check, ItemProperty.RangeMin , ItemProperty.RangeMax , ItemProperty.Unit )]
		[MappingRegisterDependency("Envelope.Y10", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapEnvelopeY10() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y10"))); }
		/// <summary>The mapping for SOLDETIX.Envelope_Y2</summary>
		[ParameterMapping("SOLDETIX.Envelope_Y2", MappingAttrFlags.NoProps, null, ItemProperty.Trend, ItemProperty.Alarm, ItemProperty.Check, ItemProperty.RangeMin , ItemProperty.RangeMax , ItemProperty.Unit )]
		[MappingRegisterDependency("Envelope.Y2", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapEnvelopeY2() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y2"))); }
		/// <summary>The mapping for SOLDETIX.Envelope_Y3</summary>
		[ParameterMapping("SOLDETIX.Envelope_Y3", MappingAttrFlags.NoProps, null, ItemProperty.Trend, ItemProperty.Alarm, ItemProperty.Check, ItemProperty.RangeMin , ItemProperty.RangeMax , ItemProperty.Unit )]
		[MappingRegisterDependency("Envelope.Y3", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapEnvelopeY3() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y3"))); }
		/// <summary>The mapping for SOLDETIX.Envelope_Y4</summary>
		[ParameterMapping("SOLDETIX.Envelope_Y4", MappingAttrFlags.NoProps, null, ItemProperty.Trend, ItemProperty.Alarm, ItemProperty.Check, ItemProperty.RangeMin , ItemProperty.RangeMax , ItemProperty.Unit )]
		[MappingRegisterDependency("Envelope.Y4", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapEnvelopeY4() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y4"))); }
		/// <summary>The mapping for SOLDETIX.Envelope_Y5</summary>
		[ParameterMapping("SOLDETIX.Envelope_Y5", MappingAttrFlags.NoProps, null, ItemProperty.Trend, ItemProperty.Alarm, ItemProperty.Check, ItemProperty.RangeMin , ItemProperty.RangeMax , ItemProperty.Unit )]
		[MappingRegisterDependency("Envelope.Y5", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapEnvelopeY5() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y5"))); }
		/// <summary>The mapping for SOLDETIX.Envelope_Y6</summary>
		[ParameterMapping("SOLDETIX.Envelope_Y6", MappingAttrFlags.NoProps, null, ItemProperty.Trend, ItemProperty.Alarm, ItemProperty.Check, ItemProperty.RangeMin , ItemProperty.RangeMax , ItemProperty.Unit )]
		[MappingRegisterDependency("Envelope.Y6", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapEnvelopeY6() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y6"))); }
		/// <summary>The mapping for SOLDETIX.Envelope_Y7</summary>
		[ParameterMapping("SOLDETIX.Envelope_Y7", MappingAttrFlags.NoProps, null, ItemProperty.Trend, ItemProperty.Alarm, ItemProperty.Check, ItemProperty.RangeMin , ItemProperty.RangeMax , ItemProperty.Unit )]
		[MappingRegisterDependency("Envelope.Y7", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapEnvelopeY7() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y7"))); }
		/// <summary>The mapping for SOLDETIX.Envelope_Y8</summary>
		[ParameterMapping("SOLDETIX.Envelope_Y8", MappingAttrFlags.NoProps, null, ItemProperty.Trend, ItemProperty.Alarm, ItemProperty.Check, ItemProperty.RangeMin , ItemProperty.RangeMax , ItemProperty.Unit )]
		[MappingRegisterDependency("Envelope.Y8", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapEnvelopeY8() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y8"))); }
		/// <summary>The mapping for SOLDETIX.Envelope_Y9</summary>
		[ParameterMapping("SOLDETIX.Envelope_Y9", MappingAttrFlags.NoProps, null, ItemProperty.Trend, ItemProperty.Alarm, ItemProperty.Check, ItemProperty.RangeMin , ItemProperty.RangeMax , ItemProperty.Unit )]
		[MappingRegisterDependency("Envelope.Y9", ItemProperty.Value)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapEnvelopeY9() { return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Y9"))); }
	}
}
