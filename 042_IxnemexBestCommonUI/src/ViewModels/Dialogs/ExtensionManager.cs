using Ixnemex.Best.Common.Extension;

namespace Ixnemex.Best.Common.UI.ViewModels.Dialogs
{
    /// <summary>
    /// What the selection dialogs use when no project (and so no product plug-in) is open.
    /// </summary>
    internal static class ExtensionManager
    {
        /// <summary>
        /// Output key of items that belong to the program itself rather than to a plug-in.
        /// </summary>
        public const string BuiltinPluginID = "Builtin";

        /// <summary>
        /// Without a product there is no product-specific compressor selection: the same neutral
        /// extension point the extension manager hands out when a plug-in has none.
        /// </summary>
        public static ICompressorSelectionExtensionPoint CompressorSelectionExtensionPoint => new NoCompressorSelectionExtensionPoint();
    }
}
