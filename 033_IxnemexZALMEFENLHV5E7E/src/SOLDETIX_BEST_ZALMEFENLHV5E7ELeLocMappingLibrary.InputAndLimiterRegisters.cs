#pragma warning disable 0219

#region Using Directives


using Ixnemex.Alarms;
using Ixnemex.Common;
using Ixnemex.Core;
using Ixnemex.Core.Mapping;
using Ixnemex.Datalog;
using Ixnemex.Leloc;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
using Ixnemex.Shared.TORDALIO;

using MappingAttrFlags = Ixnemex.Mapping.Models.MappingAttrFlags;

using PropType = Ixnemex.Core.Mapping.ItemProperty;

#endregion Using Directives

namespace Ixnemex.ZALMEFEN.LHV5E7E
{
    // (the identity is given once, in SOLDETIX_BEST_ZALMEFENLHV5E7ELeLocMappingLibrary.cs) [MappingLibraryIdentityAttribute("217b8068f57d16c4170df5f02ff10990465892d9", CodeGenTime.FromDeviceMappingFile, new string [] {"SOLDETIX","BEST"})]
    public partial class SOLDETIX_BEST_ZALMEFENLHV5E7ELeLocMappingLibrary : ZALMEFENLHV5E7EMappingLibrary
    {
        /// <summary>
        /// Register "FCAPI.Temp" maps to parameter "_USER.FCAPI.Temp". EnabledByDefault is set on
        /// this mapping and on every other register mapping in the class.
        /// </summary>
        [RegisterMappingAttribute ("FCAPI.Temp", MappingAttrFlags.EnabledByDefault)]
        [MappingHelperMethodDependency (nameof (MapRegisterValueNumericDirect))]
        [MappingParameterDependency ("_USER.FCAPI.Temp", PropType.ValueActual)]
        public double MapFcApiTemp ()
        {
            // The value and its display format are fetched with the same key string. A key change
            // has to be made in both calls and in the MappingParameterDependency above, or the
            // declared dependency no longer matches what is read.
            return ToDouble (MapRegisterValueNumericDirect (Parameter.Get("_USER.FCAPI.Temp"), Parameter.DisplayFormat("_USER.FCAPI.Temp")));
        }

        /// <summary>
        /// The helper is named through nameof, so renaming MapRegisterValueNumericDirect fails at
        /// compile time here instead of leaving a stale dependency string.
        /// </summary>
        [RegisterMappingAttribute ("Feature.NightModeEna", MappingAttrFlags.EnabledByDefault)]
        [MappingHelperMethodDependency (nameof (MapRegisterValueNumericDirect))]
        [MappingParameterDependency ("_USER.Feature.NightModeEna", PropType.ValueActual)]
        public double MapNightModeEnabled2 ()
        {
            // The enable flag comes back as a double like any reading. This method does no
            // conversion to a boolean and no range check.
            return ToDouble (MapRegisterValueNumericDirect (Parameter.Get("_USER.Feature.NightModeEna"), Parameter.DisplayFormat("_USER.Feature.NightModeEna")));
        }

        /// <summary>
        /// Text mappings declare MapRegisterValueTextDirect as their helper, matching the call in
        /// the body, while the parameter dependency still names ValueActual.
        /// </summary>
        [RegisterMappingAttribute ("Info.AppVersion", MappingAttrFlags.EnabledByDefault)]
        [MappingHelperMethodDependency (nameof (MapRegisterValueTextDirect))]
        [MappingParameterDependency ("_USER.Info.AppVersion", PropType.ValueActual)]
        public string MapAppVersion2 ()
        {
            // No display format is fetched on the text path. The string from GetAsString goes
            // straight to the text helper, and ToStr turns the helper's result into the returned
            // string.
            return ToStr (MapRegisterValueTextDirect (Parameter.GetAsString("_USER.Info.AppVersion")));
        }

