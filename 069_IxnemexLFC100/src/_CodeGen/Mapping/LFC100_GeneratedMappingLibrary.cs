namespace Ixnemex.LFC100._CodeGen.Mapping
{
	[Ixnemex.Mapping.Mapping.MappingLibraryIdentityAttribute("1be362815abf81f032beca7c8193d97474b1f3d3")]
	public class LFC100_GeneratedMappingLibrary : Ixnemex.LFC100.Mapping.LFC100_MappingLibrary
	{
		/// <summary>
		/// Only forwards the three accessors to the base class. The Property, Register and
		/// Parameter members used by every mapping method below come from there.
		/// </summary>
		public LFC100_GeneratedMappingLibrary(Ixnemex.Mapping.Mapping.IProperty property, Ixnemex.Mapping.Mapping.IRegister register, Ixnemex.Mapping.Mapping.IParameter parameter) : base(property, register, parameter)
		{
		}
		/// <summary>
		/// Encodes a condition as 1 or 0 for mapping methods that return double.
		/// </summary>
		double ToDouble(bool value)
		{
			return value ? 1 : 0;
		}

		/// <summary>
		/// Identity overload, so a generated expression can pass either a numeric result or a
		/// condition to the same call. The int branches in the stop-bits mapping also reach this
		/// overload through implicit conversion.
		/// </summary>
		double ToDouble(double value)
		{
			return value;
		}

		/// <summary>
		/// String counterpart of the boolean encoding, used by mappings whose return type is
		/// string.
		/// </summary>
		string ToStr(bool value)
		{
			return value ? ("1") : ("0");
		}

		string ToStr(string value)
		{
			return value;
		}

		[Ixnemex.Mapping.Mapping.MappingDependency(Ixnemex.Mapping.Mapping.MappingDependencyCategory.RegisterDependency, Ixnemex.Core.Mapping.ItemProperty.Visible, "Bluetooth.Enable", Ixnemex.Core.Mapping.ItemProperty.ActualValue)]
		[Ixnemex.Mapping.Mapping.MappingDependency(Ixnemex.Mapping.Mapping.MappingDependencyCategory.RegisterDependency, Ixnemex.Core.Mapping.ItemProperty.Visible, "Bluetooth.Enable", Ixnemex.Core.Mapping.ItemProperty.UserValue)]
		[Ixnemex.Mapping.Mapping.MappingDependency(Ixnemex.Mapping.Mapping.MappingDependencyCategory.RegisterDependency, Ixnemex.Core.Mapping.ItemProperty.Visible, "Bluetooth.Enable", Ixnemex.Core.Mapping.ItemProperty.Active)]
		[Ixnemex.Mapping.Mapping.ParameterMapping("Bluetooth.Enable", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Visible })]
		public double ParameterMap_Bluetooth_Enable_Visible()
		{
			// Visible only while connected, and then only if Bluetooth.Enable is inactive or its
			// user-or-actual value is 0. Short-circuiting skips GetUserOrActual when the register
			// is inactive. Example: connected, register active, value 1 gives false, so 0.
			// IsConnected is read here but is not among the declared dependencies.
			return ToDouble(Property.IsConnected && (!Register.Active("Bluetooth.Enable") || Register.GetUserOrActual("Bluetooth.Enable") == 0));
		}

		[Ixnemex.Mapping.Mapping.MappingDependency(Ixnemex.Mapping.Mapping.MappingDependencyCategory.RegisterDependency, Ixnemex.Core.Mapping.ItemProperty.Visible, "Bluetooth.Enable", Ixnemex.Core.Mapping.ItemProperty.ActualValue)]
		[Ixnemex.Mapping.Mapping.MappingDependency(Ixnemex.Mapping.Mapping.MappingDependencyCategory.RegisterDependency, Ixnemex.Core.Mapping.ItemProperty.Visible, "Bluetooth.Enable", Ixnemex.Core.Mapping.ItemProperty.UserValue)]
		[Ixnemex.Mapping.Mapping.MappingDependency(Ixnemex.Mapping.Mapping.MappingDependencyCategory.RegisterDependency, Ixnemex.Core.Mapping.ItemProperty.Visible, "Bluetooth.Enable", Ixnemex.Core.Mapping.ItemProperty.Active)]
		[Ixnemex.Mapping.Mapping.MappingDependency(Ixnemex.Mapping.Mapping.MappingDependencyCategory.RegisterDependency, Ixnemex.Core.Mapping.ItemProperty.Visible, "Bluetooth.Password", Ixnemex.Core.Mapping.ItemProperty.Active)]
		[Ixnemex.Mapping.Mapping.ParameterMapping("Bluetooth.IdString", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Visible })]
		public string ParameterMap_Bluetooth_IdString_Visible()
		{
			// Requires the connection, an active Bluetooth.Password register, and Bluetooth.Enable
			// either inactive or equal to 1. When Enable is active this is the opposite case to
			// the Enable mapping above, so the two cannot both be visible. Example: connected,
			// password active, Enable value 0 gives "0". The result is a string even though it
			// encodes a condition.
			return ToStr(Property.IsConnected && Register.Active("Bluetooth.Password") && (!Register.Active("Bluetooth.Enable") || Register.GetUserOrActual("Bluetooth.Enable") == 1));
		}

		[Ixnemex.Mapping.Mapping.MappingDependency(Ixnemex.Mapping.Mapping.MappingDependencyCategory.RegisterDependency, Ixnemex.Core.Mapping.ItemProperty.ReadOnly, "Bluetooth.PasswordSet", Ixnemex.Core.Mapping.ItemProperty.Active)]
		[Ixnemex.Mapping.Mapping.MappingDependency(Ixnemex.Mapping.Mapping.MappingDependencyCategory.RegisterDependency, Ixnemex.Core.Mapping.ItemProperty.ReadOnly, "Bluetooth.IdString", Ixnemex.Core.Mapping.ItemProperty.ReadOnly)]
		[Ixnemex.Mapping.Mapping.ParameterMapping("Bluetooth.IdString", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.ReadOnly })]
		public string ParameterMap_Bluetooth_IdString_ReadOnly()
		{
			// Read-only when Bluetooth.PasswordSet is inactive, or when the IdString register
			// itself reports read-only. Example: PasswordSet active and IdString writable gives
			// "0", the only case in which the field is editable.
			return ToStr(!Register.Active("Bluetooth.PasswordSet") || Register.ReadOnly("Bluetooth.IdString"));
		}

		[Ixnemex.Mapping.Mapping.ParameterMapping("ModbusStopBits", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.MaxValue })]
		[Ixnemex.Mapping.Mapping.MappingDependency(Ixnemex.Mapping.Mapping.MappingDependencyCategory.RegisterDependency, Ixnemex.Core.Mapping.ItemProperty.MaxValue, "COM_Config.Parity", Ixnemex.Core.Mapping.ItemProperty.ActualValue)]
		[Ixnemex.Mapping.Mapping.MappingDependency(Ixnemex.Mapping.Mapping.MappingDependencyCategory.RegisterDependency, Ixnemex.Core.Mapping.ItemProperty.MaxValue, "COM_Config.Parity", Ixnemex.Core.Mapping.ItemProperty.UserValue)]
		[Ixnemex.Mapping.Mapping.MappingDependency(Ixnemex.Mapping.Mapping.MappingDependencyCategory.RegisterDependency, Ixnemex.Core.Mapping.ItemProperty.MaxValue, "COM_Config.Parity", Ixnemex.Core.Mapping.ItemProperty.DefaultValue)]
		public double ParameterMap_ModbusStopBits_MaxValue()
		{
			// Maximum stop bits is 2 when parity resolves, through user then actual then default
			// value, to 0, and 1 otherwise. Example: parity 2 gives 1. A NaN parity compares
			// unequal to 0 and would also give 1.
			return ToDouble(Register.GetUserOrActualOrDefault("COM_Config.Parity") == 0 ? 2 : 1);
		}

		[Ixnemex.Mapping.Mapping.ParameterMapping("IO_Status_DigInput1", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.ActualValue })]
		[Ixnemex.Mapping.Mapping.MappingDependency(Ixnemex.Mapping.Mapping.MappingDependencyCategory.RegisterDependency, Ixnemex.Core.Mapping.ItemProperty.ActualValue, "IO_Status.DigInputs", Ixnemex.Core.Mapping.ItemProperty.ActualValue)]
		public double ParameterMap_IO_Status_DigInput1_ActualValue()
		{
			// Every input and output mapping below follows this pattern: read the packed register,
			// pass NaN through as "no value", otherwise truncate to uint and isolate one bit.
			double val = Register.Get("IO_Status.DigInputs");
			// The NaN check has to come before the cast, because converting NaN to uint yields no
			// meaningful bit pattern.
			if (double.IsNaN(val)) 
				return double.NaN;
			// Bit 0 holds input 1. Example: DigInputs = 5 (binary 101) gives DigInput1 = 1,
			// DigInput2 = 0 and DigInput3 = 1.
			return (((uint)val) >> 0) & 1;
		}

		[Ixnemex.Mapping.Mapping.MappingDependency(Ixnemex.Mapping.Mapping.MappingDependencyCategory.RegisterDependency, Ixnemex.Core.Mapping.ItemProperty.ActualValue, "IO_Status.DigInputs", Ixnemex.Core.Mapping.ItemProperty.ActualValue)]
		[Ixnemex.Mapping.Mapping.ParameterMapping("IO_Status_DigInput2", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.ActualValue })]
		public double ParameterMap_IO_Status_DigInput2_ActualValue()
		{
			double val = Register.Get("IO_Status.DigInputs");
			if (double.IsNaN(val)) 
				return double.NaN;
			// Input 2 is bit 1, so each input number is one above its bit index.
			return (((uint)val) >> 1) & 1;
		}

		[Ixnemex.Mapping.Mapping.ParameterMapping("IO_Status_DigInput3", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.ActualValue })]
		[Ixnemex.Mapping.Mapping.MappingDependency(Ixnemex.Mapping.Mapping.MappingDependencyCategory.RegisterDependency, Ixnemex.Core.Mapping.ItemProperty.ActualValue, "IO_Status.DigInputs", Ixnemex.Core.Mapping.ItemProperty.ActualValue)]
		public double ParameterMap_IO_Status_DigInput3_ActualValue()
		{
			double val = Register.Get("IO_Status.DigInputs");
			if (double.IsNaN(val)) 
				return double.NaN;
			// Input 3 is bit 2.
			return (((uint)val) >> 2) & 1;
		}

		[Ixnemex.Mapping.Mapping.ParameterMapping("IO_Status_DigInput4", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.ActualValue })]
		[Ixnemex.Mapping.Mapping.MappingDependency(Ixnemex.Mapping.Mapping.MappingDependencyCategory.RegisterDependency, Ixnemex.Core.Mapping.ItemProperty.ActualValue, "IO_Status.DigInputs", Ixnemex.Core.Mapping.ItemProperty.ActualValue)]
		public double ParameterMap_IO_Status_DigInput4_ActualValue()
		{
			double val = Register.Get("IO_Status.DigInputs");
			if (double.IsNaN(val)) 
				return double.NaN;
			// Input 4 is bit 3. Its visibility is decided separately by the mapping below.
			return (((uint)val) >> 3) & 1;
		}

		[Ixnemex.Mapping.Mapping.ParameterMapping("IO_Status_DigInput4", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.Visible })]
		[Ixnemex.Mapping.Mapping.MappingDependency(Ixnemex.Mapping.Mapping.MappingDependencyCategory.ParameterDependency, Ixnemex.Core.Mapping.ItemProperty.Visible, "LFC_has_STO", Ixnemex.Core.Mapping.ItemProperty.ActualValue)]
		public double ParameterMap_IO_Status_DigInput4_Visible()
		{
			// Input 4 is shown only when the derived LFC_has_STO parameter is exactly 1. It is
			// declared as a ParameterDependency because it reads another mapped parameter, not a
			// register. If LFC_has_STO is NaN, the comparison is false and the input is hidden.
			return ToDouble(Parameter.GetActual("LFC_has_STO") == 1);
		}

		[Ixnemex.Mapping.Mapping.MappingDependency(Ixnemex.Mapping.Mapping.MappingDependencyCategory.RegisterDependency, Ixnemex.Core.Mapping.ItemProperty.ActualValue, "IO_Status.DigInputs", Ixnemex.Core.Mapping.ItemProperty.ActualValue)]
		[Ixnemex.Mapping.Mapping.ParameterMapping("IO_Status_DigInput6", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.ActualValue })]
		public double ParameterMap_IO_Status_DigInput6_ActualValue()
		{
			double val = Register.Get("IO_Status.DigInputs");
			if (double.IsNaN(val)) 
				return double.NaN;
			// Input 6 reads bit 5, following the same offset of one.
			return (((uint)val) >> 5) & 1;
		}

		[Ixnemex.Mapping.Mapping.ParameterMapping("IO_Status_DigOutput1", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.ActualValue })]
		[Ixnemex.Mapping.Mapping.MappingDependency(Ixnemex.Mapping.Mapping.MappingDependencyCategory.RegisterDependency, Ixnemex.Core.Mapping.ItemProperty.ActualValue, "IO_Status.DigOutputs", Ixnemex.Core.Mapping.ItemProperty.ActualValue)]
		public double ParameterMap_IO_Status_DigOutput1_ActualValue()
		{
			// Outputs use the same pattern over the DigOutputs register, with output N at bit N-1.
			// Example: DigOutputs = 64 (binary 1000000) makes only DigOutput7 equal to 1.
			double val = Register.Get("IO_Status.DigOutputs");
			if (double.IsNaN(val)) 
				return double.NaN;
			return (((uint)val) >> 0) & 1;
		}

		[Ixnemex.Mapping.Mapping.MappingDependency(Ixnemex.Mapping.Mapping.MappingDependencyCategory.RegisterDependency, Ixnemex.Core.Mapping.ItemProperty.ActualValue, "IO_Status.DigOutputs", Ixnemex.Core.Mapping.ItemProperty.ActualValue)]
		[Ixnemex.Mapping.Mapping.ParameterMapping("IO_Status_DigOutput2", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.ActualValue })]
		public double ParameterMap_IO_Status_DigOutput2_ActualValue()
		{
			double val = Register.Get("IO_Status.DigOutputs");
			if (double.IsNaN(val)) 
				return double.NaN;
			// Output 2 is bit 1.
			return (((uint)val) >> 1) & 1;
		}

		[Ixnemex.Mapping.Mapping.MappingDependency(Ixnemex.Mapping.Mapping.MappingDependencyCategory.RegisterDependency, Ixnemex.Core.Mapping.ItemProperty.ActualValue, "IO_Status.DigOutputs", Ixnemex.Core.Mapping.ItemProperty.ActualValue)]
		[Ixnemex.Mapping.Mapping.ParameterMapping("IO_Status_DigOutput3", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.ActualValue })]
		public double ParameterMap_IO_Status_DigOutput3_ActualValue()
		{
			double val = Register.Get("IO_Status.DigOutputs");
			if (double.IsNaN(val)) 
				return double.NaN;
			// Output 3 is bit 2.
			return (((uint)val) >> 2) & 1;
		}

		[Ixnemex.Mapping.Mapping.MappingDependency(Ixnemex.Mapping.Mapping.MappingDependencyCategory.RegisterDependency, Ixnemex.Core.Mapping.ItemProperty.ActualValue, "IO_Status.DigOutputs", Ixnemex.Core.Mapping.ItemProperty.ActualValue)]
		[Ixnemex.Mapping.Mapping.ParameterMapping("IO_Status_DigOutput4", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.ActualValue })]
		public double ParameterMap_IO_Status_DigOutput4_ActualValue()
		{
			double val = Register.Get("IO_Status.DigOutputs");
			if (double.IsNaN(val)) 
				return double.NaN;
			// Output 4 is bit 3.
			return (((uint)val) >> 3) & 1;
		}

		[Ixnemex.Mapping.Mapping.MappingDependency(Ixnemex.Mapping.Mapping.MappingDependencyCategory.RegisterDependency, Ixnemex.Core.Mapping.ItemProperty.ActualValue, "IO_Status.DigOutputs", Ixnemex.Core.Mapping.ItemProperty.ActualValue)]
		[Ixnemex.Mapping.Mapping.ParameterMapping("IO_Status_DigOutput5", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.ActualValue })]
		public double ParameterMap_IO_Status_DigOutput5_ActualValue()
		{
			double val = Register.Get("IO_Status.DigOutputs");
			if (double.IsNaN(val)) 
				return double.NaN;
			// Output 5 is bit 4. Example: DigOutputs = 16 gives 1 here and 0 for every other
			// output.
			return (((uint)val) >> 4) & 1;
		}

		[Ixnemex.Mapping.Mapping.MappingDependency(Ixnemex.Mapping.Mapping.MappingDependencyCategory.RegisterDependency, Ixnemex.Core.Mapping.ItemProperty.ActualValue, "IO_Status.DigOutputs", Ixnemex.Core.Mapping.ItemProperty.ActualValue)]
		[Ixnemex.Mapping.Mapping.ParameterMapping("IO_Status_DigOutput6", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.ActualValue })]
		public double ParameterMap_IO_Status_DigOutput6_ActualValue()
		{
			double val = Register.Get("IO_Status.DigOutputs");
			if (double.IsNaN(val)) 
				return double.NaN;
			// Output 6 is bit 5.
			return (((uint)val) >> 5) & 1;
		}

		[Ixnemex.Mapping.Mapping.MappingDependency(Ixnemex.Mapping.Mapping.MappingDependencyCategory.RegisterDependency, Ixnemex.Core.Mapping.ItemProperty.ActualValue, "IO_Status.DigOutputs", Ixnemex.Core.Mapping.ItemProperty.ActualValue)]
		[Ixnemex.Mapping.Mapping.ParameterMapping("IO_Status_DigOutput7", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.ActualValue })]
		public double ParameterMap_IO_Status_DigOutput7_ActualValue()
		{
			double val = Register.Get("IO_Status.DigOutputs");
			if (double.IsNaN(val)) 
				return double.NaN;
			// Output 7 is bit 6, the highest bit read from DigOutputs.
			return (((uint)val) >> 6) & 1;
		}

		[Ixnemex.Mapping.Mapping.MappingDependency(Ixnemex.Mapping.Mapping.MappingDependencyCategory.RegisterDependency, Ixnemex.Core.Mapping.ItemProperty.ActualValue, "VerInfoSW.HwID", Ixnemex.Core.Mapping.ItemProperty.ActualValue)]
		[Ixnemex.Mapping.Mapping.ParameterMapping("LFC_has_STO", new Ixnemex.Core.Mapping.ItemProperty[] { Ixnemex.Core.Mapping.ItemProperty.ActualValue })]
		public double ParameterMap_LFC_has_STO_ActualValue()
		{
			// Without an actual hardware id the result is NaN rather than 0, so dependents see
			// "unknown" instead of "absent". The DigInput4 visibility check still treats NaN as
			// hidden.
			if(!Register.HasActualValue("VerInfoSW.HwID"))
				return double.NaN;
			// The condition passed on is true only for a hardware id of exactly 47. Any other id,
			// including a fractional value near it, gives false.
			return Ixnemex.Mapping.Mapping.MappingLibrary.BooleanDouble(Register.GetActual("VerInfoSW.HwID") == 47);
		}
	}
}
