namespace Ixnemex.VARIPACK2.Mapping
{
    /// <summary>
    /// Context registry keys the mapping extension point reads (written for this build: the
    /// first two are the keys under which ProductConfig stores the applications and the LeLoc
    /// library identity; the parameter information is optional and put there by the host).
    /// </summary>
    internal static class ModuleContextKeys
    {
        public const string MappingLibraryIdentifications = "ContextRegApplications";
        public const string MappingLibraryIdentification = "LelocLibraryIdentity";
        public const string DocumentParameterInfo = "DocumentParameterInfo";
    }

    /// <summary>
    /// Parameter information of the open document, as the host hands it to the mapping library.
    /// </summary>
    public interface IParameterInfoCache
    {
    }
}
