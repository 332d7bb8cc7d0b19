namespace Ixnemex.SE_i1._CodeGen.Mapping {
	using Ixnemex.Core.Mapping;
	// using Ixnemex.DataFoundation.Mapping;
	using Ixnemex.Leloc;
	using Ixnemex.Mapping.Mapping;
	using System;
	using Register = Ixnemex.Mapping.Mapping.IRegister;
	using Parameter = Ixnemex.Mapping.Mapping.IParameter;
	using Property = Ixnemex.Mapping.Mapping.IProperty;

	[Ixnemex.Mapping.Mapping.MappingLibraryIdentityAttribute("db6b8b07dad4743b79fc14caf12139173a7ac3cc")]
	public class SE_i1_GeneratedMappingLibrary : Ixnemex.SE_i1.Mapping.SE_i1_MappingLibrary {
		/// <summary>
		/// Passes all three collaborators straight to the base class; this class adds no fields, so
		/// every result is recomputed from the registers on each call.
		/// </summary>
		public SE_i1_GeneratedMappingLibrary(Property property, Register register, Parameter parameter) : 
				base(property, register, parameter) {
		}
		
		/// <summary>
		/// Turns a condition into a numeric flag (true → 1.0, false → 0.0), the form all Visible
		/// mappings here return.
		/// </summary>
		private double ToDouble(bool value) {
			return (value ? 1.0 : 0.0);
		}
		
		private double ToDouble(double value) {
			return value;
		}
		
		private String ToStr(bool value) {
			return (value ? "1" : "0");
		}
		
		private String ToStr(String value) {
			return value;
		}
		
		[ParameterMapping("_USER.COM1.StopBits", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.MaxValue })]
		[MappingDependency(MappingDependencyCategory.Visibility, Ixnemex.Core.Mapping.ItemProperty.MaxValue, "COM1.Parity", Ixnemex.Core.Mapping.ItemProperty.UserValue)]
		[MappingDependency(MappingDependencyCategory.Visibility, Ixnemex.Core.Mapping.ItemProperty.MaxValue, "COM1.Parity", Ixnemex.Core.Mapping.ItemProperty.Value)]
		[MappingDependency(MappingDependencyCategory.Visibility, Ixnemex.Core.Mapping.ItemProperty.MaxValue, "COM1.Parity", Ixnemex.Core.Mapping.ItemProperty.DefaultValue)]
		public double ParameterMap__USER_COM1_StopBits_MaxValue() {
			// Parity 0 allows up to 2 stop bits and any other parity value allows only 1; for
			// example, parity 0 gives 2.0 and parity 1 gives 1.0.
			return ToDouble(Register.GetUserOrActualOrDefault("COM1.Parity") == 0 ? 2 : 1);
		}
		
		/// <summary>
		/// Depends only on Config.CprType's Value and UserValue; no default value is listed.
		/// </summary>
		[ParameterMapping("_USER.Config.EconType", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Visible })]
		[MappingDependency(MappingDependencyCategory.Visibility, Ixnemex.Core.Mapping.ItemProperty.Visible, "Config.CprType", Ixnemex.Core.Mapping.ItemProperty.Value)]
		[MappingDependency(MappingDependencyCategory.Visibility, Ixnemex.Core.Mapping.ItemProperty.Visible, "Config.CprType", Ixnemex.Core.Mapping.ItemProperty.UserValue)]
		public double ParameterMap__USER_Config_EconType_Visible() {
			// Visible (1.0) exactly when the base-class replacement check is false.
			return ToDouble(!(this.IsC1C2ReplacementSelected()));
		}
		
		[ParameterMapping("_USER.PresLimit.HighPdisDiff", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Visible })]
		[MappingDependency(MappingDependencyCategory.Visibility, Ixnemex.Core.Mapping.ItemProperty.Visible, "Config.CprType", Ixnemex.Core.Mapping.ItemProperty.Value)]
		[MappingDependency(MappingDependencyCategory.Visibility, Ixnemex.Core.Mapping.ItemProperty.Visible, "Config.CprType", Ixnemex.Core.Mapping.ItemProperty.UserValue)]
		[MappingDependency(MappingDependencyCategory.Visibility, Ixnemex.Core.Mapping.ItemProperty.Visible, "PresLimit.Enable", Ixnemex.Core.Mapping.ItemProperty.Value)]
		[MappingDependency(MappingDependencyCategory.Visibility, Ixnemex.Core.Mapping.ItemProperty.Visible, "PresLimit.Enable", Ixnemex.Core.Mapping.ItemProperty.UserValue)]
		public double ParameterMap__USER_PresLimit_HighPdisDiff_Visible() {
			// The && short-circuits, so PresLimit.Enable is not read when the replacement check is
			// true. Enable must equal exactly 1: not selected with Enable 1 gives 1.0, while
			// Enable 0 or 2 gives 0.0. GetUserOrActual has no default fallback, which is why the
			// attributes omit DefaultValue here.
			return ToDouble(!(this.IsC1C2ReplacementSelected()) && (Register.GetUserOrActual("PresLimit.Enable") == 1));
		}
		
		[ParameterMapping("_USER.PresLimit.LowPsucDiff", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Visible })]
		[MappingDependency(MappingDependencyCategory.Visibility, Ixnemex.Core.Mapping.ItemProperty.Visible, "Config.CprType", Ixnemex.Core.Mapping.ItemProperty.Value)]
		[MappingDependency(MappingDependencyCategory.Visibility, Ixnemex.Core.Mapping.ItemProperty.Visible, "Config.CprType", Ixnemex.Core.Mapping.ItemProperty.UserValue)]
		[MappingDependency(MappingDependencyCategory.Visibility, Ixnemex.Core.Mapping.ItemProperty.Visible, "PresLimit.Enable", Ixnemex.Core.Mapping.ItemProperty.Value)]
		[MappingDependency(MappingDependencyCategory.Visibility, Ixnemex.Core.Mapping.ItemProperty.Visible, "PresLimit.Enable", Ixnemex.Core.Mapping.ItemProperty.UserValue)]
		public double ParameterMap__USER_PresLimit_LowPsucDiff_Visible() {
			return ToDouble(!(this.IsC1C2ReplacementSelected()) && (Register.GetUserOrActual("PresLimit.Enable") == 1));
		}
		
		[ParameterMapping("_USER.CprStart.WarningState", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Visible })]
		[MappingDependency(MappingDependencyCategory.Visibility, Ixnemex.Core.Mapping.ItemProperty.Visible, "CprStart.Enable", Ixnemex.Core.Mapping.ItemProperty.Value)]
		[MappingDependency(MappingDependencyCategory.Visibility, Ixnemex.Core.Mapping.ItemProperty.Visible, "CprStart.Enable", Ixnemex.Core.Mapping.ItemProperty.UserValue)]
		[MappingDependency(MappingDependencyCategory.Visibility, Ixnemex.Core.Mapping.ItemProperty.Visible, "CprStart.Enable", Ixnemex.Core.Mapping.ItemProperty.DefaultValue)]
		public double ParameterMap__USER_CprStart_WarningState_Visible() {
			// The raw CprStart.Enable value becomes the visibility flag with no comparison, so it
			// is read through all three fallback levels declared above.
			return ToDouble(Register.GetUserOrActualOrDefault("CprStart.Enable"));
		}
		
		[ParameterMapping("_USER.CprStart.ShCycRemain", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Visible })]
		[MappingDependency(MappingDependencyCategory.Visibility, Ixnemex.Core.Mapping.ItemProperty.Visible, "CprStart.Enable", Ixnemex.Core.Mapping.ItemProperty.Value)]
		[MappingDependency(MappingDependencyCategory.Visibility, Ixnemex.Core.Mapping.ItemProperty.Visible, "CprStart.Enable", Ixnemex.Core.Mapping.ItemProperty.UserValue)]
		[MappingDependency(MappingDependencyCategory.Visibility, Ixnemex.Core.Mapping.ItemProperty.Visible, "CprStart.Enable", Ixnemex.Core.Mapping.ItemProperty.DefaultValue)]
		public double ParameterMap__USER_CprStart_ShCycRemain_Visible() {
			return ToDouble(Register.GetUserOrActualOrDefault("CprStart.Enable"));
		}
		
		[ParameterMapping("PresLimitHighPdisValRelative", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Visible })]
		[MappingDependency(MappingDependencyCategory.Visibility, Ixnemex.Core.Mapping.ItemProperty.Visible, "Config.CprType", Ixnemex.Core.Mapping.ItemProperty.Value)]
		[MappingDependency(MappingDependencyCategory.Visibility, Ixnemex.Core.Mapping.ItemProperty.Visible, "Config.CprType", Ixnemex.Core.Mapping.ItemProperty.UserValue)]
		[MappingDependency(MappingDependencyCategory.Visibility, Ixnemex.Core.Mapping.ItemProperty.Visible, "PresLimit.Enable", Ixnemex.Core.Mapping.ItemProperty.Value)]
		[MappingDependency(MappingDependencyCategory.Visibility, Ixnemex.Core.Mapping.ItemProperty.Visible, "PresLimit.Enable", Ixnemex.Core.Mapping.ItemProperty.UserValue)]
		public double ParameterMap_PresLimitHighPdisValRelative_Visible() {
			return ToDouble(!(this.IsC1C2ReplacementSelected()) && (Register.GetUserOrActual("PresLimit.Enable") == 1));
		}
		
		[ParameterMapping("PresLimitLowPsucValRelative", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Visible })]
		[MappingDependency(MappingDependencyCategory.Visibility, Ixnemex.Core.Mapping.ItemProperty.Visible, "Config.CprType", Ixnemex.Core.Mapping.ItemProperty.Value)]
		[MappingDependency(MappingDependencyCategory.Visibility, Ixnemex.Core.Mapping.ItemProperty.Visible, "Config.CprType", Ixnemex.Core.Mapping.ItemProperty.UserValue)]
		[MappingDependency(MappingDependencyCategory.Visibility, Ixnemex.Core.Mapping.ItemProperty.Visible, "PresLimit.Enable", Ixnemex.Core.Mapping.ItemProperty.Value)]
		[MappingDependency(MappingDependencyCategory.Visibility, Ixnemex.Core.Mapping.ItemProperty.Visible, "PresLimit.Enable", Ixnemex.Core.Mapping.ItemProperty.UserValue)]
		public double ParameterMap_PresLimitLowPsucValRelative_Visible() {
			return ToDouble(!(this.IsC1C2ReplacementSelected()) && (Register.GetUserOrActual("PresLimit.Enable") == 1));
		}
	}
}
