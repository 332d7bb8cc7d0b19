namespace Ixnemex.CM_SW_01
{
    /// <summary>
    /// Naming of the CM-SW-01 product configuration.
    /// </summary>
    public static class ProductConfigDefinition
    {
        public const string ProductName = Constants.ProductName;
    }
}