        /// <summary>
        /// Uses the same text path as the application version mapping, keyed by
        /// "_USER.Info.Serial".
        /// </summary>
        [RegisterMappingAttribute ("Info.Serial", MappingAttrFlags.EnabledByDefault)]
        [MappingHelperMethodDependency (nameof (MapRegisterValueTextDirect))]
        [MappingParameterDependency ("_USER.Info.Serial", PropType.ValueActual)]
        public string MapSerialNumber ()
        {
            return ToStr (MapRegisterValueTextDirect (Parameter.GetAsString("_USER.Info.Serial")));
        }

        /// <summary>
        /// Input mappings all use the numeric path. The key is "_USER.Input." followed by the
        /// register's suffix, so "T0" becomes "_USER.Input.T0".
        /// </summary>
        [RegisterMappingAttribute ("Input.T0", MappingAttrFlags.EnabledByDefault)]
        [MappingHelperMethodDependency (nameof (MapRegisterValueNumericDirect))]
        [MappingParameterDependency ("_USER.Input.T0", PropType.ValueActual)]
        public double MapInputT02 ()
        {
            return ToDouble (MapRegisterValueNumericDirect (Parameter.Get("_USER.Input.T0"), Parameter.DisplayFormat("_USER.Input.T0")));
        }

        /// <summary>
        /// Suffix case is kept exactly as written. Register "Input.TC" reads "_USER.Input.TC",
        /// while the separate "Input.TFC" mapping further down reads its own key.
        /// </summary>
        [RegisterMappingAttribute ("Input.TC", MappingAttrFlags.EnabledByDefault)]
        [MappingHelperMethodDependency (nameof (MapRegisterValueNumericDirect))]
        [MappingParameterDependency ("_USER.Input.TC", PropType.ValueActual)]
        public double MapInputTc2 ()
        {
            // Identical in shape to the other numeric mappings. Only the key literal differs, and
            // it appears twice in the body.
            return ToDouble (MapRegisterValueNumericDirect (Parameter.Get("_USER.Input.TC"), Parameter.DisplayFormat("_USER.Input.TC")));
        }

        /// <summary>
        /// Register "Input.Tamb" maps to parameter "_USER.Input.Tamb", with the ValueActual
        /// property declared as its dependency.
        /// </summary>
        [RegisterMappingAttribute ("Input.Tamb", MappingAttrFlags.EnabledByDefault)]
        [MappingHelperMethodDependency (nameof (MapRegisterValueNumericDirect))]
        [MappingParameterDependency ("_USER.Input.Tamb", PropType.ValueActual)]
        public double MapInputAmbientTemp ()
        {
            // The display format travels into the helper alongside the value. Whatever is done
            // with it happens in the helper; this method only forwards it.
            return ToDouble (MapRegisterValueNumericDirect (Parameter.Get("_USER.Input.Tamb"), Parameter.DisplayFormat("_USER.Input.Tamb")));
        }

        /// <summary>
        /// Register "Input.Tdis" reads "_USER.Input.Tdis". No relation to the Limiter registers
        /// below is computed here, because each method reads only its own key.
        /// </summary>
        [RegisterMappingAttribute ("Input.Tdis", MappingAttrFlags.EnabledByDefault)]
        [MappingHelperMethodDependency (nameof (MapRegisterValueNumericDirect))]
        [MappingParameterDependency ("_USER.Input.Tdis", PropType.ValueActual)]
        public double MapInputDischargeTemp ()
        {
            return ToDouble (MapRegisterValueNumericDirect (Parameter.Get("_USER.Input.Tdis"), Parameter.DisplayFormat("_USER.Input.Tdis")));
        }

        /// <summary>
        /// Pressure registers use the same numeric pipeline as the temperature registers, so
        /// nothing in the method tells units apart.
        /// </summary>
        [RegisterMappingAttribute ("Input.Pdis", MappingAttrFlags.EnabledByDefault)]
        [MappingHelperMethodDependency (nameof (MapRegisterValueNumericDirect))]
        [MappingParameterDependency ("_USER.Input.Pdis", PropType.ValueActual)]
        public double MapInputDischargePressure ()
        {
            return ToDouble (MapRegisterValueNumericDirect (Parameter.Get("_USER.Input.Pdis"), Parameter.DisplayFormat("_USER.Input.Pdis")));
        }

