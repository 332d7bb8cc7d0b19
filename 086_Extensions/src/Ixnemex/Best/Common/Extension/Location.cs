namespace Ixnemex.Best.Common.Extension
{
    /// <summary>
    /// Workbench window locations given as "Location" export metadata (an int, read through
    /// IWorkbenchWindowExtensionMetaData.Location). The main window asks for location 0.
    /// </summary>
    internal static class Location
    {
        public const int Main = 0;
    }
}
