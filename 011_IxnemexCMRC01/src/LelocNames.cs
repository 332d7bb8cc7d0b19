namespace Ixnemex.CM_RC_01
{
    /// <summary>
    /// Qualified names ("Attribute.Parameter") of the CM-RC-01 LeLoc definitions that the product
    /// configuration treats specially.
    /// </summary>
    public static class LelocParameterNames
    {
        public const string Communication_CompressorStatusSer = "Communication.CompressorStatusSer";
        public const string Communication_ErrorStatusSer = "Communication.ErrorStatusSer";
        public const string IO_AT_HighPressureSwitch = "IO.AT_HighPressureSwitch";
        public const string Identification_ActualTime = "Identification.ActualTime";
        public const string Identification_ArtSoftVersion = "Identification.ArtSoftVersion";
        public const string Identification_BasicFirmwareNumber = "Identification.BasicFirmwareNumber";
        public const string Identification_DateTime = "Identification.DateTime";
        public const string Identification_InvertedSerialNumber = "Identification.InvertedSerialNumber";
        public const string Identification_RefrigerantType = "Identification.RefrigerantType";
        public const string Identification_ReturnOrderNumber = "Identification.ReturnOrderNumber";
        public const string Identification_SerialNumber = "Identification.SerialNumber";
        public const string Identification_TORDALIONumber = "Identification.TORDALIONumber";
        public const string TargetCondensationTemperature = "TargetCondensationTemperature";
        public const string TargetEvaporationTemperature = "TargetEvaporationTemperature";
        public const string TemperatureConfiguration_Bin4 = "TemperatureConfiguration.Bin4";
        public const string TemperatureConfiguration_Bin5 = "TemperatureConfiguration.Bin5";
        public const string TraProtocol_FutureUse509 = "TraProtocol.FutureUse509";
        public const string TraProtocol_FutureUse510 = "TraProtocol.FutureUse510";
        public const string TynHardwareSettings_TYN_BANDWIDTH = "TynHardwareSettings.TYN_BANDWIDTH";
        public const string USB_Stick = "USB.Stick";
        public const string UnitConfiguration_ActingOn = "UnitConfiguration.ActingOn";
        public const string UnitConfiguration_FanCount = "UnitConfiguration.FanCount";
    }

    /// <summary>
    /// Qualified names of LeLoc registers that the product configuration treats specially.
    /// </summary>
    public static class LelocRegisterNames
    {
        public const string FW_VERSION = "Identification.FW_VERSION";
    }

    /// <summary>
    /// Values of the Category attribute of the LeLoc definitions.
    /// </summary>
    public static class LelocParameterCategories
    {
        public const string ReadOnly = "ReadOnly";
    }

    /// <summary>
    /// Keys of the context registry values that the CM-RC-01 product configuration sets.
    /// </summary>
    public static class ContextKeys
    {
        public const string InstalledApplications = Ixnemex.Mapping.Mapping.ContextValueNames.ApplicationIds;
        public const string DeviceFunctions = Ixnemex.Mapping.Mapping.ContextValueNames.DeviceFunctions;
        public const string ParameterMappings = "LeLocParameters";
        public const string RegisterMappings = "LeLocRegisters";
        public const string CurrentProductMappingIdentity = Ixnemex.Mapping.Mapping.ContextValueNames.MappingLibraryHash;
        public const string RefrigerantEnumType = "RefrigerantEnumType";
        public const string CurrentRegisters = "CurrentRegisters";
        public const string CurrentParameters = "CurrentParameters";
        public const string LivelogIxnemexAlarmIndexedDetectionDecoratorFactory = "LivelogIxnemexAlarmIndexedDetectionDecoratorFactory";
    }
}

namespace Ixnemex.CM_RC_01.Common
{
    /// <summary>
    /// Keys the mapping library extension point reads: the same values the product configuration
    /// stores (applications and mapping identity).
    /// </summary>
    public static class RegistryKeys
    {
        public const string LelocSuffixNames = ContextKeys.InstalledApplications;
        public const string MappingLibraryNamePostfix = ContextKeys.CurrentProductMappingIdentity;
    }
}