        /// <summary>
        /// Register "Input.Psuc" reads parameter "_USER.Input.Psuc".
        /// </summary>
        [RegisterMappingAttribute ("Input.Psuc", MappingAttrFlags.EnabledByDefault)]
        [MappingHelperMethodDependency (nameof (MapRegisterValueNumericDirect))]
        [MappingParameterDependency ("_USER.Input.Psuc", PropType.ValueActual)]
        public double MapInputSuctionPressure ()
        {
            return ToDouble (MapRegisterValueNumericDirect (Parameter.Get("_USER.Input.Psuc"), Parameter.DisplayFormat("_USER.Input.Psuc")));
        }

        /// <summary>
        /// Register "Input.Troom" reads "_USER.Input.Troom". Like every mapping here, it takes no
        /// arguments.
        /// </summary>
        [RegisterMappingAttribute ("Input.Troom", MappingAttrFlags.EnabledByDefault)]
        [MappingHelperMethodDependency (nameof (MapRegisterValueNumericDirect))]
        [MappingParameterDependency ("_USER.Input.Troom", PropType.ValueActual)]
        public double MapInputRoomTemp ()
        {
            // Nothing is cached, so each call performs fresh Get and DisplayFormat lookups.
            return ToDouble (MapRegisterValueNumericDirect (Parameter.Get("_USER.Input.Troom"), Parameter.DisplayFormat("_USER.Input.Troom")));
        }

        /// <summary>
        /// Register "Input.Tsh" reads "_USER.Input.Tsh". The method is a plain read and computes
        /// nothing from other inputs.
        /// </summary>
        [RegisterMappingAttribute ("Input.Tsh", MappingAttrFlags.EnabledByDefault)]
        [MappingHelperMethodDependency (nameof (MapRegisterValueNumericDirect))]
        [MappingParameterDependency ("_USER.Input.Tsh", PropType.ValueActual)]
        public double MapInputSuperheatTemp ()
        {
            return ToDouble (MapRegisterValueNumericDirect (Parameter.Get("_USER.Input.Tsh"), Parameter.DisplayFormat("_USER.Input.Tsh")));
        }

        /// <summary>
        /// Register "Input.Tsuc" reads "_USER.Input.Tsuc".
        /// </summary>
        [RegisterMappingAttribute ("Input.Tsuc", MappingAttrFlags.EnabledByDefault)]
        [MappingHelperMethodDependency (nameof (MapRegisterValueNumericDirect))]
        [MappingParameterDependency ("_USER.Input.Tsuc", PropType.ValueActual)]
        public double MapInputSuctionTemp ()
        {
            return ToDouble (MapRegisterValueNumericDirect (Parameter.Get("_USER.Input.Tsuc"), Parameter.DisplayFormat("_USER.Input.Tsuc")));
        }

        /// <summary>
        /// Register "Input.TFC" reads "_USER.Input.TFC". It is a separate key from "Input.TC" above
        /// despite the similar suffix.
        /// </summary>
        [RegisterMappingAttribute ("Input.TFC", MappingAttrFlags.EnabledByDefault)]
        [MappingHelperMethodDependency (nameof (MapRegisterValueNumericDirect))]
        [MappingParameterDependency ("_USER.Input.TFC", PropType.ValueActual)]
        public double MapInputFcTemp ()
        {
            return ToDouble (MapRegisterValueNumericDirect (Parameter.Get("_USER.Input.TFC"), Parameter.DisplayFormat("_USER.Input.TFC")));
        }

        /// <summary>
        /// Every Limiter mapping is numeric and keyed "_USER.Limiter." plus the register suffix,
        /// underscores included. For example, "Act_Limit" becomes "_USER.Limiter.Act_Limit".
        /// </summary>
        [RegisterMappingAttribute ("Limiter.Act_Limit", MappingAttrFlags.EnabledByDefault)]
        [MappingHelperMethodDependency (nameof (MapRegisterValueNumericDirect))]
        [MappingParameterDependency ("_USER.Limiter.Act_Limit", PropType.ValueActual)]
        public double MapLimiterActiveLimit ()
        {
            return ToDouble (MapRegisterValueNumericDirect (Parameter.Get("_USER.Limiter.Act_Limit"), Parameter.DisplayFormat("_USER.Limiter.Act_Limit")));
        }

