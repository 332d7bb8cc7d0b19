namespace Ixnemex.Best.Zalmefen.LHV6
{
    /// <summary>
    /// Shared keys and identifiers used by every extension in this plug-in; changing ExtensionGuid
    /// breaks the pairing of all exports.
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// The extension GUID.
        /// </summary>
        public const string ExtensionGuid = "18292FF0-2312-48C1-9F26-758F6FAF965A";

        /// <summary>
        /// The firmware update window ID.
        /// </summary>
        public const string FirmwareUpdateWindowId = "FirmwareUpdate";

        /// <summary>
        /// The resource key for the parameter mappings.
        /// </summary>
        public const string ParameterMappings = nameof(ParameterMappings);

        /// <summary>
        /// The resource key for the register mappings.
        /// </summary>
        public const string RegisterMappings = nameof(RegisterMappings);

        /// <summary>
        /// The resource key for the operational behavior graph.
        /// </summary>
        public const string OperationalBehaviorGraph = nameof(OperationalBehaviorGraph);

        /// <summary>
        /// The path to <see cref="Parameter"/> containing the application version number.
        /// </summary>
        public const string APP_VERSION_PARAM_NAME = "Info.AppVersion";

        /// <summary>
        /// Ids and sort keys of the product group and product choices (SetupChoices); the product id
        /// is also the setup item text of projects made with version 5.
        /// </summary>
        public const string ChoiceProductGroup = "Zalmefen";
        public const string ChoiceProductGroupIconPath = "Zalmefen";
        public const string ChoiceProductType = "ZalmefenLHV6";
        public const string ChoiceIconPath = "ZalmefenLHV6";
        public const string SelectedProductIndex = ChoiceProductType;

        /// <summary>
        /// Name of the parameter holding the controller software version.
        /// </summary>
        public const string VersionParameterName = "Misc.LOM320SWVer";
    }
}
