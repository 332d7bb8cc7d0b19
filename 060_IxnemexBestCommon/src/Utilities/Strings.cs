namespace Ixnemex.Best.Common.Utilities
{
    /// <summary>
    /// Message texts of the file utilities.
    /// </summary>
    internal static class Strings
    {
        public const string ERR_DIRECTORY_NOT_FOUND = "Source directory does not exist or could not be found: ";
    }
}
