/*
 * Holds string constants; ExtensionGuid tags each MEF export's metadata.
 */
namespace App.Attributes;

internal static class SupportConstants
{
    public const string ExtensionGuid = "9C1688F1-EDC5-4AD9-BA6F-5D6B7276302A";
    public const string DeviceHelperRegKey = "DEVICE_HELPER";
}
