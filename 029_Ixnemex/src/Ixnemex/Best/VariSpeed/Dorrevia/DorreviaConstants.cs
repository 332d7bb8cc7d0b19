/*
 * Compile-time constants for this namespace: an extension GUID, two section-name strings and a
 * device family database id.
 */
namespace Ixnemex.Best.VariSpeed.Dorrevia
{
    internal static class DorreviaConstants
    {
        public const string ExtensionGuid = "597B1BDD-1DF9-420B-AD6A-0FFB713D8131";
        public const string REGISTERS = "Registers";
        public const string PARAMETERS = "Parameters";
        public const int DeviceFamilyDatabaseId = 1;
    }
}
