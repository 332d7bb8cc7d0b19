using Ixnemex.Mapping.Mapping;
using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Models;

namespace Ixnemex.LMC320DALROTIX.Mapping
{
    public partial class HMI350TW_LMC320DALROTIXLeLocMappingLibrary : LMC320DALROTIXMappingLibrary
    {
        /// <summary>Value for Output.Compressor1.</summary>
		[ParameterMapping("_GRAPH.Output.Compressor1", MappingAttrFlags.MaySetOmmit, null, ItemProperty.ItemMin, ItemProperty.ItemMax, ItemProperty.ItemDefault, ItemProperty.ItemUnit, ItemProperty.ItemDecimals, ItemProperty.ItemText, ItemProperty.ItemVisible)]
		[MappingRegisterDependency("Output.Compressor1", ItemProperty.ItemValue)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapGraphOutputCompressor1 ()
		{					
			// Reads Output.Compressor1 through the numeric path. Only the _GRAPH. prefix has a
			// mapping for this register in this file.
			return this.ToDouble(this.MapParameterValueNumericDirect(Register.Get("Output.Compressor1")));
		}

		/// <summary>Value for Output.Compressor2.</summary>
		[ParameterMapping("_GRAPH.Output.Compressor2", MappingAttrFlags.MaySetOmmit, null, ItemProperty.ItemMin, ItemProperty.ItemMax, ItemProperty.ItemDefault, ItemProperty.ItemUnit, ItemProperty.ItemDecimals, ItemProperty.ItemText, ItemProperty.ItemVisible)]
		[MappingRegisterDependency("Output.Compressor2", ItemProperty.ItemValue)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapGraphOutputCompressor2 ()
		{					
			// Uses the same numeric path as Compressor1, for Output.Compressor2. The key read here
			// must stay equal to the key in MappingRegisterDependency, or the declared dependency
			// and the actual read no longer match.
			return this.ToDouble(this.MapParameterValueNumericDirect(Register.Get("Output.Compressor2")));
		}

		/// <summary>Value for EEVCtrl.SuperHeatAct.</summary>
		[ParameterMapping("_GRAPH.EEVCtrl.SuperHeatAct", MappingAttrFlags.MaySetOmmit, null, ItemProperty.ItemMin, ItemProperty.ItemMax, ItemProperty.ItemDefault, ItemProperty.ItemUnit, ItemProperty.ItemDecimals, ItemProperty.ItemText, ItemProperty.ItemVisible)]
		[MappingRegisterDependency("EEVCtrl.SuperHeatAct", ItemProperty.ItemValue)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapGraphSuperHeatAct ()
		{					
			// Shares its register with MapUserSuperHeatAct. The two differ only in the prefix of
			// the ParameterMapping key, so both parameters show the same register value.
			return this.ToDouble(this.MapParameterValueNumericDirect(Register.Get("EEVCtrl.SuperHeatAct")));
		}

		/// <summary>Value for EEVCtrl.Tdew.</summary>
		[ParameterMapping("_GRAPH.EEVCtrl.Tdew", MappingAttrFlags.MaySetOmmit, null, ItemProperty.ItemMin, ItemProperty.ItemMax, ItemProperty.ItemDefault, ItemProperty.ItemUnit, ItemProperty.ItemDecimals, ItemProperty.ItemText, ItemProperty.ItemVisible)]
		[MappingRegisterDependency("EEVCtrl.Tdew", ItemProperty.ItemValue)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapGraphEevTdew ()
		{					
			// Numeric graph read of EEVCtrl.Tdew. Every method here passes the same ItemProperty
			// list to ParameterMapping: min, max, default, unit, decimals, text and visible.
			return this.ToDouble(this.MapParameterValueNumericDirect(Register.Get("EEVCtrl.Tdew")));
		}
		
		/// <summary>Value for EEVCtrl.Tsuc.</summary>
		[ParameterMapping("_GRAPH.EEVCtrl.Tsuc", MappingAttrFlags.MaySetOmmit, null, ItemProperty.ItemMin, ItemProperty.ItemMax, ItemProperty.ItemDefault, ItemProperty.ItemUnit, ItemProperty.ItemDecimals, ItemProperty.ItemText, ItemProperty.ItemVisible)]
		[MappingRegisterDependency("EEVCtrl.Tsuc", ItemProperty.ItemValue)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapGraphEevTsuc ()
		{					
			// Graph-side read of EEVCtrl.Tsuc. MapUserEevTsuc reads the same key, so changing the
			// key here alone makes the graph and user parameters show different registers.
			return this.ToDouble(this.MapParameterValueNumericDirect(Register.Get("EEVCtrl.Tsuc")));
		}
		
		/// <summary>Value for EEVCtrl.Tdis.</summary>
		[ParameterMapping("_GRAPH.EEVCtrl.Tdis", MappingAttrFlags.MaySetOmmit, null, ItemProperty.ItemMin, ItemProperty.ItemMax, ItemProperty.ItemDefault, ItemProperty.ItemUnit, ItemProperty.ItemDecimals, ItemProperty.ItemText, ItemProperty.ItemVisible)]
		[MappingRegisterDependency("EEVCtrl.Tdis", ItemProperty.ItemValue)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapGraphEevTdis ()
		{					
			// Reads EEVCtrl.Tdis through the numeric helper. Every mapping in the file passes
			// MappingAttrFlags.MaySetOmmit with null as the third ParameterMapping argument.
			return this.ToDouble(this.MapParameterValueNumericDirect(Register.Get("EEVCtrl.Tdis")));
		}
		
		/// <summary>Value for EEVCtrl.EEVSetp.</summary>
		[ParameterMapping("_GRAPH.EEVCtrl.EEVSetp", MappingAttrFlags.MaySetOmmit, null, ItemProperty.ItemMin, ItemProperty.ItemMax, ItemProperty.ItemDefault, ItemProperty.ItemUnit, ItemProperty.ItemDecimals, ItemProperty.ItemText, ItemProperty.ItemVisible)]
		[MappingRegisterDependency("EEVCtrl.EEVSetp", ItemProperty.ItemValue)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapGraphEevSetpoint ()
		{					
			// The method name says Setpoint, but the register key is EEVSetp, so search by the key
			// string when tracing this value.
			return this.ToDouble(this.MapParameterValueNumericDirect(Register.Get("EEVCtrl.EEVSetp")));
		}
		
		/// <summary>Value for EEVCtrl.SuperHeatAct.</summary>
		[ParameterMapping("_USER.EEVCtrl.SuperHeatAct", MappingAttrFlags.MaySetOmmit, null, ItemProperty.ItemMin, ItemProperty.ItemMax, ItemProperty.ItemDefault, ItemProperty.ItemUnit, ItemProperty.ItemDecimals, ItemProperty.ItemText, ItemProperty.ItemVisible)]
		[MappingRegisterDependency("EEVCtrl.SuperHeatAct", ItemProperty.ItemValue)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapUserSuperHeatAct ()
		{					
			// User-side twin of MapGraphSuperHeatAct with the same body. Only the ParameterMapping
			// prefix separates them.
			return this.ToDouble(this.MapParameterValueNumericDirect(Register.Get("EEVCtrl.SuperHeatAct")));
		}

		/// <summary>Value for EEVCtrl.Tdew.</summary>
		[ParameterMapping("_USER.EEVCtrl.Tdew", MappingAttrFlags.MaySetOmmit, null, ItemProperty.ItemMin, ItemProperty.ItemMax, ItemProperty.ItemDefault, ItemProperty.ItemUnit, ItemProperty.ItemDecimals, ItemProperty.ItemText, ItemProperty.ItemVisible)]
		[MappingRegisterDependency("EEVCtrl.Tdew", ItemProperty.ItemValue)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapUserEevTdew ()
		{					
			// User twin of MapGraphEevTdew. Both call MapParameterValueNumericDirect on the same
			// register, so any change to conversion belongs in both.
			return this.ToDouble(this.MapParameterValueNumericDirect(Register.Get("EEVCtrl.Tdew")));
		}
		
		/// <summary>Value for EEVCtrl.Tsuc.</summary>
		[ParameterMapping("_USER.EEVCtrl.Tsuc", MappingAttrFlags.MaySetOmmit, null, ItemProperty.ItemMin, ItemProperty.ItemMax, ItemProperty.ItemDefault, ItemProperty.ItemUnit, ItemProperty.ItemDecimals, ItemProperty.ItemText, ItemProperty.ItemVisible)]
		[MappingRegisterDependency("EEVCtrl.Tsuc", ItemProperty.ItemValue)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapUserEevTsuc ()
		{					
			// Reads EEVCtrl.Tsuc for the _USER. key. The helper named in
			// MappingHelperMethodDependency is the one called here, and the two should change
			// together.
			return this.ToDouble(this.MapParameterValueNumericDirect(Register.Get("EEVCtrl.Tsuc")));
		}
		
		/// <summary>Value for EEVCtrl.Tdis.</summary>
		[ParameterMapping("_USER.EEVCtrl.Tdis", MappingAttrFlags.MaySetOmmit, null, ItemProperty.ItemMin, ItemProperty.ItemMax, ItemProperty.ItemDefault, ItemProperty.ItemUnit, ItemProperty.ItemDecimals, ItemProperty.ItemText, ItemProperty.ItemVisible)]
		[MappingRegisterDependency("EEVCtrl.Tdis", ItemProperty.ItemValue)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapUserEevTdis ()
		{					
			return this.ToDouble(this.MapParameterValueNumericDirect(Register.Get("EEVCtrl.Tdis")));
		}
		
		/// <summary>Value for EEVCtrl.EEVSetp.</summary>
		[ParameterMapping("_USER.EEVCtrl.EEVSetp", MappingAttrFlags.MaySetOmmit, null, ItemProperty.ItemMin, ItemProperty.ItemMax, ItemProperty.ItemDefault, ItemProperty.ItemUnit, ItemProperty.ItemDecimals, ItemProperty.ItemText, ItemProperty.ItemVisible)]
		[MappingRegisterDependency("EEVCtrl.EEVSetp", ItemProperty.ItemValue)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapUserEevSetpoint ()
		{					
			// User-side mapping of EEVCtrl.EEVSetp, paired with MapGraphEevSetpoint. Both read the
			// register with the plain Get, not GetAsString.
			return this.ToDouble(this.MapParameterValueNumericDirect(Register.Get("EEVCtrl.EEVSetp")));
		}

        /// <summary>Value for Pressure.Psuc.</summary>
		[ParameterMapping("_GRAPH.Pressure.Psuc", MappingAttrFlags.MaySetOmmit, null, ItemProperty.ItemMin, ItemProperty.ItemMax, ItemProperty.ItemDefault, ItemProperty.ItemUnit, ItemProperty.ItemDecimals, ItemProperty.ItemText, ItemProperty.ItemVisible)]
		[MappingRegisterDependency("Pressure.Psuc", ItemProperty.ItemValue)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapGraphPressureSuction ()
		{					
			// Graph read of Pressure.Psuc. MapUserPressureSuction reads the same register, so
			// suction pressure appears under both prefixes.
			return this.ToDouble(this.MapParameterValueNumericDirect(Register.Get("Pressure.Psuc")));
		}
		
		/// <summary>Value for Pressure.Pdis.</summary>
		[ParameterMapping("_GRAPH.Pressure.Pdis", MappingAttrFlags.MaySetOmmit, null, ItemProperty.ItemMin, ItemProperty.ItemMax, ItemProperty.ItemDefault, ItemProperty.ItemUnit, ItemProperty.ItemDecimals, ItemProperty.ItemText, ItemProperty.ItemVisible)]
		[MappingRegisterDependency("Pressure.Pdis", ItemProperty.ItemValue)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapGraphPressureDischarge ()
		{					
			// Graph read of Pressure.Pdis with the same numeric path as the suction mapping above.
			return this.ToDouble(this.MapParameterValueNumericDirect(Register.Get("Pressure.Pdis")));
		}
		
		/// <summary>Value for Pressure.Psuc.</summary>
		[ParameterMapping("_USER.Pressure.Psuc", MappingAttrFlags.MaySetOmmit, null, ItemProperty.ItemMin, ItemProperty.ItemMax, ItemProperty.ItemDefault, ItemProperty.ItemUnit, ItemProperty.ItemDecimals, ItemProperty.ItemText, ItemProperty.ItemVisible)]
		[MappingRegisterDependency("Pressure.Psuc", ItemProperty.ItemValue)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapUserPressureSuction ()
		{					
			// User twin of MapGraphPressureSuction. Its register key and helper match the graph
			// method exactly.
			return this.ToDouble(this.MapParameterValueNumericDirect(Register.Get("Pressure.Psuc")));
		}
		
		/// <summary>Value for Pressure.Pdis.</summary>
		[ParameterMapping("_USER.Pressure.Pdis", MappingAttrFlags.MaySetOmmit, null, ItemProperty.ItemMin, ItemProperty.ItemMax, ItemProperty.ItemDefault, ItemProperty.ItemUnit, ItemProperty.ItemDecimals, ItemProperty.ItemText, ItemProperty.ItemVisible)]
		[MappingRegisterDependency("Pressure.Pdis", ItemProperty.ItemValue)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapUserPressureDischarge ()
		{					
			// User twin of MapGraphPressureDischarge. It is the last of the seven register pairs
			// that appear under both prefixes.
			return this.ToDouble(this.MapParameterValueNumericDirect(Register.Get("Pressure.Pdis")));
		}

		/// <summary>Value for Info.Serial.</summary>
		[ParameterMapping("_USER.Info.Serial", MappingAttrFlags.MaySetOmmit, null, ItemProperty.ItemMin, ItemProperty.ItemMax, ItemProperty.ItemDefault, ItemProperty.ItemUnit, ItemProperty.ItemDecimals, ItemProperty.ItemText, ItemProperty.ItemVisible)]
		[MappingRegisterDependency("Info.Serial", ItemProperty.ItemValue)]
		[MappingHelperMethodDependency("MapParameterValueTextDirect")]
		public string MapUserInfoSerial ()
		{					
			// Text path: GetAsString fetches Info.Serial as a string, MapParameterValueTextDirect
			// handles it, and ToStr produces the return value. The dependency attribute names the
			// text helper, not the numeric one.
			return this.ToStr(this.MapParameterValueTextDirect(Register.GetAsString("Info.Serial")));
		}

		/// <summary>Value for Info.AppVersion.</summary>
		[ParameterMapping("_USER.Info.AppVersion", MappingAttrFlags.MaySetOmmit, null, ItemProperty.ItemMin, ItemProperty.ItemMax, ItemProperty.ItemDefault, ItemProperty.ItemUnit, ItemProperty.ItemDecimals, ItemProperty.ItemText, ItemProperty.ItemVisible)]
		[MappingRegisterDependency("Info.AppVersion", ItemProperty.ItemValue)]
		[MappingHelperMethodDependency("MapParameterValueTextDirect")]
		public string MapUserInfoAppVersion ()
		{					
			// Info.AppVersion takes the same text path as Info.Serial. Switching it to numeric
			// would need the call, the helper attribute and the return type to change together.
			return this.ToStr(this.MapParameterValueTextDirect(Register.GetAsString("Info.AppVersion")));
		}

		/// <summary>Value for Misc.HMI350SWVer.</summary>
		[ParameterMapping("_USER.Misc.HMI350SWVer", MappingAttrFlags.MaySetOmmit, null, ItemProperty.ItemMin, ItemProperty.ItemMax, ItemProperty.ItemDefault, ItemProperty.ItemUnit, ItemProperty.ItemDecimals, ItemProperty.ItemText, ItemProperty.ItemVisible)]
		[MappingRegisterDependency("Misc.HMI350SWVer", ItemProperty.ItemValue)]
		[MappingHelperMethodDependency("MapParameterValueTextDirect")]
		public string MapUserMiscHmi350SwVersion ()
		{					
			// Reads Misc.HMI350SWVer as text. The method name spells the key differently, so the
			// string passed to GetAsString is the one to match against the register.
			return this.ToStr(this.MapParameterValueTextDirect(Register.GetAsString("Misc.HMI350SWVer")));
		}

		/// <summary>Value for Misc.UpdProgress.</summary>
		[ParameterMapping("_USER.Misc.UpdProgress", MappingAttrFlags.MaySetOmmit, null, ItemProperty.ItemMin, ItemProperty.ItemMax, ItemProperty.ItemDefault, ItemProperty.ItemUnit, ItemProperty.ItemDecimals, ItemProperty.ItemText, ItemProperty.ItemVisible)]
		[MappingRegisterDependency("Misc.UpdProgress", ItemProperty.ItemValue)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapUserMiscUpdProgress ()
		{					
			// Misc.UpdProgress is read through the numeric path, unlike the text-based version
			// entries around it.
			return this.ToDouble(this.MapParameterValueNumericDirect(Register.Get("Misc.UpdProgress")));
		}
		
		/// <summary>Value for Misc.HMI350TUpd.</summary>
		[ParameterMapping("_USER.Misc.HMI350TUpd", MappingAttrFlags.MaySetOmmit, null, ItemProperty.ItemMin, ItemProperty.ItemMax, ItemProperty.ItemDefault, ItemProperty.ItemUnit, ItemProperty.ItemDecimals, ItemProperty.ItemText, ItemProperty.ItemVisible)]
		[MappingRegisterDependency("Misc.HMI350TUpd", ItemProperty.ItemValue)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapUserMiscHmi350TUpdate ()
		{					
			// Numeric read of Misc.HMI350TUpd. Only the _USER. key maps it, and no graph twin
			// exists in this file.
			return this.ToDouble(this.MapParameterValueNumericDirect(Register.Get("Misc.HMI350TUpd")));
		}

        /// <summary>Value for HeatPump.HSPRunTime.</summary>
		[ParameterMapping("_USER.HeatPump.HSPRunTime", MappingAttrFlags.MaySetOmmit, null, ItemProperty.ItemMin, ItemProperty.ItemMax, ItemProperty.ItemDefault, ItemProperty.ItemUnit, ItemProperty.ItemDecimals, ItemProperty.ItemText, ItemProperty.ItemVisible)]
		[MappingRegisterDependency("HeatPump.HSPRunTime", ItemProperty.ItemValue)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapUserHeatPumpHspRunTime ()
		{					
			return this.ToDouble(this.MapParameterValueNumericDirect(Register.Get("HeatPump.HSPRunTime")));
		}
		
		/// <summary>Value for ColdPump.CPRunTime.</summary>
		[ParameterMapping("_USER.ColdPump.CPRunTime", MappingAttrFlags.MaySetOmmit, null, ItemProperty.ItemMin, ItemProperty.ItemMax, ItemProperty.ItemDefault, ItemProperty.ItemUnit, ItemProperty.ItemDecimals, ItemProperty.ItemText, ItemProperty.ItemVisible)]
		[MappingRegisterDependency("ColdPump.CPRunTime", ItemProperty.ItemValue)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapUserColdPumpCpRunTime ()
		{					
			// Reads ColdPump.CPRunTime for the user key. Its body matches the other run-time
			// mappings except for the register key string.
			return this.ToDouble(this.MapParameterValueNumericDirect(Register.Get("ColdPump.CPRunTime")));
		}
		
		/// <summary>Value for Heating.HeatRunTime.</summary>
		[ParameterMapping("_USER.Heating.HeatRunTime", MappingAttrFlags.MaySetOmmit, null, ItemProperty.ItemMin, ItemProperty.ItemMax, ItemProperty.ItemDefault, ItemProperty.ItemUnit, ItemProperty.ItemDecimals, ItemProperty.ItemText, ItemProperty.ItemVisible)]
		[MappingRegisterDependency("Heating.HeatRunTime", ItemProperty.ItemValue)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapUserHeatingHeatRunTime ()
		{					
			// Numeric read of Heating.HeatRunTime. The key appears in both the attribute and the
			// Get call and must be kept identical in both places.
			return this.ToDouble(this.MapParameterValueNumericDirect(Register.Get("Heating.HeatRunTime")));
		}
		
		/// <summary>Value for Compressor.CompRunTime.</summary>
		[ParameterMapping("_USER.Compressor.CompRunTime", MappingAttrFlags.MaySetOmmit, null, ItemProperty.ItemMin, ItemProperty.ItemMax, ItemProperty.ItemDefault, ItemProperty.ItemUnit, ItemProperty.ItemDecimals, ItemProperty.ItemText, ItemProperty.ItemVisible)]
		[MappingRegisterDependency("Compressor.CompRunTime", ItemProperty.ItemValue)]
		[MappingHelperMethodDependency("MapParameterValueNumericDirect")]
		public double MapUserCompressorCompRunTime ()
		{					
			// Numeric read of Compressor.CompRunTime. This key is separate from the
			// Output.Compressor1 and Output.Compressor2 registers read by the graph mappings.
			return this.ToDouble(this.MapParameterValueNumericDirect(Register.Get("Compressor.CompRunTime")));
		}

		/// <summary>Value for Info.Customer.</summary>
		[ParameterMapping("_USER.Info.Customer", MappingAttrFlags.MaySetOmmit, null, ItemProperty.ItemMin, ItemProperty.ItemMax, ItemProperty.ItemDefault, ItemProperty.ItemUnit, ItemProperty.ItemDecimals, ItemProperty.ItemText, ItemProperty.ItemVisible)]
		[MappingRegisterDependency("Info.Customer", ItemProperty.ItemValue)]
		[MappingHelperMethodDependency("MapParameterValueTextDirect")]
		public string MapUserInfoCustomer ()
		{					
			// Reads Info.Customer through the text path, with the same string helper and ToStr
			// conversion as Info.Serial.
			return this.ToStr(this.MapParameterValueTextDirect(Register.GetAsString("Info.Customer")));
		}

        /// <summary>Value for Info.Date.</summary>
		[ParameterMapping("_USER.Info.Date", MappingAttrFlags.MaySetOmmit, null, ItemProperty.ItemMin, ItemProperty.ItemMax, ItemProperty.ItemDefault, ItemProperty.ItemUnit, ItemProperty.ItemDecimals, ItemProperty.ItemText, ItemProperty.ItemVisible)]
		[MappingRegisterDependency("Info.Date", ItemProperty.ItemValue)]
		[MappingHelperMethodDependency("MapParameterValueTextDirect")]
		public string MapUserInfoDate ()
		{					
			// Info.Date is read as a string through the text path and returned as a string, with
			// no date parsing in this method.
			return this.ToStr(this.MapParameterValueTextDirect(Register.GetAsString("Info.Date")));
		}

    }
}
