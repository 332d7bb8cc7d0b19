using System.Reflection;

namespace Ixnemex.Best.Lanvozo.Products
{
    /// <summary>
    /// Name and version of this product extension, as the version extension point and the
    /// firmware information report them.
    /// </summary>
    public static class ProductInformation
    {
        public static string ExtensionName => Ixnemex.Lanvozo.Constants.ProductName;

        /// <summary>
        /// The version of this extension assembly (no firmware files ship with it).
        /// </summary>
        public static string SoftwareVersion => typeof(ProductInformation).Assembly.GetName().Version?.ToString() ?? string.Empty;
    }
}