        /// <summary>
        /// Count registers such as "Limiter.IFCLimCnt" are still returned as double, the only
        /// numeric return type the register methods here use.
        /// </summary>
        [RegisterMappingAttribute ("Limiter.IFCLimCnt", MappingAttrFlags.EnabledByDefault)]
        [MappingHelperMethodDependency (nameof (MapRegisterValueNumericDirect))]
        [MappingParameterDependency ("_USER.Limiter.IFCLimCnt", PropType.ValueActual)]
        public double MapLimiterIfcLimitCount2 ()
        {
            return ToDouble (MapRegisterValueNumericDirect (Parameter.Get("_USER.Limiter.IFCLimCnt"), Parameter.DisplayFormat("_USER.Limiter.IFCLimCnt")));
        }

        /// <summary>
        /// Register "Limiter.MaxSlope" reads "_USER.Limiter.MaxSlope".
        /// </summary>
        [RegisterMappingAttribute ("Limiter.MaxSlope", MappingAttrFlags.EnabledByDefault)]
        [MappingHelperMethodDependency (nameof (MapRegisterValueNumericDirect))]
        [MappingParameterDependency ("_USER.Limiter.MaxSlope", PropType.ValueActual)]
        public double MapLimiterMaxSlope2 ()
        {
            return ToDouble (MapRegisterValueNumericDirect (Parameter.Get("_USER.Limiter.MaxSlope"), Parameter.DisplayFormat("_USER.Limiter.MaxSlope")));
        }

        /// <summary>
        /// Register "Limiter.Psuc_Lim" reads "_USER.Limiter.Psuc_Lim". Its underscore form differs
        /// from the "LimCnt" registers, so key strings must be copied exactly.
        /// </summary>
        [RegisterMappingAttribute ("Limiter.Psuc_Lim", MappingAttrFlags.EnabledByDefault)]
        [MappingHelperMethodDependency (nameof (MapRegisterValueNumericDirect))]
        [MappingParameterDependency ("_USER.Limiter.Psuc_Lim", PropType.ValueActual)]
        public double MapLimiterSuctionPressureLimit ()
        {
            return ToDouble (MapRegisterValueNumericDirect (Parameter.Get("_USER.Limiter.Psuc_Lim"), Parameter.DisplayFormat("_USER.Limiter.Psuc_Lim")));
        }

        /// <summary>
        /// Register "Limiter.SetLimCnt" reads "_USER.Limiter.SetLimCnt".
        /// </summary>
        [RegisterMappingAttribute ("Limiter.SetLimCnt", MappingAttrFlags.EnabledByDefault)]
        [MappingHelperMethodDependency (nameof (MapRegisterValueNumericDirect))]
        [MappingParameterDependency ("_USER.Limiter.SetLimCnt", PropType.ValueActual)]
        public double MapLimiterSetLimitCount2 ()
        {
            return ToDouble (MapRegisterValueNumericDirect (Parameter.Get("_USER.Limiter.SetLimCnt"), Parameter.DisplayFormat("_USER.Limiter.SetLimCnt")));
        }

        /// <summary>
        /// "Limiter.SetToLimCnt" is a separate key from "Limiter.SetLimCnt" and "Limiter.ToLimCnt".
        /// A slip between these similar literals would point the mapping at a different key.
        /// </summary>
        [RegisterMappingAttribute ("Limiter.SetToLimCnt", MappingAttrFlags.EnabledByDefault)]
        [MappingHelperMethodDependency (nameof (MapRegisterValueNumericDirect))]
        [MappingParameterDependency ("_USER.Limiter.SetToLimCnt", PropType.ValueActual)]
        public double MapLimiterSetToLimitCount2 ()
        {
            return ToDouble (MapRegisterValueNumericDirect (Parameter.Get("_USER.Limiter.SetToLimCnt"), Parameter.DisplayFormat("_USER.Limiter.SetToLimCnt")));
        }

