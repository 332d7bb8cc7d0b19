/*
 * Exports a MEF extension point that builds a mapping library factory from values in the injected
 * context registry. GetMappingLibraryFactory reads "AssemblyTarget", resolves a type from it, and
 * compares that type with TypeHolder011.TargetType to pick a path. On a match, it hands
 * MappingFactoryProvider a delegate bound to a nested context that keeps the resolved type for
 * later mapping builds. Otherwise it reads the always-mapped parameters and registers and passes
 * them, with the target string, to MappingLibraryBuilder.
 */
using System.ComponentModel.Composition;
using Ixnemex.Core.Mapping;
using Ixnemex.Core.Models;
using Ixnemex.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
using System;
using System.Collections.Generic;

namespace Ixnemex.Best.Zalmefen.LHV6E
{
    /// <summary>
    /// MEF finds this type through the interface and creates it with the importing constructor; the
    /// ExtensionGuid metadata lets importers tell extensions apart.
    /// </summary>
    [Export(typeof(IMappingLibraryExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "18292FF0-2312-48C1-9F26-758F6FAF965A")]
    public class MappingLibraryExtensionPoint : IMappingLibraryExtensionPoint
    {
        private readonly IContextRegistry contextRegistry;

        /// <summary>
        /// This field is never reassigned here, so AutomapDirect always returns true.
        /// </summary>
        private bool automapDirect = true;

        /// <summary>
        /// The property hands out this same array, with "sp_" first and then an empty prefix.
        /// </summary>
        private string[] automapDirectParameterPrefixes = new string[] { "sp_", "" };

        [ImportingConstructor()]
        public MappingLibraryExtensionPoint(IContextRegistry contextRegistry)
        {
            this.contextRegistry = contextRegistry;
        }

        public bool AutomapDirect
        {
            get { return automapDirect; }
        }

        public string[] AutomapDirectParameterPrefixes
        {
            get { return automapDirectParameterPrefixes; }
        }

        public RuntimeMappingLibraryFactory GetMappingLibraryFactory()
        {
            // BuildMappings reads targetType only when the delegate runs, so the context must hold
            // the resolved type before the delegate is passed on.
            var context = new MappingBuildContext();
            var assemblyTarget = this.contextRegistry.GetValue<string>("AssemblyTarget");
            context.targetType = TypeResolver.Invoke(assemblyTarget);

            if (TypeComparer.Invoke(context.targetType, TypeHolder011.TargetType))
            {
                return MappingFactoryProvider.Invoke(context.targetType, new MappingDependencyBuilderDelegate(context.BuildMappings));
            }
            else
            {
                // These registry entries are read only on the non-matching path.
                var alwaysMappedParameters = this.contextRegistry.GetValue<IEnumerable<LeLocParameterMapping>>("AlwaysMappedParameters");
                var alwaysMappedRegisters = this.contextRegistry.GetValue<IEnumerable<LeLocRegisterMapping>>("AlwaysMappedRegisters");

                return MappingLibraryBuilder.Invoke(assemblyTarget, alwaysMappedParameters, alwaysMappedRegisters, InternalHolder04.Invoke(ZalmefenLhv6eMappingLibraryTypeHandle.TypeHandleOf()));
            }
        }

        private sealed class MappingBuildContext
        {
            public Type targetType;

            /// <summary>
            /// Passes both arrays, plus the stored type, to InstanceHolder101 and returns its pair
            /// of register and parameter dictionaries.
            /// </summary>
            internal (Dictionary<Register, RegisterMapping>, Dictionary<Parameter, ParameterMapping>) BuildMappings(Register[] registers, Parameter[] parameters)
            {
                return InstanceHolder101.Invoke(registers, parameters, targetType);
            }
        }
    }
}
