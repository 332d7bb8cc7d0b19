using System;
using System.IO;

namespace Ixnemex.Best.Common.Product
{
    /// <summary>
    /// Names of the values a product selector leaves in the project's context registry.
    /// </summary>
    public static class ContextKnowns
    {
        /// <summary>
        /// Set to true when the product's setup (Leloc) file was found.
        /// </summary>
        public const string CTX_SetupExists = nameof(CTX_SetupExists);
    }

    /// <summary>
    /// Where the setup files of the product plug-ins lie: the Extensions folder beside the program,
    /// where the plug-in assemblies are loaded from.
    /// </summary>
    public static class SetupAssemblyResolver
    {
        public static string AssemblyPath => Path.Combine(AppContext.BaseDirectory, "Extensions");
    }
}