        /// <summary>
        /// Register "Limiter.TcLimCnt" reads "_USER.Limiter.TcLimCnt".
        /// </summary>
        [RegisterMappingAttribute ("Limiter.TcLimCnt", MappingAttrFlags.EnabledByDefault)]
        [MappingHelperMethodDependency (nameof (MapRegisterValueNumericDirect))]
        [MappingParameterDependency ("_USER.Limiter.TcLimCnt", PropType.ValueActual)]
        public double MapLimiterTcLimitCount2 ()
        {
            return ToDouble (MapRegisterValueNumericDirect (Parameter.Get("_USER.Limiter.TcLimCnt"), Parameter.DisplayFormat("_USER.Limiter.TcLimCnt")));
        }

        /// <summary>
        /// Register "Limiter.Tc_Limit" reads "_USER.Limiter.Tc_Limit", a different key from the
        /// count register "Limiter.TcLimCnt".
        /// </summary>
        [RegisterMappingAttribute ("Limiter.Tc_Limit", MappingAttrFlags.EnabledByDefault)]
        [MappingHelperMethodDependency (nameof (MapRegisterValueNumericDirect))]
        [MappingParameterDependency ("_USER.Limiter.Tc_Limit", PropType.ValueActual)]
        public double MapLimiterTcLimit2 ()
        {
            return ToDouble (MapRegisterValueNumericDirect (Parameter.Get("_USER.Limiter.Tc_Limit"), Parameter.DisplayFormat("_USER.Limiter.Tc_Limit")));
        }

        /// <summary>
        /// Register "Limiter.TdisLimCnt" reads "_USER.Limiter.TdisLimCnt".
        /// </summary>
        [RegisterMappingAttribute ("Limiter.TdisLimCnt", MappingAttrFlags.EnabledByDefault)]
        [MappingHelperMethodDependency (nameof (MapRegisterValueNumericDirect))]
        [MappingParameterDependency ("_USER.Limiter.TdisLimCnt", PropType.ValueActual)]
        public double MapLimiterTdisLimitCount2 ()
        {
            return ToDouble (MapRegisterValueNumericDirect (Parameter.Get("_USER.Limiter.TdisLimCnt"), Parameter.DisplayFormat("_USER.Limiter.TdisLimCnt")));
        }

        /// <summary>
        /// Register "Limiter.Tdis_Lim" reads "_USER.Limiter.Tdis_Lim".
        /// </summary>
        [RegisterMappingAttribute ("Limiter.Tdis_Lim", MappingAttrFlags.EnabledByDefault)]
        [MappingHelperMethodDependency (nameof (MapRegisterValueNumericDirect))]
        [MappingParameterDependency ("_USER.Limiter.Tdis_Lim", PropType.ValueActual)]
        public double MapLimiterTdisLimit2 ()
        {
            return ToDouble (MapRegisterValueNumericDirect (Parameter.Get("_USER.Limiter.Tdis_Lim"), Parameter.DisplayFormat("_USER.Limiter.Tdis_Lim")));
        }

        /// <summary>
        /// Register "Limiter.ToLimCnt" reads "_USER.Limiter.ToLimCnt".
        /// </summary>
        [RegisterMappingAttribute ("Limiter.ToLimCnt", MappingAttrFlags.EnabledByDefault)]
        [MappingHelperMethodDependency (nameof (MapRegisterValueNumericDirect))]
        [MappingParameterDependency ("_USER.Limiter.ToLimCnt", PropType.ValueActual)]
        public double MapLimiterToLimitCount2 ()
        {
            return ToDouble (MapRegisterValueNumericDirect (Parameter.Get("_USER.Limiter.ToLimCnt"), Parameter.DisplayFormat("_USER.Limiter.ToLimCnt")));
        }

