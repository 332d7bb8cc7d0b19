using Ixnemex.Leloc;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
using Ixnemex.Core.Mapping;
namespace Ixnemex.ZALMEFEN.LHV6
{
    /// <summary>
    /// The identity attribute ties this library to the "BEST" variant. The class inherits
    /// everything it does not override from ZALMEFENLHV6MappingLibrary.
    /// </summary>
    // (the identity is given once, in BEST_ZALMEFENLHV6LeLocMappingLibrary.cs) [
    //        MappingLibraryIdentityAttribute("be9b66d948f307c214d0cc3d6438c74318476f05", CodeGenTime.Unknown, new[] { "BEST" })
    // ]
    public partial class BEST_ZALMEFENLHV6LeLocMappingLibrary : ZALMEFENLHV6MappingLibrary
    {
        /// <summary>
        /// Alarm codes 3 through 16 share one shape: register Alarm.CodeN feeds the ReadWrite
        /// parameter _USER.Alarm.CodeN, and the attribute lists Visible, DisplayOrder, Users,
        /// Privilege, Name, Description and Unit as the parameter's item properties.
        /// </summary>
        [
            MappingRegisterDependency("Alarm.Code3", ItemProperty.Value),
            MappingHelperMethodDependency("MapParameterValueNumericDirect"),
            ParameterMappingAttribute("_USER.Alarm.Code3", MappingAttrFlags.ReadWrite, null, ItemProperty.Visible,ItemProperty.DisplayOrder,ItemProperty.Users,ItemProperty.Privilege,ItemProperty.Name,ItemProperty.Description,ItemProperty.Unit)
        ]
        public double MapAlarmCode3()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Code3")));
        }
        /// <summary>
        /// Same shape as MapAlarmCode3, for alarm code 4; the register name, parameter name and
        /// Register.Get string all carry the same number.
        /// </summary>
        [
            MappingRegisterDependency("Alarm.Code4", ItemProperty.Value),
            MappingHelperMethodDependency("MapParameterValueNumericDirect"),
            ParameterMappingAttribute("_USER.Alarm.Code4", MappingAttrFlags.ReadWrite, null, ItemProperty.Visible,ItemProperty.DisplayOrder,ItemProperty.Users,ItemProperty.Privilege,ItemProperty.Name,ItemProperty.Description,ItemProperty.Unit)
        ]
        public double MapAlarmCode4()
        {
            // A mismatch between this string and the MappingRegisterDependency above would make
            // the method read a register it does not declare.
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Code4")));
        }
        /// <summary>
        /// Alarm code 5, same shape and item property list as the codes before it.
        /// </summary>
        [
            MappingRegisterDependency("Alarm.Code5", ItemProperty.Value),
            MappingHelperMethodDependency("MapParameterValueNumericDirect"),
            ParameterMappingAttribute("_USER.Alarm.Code5", MappingAttrFlags.ReadWrite, null, ItemProperty.Visible,ItemProperty.DisplayOrder,ItemProperty.Users,ItemProperty.Privilege,ItemProperty.Name,ItemProperty.Description,ItemProperty.Unit)
        ]
        public double MapAlarmCode5()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Code5")));
        }
        /// <summary>
        /// Alarm code 6; only the number in the three strings differs from its neighbours.
        /// </summary>
        [
            MappingRegisterDependency("Alarm.Code6", ItemProperty.Value),
            MappingHelperMethodDependency("MapParameterValueNumericDirect"),
            ParameterMappingAttribute("_USER.Alarm.Code6", MappingAttrFlags.ReadWrite, null, ItemProperty.Visible,ItemProperty.DisplayOrder,ItemProperty.Users,ItemProperty.Privilege,ItemProperty.Name,ItemProperty.Description,ItemProperty.Unit)
        ]
        public double MapAlarmCode6()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Code6")));
        }
        /// <summary>
        /// Alarm code 7, mapped like the others through the numeric helper.
        /// </summary>
        [
            MappingRegisterDependency("Alarm.Code7", ItemProperty.Value),
            MappingHelperMethodDependency("MapParameterValueNumericDirect"),
            ParameterMappingAttribute("_USER.Alarm.Code7", MappingAttrFlags.ReadWrite, null, ItemProperty.Visible,ItemProperty.DisplayOrder,ItemProperty.Users,ItemProperty.Privilege,ItemProperty.Name,ItemProperty.Description,ItemProperty.Unit)
        ]
        public double MapAlarmCode7()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Code7")));
        }
        /// <summary>
        /// Alarm code 8; when adding or removing a property, edit the list in each alarm block,
        /// because each block repeats it separately.
        /// </summary>
        [
            MappingRegisterDependency("Alarm.Code8", ItemProperty.Value),
            MappingHelperMethodDependency("MapParameterValueNumericDirect"),
            ParameterMappingAttribute("_USER.Alarm.Code8", MappingAttrFlags.ReadWrite, null, ItemProperty.Visible,ItemProperty.DisplayOrder,ItemProperty.Users,ItemProperty.Privilege,ItemProperty.Name,ItemProperty.Description,ItemProperty.Unit)
        ]
        public double MapAlarmCode8()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Code8")));
        }
        /// <summary>
        /// Alarm code 9, same shape.
        /// </summary>
        [
            MappingRegisterDependency("Alarm.Code9", ItemProperty.Value),
            MappingHelperMethodDependency("MapParameterValueNumericDirect"),
            ParameterMappingAttribute("_USER.Alarm.Code9", MappingAttrFlags.ReadWrite, null, ItemProperty.Visible,ItemProperty.DisplayOrder,ItemProperty.Users,ItemProperty.Privilege,ItemProperty.Name,ItemProperty.Description,ItemProperty.Unit)
        ]
        public double MapAlarmCode9()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Code9")));
        }
        /// <summary>
        /// Alarm code 10; the two-digit number appears unpadded in every string, as "Code10", not
        /// "Code010".
        /// </summary>
        [
            MappingRegisterDependency("Alarm.Code10", ItemProperty.Value),
            MappingHelperMethodDependency("MapParameterValueNumericDirect"),
            ParameterMappingAttribute("_USER.Alarm.Code10", MappingAttrFlags.ReadWrite, null, ItemProperty.Visible,ItemProperty.DisplayOrder,ItemProperty.Users,ItemProperty.Privilege,ItemProperty.Name,ItemProperty.Description,ItemProperty.Unit)
        ]
        public double MapAlarmCode10()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Code10")));
        }
        /// <summary>
        /// Alarm code 11, same shape.
        /// </summary>
        [
            MappingRegisterDependency("Alarm.Code11", ItemProperty.Value),
            MappingHelperMethodDependency("MapParameterValueNumericDirect"),
            ParameterMappingAttribute("_USER.Alarm.Code11", MappingAttrFlags.ReadWrite, null, ItemProperty.Visible,ItemProperty.DisplayOrder,ItemProperty.Users,ItemProperty.Privilege,ItemProperty.Name,ItemProperty.Description,ItemProperty.Unit)
        ]
        public double MapAlarmCode11()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Code11")));
        }
        /// <summary>
        /// Alarm code 12, same shape.
        /// </summary>
        [
            MappingRegisterDependency("Alarm.Code12", ItemProperty.Value),
            MappingHelperMethodDependency("MapParameterValueNumericDirect"),
            ParameterMappingAttribute("_USER.Alarm.Code12", MappingAttrFlags.ReadWrite, null, ItemProperty.Visible,ItemProperty.DisplayOrder,ItemProperty.Users,ItemProperty.Privilege,ItemProperty.Name,ItemProperty.Description,ItemProperty.Unit)
        ]
        public double MapAlarmCode12()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Code12")));
        }
        /// <summary>
        /// Alarm code 13, same shape.
        /// </summary>
        [
            MappingRegisterDependency("Alarm.Code13", ItemProperty.Value),
            MappingHelperMethodDependency("MapParameterValueNumericDirect"),
            ParameterMappingAttribute("_USER.Alarm.Code13", MappingAttrFlags.ReadWrite, null, ItemProperty.Visible,ItemProperty.DisplayOrder,ItemProperty.Users,ItemProperty.Privilege,ItemProperty.Name,ItemProperty.Description,ItemProperty.Unit)
        ]
        public double MapAlarmCode13()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Code13")));
        }
        /// <summary>
        /// Alarm code 14, same shape.
        /// </summary>
        [
            MappingRegisterDependency("Alarm.Code14", ItemProperty.Value),
            MappingHelperMethodDependency("MapParameterValueNumericDirect"),
            ParameterMappingAttribute("_USER.Alarm.Code14", MappingAttrFlags.ReadWrite, null, ItemProperty.Visible,ItemProperty.DisplayOrder,ItemProperty.Users,ItemProperty.Privilege,ItemProperty.Name,ItemProperty.Description,ItemProperty.Unit)
        ]
        public double MapAlarmCode14()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Code14")));
        }
        /// <summary>
        /// Alarm code 15, same shape.
        /// </summary>
        [
            MappingRegisterDependency("Alarm.Code15", ItemProperty.Value),
            MappingHelperMethodDependency("MapParameterValueNumericDirect"),
            ParameterMappingAttribute("_USER.Alarm.Code15", MappingAttrFlags.ReadWrite, null, ItemProperty.Visible,ItemProperty.DisplayOrder,ItemProperty.Users,ItemProperty.Privilege,ItemProperty.Name,ItemProperty.Description,ItemProperty.Unit)
        ]
        public double MapAlarmCode15()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Code15")));
        }
        /// <summary>
        /// Alarm code 16, the last of the alarm-code mappings; codes 1 and 2 have no method here.
        /// </summary>
        [
            MappingRegisterDependency("Alarm.Code16", ItemProperty.Value),
            MappingHelperMethodDependency("MapParameterValueNumericDirect"),
            ParameterMappingAttribute("_USER.Alarm.Code16", MappingAttrFlags.ReadWrite, null, ItemProperty.Visible,ItemProperty.DisplayOrder,ItemProperty.Users,ItemProperty.Privilege,ItemProperty.Name,ItemProperty.Description,ItemProperty.Unit)
        ]
        public double MapAlarmCode16()
        {
            return ToDouble(MapParameterValueNumericDirect(Register.Get("Alarm.Code16")));
        }
        /// <summary>
        /// Unlike the alarm codes, this parameter is ReadOnly and lists only DisplayOrder. Its name
        /// carries a _Formatted suffix instead of mirroring the register name exactly.
        /// </summary>
        [
            MappingRegisterDependency("Control.Runtime", ItemProperty.Value), ParameterMappingAttribute("_USER.Control.Runtime_Formatted", MappingAttrFlags.ReadOnly, null, ItemProperty.DisplayOrder)
        ]
        public double MapControlRuntime()
        {
            return ToDouble(Register.Get("Control.Runtime"));
        }
        /// <summary>
        /// FCCapacity is the one parameter here without the _USER. prefix. It is ReadOnly and is
        /// computed from Capacity.FC_Freq rather than copied from it.
        /// </summary>
        [
            MappingRegisterDependency("Capacity.FC_Freq", ItemProperty.Value), ParameterMappingAttribute("FCCapacity", MappingAttrFlags.ReadOnly, null, ItemProperty.DisplayOrder)
        ]
        public double MapFcCapacity()
        {
            return ToDouble(Register.Get("Capacity.FC_Freq") / 87d * 100d);
        }

        /// <summary>
        /// Register mappings run the other way: the ReadWrite register Animation.StatusIcon takes
        /// its value from the parameter _USER.Animation.StatusIcon, which is the only item it
        /// declares as a dependency.
        /// </summary>
        [
            RegisterMappingAttribute("Animation.StatusIcon", MappingAttrFlags.ReadWrite),
            MappingParameterDependency("_USER.Animation.StatusIcon", ItemProperty.Value), MappingHelperMethodDependency("MapRegisterValueNumericDirect")
        ]
        public double MapStatusIcon()
        {
            // The parameter's display format is passed along with its value, so
            // MapRegisterValueNumericDirect receives both. The same parameter string appears in
            // both calls and in MappingParameterDependency, and all three must stay equal.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Animation.StatusIcon"), Parameter.DisplayFormat("_USER.Animation.StatusIcon")));
        }
        /// <summary>
        /// The method name spells out "Second", but the register and parameter strings keep
        /// "2ndTset". Only the method name can differ; the strings must match each other.
        /// </summary>
        [
            RegisterMappingAttribute("Capacity.2ndTset", MappingAttrFlags.ReadWrite),
            MappingParameterDependency("_USER.Capacity.2ndTset", ItemProperty.Value), MappingHelperMethodDependency("MapRegisterValueNumericDirect")
        ]
        public double MapCapacitySecondTset()
        {
            // Value and display format are read from the same parameter, following the pattern of
            // MapStatusIcon.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Capacity.2ndTset"), Parameter.DisplayFormat("_USER.Capacity.2ndTset")));
        }
        /// <summary>
        /// Capacity.ActTset is mapped from _USER.Capacity.ActTset with no transformation beyond the
        /// numeric helper.
        /// </summary>
        [
            RegisterMappingAttribute("Capacity.ActTset", MappingAttrFlags.ReadWrite),
            MappingParameterDependency("_USER.Capacity.ActTset", ItemProperty.Value), MappingHelperMethodDependency("MapRegisterValueNumericDirect")
        ]
        public double MapCapacityActTset()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Capacity.ActTset"), Parameter.DisplayFormat("_USER.Capacity.ActTset")));
        }
        /// <summary>
        /// Capacity.Gain follows the same register-from-parameter pattern.
        /// </summary>
        [
            RegisterMappingAttribute("Capacity.Gain", MappingAttrFlags.ReadWrite),
            MappingParameterDependency("_USER.Capacity.Gain", ItemProperty.Value), MappingHelperMethodDependency("MapRegisterValueNumericDirect")
        ]
        public double MapCapacityGain()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Capacity.Gain"), Parameter.DisplayFormat("_USER.Capacity.Gain")));
        }
        /// <summary>
        /// The method name changes the case of "NZ", while the strings keep it upper-case as
        /// "Capacity.NZ".
        /// </summary>
        [
            RegisterMappingAttribute("Capacity.NZ", MappingAttrFlags.ReadWrite),
            MappingParameterDependency("_USER.Capacity.NZ", ItemProperty.Value), MappingHelperMethodDependency("MapRegisterValueNumericDirect")
        ]
        public double MapCapacityNz()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Capacity.NZ"), Parameter.DisplayFormat("_USER.Capacity.NZ")));
        }
        /// <summary>
        /// Capacity.Tn is mapped directly from its _USER parameter through the numeric helper.
        /// </summary>
        [
            RegisterMappingAttribute("Capacity.Tn", MappingAttrFlags.ReadWrite),
            MappingParameterDependency("_USER.Capacity.Tn", ItemProperty.Value), MappingHelperMethodDependency("MapRegisterValueNumericDirect")
        ]
        public double MapCapacityTn()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Capacity.Tn"), Parameter.DisplayFormat("_USER.Capacity.Tn")));
        }
        /// <summary>
        /// Capacity.Tset is mapped the same way, separately from Capacity.ActTset and
        /// Capacity.2ndTset, each of which has its own register.
        /// </summary>
        [
            RegisterMappingAttribute("Capacity.Tset", MappingAttrFlags.ReadWrite),
            MappingParameterDependency("_USER.Capacity.Tset", ItemProperty.Value), MappingHelperMethodDependency("MapRegisterValueNumericDirect")
        ]
        public double MapCapacityTset()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Capacity.Tset"), Parameter.DisplayFormat("_USER.Capacity.Tset")));
        }
        /// <summary>
        /// The IP address, gateway and mask registers are numeric mappings: they go through
        /// MapRegisterValueNumericDirect and return a double, not text.
        /// </summary>
        [
            RegisterMappingAttribute("Com.IpAdr", MappingAttrFlags.ReadWrite),
            MappingParameterDependency("_USER.Com.IpAdr", ItemProperty.Value), MappingHelperMethodDependency("MapRegisterValueNumericDirect")
        ]
        public double MapComIpAddress()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Com.IpAdr"), Parameter.DisplayFormat("_USER.Com.IpAdr")));
        }
        /// <summary>
        /// The gateway uses the same numeric path as the address, with its own display format.
        /// </summary>
        [
            RegisterMappingAttribute("Com.IpGateway", MappingAttrFlags.ReadWrite),
            MappingParameterDependency("_USER.Com.IpGateway", ItemProperty.Value), MappingHelperMethodDependency("MapRegisterValueNumericDirect")
        ]
        public double MapComIpGateway()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Com.IpGateway"), Parameter.DisplayFormat("_USER.Com.IpGateway")));
        }
        /// <summary>
        /// The mask uses the same numeric path as the address and gateway.
        /// </summary>
        [
            RegisterMappingAttribute("Com.IpMask", MappingAttrFlags.ReadWrite),
            MappingParameterDependency("_USER.Com.IpMask", ItemProperty.Value), MappingHelperMethodDependency("MapRegisterValueNumericDirect")
        ]
        public double MapComIpMask()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Com.IpMask"), Parameter.DisplayFormat("_USER.Com.IpMask")));
        }
        /// <summary>
        /// The MAC address is the one text mapping in this class. It declares
        /// MapRegisterValueTextDirect as its helper instead of the numeric one.
        /// </summary>
        [
            RegisterMappingAttribute("Com.MacAdr", MappingAttrFlags.ReadWrite),
            MappingParameterDependency("_USER.Com.MacAdr", ItemProperty.Value), MappingHelperMethodDependency("MapRegisterValueTextDirect")
        ]
        public string MapComMacAddress()
        {
            // GetAsString reads the parameter as text, the text helper takes no display format,
            // and ToStr turns its result into the string the method returns.
            return ToStr(MapRegisterValueTextDirect(Parameter.GetAsString("_USER.Com.MacAdr")));
        }
        /// <summary>
        /// The compressor registers use the "Compres." prefix, and their parameters repeat it
        /// exactly. The method names spell out "Compressor", but the strings do not.
        /// </summary>
        [
            RegisterMappingAttribute("Compres.FC_StMax", MappingAttrFlags.ReadWrite),
            MappingParameterDependency("_USER.Compres.FC_StMax", ItemProperty.Value), MappingHelperMethodDependency("MapRegisterValueNumericDirect")
        ]
        public double MapCompressorFcStMax()
        {
            // Compres.FC_StMax is mapped from its parameter through the numeric helper with that
            // parameter's display format.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Compres.FC_StMax"), Parameter.DisplayFormat("_USER.Compres.FC_StMax")));
        }
        /// <summary>
        /// The abbreviated names such as "OilRLimTim" are kept as written in both strings, whatever
        /// the method name expands them to.
        /// </summary>
        [
            RegisterMappingAttribute("Compres.OilRLimTim", MappingAttrFlags.ReadWrite),
            MappingParameterDependency("_USER.Compres.OilRLimTim", ItemProperty.Value), MappingHelperMethodDependency("MapRegisterValueNumericDirect")
        ]
        public double MapCompressorOilReturnLimitTime()
        {
            // Value and display format both come from _USER.Compres.OilRLimTim.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Compres.OilRLimTim"), Parameter.DisplayFormat("_USER.Compres.OilRLimTim")));
        }
        /// <summary>
        /// Compres.OilRRun follows the same numeric pattern.
        /// </summary>
        [
            RegisterMappingAttribute("Compres.OilRRun", MappingAttrFlags.ReadWrite),
            MappingParameterDependency("_USER.Compres.OilRRun", ItemProperty.Value), MappingHelperMethodDependency("MapRegisterValueNumericDirect")
        ]
        public double MapCompressorOilReturnRun()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Compres.OilRRun"), Parameter.DisplayFormat("_USER.Compres.OilRRun")));
        }
        /// <summary>
        /// Compres.OilRetFreq uses "OilRet" where the two methods above use "OilR". Each string
        /// must match its own register exactly.
        /// </summary>
        [
            RegisterMappingAttribute("Compres.OilRetFreq", MappingAttrFlags.ReadWrite),
            MappingParameterDependency("_USER.Compres.OilRetFreq", ItemProperty.Value), MappingHelperMethodDependency("MapRegisterValueNumericDirect")
        ]
        public double MapCompressorOilReturnFrequency()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Compres.OilRetFreq"), Parameter.DisplayFormat("_USER.Compres.OilRetFreq")));
        }
        /// <summary>
        /// Compres.OilRetRst is mapped like the other compressor registers.
        /// </summary>
        [
            RegisterMappingAttribute("Compres.OilRetRst", MappingAttrFlags.ReadWrite),
            MappingParameterDependency("_USER.Compres.OilRetRst", ItemProperty.Value), MappingHelperMethodDependency("MapRegisterValueNumericDirect")
        ]
        public double MapCompressorOilReturnReset()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Compres.OilRetRst"), Parameter.DisplayFormat("_USER.Compres.OilRetRst")));
        }
        /// <summary>
        /// Compres.PsucFCFreq is mapped from its parameter. The method name's wording is not
        /// reflected in the strings.
        /// </summary>
        [
            RegisterMappingAttribute("Compres.PsucFCFreq", MappingAttrFlags.ReadWrite),
            MappingParameterDependency("_USER.Compres.PsucFCFreq", ItemProperty.Value), MappingHelperMethodDependency("MapRegisterValueNumericDirect")
        ]
        public double MapCompressorSuctionFcFrequency()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Compres.PsucFCFreq"), Parameter.DisplayFormat("_USER.Compres.PsucFCFreq")));
        }
        /// <summary>
        /// The register and parameter names contain a double underscore ("RstT__2") that the method
        /// name leaves out. The strings must keep both underscores.
        /// </summary>
        [
            RegisterMappingAttribute("Compres.RstT__2", MappingAttrFlags.ReadWrite),
            MappingParameterDependency("_USER.Compres.RstT__2", ItemProperty.Value), MappingHelperMethodDependency("MapRegisterValueNumericDirect")
        ]
        public double MapCompressorRstT2()
        {
            // Value and display format both come from _USER.Compres.RstT__2.
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Compres.RstT__2"), Parameter.DisplayFormat("_USER.Compres.RstT__2")));
        }
        /// <summary>
        /// Compres.MinT__2 has the same double-underscore form as RstT__2 and the same numeric
        /// mapping.
        /// </summary>
        [
            RegisterMappingAttribute("Compres.MinT__2", MappingAttrFlags.ReadWrite),
            MappingParameterDependency("_USER.Compres.MinT__2", ItemProperty.Value), MappingHelperMethodDependency("MapRegisterValueNumericDirect")
        ]
        public double MapCompressorMinT2()
        {
            return ToDouble(MapRegisterValueNumericDirect(Parameter.Get("_USER.Compres.MinT__2"), Parameter.DisplayFormat("_USER.Compres.MinT__2")));
        }
    }
}
