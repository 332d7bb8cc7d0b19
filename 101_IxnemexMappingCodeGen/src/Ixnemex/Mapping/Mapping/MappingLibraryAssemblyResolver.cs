/*
 * Mono.Cecil resolver that locates assemblies through the inheritance chain of a mapping-library
 * type. For a requested name it walks from that type up toward MappingLibrary, reads the matching
 * assembly from that type's file location, and caches the definition per name.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Mono.Cecil;

namespace Ixnemex.Mapping.Mapping
{
    class MappingLibraryAssemblyResolver : DefaultAssemblyResolver
    {
        private readonly Type _mappingLibraryType;
        private readonly Dictionary<string, AssemblyDefinition> _assemblyDefs = new Dictionary<string, AssemblyDefinition>();

        public MappingLibraryAssemblyResolver(Type mappingLibType)
        {
            _mappingLibraryType = mappingLibType;
        }

        private AssemblyDefinition GetAssemblyDefinition(string assemblyFullName)
        {
            if (!_assemblyDefs.TryGetValue(assemblyFullName, out var assemblyDef))
            { 
                var tempType = _mappingLibraryType;
                // The walk stops on a name match or when the type falls outside MappingLibrary and
                // its subclasses; e.g. for Derived : Mid : MappingLibrary, a request for Mid's
                // assembly stops at Mid.
                while (assemblyFullName != tempType.GetTypeInfo().Assembly.FullName && (tempType.GetTypeInfo().IsSubclassOf(typeof(MappingLibrary)) || tempType == typeof(MappingLibrary)))
                {
                    tempType = tempType.GetTypeInfo().BaseType;
                }

                if (!tempType.GetTypeInfo().IsSubclassOf(typeof(MappingLibrary)) && tempType != typeof(MappingLibrary))
                {
                    // Names not found on the chain yield null and are not cached, so they are
                    // searched again on the next request.
                    return null;
                }

                var refLocation = tempType.GetTypeInfo().Assembly.Location;

                assemblyDef = AssemblyDefinition.ReadAssembly(refLocation);
                _assemblyDefs.Add(assemblyFullName, assemblyDef);
            }

            return assemblyDef;
        }

        public override AssemblyDefinition Resolve(AssemblyNameReference name)
        {
            return GetAssemblyDefinition(name.FullName);
        }

        public override AssemblyDefinition Resolve(AssemblyNameReference name, ReaderParameters parameters)
        {
            return GetAssemblyDefinition(name.FullName);
        }
    }
}