        /// <summary>
        /// UART settings are read through the same numeric path as sensor values. So
        /// "LinuxUARTCfg.BaudRate" comes back as a double taken from "_USER.LinuxUARTCfg.BaudRate".
        /// </summary>
        [RegisterMappingAttribute ("LinuxUARTCfg.BaudRate", MappingAttrFlags.EnabledByDefault)]
        [MappingHelperMethodDependency (nameof (MapRegisterValueNumericDirect))]
        [MappingParameterDependency ("_USER.LinuxUARTCfg.BaudRate", PropType.ValueActual)]
        public double MapUartBaudRate2 ()
        {
            return ToDouble (MapRegisterValueNumericDirect (Parameter.Get("_USER.LinuxUARTCfg.BaudRate"), Parameter.DisplayFormat("_USER.LinuxUARTCfg.BaudRate")));
        }

        [RegisterMappingAttribute ("LinuxUARTCfg.Parity", MappingAttrFlags.EnabledByDefault)]
        [MappingHelperMethodDependency (nameof (MapRegisterValueNumericDirect))]
        [MappingParameterDependency ("_USER.LinuxUARTCfg.Parity", PropType.ValueActual)]
        public double MapUartParity2 ()
        {
            return ToDouble (MapRegisterValueNumericDirect (Parameter.Get("_USER.LinuxUARTCfg.Parity"), Parameter.DisplayFormat("_USER.LinuxUARTCfg.Parity")));
        }

        /// <summary>
        /// Register "LinuxUARTCfg.StopBits" reads "_USER.LinuxUARTCfg.StopBits".
        /// </summary>
        [RegisterMappingAttribute ("LinuxUARTCfg.StopBits", MappingAttrFlags.EnabledByDefault)]
        [MappingHelperMethodDependency (nameof (MapRegisterValueNumericDirect))]
        [MappingParameterDependency ("_USER.LinuxUARTCfg.StopBits", PropType.ValueActual)]
        public double MapUartStopBits2 ()
        {
            return ToDouble (MapRegisterValueNumericDirect (Parameter.Get("_USER.LinuxUARTCfg.StopBits"), Parameter.DisplayFormat("_USER.LinuxUARTCfg.StopBits")));
        }

        /// <summary>
        /// LiqDet mappings follow the numeric pattern with keys "_USER.LiqDet." plus the suffix, so
        /// "SucMinOHTemp" becomes "_USER.LiqDet.SucMinOHTemp".
        /// </summary>
        [RegisterMappingAttribute ("LiqDet.SucMinOHTemp", MappingAttrFlags.EnabledByDefault)]
        [MappingHelperMethodDependency (nameof (MapRegisterValueNumericDirect))]
        [MappingParameterDependency ("_USER.LiqDet.SucMinOHTemp", PropType.ValueActual)]
        public double MapLiqDetSuctionMinOhTemp ()
        {
            return ToDouble (MapRegisterValueNumericDirect (Parameter.Get("_USER.LiqDet.SucMinOHTemp"), Parameter.DisplayFormat("_USER.LiqDet.SucMinOHTemp")));
        }

        /// <summary>
        /// The mode register is returned as a double. This method does not translate it to named
        /// modes.
        /// </summary>
        [RegisterMappingAttribute ("LiqDet.SucMode", MappingAttrFlags.EnabledByDefault)]
        [MappingHelperMethodDependency (nameof (MapRegisterValueNumericDirect))]
        [MappingParameterDependency ("_USER.LiqDet.SucMode", PropType.ValueActual)]
        public double MapLiqDetSuctionMode ()
        {
            return ToDouble (MapRegisterValueNumericDirect (Parameter.Get("_USER.LiqDet.SucMode"), Parameter.DisplayFormat("_USER.LiqDet.SucMode")));
        }

