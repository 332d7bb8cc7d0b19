namespace Tordalio.Documentation;

public static partial class TordalioDocumentation
{
    /// <summary>
    /// Names used when the documentation is registered.
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// The root the section pages are resolved against: the /doc folder of the local
        /// documentation server.
        /// </summary>
        public const string TordalioDocumentationFileName = "http://localhost:8000/doc/";
    }
}
