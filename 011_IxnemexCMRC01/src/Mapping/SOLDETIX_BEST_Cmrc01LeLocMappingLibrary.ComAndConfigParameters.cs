using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.CM_RC_01.Mapping
{
	public partial class SOLDETIX_BEST_Cmrc01LeLocMappingLibrary : Cmrc01MappingLibrary
	{
		/// <summary>
		/// The parameter key is the register name with a "_USER." prefix, here
		/// "_USER.COM1.Baudrate" over register "COM1.Baudrate", and every mapping in this class
		/// keeps that pairing. The property array is the same on every entry and leaves out Value,
		/// which appears only in the register dependency attribute.
		/// </summary>
		[ParameterMapping("_USER.COM1.Baudrate", MappingAttrFlags.Visible, null, new[] { ItemProperty.Name, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.ReadOnly })]
		[MappingRegisterDependency("COM1.Baudrate", new[] { ItemProperty.Value })]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		public double MapParameter_201()
		{
			// The string passed to Register.Get is a separate literal from the one in
			// MappingRegisterDependency, so renaming a register means editing both. Otherwise the
			// declared dependency and the actual read drift apart without any compile error.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("COM1.Baudrate")));
		}

		/// <summary>
		/// MapParameter_201 through MapParameter_228 run consecutively in this file. C# requires
		/// each method name to be unique across every part of a partial class, so a new mapping
		/// needs a number that no other part of the class already uses.
		/// </summary>
		[ParameterMapping("_USER.COM1.PacketCnt", MappingAttrFlags.Visible, null, new[] { ItemProperty.Name, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.ReadOnly })]
		[MappingRegisterDependency("COM1.PacketCnt", new[] { ItemProperty.Value })]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		public double MapParameter_202()
		{
			// The helper appears twice, once in the body and once as nameof in the attribute.
			// Renaming MapParameterValueNumericDirect is therefore caught at compile time, which
			// the quoted register names do not get.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("COM1.PacketCnt")));
		}

		/// <summary>
		/// This entry keeps the same three-attribute shape, with the Visible flag and null as the
		/// third argument, as every other mapping here.
		/// </summary>
		[ParameterMapping("_USER.COM1.Parity", MappingAttrFlags.Visible, null, new[] { ItemProperty.Name, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.ReadOnly })]
		[MappingRegisterDependency("COM1.Parity", new[] { ItemProperty.Value })]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		public double MapParameter_203()
		{
			// The value comes back as a double even though parity looks like a selection setting.
			// This method looks up no labels and passes on the numeric result unchanged.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("COM1.Parity")));
		}

		[ParameterMapping("_USER.COM1.StopBits", MappingAttrFlags.Visible, null, new[] { ItemProperty.Name, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.ReadOnly })]
		[MappingRegisterDependency("COM1.StopBits", new[] { ItemProperty.Value })]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		public double MapParameter_204()
		{
			// Stop bits go through the same numeric path, so a fractional register value would
			// survive as a fractional double rather than being rounded here.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("COM1.StopBits")));
		}

		/// <summary>
		/// The SerCtlCfg group starts here. Nothing in these methods links it to the COM1
		/// registers, and each parameter is read on its own.
		/// </summary>
		[ParameterMapping("_USER.SerCtlCfg.SerCtrlSrc", MappingAttrFlags.Visible, null, new[] { ItemProperty.Name, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.ReadOnly })]
		[MappingRegisterDependency("SerCtlCfg.SerCtrlSrc", new[] { ItemProperty.Value })]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		public double MapParameter_205()
		{
			// The register name contains "SerCtrlSrc" while its group is "SerCtlCfg". Both
			// spellings must be copied exactly into the parameter key, the dependency and the
			// Register.Get call.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("SerCtlCfg.SerCtrlSrc")));
		}

		[ParameterMapping("_USER.SerCtlCfg.TimeoutFnct", MappingAttrFlags.Visible, null, new[] { ItemProperty.Name, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.ReadOnly })]
		[MappingRegisterDependency("SerCtlCfg.TimeoutFnct", new[] { ItemProperty.Value })]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		public double MapParameter_206()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("SerCtlCfg.TimeoutFnct")));
		}

		[ParameterMapping("_USER.SerCtlCfg.TimeoutTm", MappingAttrFlags.Visible, null, new[] { ItemProperty.Name, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.ReadOnly })]
		[MappingRegisterDependency("SerCtlCfg.TimeoutTm", new[] { ItemProperty.Value })]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		public double MapParameter_207()
		{
			// The timeout time is returned as a plain number with no unit conversion in this
			// method. The Unit property listed in the attribute is the place where a unit is
			// associated.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("SerCtlCfg.TimeoutTm")));
		}

		/// <summary>
		/// The TimedRsetCfg entries follow the prefix rule with the group name exactly as written,
		/// so the key is "_USER.TimedRsetCfg.Enabled".
		/// </summary>
		[ParameterMapping("_USER.TimedRsetCfg.Enabled", MappingAttrFlags.Visible, null, new[] { ItemProperty.Name, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.ReadOnly })]
		[MappingRegisterDependency("TimedRsetCfg.Enabled", new[] { ItemProperty.Value })]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		public double MapParameter_208()
		{
			// An enable flag is still mapped through the numeric helper and returned as a double,
			// the same as the measured and configured values.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("TimedRsetCfg.Enabled")));
		}

		[ParameterMapping("_USER.TimedRsetCfg.Interval", MappingAttrFlags.Visible, null, new[] { ItemProperty.Name, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.ReadOnly })]
		[MappingRegisterDependency("TimedRsetCfg.Interval", new[] { ItemProperty.Value })]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		public double MapParameter_209()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("TimedRsetCfg.Interval")));
		}

		[ParameterMapping("_USER.ResetTypeCfg.PressLimits", MappingAttrFlags.Visible, null, new[] { ItemProperty.Name, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.ReadOnly })]
		[MappingRegisterDependency("ResetTypeCfg.PressLimits", new[] { ItemProperty.Value })]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		public double MapParameter_210()
		{
			// The ResetTypeCfg group contributes only this one parameter in this file.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("ResetTypeCfg.PressLimits")));
		}

		[ParameterMapping("_USER.Status.CapacityAct", MappingAttrFlags.Visible, null, new[] { ItemProperty.Name, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.ReadOnly })]
		[MappingRegisterDependency("Status.CapacityAct", new[] { ItemProperty.Value })]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		public double MapParameter_211()
		{
			// Status.CapacityAct and Status.CapacityAvg are two distinct registers read by two
			// separate calls. This code computes no average from the actual value.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Status.CapacityAct")));
		}

		[ParameterMapping("_USER.Status.CapacityAvg", MappingAttrFlags.Visible, null, new[] { ItemProperty.Name, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.ReadOnly })]
		[MappingRegisterDependency("Status.CapacityAvg", new[] { ItemProperty.Value })]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		public double MapParameter_212()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Status.CapacityAvg")));
		}

		/// <summary>
		/// The CapacityReg entries are numeric and read their own registers, independent of the
		/// Status capacity readings above.
		/// </summary>
		[ParameterMapping("_USER.CapacityReg.Enable", MappingAttrFlags.Visible, null, new[] { ItemProperty.Name, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.ReadOnly })]
		[MappingRegisterDependency("CapacityReg.Enable", new[] { ItemProperty.Value })]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		public double MapParameter_213()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("CapacityReg.Enable")));
		}

		[ParameterMapping("_USER.CapacityReg.Valves", MappingAttrFlags.Visible, null, new[] { ItemProperty.Name, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.ReadOnly })]
		[MappingRegisterDependency("CapacityReg.Valves", new[] { ItemProperty.Value })]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		public double MapParameter_214()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("CapacityReg.Valves")));
		}

		/// <summary>
		/// The CompInfo block switches to the text path. MapParameterValueTextDirect is declared as
		/// the helper, and the method returns string instead of double.
		/// </summary>
		[ParameterMapping("_USER.CompInfo.CustomerId", MappingAttrFlags.Visible, null, new[] { ItemProperty.Name, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.ReadOnly })]
		[MappingRegisterDependency("CompInfo.CustomerId", new[] { ItemProperty.Value })]
		[MappingHelperMethodDependency(nameof(MapParameterValueTextDirect))]
		public string MapParameter_215()
		{
			// Register.GetAsString is used here instead of Register.Get so that the text helper
			// receives a string. Moving any entry between numeric and text means changing the
			// getter, the helper in the body and in the attribute, the converter and the return
			// type together.
			return ToStr(MapParameterValueTextDirect(Register.GetAsString("CompInfo.CustomerId")));
		}

		[ParameterMapping("_USER.CompInfo.Location", MappingAttrFlags.Visible, null, new[] { ItemProperty.Name, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.ReadOnly })]
		[MappingRegisterDependency("CompInfo.Location", new[] { ItemProperty.Value })]
		[MappingHelperMethodDependency(nameof(MapParameterValueTextDirect))]
		public string MapParameter_216()
		{
			// The location text passes through unchanged apart from the text helper and ToStr.
			// This method neither trims nor limits its length.
			return ToStr(MapParameterValueTextDirect(Register.GetAsString("CompInfo.Location")));
		}

		[ParameterMapping("_USER.CompInfo.Serial", MappingAttrFlags.Visible, null, new[] { ItemProperty.Name, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.ReadOnly })]
		[MappingRegisterDependency("CompInfo.Serial", new[] { ItemProperty.Value })]
		[MappingHelperMethodDependency(nameof(MapParameterValueTextDirect))]
		public string MapParameter_217()
		{
			// The serial is read as text, even though it might look numeric, so leading zeros or
			// letters are not lost to a double conversion.
			return ToStr(MapParameterValueTextDirect(Register.GetAsString("CompInfo.Serial")));
		}

		[ParameterMapping("_USER.CompInfo.UserSerial", MappingAttrFlags.Visible, null, new[] { ItemProperty.Name, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.ReadOnly })]
		[MappingRegisterDependency("CompInfo.UserSerial", new[] { ItemProperty.Value })]
		[MappingHelperMethodDependency(nameof(MapParameterValueTextDirect))]
		public string MapParameter_218()
		{
			// CompInfo.UserSerial is a separate register from CompInfo.Serial, and each has its
			// own mapping and parameter key.
			return ToStr(MapParameterValueTextDirect(Register.GetAsString("CompInfo.UserSerial")));
		}

		/// <summary>
		/// The Config block returns to the numeric path. Type selections such as compressor,
		/// refrigerant and oil type come back as raw doubles.
		/// </summary>
		[ParameterMapping("_USER.Config.CprType", MappingAttrFlags.Visible, null, new[] { ItemProperty.Name, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.ReadOnly })]
		[MappingRegisterDependency("Config.CprType", new[] { ItemProperty.Value })]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		public double MapParameter_219()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Config.CprType")));
		}

		[ParameterMapping("_USER.Config.RfgType", MappingAttrFlags.Visible, null, new[] { ItemProperty.Name, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.ReadOnly })]
		[MappingRegisterDependency("Config.RfgType", new[] { ItemProperty.Value })]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		public double MapParameter_220()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Config.RfgType")));
		}

		[ParameterMapping("_USER.Config.OilType", MappingAttrFlags.Visible, null, new[] { ItemProperty.Name, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.ReadOnly })]
		[MappingRegisterDependency("Config.OilType", new[] { ItemProperty.Value })]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		public double MapParameter_221()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Config.OilType")));
		}

		/// <summary>
		/// CapMin and CapMax are read separately, and nothing here checks that the minimum stays
		/// below the maximum.
		/// </summary>
		[ParameterMapping("_USER.Config.CapMin", MappingAttrFlags.Visible, null, new[] { ItemProperty.Name, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.ReadOnly })]
		[MappingRegisterDependency("Config.CapMin", new[] { ItemProperty.Value })]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		public double MapParameter_222()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Config.CapMin")));
		}

		[ParameterMapping("_USER.Config.CapMax", MappingAttrFlags.Visible, null, new[] { ItemProperty.Name, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.ReadOnly })]
		[MappingRegisterDependency("Config.CapMax", new[] { ItemProperty.Value })]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		public double MapParameter_223()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Config.CapMax")));
		}

		[ParameterMapping("_USER.Config.SetpointCtrl", MappingAttrFlags.Visible, null, new[] { ItemProperty.Name, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.ReadOnly })]
		[MappingRegisterDependency("Config.SetpointCtrl", new[] { ItemProperty.Value })]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		public double MapParameter_224()
		{
			// The setpoint control setting follows the same direct numeric mapping as the other
			// Config entries.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Config.SetpointCtrl")));
		}

		/// <summary>
		/// Date is read through the numeric path as a double. No date parsing or formatting happens
		/// here, so the value keeps whatever numeric encoding the register holds.
		/// </summary>
		[ParameterMapping("_USER.DateAndTime.Date", MappingAttrFlags.Visible, null, new[] { ItemProperty.Name, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.ReadOnly })]
		[MappingRegisterDependency("DateAndTime.Date", new[] { ItemProperty.Value })]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		public double MapParameter_225()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("DateAndTime.Date")));
		}

		[ParameterMapping("_USER.DateAndTime.Time", MappingAttrFlags.Visible, null, new[] { ItemProperty.Name, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.ReadOnly })]
		[MappingRegisterDependency("DateAndTime.Time", new[] { ItemProperty.Value })]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		public double MapParameter_226()
		{
			// Time is handled the same way as Date and converted on its own. The two values are
			// never combined into a single timestamp in this class.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("DateAndTime.Time")));
		}

		/// <summary>
		/// The Envelope and HeadFan enable flags close the list and use the same numeric shape as
		/// the other flags above.
		/// </summary>
		[ParameterMapping("_USER.Envelope.Enable", MappingAttrFlags.Visible, null, new[] { ItemProperty.Name, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.ReadOnly })]
		[MappingRegisterDependency("Envelope.Enable", new[] { ItemProperty.Value })]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		public double MapParameter_227()
		{
			return ToDouble(MapParameterValueNumericDirect(Register.Get("Envelope.Enable")));
		}

		[ParameterMapping("_USER.HeadFan.Enable", MappingAttrFlags.Visible, null, new[] { ItemProperty.Name, ItemProperty.Description, ItemProperty.Unit, ItemProperty.Minimum, ItemProperty.Maximum, ItemProperty.Default, ItemProperty.ReadOnly })]
		[MappingRegisterDependency("HeadFan.Enable", new[] { ItemProperty.Value })]
		[MappingHelperMethodDependency(nameof(MapParameterValueNumericDirect))]
		public double MapParameter_228()
		{
			// The last mapping in this file follows the same read, map and convert chain as every
			// numeric entry before it.
			return ToDouble(MapParameterValueNumericDirect(Register.Get("HeadFan.Enable")));
		}
	}
}
