namespace BEST.Zalmefen
{
    /// <summary>
    /// Ids of the Zalmefen LHV5E7E plug-in.
    /// </summary>
    internal static class LHV5E7E
    {
        /// <summary>
        /// The ExtensionGuid every export of the plug-in carries.
        /// </summary>
        internal const string ExtensionId = "33CE7220-EDD6-4EB2-8FEE-52B5B7B0D619";
    }
}

namespace Ixnemex.Best.Zalmefen.LHV5E7E.FirmwareUpdate
{
    /// <summary>
    /// The password the project reconnects with after a firmware upgrade: none of its own, so the
    /// reconnect uses the password the connection was made with.
    /// </summary>
    internal static class ControllerHelper
    {
        internal const string ReadyVersion = null;
        internal const string RestrictedVersion = null;
    }
}
