/*
 * Writes mapping-dependency metadata into a compiled assembly with Mono.Cecil. Register and
 * parameter mappings are read from a runtime mapping type, and the matching Cecil type definition
 * is found in the module. The type hierarchy is then walked upward until a type named like
 * MappingLibrary is reached. At each level the mapping helper enumerates dependency info per
 * mapping, and each dependency becomes a MappingDependencyAttribute on the method named by that
 * mapping, carrying a category, the target property, a source item id and a property name. An
 * attribute with identical arguments already on a method is not added again.
 */
using Ixnemex.Common.Collections;
using Ixnemex.Common.Logging;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
using Microsoft.Extensions.Logging;
using Mono.Cecil;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixnemex.Mapping.CodeGen.Mapping
{
    public static class DependencyAttributeHelper
    {
        /// <summary>
        /// The category string is built from name segments, giving
        /// "Log.Ixnemex.Mapping.CodeGen.Mapping".
        /// </summary>
        private static readonly ILogger _log = ApplicationLogging.CreateLogger($"Log.{nameof(Ixnemex)}.{nameof(Mapping)}.{nameof(CodeGen)}.{nameof(Mapping)}");

        /// <summary>
        /// The runtime Type supplies the mappings, while the Cecil definition of the same full name
        /// is what gets modified. The mappings are computed once and reused at every level of the
        /// hierarchy.
        /// </summary>
        public static void AddMappingDependencies(
            Type mappingTypeDef,
            ModuleDefinition moduleDefinition,
            IAssemblyResolver assemblyResolver)
        {
            IEnumerable<RegisterMapping> registerMappings = MappingDependencyHelper.GetRegisterMappings(mappingTypeDef);
            IEnumerable<ParameterMapping> parameterMappings = MappingDependencyHelper.GetParameterMappings(mappingTypeDef);
            // The lookup is by full name, so the module passed in must be the one that declares
            // the mapping type.
            TypeDefinition mappingTypeDefinition = moduleDefinition.GetType(mappingTypeDef.FullName);

            AddMappingDependenciesRecursive(registerMappings, parameterMappings, mappingTypeDefinition, assemblyResolver);
        }

        private static void AddMappingDependenciesRecursive(
            IEnumerable<RegisterMapping> registerMappings,
            IEnumerable<ParameterMapping> parameterMappings,
            TypeDefinition mappingTypeDef,
            IAssemblyResolver assemblyResolver)
        {
            // Only the simple name is compared, so any type named MappingLibrary ends the walk
            // regardless of namespace. That type and its bases receive no attributes.
            if (mappingTypeDef.Name != typeof(MappingLibrary).Name)
            {
                // Each lambda closes over the current level's type definition, so static analysis
                // of a mapping runs against this level's methods rather than the derived type's.
                AddParameterMappingDependencyAttributes(
                    parameterMappings,
                    (rpm, interfaceName) => StaticDependencyAnalyser.GetMappingDependencies(rpm, interfaceName, mappingTypeDef, assemblyResolver),
                    mappingTypeDef,
                    assemblyResolver);

                AddRegisterMappingDependencyAttributes(
                    registerMappings,
                    (rpm, interfaceName) => StaticDependencyAnalyser.GetMappingDependencies(rpm, interfaceName, mappingTypeDef, assemblyResolver),
                    mappingTypeDef,
                    assemblyResolver);

                // Resolve loads the base type's definition, so mapping methods declared in base
                // classes are annotated too.
                AddMappingDependenciesRecursive(registerMappings, parameterMappings, mappingTypeDef.BaseType.Resolve(), assemblyResolver);
            }
        }

        private static void AddParameterMappingDependencyAttributes(
            IEnumerable<ParameterMapping> parameterMappings,
            Func<ItemPropertyMapping, string, List<SourceItemProperty>> gerSourceItemProperties,
            TypeDefinition mappingTypeDef,
            IAssemblyResolver assemblyResolver)
        {
            MappingDependencyHelper.IterateParameterMappingDependencies(parameterMappings, gerSourceItemProperties, info =>
            {
                // Takes the first method with the mapping's method name, so overloads are not told
                // apart.
                MethodDefinition methodDef = mappingTypeDef.Methods.FirstOrDefault(x => x.Name == info.ParameterPropertyMapping.MappingMethodName);
                // All three property lists must be present. If any is null, no attribute at all is
                // written for this mapping, even when the other lists have entries.
                if (info.ParameterProperties == null || info.RegisterProperties == null || info.PropertyProperties == null)
                {
                    return;
                }

                // Register dependencies with a blank source item id are dropped, unlike the plain
                // property dependencies below.
                foreach (SourceItemProperty p in info.RegisterProperties.Where(p => !string.IsNullOrWhiteSpace(p.SourceItemId)))
                {
                    AddCustomAttribute(
                        methodDef,
                        new object[]
                        {
                            MappingDependencyCategory.ParameterRegisterInterface,
                            info.ParameterPropertyMapping.TargetProperty,
                            p.SourceItemId,
                            p.Property
                        });
                }

                foreach (SourceItemProperty p in info.ParameterProperties.Where(p => !string.IsNullOrWhiteSpace(p.SourceItemId)))
                {
                    AddCustomAttribute(
                        methodDef,
                        new object[]
                        {
                            MappingDependencyCategory.ParameterParameterInterface,
                            info.ParameterPropertyMapping.TargetProperty,
                            p.SourceItemId,
                            p.Property
                        });
                }

                // Property dependencies are kept even without a source item id. A null id becomes
                // an empty string because AddCustomAttribute calls GetType on every argument.
                foreach (SourceItemProperty p in info.PropertyProperties)
                {
                    AddCustomAttribute(
                        methodDef,
                        new object[]
                        {
                            MappingDependencyCategory.Property,
                            info.ParameterPropertyMapping.TargetProperty,
                            p.SourceItemId ?? string.Empty,
                            p.Property
                        });
                }
            });
        }

        /// <summary>
        /// Mirrors the parameter version for register mappings. The null check and filtering are
        /// the same, but the categories are the Register* values, and the method name and target
        /// property come from RegisterPropertyMapping.
        /// </summary>
        private static void AddRegisterMappingDependencyAttributes(
            IEnumerable<RegisterMapping> registerMappings,
            Func<ItemPropertyMapping, string, List<SourceItemProperty>> gerSourceItemProperties,
            TypeDefinition mappingTypeDef,
            IAssemblyResolver assemblyResolver)
        {
            MappingDependencyHelper.IterateRegisterMappingDependencies(registerMappings, gerSourceItemProperties, info =>
            {
                MethodDefinition methodDef = mappingTypeDef.Methods.FirstOrDefault(x => x.Name == info.RegisterPropertyMapping.MappingMethodName);
                if (info.ParameterProperties == null || info.RegisterProperties == null || info.PropertyProperties == null)
                {
                    return;
                }

                foreach (SourceItemProperty p in info.ParameterProperties.Where(property => !string.IsNullOrWhiteSpace(property.SourceItemId)))
                {
                    AddCustomAttribute(
                        methodDef,
                        new object[]
                        {
                            MappingDependencyCategory.RegisterParameterInterface,
                            info.RegisterPropertyMapping.TargetProperty,
                            p.SourceItemId,
                            p.Property
                        });
                }

                foreach (SourceItemProperty p in info.RegisterProperties.Where(property => !string.IsNullOrWhiteSpace(property.SourceItemId)))
                {
                    AddCustomAttribute(
                        methodDef,
                        new object[]
                        {
                            MappingDependencyCategory.RegisterRegisterInterface,
                            info.RegisterPropertyMapping.TargetProperty,
                            p.SourceItemId,
                            p.Property
                        });
                }

                // As in the parameter version, a null source item id is replaced by an empty
                // string so GetType succeeds.
                foreach (SourceItemProperty p in info.PropertyProperties)
                {
                    AddCustomAttribute(
                        methodDef,
                        new object[]
                        {
                            MappingDependencyCategory.RegisterProperty,
                            info.RegisterPropertyMapping.TargetProperty,
                            p.SourceItemId ?? string.Empty,
                            p.Property
                        });
                }
            });
        }

        /// <summary>
        /// Arguments are matched to a MappingDependencyAttribute constructor by their runtime
        /// types. The array's order and element types must therefore match an existing constructor
        /// exactly, or GetConstructor finds none.
        /// </summary>
        private static void AddCustomAttribute(MethodDefinition methodDef, object[] attributeConstructorArguments)
        {
            // Imports go into the module that declares the method, which is the module being
            // rewritten.
            ModuleDefinition definingModuleDefinition = methodDef.DeclaringType.Module;
            definingModuleDefinition.ImportReference(typeof(MappingDependencyAttribute));
            // GetType is called on each element, so no argument may be null.
            Type[] attributeConstructorArgumentTypes = attributeConstructorArguments.Select(o => o.GetType()).ToArray();
            MethodReference attributeCtor = definingModuleDefinition.ImportReference(typeof(MappingDependencyAttribute).GetConstructor(attributeConstructorArgumentTypes));
            // For each argument type, an existing type reference in the module with the same full
            // name is reused. A new reference is imported only when none exists.
            TypeReference[] typeReferences =
                attributeConstructorArgumentTypes.Select(type =>
                    definingModuleDefinition.GetTypeReferences().FirstOrDefault(
                        tr => tr.FullName == type.FullName) ?? definingModuleDefinition.ImportReference(type)).ToArray();
            CustomAttribute attr = new CustomAttribute(attributeCtor);
            // Zip pairs each value with the type reference at the same index. Both arrays derive
            // from the same argument array, so their lengths match.
            foreach ((TypeReference typeRef, object value) in typeReferences.Zip(attributeConstructorArguments, (typeRef, value) => (typeRef, value)).ToArray())
            {
                attr.ConstructorArguments.Add(new CustomAttributeArgument(typeRef, value));
            }

            // Two arguments are equal when their type references are the same object (== on
            // TypeReference) and their values are equal by Equals.
            LambdaEqualityComparer<CustomAttributeArgument> comparer = new LambdaEqualityComparer<CustomAttributeArgument>((a, b) => a.Type == b.Type && a.Value.Equals(b.Value));

            // Only attributes built with the same constructor are compared. For example, two calls
            // with identical category, target property, source item id and property leave a single
            // attribute, because the second call finds an equal argument sequence.
            if (!methodDef.CustomAttributes.Where(ca => ca.Constructor.FullName == attributeCtor.FullName).Any(ca => ca.ConstructorArguments.SequenceEqual(attr.ConstructorArguments, comparer)))
            {
                methodDef.CustomAttributes.Add(attr);
            }
        }
    }
}
