namespace Ixnemex.Best.CM_RC_01
{
    internal static class GUIDs
    {
        /// <summary>
        /// The extension the firmware information reads its data foundation from: this plug-in's own.
        /// </summary>
        internal const string DataFoundation = Ixnemex.CM_RC_01.Constants.ExtensionGuid;
    }
}
