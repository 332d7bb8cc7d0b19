using System;
using System.Linq;
using System.Reflection;

namespace Ixnemex.Mapping.Mapping
{
    /// <summary>
    /// Finds the generated mapping library class that carries a given identity: the hash of the
    /// device mapping it was generated from and the applications it serves.
    /// </summary>
    public static class MappingLibraryLocator
    {
        /// <summary>
        /// Searches the loaded assemblies for a concrete <see cref="MappingLibrary"/> whose
        /// <see cref="MappingLibraryIdentityAttribute"/> has the hash and exactly the application ids
        /// given (in any order). Returns null when none matches.
        /// </summary>
        public static Type FindMappingLibrary(string hash, string[] applicationIds)
        {
            if (string.IsNullOrEmpty(hash)) return null;
            var wanted = applicationIds ?? new string[0];

            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic))
            {
                Type[] types;
                try
                {
                    types = assembly.GetTypes();
                }
                catch (ReflectionTypeLoadException e)
                {
                    types = e.Types.Where(t => t != null).ToArray();
                }

                foreach (var type in types)
                {
                    if (type.IsAbstract || !typeof(MappingLibrary).IsAssignableFrom(type)) continue;
                    var identity = type.GetCustomAttribute<MappingLibraryIdentityAttribute>(false);
                    if (identity == null || identity.Hash != hash) continue;
                    if (identity.ApplicationIds.Length == wanted.Length
                        && identity.ApplicationIds.All(id => wanted.Contains(id)))
                    {
                        return type;
                    }
                }
            }

            return null;
        }
    }
}
