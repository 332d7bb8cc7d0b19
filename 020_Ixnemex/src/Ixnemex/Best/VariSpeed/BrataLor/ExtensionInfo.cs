/*
 * Holds fixed identifiers and names as compile-time constants, usable in attributes and switch
 * cases.
 */
namespace Ixnemex.Best.VariSpeed.BrataLor;
internal static class ExtensionInfo
{
    public const string ExtensionGuid = "D529B684-1CE0-49FF-A707-9D173C165C75";
    public const string TransferWindowId = "5F450197-A28B-4EFA-82DB-30E0CAAD1241";
    public const string REGISTERS = "Registers";
    public const string PARAMETERS = "Parameters";
    public const int DeviceFamilyDatabaseId = 2;
}
