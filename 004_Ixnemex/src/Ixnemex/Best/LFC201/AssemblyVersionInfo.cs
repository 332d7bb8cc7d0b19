using System;
using System.Linq;
using System.Reflection;

namespace Ixnemex.Best.LFC201
{
    /// <summary>
    /// Reads an assembly's informational version (written from its caller, ProductExtensionVersionExtensionPoint).
    /// </summary>
    internal static class AssemblyVersionInfo
    {
        /// <summary>
        /// The AssemblyInformationalVersion of the loaded assembly with this name, else its version; null when no
        /// loaded assembly has the name.
        /// </summary>
        internal static string GetInformationalVersion(AssemblyName assemblyName)
        {
            Assembly assembly = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => AssemblyName.ReferenceMatchesDefinition(assemblyName, a.GetName()));
            if (assembly == null)
            {
                return null;
            }
            return assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>()?.InformationalVersion ?? assembly.GetName().Version?.ToString();
        }
    }
}
