/*
 * Groups fixed string constants, internal to this assembly, that the LFC201 code shares as keys
 * and names.
 */
namespace Ixnemex.Best.LFC201
{
    internal static class FirmwareKeys
    {
        /// <summary>
        /// Stored as text rather than a Guid value.
        /// </summary>
        internal const string ServiceGuid          = "7EF5415E-9739-4BB0-8EBE-C6C5E63AD9B5";
        internal const string ParameterMappingsKey = "ParameterMappings";
        internal const string RegisterMappingsKey  = "RegisterMappings";
        internal const string FirmwareUpdateName   = "LFC201FirmwareUpdate";
    }
}
