namespace Ixnemex.ZALMEFEN.LHV6
{
    /// <summary>
    /// Context registry keys MappingLibraryExtensionPoint reads to locate the mapping library:
    /// the applications and the identity of the description file, as ProductConfig stored them.
    /// </summary>
    public static class RegistryConstants
    {
        public const string KEY_MAPPING_LOCALIZATION = "contextRegistry_xmlApplications";
        public const string KEY_MAPPING_LIBRARY_ALIAS = "contextRegistry_productIdentifier";
    }
}
