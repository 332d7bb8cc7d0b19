using Ixnemex.Core;
using Ixnemex.Core.Mapping;
using Ixnemex.Device;
using Ixnemex.Mapping.Mapping;
using Models = Ixnemex.Mapping.Models;

namespace Ixnemex.LFC100.Mapping
{
	// (identity declared once, on the half with the constructor) [MappingLibraryIdentity("e99c09a40f757658c472570bd1cda1c3e2e9a44a", CodeGenTime.Tue_Nov_05_15_55_08_CET_2024, "SOLDETIX", "BEST")]
	public partial class SOLDETIX_BEST_LFC100LeLocMappingLibrary : LFC100_MappingLibrary
	{
		/// <register>Envelope.FaultLimit</register>
		///<summary>Envelope_FaultLim_Z7</summary>
		///<group>Z7</group>
		[ParameterMapping("Envelope_FaultLim_Z7", Models.MappingAttrFlags.ImportDateTime, null, ItemProperty.ItemType, ItemProperty.ItemDescription, ItemProperty.LabelNumber, ItemProperty.UnitOfMeasure, ItemProperty.DecimalDigits, ItemProperty.Group)]
		[MappingRegisterDependency("Envelope.FaultLimit", ItemProperty.ParameterValue)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapEnvelopeFaultLimitZ7() => ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.FaultLimit")));

		/// <register>Envelope.FaultLimit</register>
		///<summary>Envelope_FaultLim_Z8</summary>
		///<group>Z8</group>
		[ParameterMapping("Envelope_FaultLim_Z8", Models.MappingAttrFlags.ImportDateTime, null, ItemProperty.ItemType, ItemProperty.ItemDescription, ItemProperty.LabelNumber, ItemProperty.UnitOfMeasure, ItemProperty.DecimalDigits, ItemProperty.Group)]
		[MappingRegisterDependency("Envelope.FaultLimit", ItemProperty.ParameterValue)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapEnvelopeFaultLimitZ8() => ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.FaultLimit")));

		/// <register>Envelope.NoOfPoints</register>
		///<summary>Envelope_NoOfPoints</summary>
		///<group>Ungrouped parameters</group>
		[ParameterMapping("Envelope_NoOfPoints", Models.MappingAttrFlags.ImportDateTime, null, ItemProperty.ItemType, ItemProperty.ItemDescription, ItemProperty.LabelNumber, ItemProperty.UnitOfMeasure, ItemProperty.DecimalDigits, ItemProperty.Group)]
		[MappingRegisterDependency("Envelope.NoOfPoints", ItemProperty.ParameterValue)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapEnvelopeNoOfPoints3() => ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.NoOfPoints")));

		/// <register>Envelope.WarningOff</register>
		///<summary>Envelope_ResetLim_Z1</summary>
		///<group>Z1</group>
		[ParameterMapping("Envelope_ResetLim_Z1", Models.MappingAttrFlags.ImportDateTime, null, ItemProperty.ItemType, ItemProperty.ItemDescription, ItemProperty.LabelNumber, ItemProperty.UnitOfMeasure, ItemProperty.DecimalDigits, ItemProperty.Group)]
		[MappingRegisterDependency("Envelope.WarningOff", ItemProperty.ParameterValue)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapEnvelopeResetLimitZ1() => ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.WarningOff")));

		/// <register>Envelope.WarningOff</register>
		///<summary>Envelope_ResetLim_Z2</summary>
		///<group>Z2</group>
		[ParameterMapping("Envelope_ResetLim_Z2", Models.MappingAttrFlags.ImportDateTime, null, ItemProperty.ItemType, ItemProperty.ItemDescription, ItemProperty.LabelNumber, ItemProperty.UnitOfMeasure, ItemProperty.DecimalDigits, ItemProperty.Group)]
		[MappingRegisterDependency("Envelope.WarningOff", ItemProperty.ParameterValue)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapEnvelopeResetLimitZ2() => ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.WarningOff")));

		/// <register>Envelope.WarningOff</register>
		///<summary>Envelope_ResetLim_Z3</summary>
		///<group>Z3</group>
		[ParameterMapping("Envelope_ResetLim_Z3", Models.MappingAttrFlags.ImportDateTime, null, ItemProperty.ItemType, ItemProperty.ItemDescription, ItemProperty.LabelNumber, ItemProperty.UnitOfMeasure, ItemProperty.DecimalDigits, ItemProperty.Group)]
		[MappingRegisterDependency("Envelope.WarningOff", ItemProperty.ParameterValue)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapEnvelopeResetLimitZ3() => ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.WarningOff")));

		/// <register>Envelope.WarningOff</register>
		///<summary>Envelope_ResetLim_Z4</summary>
		///<group>Z4</group>
		[ParameterMapping("Envelope_ResetLim_Z4", Models.MappingAttrFlags.ImportDateTime, null, ItemProperty.ItemType, ItemProperty.ItemDescription, ItemProperty.LabelNumber, ItemProperty.UnitOfMeasure, ItemProperty.DecimalDigits, ItemProperty.Group)]
		[MappingRegisterDependency("Envelope.WarningOff", ItemProperty.ParameterValue)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapEnvelopeResetLimitZ4() => ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.WarningOff")));

		/// <register>Envelope.WarningOff</register>
		///<summary>Envelope_ResetLim_Z5</summary>
		///<group>Z5</group>
		[ParameterMapping("Envelope_ResetLim_Z5", Models.MappingAttrFlags.ImportDateTime, null, ItemProperty.ItemType, ItemProperty.ItemDescription, ItemProperty.LabelNumber, ItemProperty.UnitOfMeasure, ItemProperty.DecimalDigits, ItemProperty.Group)]
		[MappingRegisterDependency("Envelope.WarningOff", ItemProperty.ParameterValue)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapEnvelopeResetLimitZ5() => ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.WarningOff")));

		/// <register>Envelope.WarningOff</register>
		///<summary>Envelope_ResetLim_Z6</summary>
		///<group>Z6</group>
		[ParameterMapping("Envelope_ResetLim_Z6", Models.MappingAttrFlags.ImportDateTime, null, ItemProperty.ItemType, ItemProperty.ItemDescription, ItemProperty.LabelNumber, ItemProperty.UnitOfMeasure, ItemProperty.DecimalDigits, ItemProperty.Group)]
		[MappingRegisterDependency("Envelope.WarningOff", ItemProperty.ParameterValue)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapEnvelopeResetLimitZ6() => ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.WarningOff")));

		/// <register>Envelope.WarningOff</register>
		///<summary>Envelope_ResetLim_Z7</summary>
		///<group>Z7</group>
		[ParameterMapping("Envelope_ResetLim_Z7", Models.MappingAttrFlags.ImportDateTime, null, ItemProperty.ItemType, ItemProperty.ItemDescription, ItemProperty.LabelNumber, ItemProperty.UnitOfMeasure, ItemProperty.DecimalDigits, ItemProperty.Group)]
		[MappingRegisterDependency("Envelope.WarningOff", ItemProperty.ParameterValue)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapEnvelopeResetLimitZ7() => ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.WarningOff")));

		/// <register>Envelope.WarningOff</register>
		///<summary>Envelope_ResetLim_Z8</summary>
		///<group>Z8</group>
		[ParameterMapping("Envelope_ResetLim_Z8", Models.MappingAttrFlags.ImportDateTime, null, ItemProperty.ItemType, ItemProperty.ItemDescription, ItemProperty.LabelNumber, ItemProperty.UnitOfMeasure, ItemProperty.DecimalDigits, ItemProperty.Group)]
		[MappingRegisterDependency("Envelope.WarningOff", ItemProperty.ParameterValue)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapEnvelopeResetLimitZ8() => ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.WarningOff")));

		/// <register>CompStatus.SatTempSuc</register>
		///<summary>Envelope_T0</summary>
		///<group>Ungrouped parameters</group>
		[ParameterMapping("Envelope_T0", Models.MappingAttrFlags.ImportDateTime, null, ItemProperty.ItemType, ItemProperty.ItemDescription, ItemProperty.LabelNumber, ItemProperty.UnitOfMeasure, ItemProperty.DecimalDigits, ItemProperty.Group)]
		[MappingRegisterDependency("CompStatus.SatTempSuc", ItemProperty.ParameterValue)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapSatTempSuccess() => ToDouble(MapParameterValueNumericDirect(Register.Get("CompStatus.SatTempSuc")));

		/// <register>CompStatus.SatTempDis</register>
		///<summary>Envelope_Tc</summary>
		///<group>Ungrouped parameters</group>
		[ParameterMapping("Envelope_Tc", Models.MappingAttrFlags.ImportDateTime, null, ItemProperty.ItemType, ItemProperty.ItemDescription, ItemProperty.LabelNumber, ItemProperty.UnitOfMeasure, ItemProperty.DecimalDigits, ItemProperty.Group)]
		[MappingRegisterDependency("CompStatus.SatTempDis", ItemProperty.ParameterValue)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapSatTempDisabled() => ToDouble(MapParameterValueNumericDirect(Register.Get("CompStatus.SatTempDis")));

		/// <register>Envelope.WarningLimit</register>
		///<summary>Envelope_WarningLim_Z1</summary>
		///<group>Z1</group>
		[ParameterMapping("Envelope_WarningLim_Z1", Models.MappingAttrFlags.ImportDateTime, null, ItemProperty.ItemType, ItemProperty.ItemDescription, ItemProperty.LabelNumber, ItemProperty.UnitOfMeasure, ItemProperty.DecimalDigits, ItemProperty.Group)]
		[MappingRegisterDependency("Envelope.WarningLimit", ItemProperty.ParameterValue)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapEnvelopeWarningLimitZ1() => ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.WarningLimit")));

		/// <register>Envelope.WarningLimit</register>
		///<summary>Envelope_WarningLim_Z2</summary>
		///<group>Z2</group>
		[ParameterMapping("Envelope_WarningLim_Z2", Models.MappingAttrFlags.ImportDateTime, null, ItemProperty.ItemType, ItemProperty.ItemDescription, ItemProperty.LabelNumber, ItemProperty.UnitOfMeasure, ItemProperty.DecimalDigits, ItemProperty.Group)]
		[MappingRegisterDependency("Envelope.WarningLimit", ItemProperty.ParameterValue)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapEnvelopeWarningLimitZ2() => ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.WarningLimit")));

		/// <register>Envelope.WarningLimit</register>
		///<summary>Envelope_WarningLim_Z3</summary>
		///<group>Z3</group>
		[ParameterMapping("Envelope_WarningLim_Z3", Models.MappingAttrFlags.ImportDateTime, null, ItemProperty.ItemType, ItemProperty.ItemDescription, ItemProperty.LabelNumber, ItemProperty.UnitOfMeasure, ItemProperty.DecimalDigits, ItemProperty.Group)]
		[MappingRegisterDependency("Envelope.WarningLimit", ItemProperty.ParameterValue)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapEnvelopeWarningLimitZ3() => ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.WarningLimit")));

		/// <register>Envelope.WarningLimit</register>
		///<summary>Envelope_WarningLim_Z4</summary>
		///<group>Z4</group>
		[ParameterMapping("Envelope_WarningLim_Z4", Models.MappingAttrFlags.ImportDateTime, null, ItemProperty.ItemType, ItemProperty.ItemDescription, ItemProperty.LabelNumber, ItemProperty.UnitOfMeasure, ItemProperty.DecimalDigits, ItemProperty.Group)]
		[MappingRegisterDependency("Envelope.WarningLimit", ItemProperty.ParameterValue)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapEnvelopeWarningLimitZ4() => ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.WarningLimit")));

		/// <register>Envelope.WarningLimit</register>
		///<summary>Envelope_WarningLim_Z5</summary>
		///<group>Z5</group>
		[ParameterMapping("Envelope_WarningLim_Z5", Models.MappingAttrFlags.ImportDateTime, null, ItemProperty.ItemType, ItemProperty.ItemDescription, ItemProperty.LabelNumber, ItemProperty.UnitOfMeasure, ItemProperty.DecimalDigits, ItemProperty.Group)]
		[MappingRegisterDependency("Envelope.WarningLimit", ItemProperty.ParameterValue)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapEnvelopeWarningLimitZ5() => ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.WarningLimit")));

		/// <register>Envelope.WarningLimit</register>
		///<summary>Envelope_WarningLim_Z6</summary>
		///<group>Z6</group>
		[ParameterMapping("Envelope_WarningLim_Z6", Models.MappingAttrFlags.ImportDateTime, null, ItemProperty.ItemType, ItemProperty.ItemDescription, ItemProperty.LabelNumber, ItemProperty.UnitOfMeasure, ItemProperty.DecimalDigits, ItemProperty.Group)]
		[MappingRegisterDependency("Envelope.WarningLimit", ItemProperty.ParameterValue)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapEnvelopeWarningLimitZ6() => ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.WarningLimit")));

		/// <register>Envelope.WarningLimit</register>
		///<summary>Envelope_WarningLim_Z7</summary>
		///<group>Z7</group>
		[ParameterMapping("Envelope_WarningLim_Z7", Models.MappingAttrFlags.ImportDateTime, null, ItemProperty.ItemType, ItemProperty.ItemDescription, ItemProperty.LabelNumber, ItemProperty.UnitOfMeasure, ItemProperty.DecimalDigits, ItemProperty.Group)]
		[MappingRegisterDependency("Envelope.WarningLimit", ItemProperty.ParameterValue)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapEnvelopeWarningLimitZ7() => ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.WarningLimit")));

		/// <register>Envelope.WarningLimit</register>
		///<summary>Envelope_WarningLim_Z8</summary>
		///<group>Z8</group>
		[ParameterMapping("Envelope_WarningLim_Z8", Models.MappingAttrFlags.ImportDateTime, null, ItemProperty.ItemType, ItemProperty.ItemDescription, ItemProperty.LabelNumber, ItemProperty.UnitOfMeasure, ItemProperty.DecimalDigits, ItemProperty.Group)]
		[MappingRegisterDependency("Envelope.WarningLimit", ItemProperty.ParameterValue)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapEnvelopeWarningLimitZ8() => ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.WarningLimit")));

		/// <register>Envelope.X1</register>
		///<summary>Envelope_X1</summary>
		///<group>Ungrouped parameters</group>
		[ParameterMapping("Envelope_X1", Models.MappingAttrFlags.ImportDateTime, null, ItemProperty.ItemType, ItemProperty.ItemDescription, ItemProperty.LabelNumber, ItemProperty.UnitOfMeasure, ItemProperty.DecimalDigits, ItemProperty.Group)]
		[MappingRegisterDependency("Envelope.X1", ItemProperty.ParameterValue)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapEnvelopeX12() => ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X1")));

		/// <register>Envelope.X2</register>
		///<summary>Envelope_X2</summary>
		///<group>Ungrouped parameters</group>
		[ParameterMapping("Envelope_X2", Models.MappingAttrFlags.ImportDateTime, null, ItemProperty.ItemType, ItemProperty.ItemDescription, ItemProperty.LabelNumber, ItemProperty.UnitOfMeasure, ItemProperty.DecimalDigits, ItemProperty.Group)]
		[MappingRegisterDependency("Envelope.X2", ItemProperty.ParameterValue)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapEnvelopeX24() => ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X2")));

		/// <register>Envelope.X3</register>
		///<summary>Envelope_X3</summary>
		///<group>Ungrouped parameters</group>
		[ParameterMapping("Envelope_X3", Models.MappingAttrFlags.ImportDateTime, null, ItemProperty.ItemType, ItemProperty.ItemDescription, ItemProperty.LabelNumber, ItemProperty.UnitOfMeasure, ItemProperty.DecimalDigits, ItemProperty.Group)]
		[MappingRegisterDependency("Envelope.X3", ItemProperty.ParameterValue)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapEnvelopeX34() => ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X3")));

		/// <register>Envelope.X4</register>
		///<summary>Envelope_X4</summary>
		///<group>Ungrouped parameters</group>
		[ParameterMapping("Envelope_X4", Models.MappingAttrFlags.ImportDateTime, null, ItemProperty.ItemType, ItemProperty.ItemDescription, ItemProperty.LabelNumber, ItemProperty.UnitOfMeasure, ItemProperty.DecimalDigits, ItemProperty.Group)]
		[MappingRegisterDependency("Envelope.X4", ItemProperty.ParameterValue)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapEnvelopeX44() => ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X4")));

		/// <register>Envelope.X5</register>
		///<summary>Envelope_X5</summary>
		///<group>Ungrouped parameters</group>
		[ParameterMapping("Envelope_X5", Models.MappingAttrFlags.ImportDateTime, null, ItemProperty.ItemType, ItemProperty.ItemDescription, ItemProperty.LabelNumber, ItemProperty.UnitOfMeasure, ItemProperty.DecimalDigits, ItemProperty.Group)]
		[MappingRegisterDependency("Envelope.X5", ItemProperty.ParameterValue)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapEnvelopeX54() => ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X5")));

		/// <register>Envelope.X6</register>
		///<summary>Envelope_X6</summary>
		///<group>Ungrouped parameters</group>
		[ParameterMapping("Envelope_X6", Models.MappingAttrFlags.ImportDateTime, null, ItemProperty.ItemType, ItemProperty.ItemDescription, ItemProperty.LabelNumber, ItemProperty.UnitOfMeasure, ItemProperty.DecimalDigits, ItemProperty.Group)]
		[MappingRegisterDependency("Envelope.X6", ItemProperty.ParameterValue)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapEnvelopeX64() => ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X6")));

		/// <register>Envelope.X7</register>
		///<summary>Envelope_X7</summary>
		///<group>Ungrouped parameters</group>
		[ParameterMapping("Envelope_X7", Models.MappingAttrFlags.ImportDateTime, null, ItemProperty.ItemType, ItemProperty.ItemDescription, ItemProperty.LabelNumber, ItemProperty.UnitOfMeasure, ItemProperty.DecimalDigits, ItemProperty.Group)]
		[MappingRegisterDependency("Envelope.X7", ItemProperty.ParameterValue)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapEnvelopeX74() => ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.X7")));
	}
}
