namespace Ixnemex.Best.Lanvozo.Mapping
{
    /// <summary>
    /// Context registry keys under which the product configuration (092 Ixnemex.Lanvozo.ProductConfig)
    /// stores the leloc mappings and the identity of the product file.
    /// </summary>
    internal static class CommonProductInformation
    {
        public const string XmlParameterMappingsKey = Ixnemex.Lanvozo.Context.PARAMETER_MAPPINGS;
        public const string XmlRegisterMappingsKey = Ixnemex.Lanvozo.Context.REGISTER_MAPPINGS;
        public const string ProductIdKey = Ixnemex.Lanvozo.Context.LeLocIdentity;
    }
}
