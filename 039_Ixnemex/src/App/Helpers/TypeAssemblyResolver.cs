/*
 * Resolves Cecil assembly references by walking up the base types of the given type, staying
 * within MappingExecutor and its subclasses. It reads the assembly file of the first type whose
 * assembly full name matches the request. Results are cached by name, and both Resolve overloads
 * ignore reader parameters.
 */
using Mono.Cecil;
using System.Reflection;
using System.Collections.Generic;
using System;

namespace App.Helpers
{
    internal class TypeAssemblyResolver : DefaultAssemblyResolver
    {
        private readonly Type mappingLibType;
        private readonly Dictionary<string, AssemblyDefinition> cache = new Dictionary<string, AssemblyDefinition>();
        public TypeAssemblyResolver( Type mappingLibType )
        {
            this.mappingLibType = mappingLibType;
        }
        private AssemblyDefinition OwnResolve( string fullName )
        {
            if ( !cache.TryGetValue( fullName, out var assemblyDefinition ) )
            { 
                var mappingExecType = this.mappingLibType;

                // Stops at the first type whose assembly matches, or once the type leaves the
                // MappingExecutor chain.
                while ( mappingExecType.Assembly.FullName != fullName && ( mappingExecType.GetTypeInfo().IsSubclassOf( typeof( Ixnemex.Mapping.MappingExecutor ) ) || mappingExecType == typeof( Ixnemex.Mapping.MappingExecutor ) ) )
                {
                    mappingExecType = mappingExecType.GetTypeInfo().BaseType;
                }
                // Outside that chain no ancestor matched, so null is returned without caching and
                // later requests walk the chain again.
                if ( !mappingExecType.GetTypeInfo().IsSubclassOf( typeof( Ixnemex.Mapping.MappingExecutor ) ) )
                {
                    if ( mappingExecType != typeof( Ixnemex.Mapping.MappingExecutor ) )
                    {
                        return null;
                    }
                }

                assemblyDefinition = AssemblyDefinition.ReadAssembly( mappingExecType.Assembly.Location );

                // Each matching assembly is thus read from disk only once per resolver.
                cache.Add( fullName, assemblyDefinition );
            }
            return assemblyDefinition;
        }

        public override AssemblyDefinition Resolve( AssemblyNameReference name )
        {
            return OwnResolve( name.FullName );
        }
        public override AssemblyDefinition Resolve( AssemblyNameReference name, ReaderParameters parameters )
        {
            return OwnResolve( name.FullName );
        }
    }
}
