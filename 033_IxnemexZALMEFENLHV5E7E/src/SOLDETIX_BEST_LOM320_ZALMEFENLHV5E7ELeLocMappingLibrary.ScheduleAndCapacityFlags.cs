namespace Ixnemex.ZALMEFEN.LHV5E7E {
    using Ixnemex.Core.Mapping;
    using Ixnemex.Mapping;
    using Ixnemex.Mapping.Models;
    using Ixnemex.Device;
    using Ixnemex.Mapping.Mapping;
    using Ixnemex.Leloc;
    using Ixnemex.DataFoundation;
    using Ixnemex.Graph;
    public partial class SOLDETIX_BEST_LOM320_ZALMEFENLHV5E7ELeLocMappingLibrary : Ixnemex.ZALMEFEN.LHV5E7E.ZALMEFENLHV5E7EMappingLibrary {
        /// <summary>
        /// Each Program parameter path is the method name after `MapProgram`, with the prefix
        /// `_USER.Program.` added, for example MapProgramD1Period2 binds `_USER.Program.D1Period2`.
        /// The entries run as Period/Start pairs sharing a D-number and a trailing index, from D1
        /// index 2 through D7 index 4.
        /// </summary>
        [MappingNoDependencyAttribute()]
        [ParameterMappingAttribute("_USER.Program.D1Period2", MappingAttrFlags.None, null, ItemProperty.UI_Visible)]
        public double MapProgramD1Period2 () {
            return ToDouble(false);
        }
        /// <summary>
        /// Start and Period with the same index are separate parameters with separate methods.
        /// Neither method reads the other, so nothing in this class keeps a start and its period
        /// consistent with each other.
        /// </summary>
        [MappingNoDependencyAttribute()]
        [ParameterMappingAttribute("_USER.Program.D1Start2", MappingAttrFlags.None, null, ItemProperty.UI_Visible)]
        public double MapProgramD1Start2 () {
            // The body is identical to that of the Period method above. Any difference between the
            // two parameters comes only from the path string in the attribute.
            return ToDouble(false);
        }
        [MappingNoDependencyAttribute()]
        [ParameterMappingAttribute("_USER.Program.D1Period3", MappingAttrFlags.None, null, ItemProperty.UI_Visible)]
        public double MapProgramD1Period3 () {
            return ToDouble(false);
        }
        [MappingNoDependencyAttribute()]
        [ParameterMappingAttribute("_USER.Program.D1Start3", MappingAttrFlags.None, null, ItemProperty.UI_Visible)]
        public double MapProgramD1Start3 () {
            return ToDouble(false);
        }
        [MappingNoDependencyAttribute()]
        [ParameterMappingAttribute("_USER.Program.D1Period4", MappingAttrFlags.None, null, ItemProperty.UI_Visible)]
        public double MapProgramD1Period4 () {
            return ToDouble(false);
        }
        [MappingNoDependencyAttribute()]
        [ParameterMappingAttribute("_USER.Program.D1Start4", MappingAttrFlags.None, null, ItemProperty.UI_Visible)]
        public double MapProgramD1Start4 () {
            return ToDouble(false);
        }
        [MappingNoDependencyAttribute()]
        [ParameterMappingAttribute("_USER.Program.D2Period1", MappingAttrFlags.None, null, ItemProperty.UI_Visible)]
        public double MapProgramD2Period1 () {
            return ToDouble(false);
        }
        [MappingNoDependencyAttribute()]
        [ParameterMappingAttribute("_USER.Program.D2Start1", MappingAttrFlags.None, null, ItemProperty.UI_Visible)]
        public double MapProgramD2Start1 () {
            return ToDouble(false);
        }
        [MappingNoDependencyAttribute()]
        [ParameterMappingAttribute("_USER.Program.D2Period2", MappingAttrFlags.None, null, ItemProperty.UI_Visible)]
        public double MapProgramD2Period2 () {
            return ToDouble(false);
        }
        [MappingNoDependencyAttribute()]
        [ParameterMappingAttribute("_USER.Program.D2Start2", MappingAttrFlags.None, null, ItemProperty.UI_Visible)]
        public double MapProgramD2Start2 () {
            // The Period2 and Start2 pair for D2 mirrors the D1 pair at the top of the class in
            // everything except the D-number in the path and the method name.
            return ToDouble(false);
        }
        [MappingNoDependencyAttribute()]
        [ParameterMappingAttribute("_USER.Program.D2Period3", MappingAttrFlags.None, null, ItemProperty.UI_Visible)]
        public double MapProgramD2Period3 () {
            return ToDouble(false);
        }
        [MappingNoDependencyAttribute()]
        [ParameterMappingAttribute("_USER.Program.D2Start3", MappingAttrFlags.None, null, ItemProperty.UI_Visible)]
        public double MapProgramD2Start3 () {
            return ToDouble(false);
        }
        [MappingNoDependencyAttribute()]
        [ParameterMappingAttribute("_USER.Program.D2Period4", MappingAttrFlags.None, null, ItemProperty.UI_Visible)]
        public double MapProgramD2Period4 () {
            return ToDouble(false);
        }
        [MappingNoDependencyAttribute()]
        [ParameterMappingAttribute("_USER.Program.D2Start4", MappingAttrFlags.None, null, ItemProperty.UI_Visible)]
        public double MapProgramD2Start4 () {
            return ToDouble(false);
        }
        /// <summary>
        /// MappingAttrFlags.None on the Program entries contrasts with the DeviceReadOnly flag that
        /// every register-backed mapping below carries.
        /// </summary>
        [MappingNoDependencyAttribute()]
        [ParameterMappingAttribute("_USER.Program.D3Period1", MappingAttrFlags.None, null, ItemProperty.UI_Visible)]
        public double MapProgramD3Period1 () {
            return ToDouble(false);
        }
        [MappingNoDependencyAttribute()]
        [ParameterMappingAttribute("_USER.Program.D3Start1", MappingAttrFlags.None, null, ItemProperty.UI_Visible)]
        public double MapProgramD3Start1 () {
            return ToDouble(false);
        }
        [MappingNoDependencyAttribute()]
        [ParameterMappingAttribute("_USER.Program.D3Period2", MappingAttrFlags.None, null, ItemProperty.UI_Visible)]
        public double MapProgramD3Period2 () {
            return ToDouble(false);
        }
        [MappingNoDependencyAttribute()]
        [ParameterMappingAttribute("_USER.Program.D3Start2", MappingAttrFlags.None, null, ItemProperty.UI_Visible)]
        public double MapProgramD3Start2 () {
            // As with every Program entry, nothing in this body reads device state.
            return ToDouble(false);
        }
        [MappingNoDependencyAttribute()]
        [ParameterMappingAttribute("_USER.Program.D3Period3", MappingAttrFlags.None, null, ItemProperty.UI_Visible)]
        public double MapProgramD3Period3 () {
            return ToDouble(false);
        }
        [MappingNoDependencyAttribute()]
        [ParameterMappingAttribute("_USER.Program.D3Start3", MappingAttrFlags.None, null, ItemProperty.UI_Visible)]
        public double MapProgramD3Start3 () {
            return ToDouble(false);
        }
        [MappingNoDependencyAttribute()]
        [ParameterMappingAttribute("_USER.Program.D3Period4", MappingAttrFlags.None, null, ItemProperty.UI_Visible)]
        public double MapProgramD3Period4 () {
            return ToDouble(false);
        }
        [MappingNoDependencyAttribute()]
        [ParameterMappingAttribute("_USER.Program.D3Start4", MappingAttrFlags.None, null, ItemProperty.UI_Visible)]
        public double MapProgramD3Start4 () {
            return ToDouble(false);
        }
        /// <summary>
        /// UI_Visible is the only ItemProperty passed for the Program parameters. The
        /// register-backed parameters instead pass a list of seven properties, and that list does
        /// not include UI_Visible.
        /// </summary>
        [MappingNoDependencyAttribute()]
        [ParameterMappingAttribute("_USER.Program.D4Period1", MappingAttrFlags.None, null, ItemProperty.UI_Visible)]
        public double MapProgramD4Period1 () {
            return ToDouble(false);
        }
        [MappingNoDependencyAttribute()]
        [ParameterMappingAttribute("_USER.Program.D4Start1", MappingAttrFlags.None, null, ItemProperty.UI_Visible)]
        public double MapProgramD4Start1 () {
            return ToDouble(false);
        }
        [MappingNoDependencyAttribute()]
        [ParameterMappingAttribute("_USER.Program.D4Period2", MappingAttrFlags.None, null, ItemProperty.UI_Visible)]
        public double MapProgramD4Period2 () {
            return ToDouble(false);
        }
        [MappingNoDependencyAttribute()]
        [ParameterMappingAttribute("_USER.Program.D4Start2", MappingAttrFlags.None, null, ItemProperty.UI_Visible)]
        public double MapProgramD4Start2 () {
            return ToDouble(false);
        }
        [MappingNoDependencyAttribute()]
        [ParameterMappingAttribute("_USER.Program.D4Period3", MappingAttrFlags.None, null, ItemProperty.UI_Visible)]
        public double MapProgramD4Period3 () {
            return ToDouble(false);
        }
        [MappingNoDependencyAttribute()]
        [ParameterMappingAttribute("_USER.Program.D4Start3", MappingAttrFlags.None, null, ItemProperty.UI_Visible)]
        public double MapProgramD4Start3 () {
            return ToDouble(false);
        }
        [MappingNoDependencyAttribute()]
        [ParameterMappingAttribute("_USER.Program.D4Period4", MappingAttrFlags.None, null, ItemProperty.UI_Visible)]
        public double MapProgramD4Period4 () {
            return ToDouble(false);
        }
        [MappingNoDependencyAttribute()]
        [ParameterMappingAttribute("_USER.Program.D4Start4", MappingAttrFlags.None, null, ItemProperty.UI_Visible)]
        public double MapProgramD4Start4 () {
            return ToDouble(false);
        }
        /// <summary>
        /// The third argument of ParameterMappingAttribute is null for every mapping in this class,
        /// Program and register-backed alike.
        /// </summary>
        [MappingNoDependencyAttribute()]
        [ParameterMappingAttribute("_USER.Program.D5Period1", MappingAttrFlags.None, null, ItemProperty.UI_Visible)]
        public double MapProgramD5Period1 () {
            return ToDouble(false);
        }
        [MappingNoDependencyAttribute()]
        [ParameterMappingAttribute("_USER.Program.D5Start1", MappingAttrFlags.None, null, ItemProperty.UI_Visible)]
        public double MapProgramD5Start1 () {
            return ToDouble(false);
        }
        [MappingNoDependencyAttribute()]
        [ParameterMappingAttribute("_USER.Program.D5Period2", MappingAttrFlags.None, null, ItemProperty.UI_Visible)]
        public double MapProgramD5Period2 () {
            return ToDouble(false);
        }
        [MappingNoDependencyAttribute()]
        [ParameterMappingAttribute("_USER.Program.D5Start2", MappingAttrFlags.None, null, ItemProperty.UI_Visible)]
        public double MapProgramD5Start2 () {
            return ToDouble(false);
        }
        [MappingNoDependencyAttribute()]
        [ParameterMappingAttribute("_USER.Program.D5Period3", MappingAttrFlags.None, null, ItemProperty.UI_Visible)]
        public double MapProgramD5Period3 () {
            return ToDouble(false);
        }
        [MappingNoDependencyAttribute()]
        [ParameterMappingAttribute("_USER.Program.D5Start3", MappingAttrFlags.None, null, ItemProperty.UI_Visible)]
        public double MapProgramD5Start3 () {
            return ToDouble(false);
        }
        [MappingNoDependencyAttribute()]
        [ParameterMappingAttribute("_USER.Program.D5Period4", MappingAttrFlags.None, null, ItemProperty.UI_Visible)]
        public double MapProgramD5Period4 () {
            return ToDouble(false);
        }
        [MappingNoDependencyAttribute()]
        [ParameterMappingAttribute("_USER.Program.D5Start4", MappingAttrFlags.None, null, ItemProperty.UI_Visible)]
        public double MapProgramD5Start4 () {
            return ToDouble(false);
        }
        [MappingNoDependencyAttribute()]
        [ParameterMappingAttribute("_USER.Program.D6Period1", MappingAttrFlags.None, null, ItemProperty.UI_Visible)]
        public double MapProgramD6Period1 () {
            return ToDouble(false);
        }
        [MappingNoDependencyAttribute()]
        [ParameterMappingAttribute("_USER.Program.D6Start1", MappingAttrFlags.None, null, ItemProperty.UI_Visible)]
        public double MapProgramD6Start1 () {
            return ToDouble(false);
        }
        [MappingNoDependencyAttribute()]
        [ParameterMappingAttribute("_USER.Program.D6Period2", MappingAttrFlags.None, null, ItemProperty.UI_Visible)]
        public double MapProgramD6Period2 () {
            return ToDouble(false);
        }
        [MappingNoDependencyAttribute()]
        [ParameterMappingAttribute("_USER.Program.D6Start2", MappingAttrFlags.None, null, ItemProperty.UI_Visible)]
        public double MapProgramD6Start2 () {
            return ToDouble(false);
        }
        [MappingNoDependencyAttribute()]
        [ParameterMappingAttribute("_USER.Program.D6Period3", MappingAttrFlags.None, null, ItemProperty.UI_Visible)]
        public double MapProgramD6Period3 () {
            return ToDouble(false);
        }
        [MappingNoDependencyAttribute()]
        [ParameterMappingAttribute("_USER.Program.D6Start3", MappingAttrFlags.None, null, ItemProperty.UI_Visible)]
        public double MapProgramD6Start3 () {
            return ToDouble(false);
        }
        [MappingNoDependencyAttribute()]
        [ParameterMappingAttribute("_USER.Program.D6Period4", MappingAttrFlags.None, null, ItemProperty.UI_Visible)]
        public double MapProgramD6Period4 () {
            return ToDouble(false);
        }
        [MappingNoDependencyAttribute()]
        [ParameterMappingAttribute("_USER.Program.D6Start4", MappingAttrFlags.None, null, ItemProperty.UI_Visible)]
        public double MapProgramD6Start4 () {
            return ToDouble(false);
        }
        /// <summary>
        /// D7 is the highest D-number here, and its entries follow the same Period/Start layout as
        /// D2 through D6.
        /// </summary>
        [MappingNoDependencyAttribute()]
        [ParameterMappingAttribute("_USER.Program.D7Period1", MappingAttrFlags.None, null, ItemProperty.UI_Visible)]
        public double MapProgramD7Period1 () {
            return ToDouble(false);
        }
        [MappingNoDependencyAttribute()]
        [ParameterMappingAttribute("_USER.Program.D7Start1", MappingAttrFlags.None, null, ItemProperty.UI_Visible)]
        public double MapProgramD7Start1 () {
            return ToDouble(false);
        }
        [MappingNoDependencyAttribute()]
        [ParameterMappingAttribute("_USER.Program.D7Period2", MappingAttrFlags.None, null, ItemProperty.UI_Visible)]
        public double MapProgramD7Period2 () {
            return ToDouble(false);
        }
        [MappingNoDependencyAttribute()]
        [ParameterMappingAttribute("_USER.Program.D7Start2", MappingAttrFlags.None, null, ItemProperty.UI_Visible)]
        public double MapProgramD7Start2 () {
            return ToDouble(false);
        }
        [MappingNoDependencyAttribute()]
        [ParameterMappingAttribute("_USER.Program.D7Period3", MappingAttrFlags.None, null, ItemProperty.UI_Visible)]
        public double MapProgramD7Period3 () {
            return ToDouble(false);
        }
        [MappingNoDependencyAttribute()]
        [ParameterMappingAttribute("_USER.Program.D7Start3", MappingAttrFlags.None, null, ItemProperty.UI_Visible)]
        public double MapProgramD7Start3 () {
            return ToDouble(false);
        }
        [MappingNoDependencyAttribute()]
        [ParameterMappingAttribute("_USER.Program.D7Period4", MappingAttrFlags.None, null, ItemProperty.UI_Visible)]
        public double MapProgramD7Period4 () {
            return ToDouble(false);
        }
        /// <summary>
        /// D7 index 4 is the last Program entry. The methods after it switch from a constant
        /// argument to values read from registers.
        /// </summary>
        [MappingNoDependencyAttribute()]
        [ParameterMappingAttribute("_USER.Program.D7Start4", MappingAttrFlags.None, null, ItemProperty.UI_Visible)]
        public double MapProgramD7Start4 () {
            return ToDouble(false);
        }
        /// <summary>
        /// Each register-backed mapping names its source register twice, once in
        /// MappingRegisterDependencyAttribute and once in the Register.Get call, and the two
        /// strings match in every method here. The parameter path is that register name with
        /// `_USER.` in front, so `Animation.StatusIcon` becomes `_USER.Animation.StatusIcon`.
        /// UI_Stacktrace is passed with the register dependency rather than with the parameter.
        /// </summary>
        [MappingRegisterDependencyAttribute("Animation.StatusIcon", ItemProperty.UI_Stacktrace)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_USER.Animation.StatusIcon", MappingAttrFlags.DeviceReadOnly, null, ItemProperty.COMB_ShowButtonPanel, ItemProperty.UI_AlarmClass, ItemProperty.UI_Application, ItemProperty.UI_AppVersion, ItemProperty.UI_DeviceStatus, ItemProperty.UI_Format, ItemProperty.UI_PropertyGridHidden)]
        public double MapStatusIconValue () {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Animation.StatusIcon")));
        }
        [MappingRegisterDependencyAttribute("CIC_LiqInj.Count", ItemProperty.UI_Stacktrace)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_USER.CIC_LiqInj.Count", MappingAttrFlags.DeviceReadOnly, null, ItemProperty.COMB_ShowButtonPanel, ItemProperty.UI_AlarmClass, ItemProperty.UI_Application, ItemProperty.UI_AppVersion, ItemProperty.UI_DeviceStatus, ItemProperty.UI_Format, ItemProperty.UI_PropertyGridHidden)]
        public double MapCicLiqInjCountValue () {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("CIC_LiqInj.Count")));
        }
        [MappingRegisterDependencyAttribute("CIC_LiqInj.Enable", ItemProperty.UI_Stacktrace)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_USER.CIC_LiqInj.Enable", MappingAttrFlags.DeviceReadOnly, null, ItemProperty.COMB_ShowButtonPanel, ItemProperty.UI_AlarmClass, ItemProperty.UI_Application, ItemProperty.UI_AppVersion, ItemProperty.UI_DeviceStatus, ItemProperty.UI_Format, ItemProperty.UI_PropertyGridHidden)]
        public double MapCicLiqInjEnableValue () {
            // Enable goes through the same numeric helper as Count, so the mapped value reaches
            // callers as a double rather than a bool.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("CIC_LiqInj.Enable")));
        }
        [MappingRegisterDependencyAttribute("Capacity.2ndTset", ItemProperty.UI_Stacktrace)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_USER.Capacity.2ndTset", MappingAttrFlags.DeviceReadOnly, null, ItemProperty.COMB_ShowButtonPanel, ItemProperty.UI_AlarmClass, ItemProperty.UI_Application, ItemProperty.UI_AppVersion, ItemProperty.UI_DeviceStatus, ItemProperty.UI_Format, ItemProperty.UI_PropertyGridHidden)]
        public double MapCapacity2ndTsetValue () {
            // The register segment `2ndTset` begins with a digit, so the method name places it
            // after `Capacity`, while the strings keep the register's own spelling. The lookup and
            // the parameter binding go by those strings, not by the method name.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Capacity.2ndTset")));
        }
        [MappingRegisterDependencyAttribute("Capacity.ActTset", ItemProperty.UI_Stacktrace)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_USER.Capacity.ActTset", MappingAttrFlags.DeviceReadOnly, null, ItemProperty.COMB_ShowButtonPanel, ItemProperty.UI_AlarmClass, ItemProperty.UI_Application, ItemProperty.UI_AppVersion, ItemProperty.UI_DeviceStatus, ItemProperty.UI_Format, ItemProperty.UI_PropertyGridHidden)]
        public double MapCapacityActTsetValue () {
            // ActTset and 2ndTset are read from two different registers. The two methods share no
            // value, so each returns only what its own register yields.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Capacity.ActTset")));
        }
        [MappingRegisterDependencyAttribute("Capacity.Gain", ItemProperty.UI_Stacktrace)]
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [ParameterMappingAttribute("_USER.Capacity.Gain", MappingAttrFlags.DeviceReadOnly, null, ItemProperty.COMB_ShowButtonPanel, ItemProperty.UI_AlarmClass, ItemProperty.UI_Application, ItemProperty.UI_AppVersion, ItemProperty.UI_DeviceStatus, ItemProperty.UI_Format, ItemProperty.UI_PropertyGridHidden)]
        public double MapCapacityGainValue () {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Capacity.Gain")));
        }
        /// <summary>
        /// The helper dependency is written before the register dependency here, the reverse of the
        /// neighbouring methods. C# attaches the same attributes to the method whichever order they
        /// are written in.
        /// </summary>
        [MappingHelperMethodDependencyAttribute("MapParameterValueNumericDirect")]
        [MappingRegisterDependencyAttribute("Capacity.NZ", ItemProperty.UI_Stacktrace)]
        [ParameterMappingAttribute("_USER.Capacity.NZ", MappingAttrFlags.DeviceReadOnly, null, ItemProperty.COMB_ShowButtonPanel, ItemProperty.UI_AlarmClass, ItemProperty.UI_Application, ItemProperty.UI_AppVersion, ItemProperty.UI_DeviceStatus, ItemProperty.UI_Format, ItemProperty.UI_PropertyGridHidden)]
        public double MapCapacityNzValue () {
            // The register name `Capacity.NZ` keeps its upper-case segment in both strings, while
            // the method name writes it as Nz. Only the strings are used for the register lookup
            // and the parameter binding.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Capacity.NZ")));
        }
    }
}
