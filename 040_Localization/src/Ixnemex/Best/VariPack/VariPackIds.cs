namespace Ixnemex.Best.VariPack
{
    // Written for this build: the VariPack device helper, the compressor selection and the mapping
    // library name these ids, and no file of the source declares them. The VariPack LeLoc is not in
    // the tree, so each register/parameter id is the name its constant carries; check them against
    // the product's LeLoc when it is at hand.

    /// <summary>
    /// Information registers of the VariPack that the device helper reads and writes.
    /// </summary>
    internal static class VariPackInformationIds
    {
        public const string ResetfactorySettings = nameof(ResetfactorySettings);
        public const string PinCode = nameof(PinCode);
        public const string LoRaId1 = nameof(LoRaId1);
        public const string LoRaId2 = nameof(LoRaId2);
        public const string LoRaAppReady = nameof(LoRaAppReady);
        public const string FrMVoltageSupplyConf = nameof(FrMVoltageSupplyConf);
        public const string FrMRestartNeeded = nameof(FrMRestartNeeded);
        public const string BADMode = nameof(BADMode);
        public const string SupplyVoltageTrigger1 = nameof(SupplyVoltageTrigger1);
        public const string SupplyVoltageTrigger2 = nameof(SupplyVoltageTrigger2);
        public const string SupplyVoltageTrigger3 = nameof(SupplyVoltageTrigger3);
        public const string SupplyVoltageTrigger4 = nameof(SupplyVoltageTrigger4);
        public const string SupplyVoltageTrigger5 = nameof(SupplyVoltageTrigger5);
    }

    /// <summary>
    /// Information registers common to the Seldelio drives (command word, type text, serial number).
    /// </summary>
    internal static class InformationIds
    {
        public const string Command = nameof(Command);
        public const string VariPackType = nameof(VariPackType);
        public const string SerialNumber1 = nameof(SerialNumber1);
    }

    /// <summary>
    /// Project parameters the compressor selection writes.
    /// </summary>
    internal static class VariPackParameters
    {
        public const string BuildCompCode = nameof(BuildCompCode);
    }

    /// <summary>
    /// Context registry keys the mapping library extension reads: the keys ProductConfig of the
    /// VARIPACK stores the mappings and the mapping identity under, and the application id.
    /// </summary>
    internal static class RegistryKeys
    {
        public const string ParameterMappingList = "ParameterMapping";
        public const string MappingList = "RegisterMapping";
        public const string ProjectDirectory = "ElementsHash";
        public const string GlobalMessageManager = nameof(GlobalMessageManager);
    }

    /// <summary>
    /// The id of the parameter whose edit opened the compressor selection; null when none did.
    /// </summary>
    internal static class ParameterViewModelExtensionPoint
    {
        internal static string LastEditedParameterId;
    }
}
