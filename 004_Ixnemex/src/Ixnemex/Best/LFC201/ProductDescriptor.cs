namespace Ixnemex.Best.LFC201
{
    /// <summary>
    /// The product descriptor the assembly's AssemblyInfo attribute is given (the attribute keeps nothing).
    /// </summary>
    internal static class ProductDescriptor
    {
        internal const string BestVersion = "BEST.LFC201";
    }
}
