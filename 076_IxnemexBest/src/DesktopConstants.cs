namespace Ixnemex.Best
{
    /// <summary>
    /// File extensions, resource keys and prefixes of the desktop tool.
    /// </summary>
    internal static class DesktopConstants
    {
        /// <summary>No startup project: an empty path, which the startup treats as none.</summary>
        internal const string StringNone = "";

        /// <summary>The tool's project files.</summary>
        internal const string BTLFileExtension = ".btl";

        /// <summary>Prefix of data logs that come from the RDK and cannot be selected.</summary>
        internal const string RdkDataLogPrefix = "RDK_";

        internal static class FileExtensions
        {
            internal const string Lwp = ".lwp";
            internal const string LwpSearch = "|Lanvozo projects (*.lwp)|*.lwp";
        }

        internal static class Styles
        {
            /// <summary>Resource key of the menu item style of the data log menu.</summary>
            internal const string MenuItem = "MenuItemStyle";
        }

        internal static class ControlColors
        {
            /// <summary>Resource key of the theme's font brush.</summary>
            internal const string FontColor = nameof(FontColor);
        }
    }
}
