/*
 * Groups string constants for a service identifier and four operation names, so callers share one
 * fixed spelling of each.
 */
namespace Ixnemex.Best.Zalmefen
{
    internal static class OperationNames
    {
        /// <summary>
        /// Kept as text in GUID format rather than as a Guid value.
        /// </summary>
        internal const string ServiceId = "33CE7220-EDD6-4EB2-8FEE-52B5B7B0D619";

        internal const string FirmwareUpdateOperation = "FirmwareUpdate";

        internal const string DevicePasswordChangeOperation = "DevicePasswordChange";

        internal const string SelfTestOperation = "SelfTest";

        internal const string OperationalBehaviorGraphOperation = "OperationalBehaviorGraph";
    }

}