        /// <summary>
        /// Register "LiqDet.SucMulDetCnt" reads "_USER.LiqDet.SucMulDetCnt".
        /// </summary>
        [RegisterMappingAttribute ("LiqDet.SucMulDetCnt", MappingAttrFlags.EnabledByDefault)]
        [MappingHelperMethodDependency (nameof (MapRegisterValueNumericDirect))]
        [MappingParameterDependency ("_USER.LiqDet.SucMulDetCnt", PropType.ValueActual)]
        public double MapLiqDetSuctionMultiDetectCount ()
        {
            return ToDouble (MapRegisterValueNumericDirect (Parameter.Get("_USER.LiqDet.SucMulDetCnt"), Parameter.DisplayFormat("_USER.LiqDet.SucMulDetCnt")));
        }

        /// <summary>
        /// Register "LiqDet.SucMulDetTim" reads "_USER.LiqDet.SucMulDetTim". Time and count
        /// registers share the same pipeline, so no unit conversion happens here.
        /// </summary>
        [RegisterMappingAttribute ("LiqDet.SucMulDetTim", MappingAttrFlags.EnabledByDefault)]
        [MappingHelperMethodDependency (nameof (MapRegisterValueNumericDirect))]
        [MappingParameterDependency ("_USER.LiqDet.SucMulDetTim", PropType.ValueActual)]
        public double MapLiqDetSuctionMultiDetectTime ()
        {
            return ToDouble (MapRegisterValueNumericDirect (Parameter.Get("_USER.LiqDet.SucMulDetTim"), Parameter.DisplayFormat("_USER.LiqDet.SucMulDetTim")));
        }

        /// <summary>
        /// Register "LiqDet.SucSinDetTim" reads "_USER.LiqDet.SucSinDetTim".
        /// </summary>
        [RegisterMappingAttribute ("LiqDet.SucSinDetTim", MappingAttrFlags.EnabledByDefault)]
        [MappingHelperMethodDependency (nameof (MapRegisterValueNumericDirect))]
        [MappingParameterDependency ("_USER.LiqDet.SucSinDetTim", PropType.ValueActual)]
        public double MapLiqDetSuctionSingleDetectTime ()
        {
            return ToDouble (MapRegisterValueNumericDirect (Parameter.Get("_USER.LiqDet.SucSinDetTim"), Parameter.DisplayFormat("_USER.LiqDet.SucSinDetTim")));
        }

        /// <summary>
        /// Register "LiqDet.SucStartDel" reads "_USER.LiqDet.SucStartDel".
        /// </summary>
        [RegisterMappingAttribute ("LiqDet.SucStartDel", MappingAttrFlags.EnabledByDefault)]
        [MappingHelperMethodDependency (nameof (MapRegisterValueNumericDirect))]
        [MappingParameterDependency ("_USER.LiqDet.SucStartDel", PropType.ValueActual)]
        public double MapLiqDetSuctionStartDelay ()
        {
            return ToDouble (MapRegisterValueNumericDirect (Parameter.Get("_USER.LiqDet.SucStartDel"), Parameter.DisplayFormat("_USER.LiqDet.SucStartDel")));
        }

        /// <summary>
        /// Register "LiqDet.TohCntLimit" reads "_USER.LiqDet.TohCntLimit".
        /// </summary>
        [RegisterMappingAttribute ("LiqDet.TohCntLimit", MappingAttrFlags.EnabledByDefault)]
        [MappingHelperMethodDependency (nameof (MapRegisterValueNumericDirect))]
        [MappingParameterDependency ("_USER.LiqDet.TohCntLimit", PropType.ValueActual)]
        public double MapLiqDetTohCountLimit ()
        {
            return ToDouble (MapRegisterValueNumericDirect (Parameter.Get("_USER.LiqDet.TohCntLimit"), Parameter.DisplayFormat("_USER.LiqDet.TohCntLimit")));
        }

        /// <summary>
        /// Manual mappings use the numeric path with keys "_USER.Manual." plus the suffix, for
        /// example "AO1_FanSp" becomes "_USER.Manual.AO1_FanSp". The method bodies only read
        /// parameters.
        /// </summary>
        [RegisterMappingAttribute ("Manual.AO1_FanSp", MappingAttrFlags.EnabledByDefault)]
        [MappingHelperMethodDependency (nameof (MapRegisterValueNumericDirect))]
        [MappingParameterDependency ("_USER.Manual.AO1_FanSp", PropType.ValueActual)]
        public double MapManualAo1FanSpeed2 ()
        {
            return ToDouble (MapRegisterValueNumericDirect (Parameter.Get("_USER.Manual.AO1_FanSp"), Parameter.DisplayFormat("_USER.Manual.AO1_FanSp")));
        }

