/*
 * Gathers fixed strings, two GUIDs and four name keys; each is const, so its value is compiled
 * into any code that uses it.
 */
namespace Ixnemex.Best.Zalmefen.LHV6E
{
    /// <summary>
    /// The constants.
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// A const field can't be of type Guid, so this is held as text and callers must parse it.
        /// </summary>
        public const string ExtensionGuid = "18292FF0-2312-48C1-9F26-758F6FAF965A";

        public const string PRODUCT_GUID = "5ACF3861-85C7-4D5B-B721-D4FC02518F04";

        public const string FirmwareUpdateWindowId = "FirmwareUpdate";

        public const string ParameterMappings = "ParameterMappings";

        public const string RegisterMappings = "RegisterMappings";

        public const string OperationalBehaviorGraph = @"OperationalBehaviorGraph";
    }
}