        /// <summary>
        /// Register "Manual.AO2_CprSp" reads "_USER.Manual.AO2_CprSp".
        /// </summary>
        [RegisterMappingAttribute ("Manual.AO2_CprSp", MappingAttrFlags.EnabledByDefault)]
        [MappingHelperMethodDependency (nameof (MapRegisterValueNumericDirect))]
        [MappingParameterDependency ("_USER.Manual.AO2_CprSp", PropType.ValueActual)]
        public double MapManualAo2CompressorSpeed ()
        {
            return ToDouble (MapRegisterValueNumericDirect (Parameter.Get("_USER.Manual.AO2_CprSp"), Parameter.DisplayFormat("_USER.Manual.AO2_CprSp")));
        }

        /// <summary>
        /// Register "Manual.AO3" reads "_USER.Manual.AO3".
        /// </summary>
        [RegisterMappingAttribute ("Manual.AO3", MappingAttrFlags.EnabledByDefault)]
        [MappingHelperMethodDependency (nameof (MapRegisterValueNumericDirect))]
        [MappingParameterDependency ("_USER.Manual.AO3", PropType.ValueActual)]
        public double MapManualAo32 ()
        {
            return ToDouble (MapRegisterValueNumericDirect (Parameter.Get("_USER.Manual.AO3"), Parameter.DisplayFormat("_USER.Manual.AO3")));
        }

        /// <summary>
        /// Register "Manual.AO4_FanSp" reads "_USER.Manual.AO4_FanSp".
        /// </summary>
        [RegisterMappingAttribute ("Manual.AO4_FanSp", MappingAttrFlags.EnabledByDefault)]
        [MappingHelperMethodDependency (nameof (MapRegisterValueNumericDirect))]
        [MappingParameterDependency ("_USER.Manual.AO4_FanSp", PropType.ValueActual)]
        public double MapManualAo4FanSpeed2 ()
        {
            return ToDouble (MapRegisterValueNumericDirect (Parameter.Get("_USER.Manual.AO4_FanSp"), Parameter.DisplayFormat("_USER.Manual.AO4_FanSp")));
        }

        /// <summary>
        /// Register "Manual.FCFreq" reads "_USER.Manual.FCFreq".
        /// </summary>
        [RegisterMappingAttribute ("Manual.FCFreq", MappingAttrFlags.EnabledByDefault)]
        [MappingHelperMethodDependency (nameof (MapRegisterValueNumericDirect))]
        [MappingParameterDependency ("_USER.Manual.FCFreq", PropType.ValueActual)]
        public double MapManualFcFrequency2 ()
        {
            return ToDouble (MapRegisterValueNumericDirect (Parameter.Get("_USER.Manual.FCFreq"), Parameter.DisplayFormat("_USER.Manual.FCFreq")));
        }

        /// <summary>
        /// Register "Manual.R1_K1" reads "_USER.Manual.R1_K1". As with the flag registers, the
        /// result is a double, not a boolean.
        /// </summary>
        [RegisterMappingAttribute ("Manual.R1_K1", MappingAttrFlags.EnabledByDefault)]
        [MappingHelperMethodDependency (nameof (MapRegisterValueNumericDirect))]
        [MappingParameterDependency ("_USER.Manual.R1_K1", PropType.ValueActual)]
        public double MapManualR1K12 ()
        {
            // A new register follows this same shape. Its attributes carry the register name, the
            // helper and the "_USER." key, and its body uses that same key in both lookups.
            return ToDouble (MapRegisterValueNumericDirect (Parameter.Get("_USER.Manual.R1_K1"), Parameter.DisplayFormat("_USER.Manual.R1_K1")));
        }
    }
}
